/*
 * Wraps one shared MultilingualMessageBoxBase built from the tables in
 * MultilingualMessageBoxResource and sends every Show overload to it. Initialize must run before
 * any Show call. The shorter overloads fill in a null owner and null args, and the last one casts
 * the ID enum to int before the base shows the box and returns its DialogResult.
 */
using System;
using System.Windows.Forms;
using App.MultilingualString.Base;

namespace App.MultilingualString
{
    /// <summary>
    /// メッセージボックス（ハードコード版）
    /// </summary>
    public class MultilingualMessageBox
    {
        /// <summary>メッセージボックスの基</summary>
        private static MultilingualMessageBoxBase s_MultilingualMessageBoxBase;
        
        /// <summary>
        /// 初期化
        /// </summary>
        public static void Initialize()
        {
            // Repeated calls keep the first instance, so the resource tables are handed over only
            // once.
            if (s_MultilingualMessageBoxBase != null) return;
            s_MultilingualMessageBoxBase
                    = new MultilingualMessageBoxBase(
                        MultilingualMessageBoxResource.Items,
                        MultilingualMessageBoxResource.RegexTag_Open,
                        MultilingualMessageBoxResource.RegexTag_Close,
                        MultilingualMessageBoxResource.CustomTags);
        }

        /// <summary>
        /// メッセージボックスを表示
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>メッセージボックスの結果</returns>
        public static DialogResult Show(MultilingualMessageBoxResource.ID id)
        {
            // No replacement strings are given, so args is passed on as null.
            return Show(id, null);
        }

             
        /// <summary>
        /// メッセージボックスを表示
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="args">括弧で閉じるタグを作った時に置き換える文字列の配列</param>
        /// <returns>メッセージボックスの結果</returns>
        public static DialogResult Show(MultilingualMessageBoxResource.ID id, string[] args)
        {
            // No owner window is given, so the base receives a null owner.
            return Show(null, id, args);
        }

        /// <summary>
        /// メッセージボックスを表示
        /// </summary>
        /// <param name="owner">表示するWindowを親ウィンドウ</param>
        /// <param name="id">ID</param>
        /// <param name="args">括弧で閉じるタグを作った時に置き換える文字列の配列</param>
        /// <returns>メッセージボックスの結果</returns>
        public static DialogResult Show(IWin32Window owner, MultilingualMessageBoxResource.ID id, string[] args)
        {
            if (s_MultilingualMessageBoxBase == null)
            {
                // Calling Show before Initialize fails here instead of with a null dereference on
                // the static field.
                throw new Exception("MultilingualMessageBox:初期化されていない");
            }
            // The base takes the ID as an int, so the enum value is cast. Args may be null when
            // one of the shorter overloads was used.
            return s_MultilingualMessageBoxBase.Show(owner, (int)id, args);
        }

        /// <summary>
        /// テスト
        /// </summary>
        private void DoTest()
        {
            // Shows one box for each entry of Items, casting item.ID back to the enum, with no
            // owner and no args. Initialize must have run first, or the first Show throws.
            foreach (var item in MultilingualMessageBoxResource.Items)
            {
                Show((MultilingualMessageBoxResource.ID)item.ID);
            }            
        }
    }
}
