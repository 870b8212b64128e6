/*
 * Connects MultilingualString to the MultilingualStrings resource table, so that every key is
 * looked up through its ResourceManager.
 */
using System.Text;
using BacteriaCounter.App.MultilingualString.Resources;

namespace App.MultilingualString
{
    /// <summary>
    /// 多言語化を複数の機能をまとめる文字列決定クラス。
    /// </summary>
    public class MultilingualStringBoss
    {
        /// <summary>
        /// 初期化処理
        /// </summary>
        public static void Initialize()
        {
            // ResourceManager.GetString(string) uses the current UI culture on each call and
            // returns null for a key it cannot find.
            MultilingualString.StringGetter = new MultilingualString.DelStringGetter(MultilingualStrings.ResourceManager.GetString);
        }
    }
}
