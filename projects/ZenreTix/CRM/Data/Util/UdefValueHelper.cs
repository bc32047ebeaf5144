/*
 * Translates user-defined field values among three forms: the raw column value, the .NET type
 * chosen by the field definition's type, and the culture-neutral encoded string.
 * ConvertDbToSpecificType and ConvertSpecificToDbType mirror each other for each field type. On
 * the typed side DateTime.MinValue stands for an unset date, and on the stored side that is 0 or
 * an empty string. ConvertDbTypeToString chains the read conversion into
 * ConvertSpecificTypeToString, so stored values reach their string form only through the typed
 * form.
 */
using System;
using System.Globalization;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;

namespace ZenreTix.CRM.Data.Util
{
    /// <summary>
    /// Converts user-defined field values between the form stored in the udef small/large columns
    /// (long, double, string), the specific .NET type of the field (int, double, bool, DateTime,
    /// string) and the encoded string form used by carriers and import.
    /// Dates are stored as local time_t in long columns; unlimited dates as "yyyyMMdd" text.
    /// </summary>
    public class UdefValueHelper
    {
        /// <summary>
        /// Both directions use this format with the invariant culture, so a written unlimited date
        /// always parses back to the same day.
        /// </summary>
        private const string UnlimitedDateFormat = "yyyyMMdd";

        protected static object ConvertDbToSpecificType(UDefFieldRow definition, object value)
        {
            // A missing definition passes the value through untouched, except that DBNull always
            // becomes null.
            if (definition == null || value == null || value is DBNull)
                return value is DBNull ? null : value;

            switch ((UDefFieldType)definition.FieldType)
            {
                case UDefFieldType.Number:
                case UDefFieldType.List:
                    return Convert.ToInt32(value);
                case UDefFieldType.Checkbox:
                    return Convert.ToInt32(value) != 0;
                case UDefFieldType.Decimal:
                    return Convert.ToDouble(value);
                case UDefFieldType.Date:
                    // Convert.ToInt32 throws an OverflowException for a stored value outside the
                    // Int32 range. A stored 0 means no date and maps straight to DateTime.MinValue
                    // without the time_t conversion.
                    int timeT = Convert.ToInt32(value);
                    return timeT == 0 ? DateTime.MinValue : ZenreTix.Util.TimeConverter.TimeTLocal2DateTime(timeT);
                case UDefFieldType.UnlimitedDate:
                    // Only exactly eight digits forming a valid date parse. Any other text,
                    // including an empty string, yields DateTime.MinValue.
                    return DateTime.TryParseExact(Convert.ToString(value), UnlimitedDateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date)
                        ? date : DateTime.MinValue;
                default:
                    return Convert.ToString(value);
            }
        }

        /// <summary>
        /// Takes the specific type or its encoded string form (as carriers and import send it).
        /// </summary>
        protected static object ConvertSpecificToDbType(UDefFieldRow definition, object value)
        {
            if (definition == null || value == null)
                return value;

            // A string input is taken as the encoded form and decoded by CultureDataFormatter, and
            // any other input is converted directly. An empty string counts as unset for every
            // type: 0, 0.0 or MinValue.
            string text = value as string;
            switch ((UDefFieldType)definition.FieldType)
            {
                case UDefFieldType.Number:
                case UDefFieldType.List:
                    return text != null ? (text.Length == 0 ? 0 : CultureDataFormatter.ParseEncodedInt(text)) : Convert.ToInt32(value);
                case UDefFieldType.Checkbox:
                    if (text != null)
                        return bool.TryParse(text, out bool flag) ? (flag ? 1 : 0) : (text.Length == 0 ? 0 : CultureDataFormatter.ParseEncodedInt(text) != 0 ? 1 : 0);
                    return Convert.ToBoolean(value) ? 1 : 0;
                case UDefFieldType.Decimal:
                    return text != null ? (text.Length == 0 ? 0.0 : CultureDataFormatter.ParseEncodedDouble(text)) : Convert.ToDouble(value);
                case UDefFieldType.Date:
                    DateTime date = text != null ? (text.Length == 0 ? DateTime.MinValue : CultureDataFormatter.ParseEncodedDate(text)) : Convert.ToDateTime(value);
                    // MinValue stores 0, the value the read side maps back to MinValue.
                    return date == DateTime.MinValue ? 0 : ZenreTix.Util.TimeConverter.DateTime2TimeTLocal(date);
                case UDefFieldType.UnlimitedDate:
                    DateTime unlimited = text != null ? (text.Length == 0 ? DateTime.MinValue : CultureDataFormatter.ParseEncodedDate(text)) : Convert.ToDateTime(value);
                    // MinValue stores an empty string, which the read side fails to parse and so
                    // also turns back into MinValue.
                    return unlimited == DateTime.MinValue ? string.Empty : unlimited.ToString(UnlimitedDateFormat, CultureInfo.InvariantCulture);
                default:
                    return Convert.ToString(value);
            }
        }

        /// <summary>
        /// The encoded string form of a value of the field's specific type.
        /// </summary>
        public static string ConvertSpecificTypeToString(UDefFieldRow definition, object value)
        {
            // The encoding follows the runtime type of value. A bool is written as the integer 1
            // or 0, which the Checkbox parsing above reads back.
            switch (value)
            {
                case null:
                    return null;
                case int i:
                    return CultureDataFormatter.EncodeInt(i);
                case double d:
                    return CultureDataFormatter.EncodeDouble(d);
                case bool b:
                    return CultureDataFormatter.EncodeInt(b ? 1 : 0);
                case DateTime dt:
                    return CultureDataFormatter.EncodeDate(dt);
                default:
                    return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        public static string ConvertDbTypeToString(UDefFieldRow definition, object value)
        {
            // A stored DBNull becomes null here and so yields a null string.
            return ConvertSpecificTypeToString(definition, ConvertDbToSpecificType(definition, value));
        }
    }
}
