/*
 * A list view row for the 65816 mnemonic table that can be built from one tab-separated string, so
 * the resource reader can turn each stored string back into a row through the attached converter.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace SuperGorillaMaker2.Util.ASM._65816
{
    /// <summary>
    /// ニーモニック表の1行です。Mnemonic.resx にはタブ区切りの1文字列(列の順)で置き、
    /// リソースを読むときに Converter が行に戻します。
    /// </summary>
    [TypeConverter(typeof(Converter))]
    public class MnemonicItem : ListViewItem
    {
        /// <summary>
        /// Each tab-separated column becomes one subitem, the first being the item text, so a
        /// string with two tabs gives three columns.
        /// </summary>
        public MnemonicItem(string row) : base(row.Split('\t'))
        {
        }

        public class Converter : TypeConverter
        {
            public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
            {
                return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
            }

            public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
            {
                // Only strings are converted here; any other value goes to the base converter.
                return value is string row ? new MnemonicItem(row) : base.ConvertFrom(context, culture, value);
            }
        }
    }
}
