using System;
using System.Globalization;
using ZenreTix.CRM.Globalization;

namespace ZenreTix.Data.Dialect
{
    /// <summary>
    /// Turns the text values of a mass import into the typed values of their columns, by the
    /// column's field data type (as SoField.GetFieldDataType gives it).
    /// </summary>
    public static class FieldValueParser
    {
        /// <summary>
        /// The value typed for a column of the given data type. With encoded set, the text may be in
        /// the culture-neutral encoded form of CultureDataFormatter ("[I:12]", "[D:...]"), as the
        /// import rows are; otherwise it is plain invariant text. An empty number is 0, an empty
        /// date DateTime.MinValue, and an empty or null text "".
        /// </summary>
        public static object ParseValue(string value, FieldDataType dataType, bool encoded)
        {
            bool empty = string.IsNullOrEmpty(value);
            switch (dataType)
            {
                case FieldDataType.Key:
                case FieldDataType.Int:
                    return empty ? 0 : ParseInt(value, encoded);

                case FieldDataType.SmallInt:
                case FieldDataType.Short:
                case FieldDataType.UShort:
                    return empty ? (short)0 : (short)ParseInt(value, encoded);

                case FieldDataType.UInt:
                    return empty ? 0 : ParseInt(value, encoded);

                case FieldDataType.Float:
                    if (empty)
                        return 0.0;
                    return encoded ? CultureDataFormatter.ParseEncodedDouble(value) : double.Parse(value, NumberStyles.Any, CultureInfo.InvariantCulture);

                case FieldDataType.Date:
                case FieldDataType.DateTime:
                case FieldDataType.DateTimeZone:
                case FieldDataType.TimeStamp:
                    if (empty)
                        return DateTime.MinValue;
                    return encoded ? CultureDataFormatter.ParseEncodedDate(value) : DateTime.Parse(value, CultureInfo.InvariantCulture);

                default:
                    return value ?? string.Empty;
            }
        }

        private static int ParseInt(string value, bool encoded)
        {
            return encoded ? CultureDataFormatter.ParseEncodedInt(value) : int.Parse(value, NumberStyles.Integer, CultureInfo.InvariantCulture);
        }
    }
}
