/*
 * Supplies the base converter with the English resource set of MultilingualStrings, created if
 * needed and with fallback to parent cultures, and with the resource manager's GetString as the
 * string lookup.
 */
using BacteriaCounter.App.MultilingualString.Resources;
using System.Resources;
using System.Globalization;

namespace App.MultilingualString
{
    public class MultilingualStringConverter : Base.MultilingualStringConverterBase
    {
        //コンストラクタ
        public MultilingualStringConverter()
        {

        }

        public override ResourceSet getResourceSet()
        {
            return MultilingualStrings.ResourceManager.GetResourceSet(new CultureInfo("en"), true, true);            
        }

        public override DelStringGetter getStringGetter()
        {
            return MultilingualStrings.ResourceManager.GetString;
        }
    }
}
