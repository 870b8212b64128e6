using System.Resources;

namespace App.MultilingualString.Base
{
    /// <summary>
    /// 多言語化文字列の変換の基
    /// </summary>
    public abstract class MultilingualStringConverterBase
    {
        /// <summary>
        /// キーから文字列を取り出すデリゲート
        /// </summary>
        /// <param name="key">文字列を取り出す為のキー</param>
        /// <returns>文字列</returns>
        public delegate string DelStringGetter(string key);

        /// <summary>
        /// 文字列のリソースセットを返す
        /// </summary>
        /// <returns>リソースセット</returns>
        public abstract ResourceSet getResourceSet();

        /// <summary>
        /// 文字列を取り出すメソッドを返す
        /// </summary>
        /// <returns>文字列を取り出すデリゲート</returns>
        public abstract DelStringGetter getStringGetter();
    }
}
