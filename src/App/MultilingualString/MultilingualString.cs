/*
 * Holds a lookup key for a localized text and resolves it through one static getter delegate,
 * shared by every instance, each time String is read. An empty instance, made only by the
 * protected constructor or by Empty, reports the sentinel key from Key and an empty string from
 * String. Until StringGetter is set, String returns an empty string for every instance.
 */
using System;
using BacteriaCounter.App.MultilingualString.Resources;
using System.ComponentModel;

namespace App.MultilingualString
{
    /// <summary>
    /// 多言語化された文字列
    /// </summary>
    [Serializable()]
    public class MultilingualString
    {
        #region プロパティ
        /// <summary>空の多言語化された文字列</summary>
        public static MultilingualString Empty { get { return new MultilingualString(); } }

        /// <summary>
        /// 指定されたキーが、空を表すキーと一致するかどうか
        /// </summary>
        /// <param name="key">キー</param>
        /// <returns>一致してたらtrue、それ以外はfalse</returns>
        public static bool IsEmptyKey(string key)
        {
            // This is plain string equality against the sentinel, so a null key gives false.
            return (s_EmptyKeyString == key);
        }

        /// <summary>
        /// 外部メソッドを受け取るデリゲート
        /// </summary>
        /// <param name="key">文字列を取り出す為のキー</param>
        /// <returns>文字列</returns>
        public delegate string DelStringGetter(string key);

        /// <summary>魔法のデリゲート</summary>
        public static DelStringGetter StringGetter
        {
            // The property is write-only. A new value replaces the getter for every instance at
            // once, including instances created earlier, because String reads the field each time.
            set { s_StringGetter = value; }
        }

        /// <summary>文字列を取り出す為のキー</summary>
        protected string m_Key = string.Empty;

        /// <summary>文字列を取り出す為のキー</summary>
        public string Key { get { return m_IsEmpty ? s_EmptyKeyString : m_Key; } }

        /// <summary>文字列</summary>
        public string String
        {
            get
            {
                if (m_IsEmpty) { return string.Empty; }
                if (s_StringGetter == null) { return string.Empty; }
                // Nothing is cached, so each read calls the current getter with the stored key.
                return s_StringGetter(m_Key);
            }
        }
        
        /// <summary>空であるか</summary>
        [Browsable(false)]
        public bool IsEmpty { get { return m_IsEmpty; } }

        /// <summary>空であるか</summary>
        protected bool m_IsEmpty;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// 空の文字列情報を作る
        /// </summary>
        protected MultilingualString()
        {
            // m_Key keeps its string.Empty initializer, and Key reports the sentinel instead
            // because m_IsEmpty is true.
            m_IsEmpty = true;
        }

        /// <summary>
        /// 新たな文字列情報を作る
        /// </summary>
        /// <param name="key">文字列を取り出す為のキー</param>
        public MultilingualString(string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                // Both null and "" end here, so a non-empty instance always carries a non-empty
                // key.
                throw new NullReferenceException("keyの指定がありません");
            }
            m_Key = key;
            m_IsEmpty = false;
        }
        #endregion

        /// <summary>文字列が空っぽの場合には、このキーが帰ってくる</summary>
        [NonSerialized] protected static string s_EmptyKeyString = "<nothing>";
        /// <summary>魔法のデリゲート</summary>
        [NonSerialized] protected static DelStringGetter s_StringGetter = null;
    }
}
