using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using ZenreTix.ErpSync;

namespace ZenreTix.CRM.Globalization
{
    /// <summary>
    /// Summary description for CultureDataFormatter.
    /// </summary>
    public static class CultureDataFormatter
    {
        /// <summary>
        /// Date marker
        /// </summary>
        public const string DateMarker = "D";

        /// <summary>
        /// DateTime marker
        /// </summary>
        public const string DateTimeMarker = "DT";

        /// <summary>
        /// Time marker
        /// </summary>
        public const string TimeMarker = "T";

        /// <summary>
        /// Double marker
        /// </summary>
        public const string DoubleMarker = "F";

        /// <summary>
        /// Integer marker
        /// </summary>
        public const string IntMarker = "I";

        /// <summary>
        /// Money marker
        /// </summary>
        public const string MoneyMarker = "M";

        /// <summary>
        /// Binary marker
        /// </summary>
        public const string BinaryMarker = "B";

        /// <summary>
        /// Marker separator
        /// </summary>
        public const char MarkerSeparator = ':';

        /// <summary>
        /// Begin tag
        /// </summary>
        public const string BeginTag = "[";

        /// <summary>
        /// End tag
        /// </summary>
        public const string EndTag = "]";

        /// <summary>
        /// Seven fraction digits keep the full tick precision of DateTime.
        /// </summary>
        private const string TimePattern = "HH:mm:ss.fffffff";

        #region Encode methods

        /// <summary>
        /// Encodes a binary value.
        /// The datastream MUST support seek.
        /// </summary>
        /// <param name="data">The raw binary data.</param>
        /// <returns>A binary encoded string.</returns>
        public static string EncodeBinary(Stream data)
        {
            if (data == null)
                return string.Empty;

            if (!data.CanRead)
                throw new InvalidOperationException("Stream passed to EncodeBinary must be readable");

            // Non-seekable streams are read from their current position.
            if (data.CanSeek)
                data.Seek(0, SeekOrigin.Begin);

            // Initial capacity fits one chunk (4 Base64 characters per 3 bytes) plus tags; longer
            // streams grow the builder.
            StringBuilder builder = new StringBuilder(BufferLen / 3 * 4 + 20);
            builder.Append(BeginTag);
            builder.Append(BinaryMarker);
            builder.Append(MarkerSeparator);

            int readCount = 0;
            do
            {
                // A new buffer per chunk; only readCount bytes are encoded, so a short last chunk
                // adds no stale bytes.
                byte[] buffer = new byte[BufferLen];
                readCount = 0;
                int n;
                while (readCount < buffer.Length && (n = data.Read(buffer, readCount, buffer.Length - readCount)) > 0)
                    readCount += n;
                builder.Append(Convert.ToBase64String(buffer, 0, readCount));
            } while (readCount == BufferLen);

            builder.Append(EndTag);
            return builder.ToString();
        }

        /// <summary>
        /// Encodes a binary value.
        /// </summary>
        /// <param name="data">The raw binary data.</param>
        /// <param name="performEncode">Perform encoding and return an encoded string. False will result in string.Empty.</param>
        /// <returns>A binary encoded string or 'string.Empty'</returns>
        public static string EncodeBinary(Stream data, bool performEncode)
        {
            return performEncode ? EncodeBinary(data) : string.Empty;
        }

        /// <summary>
        /// Encodes an object value based on its type.
        /// DateTime, Double, Int, String and Bool supported.
        /// </summary>
        /// <param name="value">The object to encode.</param>
        /// <returns>An encoded string.</returns>
        public static string Encode(object value)
        {
            // Checks run in order; a value of any other type, including null, throws. Strings are
            // returned unencoded, and bool is encoded as an int 1 or 0.
            if (value is DateTime)
                return EncodeDateTime((DateTime)value);
            if (value is double)
                return EncodeDouble((double)value);
            if (value is int)
                return EncodeInt((int)value);
            if (value is short)
                return EncodeInt((int)((short)value));
            if (value is string)
                return value.ToString();
            if (value is bool)
                return EncodeInt(Convert.ToInt32(value));
            throw new ArgumentException("Unknown value type. Types supported: DateTime, Double, Integer, String and Boolean");
        }

        /// <summary>
        /// Encodes a date.
        /// </summary>
        /// <param name="dateTime">The date to encode.</param>
        /// <returns>A date encoded string.</returns>
        public static string EncodeDate(DateTime dateTime)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(BeginTag);
            builder.Append(DateMarker);
            builder.Append(MarkerSeparator);
            builder.Append(dateTime.ToString("d", DateTimeFormatInfo.InvariantInfo));
            builder.Append(EndTag);
            return builder.ToString();
        }

        /// <summary>
        /// Encodes a date.
        /// </summary>
        /// <param name="dateTime">The date to encode.</param>
        /// <param name="performEncode">Perform encoding and return an encoded string. False will result in string.Empty.</param>
        /// <returns>A date encoded string or 'string.Empty'</returns>
        public static string EncodeDate(DateTime dateTime, bool performEncode)
        {
            return performEncode ? EncodeDate(dateTime) : string.Empty;
        }

        /// <summary>
        /// Encodes a date time.
        /// </summary>
        /// <param name="dateTime">The date time to encode.</param>
        /// <returns>A date time encoded string.</returns>
        public static string EncodeDateTime(DateTime dateTime)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(BeginTag);
            builder.Append(DateTimeMarker);
            builder.Append(MarkerSeparator);
            // Invariant "d" gives MM/dd/yyyy, so the date is read back in the same invariant form.
            builder.Append(dateTime.ToString("d", DateTimeFormatInfo.InvariantInfo));
            builder.Append(" ");
            builder.Append(dateTime.ToString(TimePattern, DateTimeFormatInfo.InvariantInfo));
            builder.Append(EndTag);
            return builder.ToString();
        }

        /// <summary>
        /// Encodes a date time.
        /// </summary>
        /// <param name="dateTime">The date time to encode.</param>
        /// <param name="performEncode">Perform encoding and return an encoded string. False will result in string.Empty.</param>
        /// <returns>A date time encoded string or 'string.Empty'</returns>
        public static string EncodeDateTime(DateTime dateTime, bool performEncode)
        {
            return performEncode ? EncodeDateTime(dateTime) : string.Empty;
        }

        /// <summary>
        /// Encodes a time.
        /// </summary>
        /// <param name="dateTime">The time to encode.</param>
        /// <returns>A time encoded string.</returns>
        public static string EncodeTime(DateTime dateTime)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(BeginTag);
            builder.Append(TimeMarker);
            builder.Append(MarkerSeparator);
            // Time values also carry the date part, so EncodeTime output matches EncodeDateTime
            // apart from the marker.
            builder.Append(dateTime.ToString("d", DateTimeFormatInfo.InvariantInfo));
            builder.Append(" ");
            builder.Append(dateTime.ToString(TimePattern, DateTimeFormatInfo.InvariantInfo));
            builder.Append(EndTag);
            return builder.ToString();
        }

        /// <summary>
        /// Encodes a time.
        /// </summary>
        /// <param name="dateTime">The time to encode.</param>
        /// <param name="performEncode">Perform encoding and return an encoded string. False will result in string.Empty.</param>
        /// <returns>A date time encoded string or 'string.Empty'</returns>
        public static string EncodeTime(DateTime dateTime, bool performEncode)
        {
            return performEncode ? EncodeTime(dateTime) : string.Empty;
        }

        /// <summary>
        /// Writes a duration as hours and minutes ("h:mm"); hours go past 24, so 26.5 hours gives
        /// "26:30". Durations carry no marker, so the text needs no localizing.
        /// </summary>
        /// <param name="timeSpan">The duration.</param>
        /// <param name="performEncode">Perform encoding and return an encoded string. False will result in string.Empty.</param>
        public static string EncodeTimeSpan(TimeSpan timeSpan, bool performEncode)
        {
            if (!performEncode)
                return string.Empty;
            string sign = timeSpan < TimeSpan.Zero ? "-" : string.Empty;
            timeSpan = timeSpan.Duration();
            return string.Format(CultureInfo.InvariantCulture, "{0}{1}:{2:00}", sign, (long)timeSpan.TotalHours, timeSpan.Minutes);
        }

        /// <summary>
        /// Writes a duration given in seconds, as <see cref="EncodeTimeSpan(TimeSpan, bool)"/>.
        /// </summary>
        public static string EncodeTimeSpan(long seconds, bool performEncode)
        {
            return EncodeTimeSpan(TimeSpan.FromSeconds(seconds), performEncode);
        }

        /// <summary>
        /// Writes a duration given in seconds for reading: each non-zero part as its number and
        /// postfix, largest first, separated by spaces, so 5400 gives "1" + hoursPostfix + " 30" +
        /// minutesPostfix. Seconds are written only when asked for; a duration with no part to show
        /// gives "0" + zeroPostfix.
        /// </summary>
        public static string GetReadableTimeSpan(long seconds, bool includeSeconds,
            string daysPostfix = "[SR_DURATION_DAYS_POSTFIX]", string hoursPostfix = "[SR_DURATION_HOURS_POSTFIX]",
            string minutesPostfix = "[SR_DURATION_MINUTES_POSTFIX]", string secondsPostfix = "[SR_DURATION_SECONDS_POSTFIX]",
            string zeroPostfix = "[SR_DURATION_MINUTES_POSTFIX]")
        {
            TimeSpan span = TimeSpan.FromSeconds(Math.Abs(seconds));
            var parts = new List<string>();
            if (span.Days > 0)
                parts.Add(span.Days.ToString(CultureInfo.CurrentCulture) + daysPostfix);
            if (span.Hours > 0)
                parts.Add(span.Hours.ToString(CultureInfo.CurrentCulture) + hoursPostfix);
            if (span.Minutes > 0)
                parts.Add(span.Minutes.ToString(CultureInfo.CurrentCulture) + minutesPostfix);
            if (includeSeconds && span.Seconds > 0)
                parts.Add(span.Seconds.ToString(CultureInfo.CurrentCulture) + secondsPostfix);
            if (parts.Count == 0)
                return "0" + zeroPostfix;
            return (seconds < 0 ? "-" : string.Empty) + string.Join(" ", parts);
        }

        /// <summary>
        /// Encodes a floating point double value.
        /// </summary>
        /// <param name="val">The double value.</param>
        /// <param name="decimals">The number of decimals.</param>
        /// <returns>A double encoded string.</returns>
        public static string EncodeDouble(double val, int decimals)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(BeginTag);
            builder.Append(DoubleMarker);
            builder.Append(MarkerSeparator);
            // The decimals count is written between two separators, giving "[F:decimals:value]",
            // which GetStringType reads back.
            builder.Append(decimals);
            builder.Append(MarkerSeparator);
            // Without a format string, the text may not round-trip every double exactly.
            builder.Append(val.ToString(NumberFormatInfo.InvariantInfo));
            builder.Append(EndTag);
            return builder.ToString();
        }

        /// <summary>
        /// Encodes a floating point double value.
        /// </summary>
        /// <param name="val">The double value.</param>
        /// <param name="decimals">The number of decimals.</param>
        /// <param name="performEncode">Perform encoding and return an encoded string. False will result in string.Empty.</param>
        /// <returns>A double encoded string or 'string.Empty'</returns>
        public static string EncodeDouble(double val, int decimals, bool performEncode)
        {
            return performEncode ? EncodeDouble(val, decimals) : string.Empty;
        }

        /// <summary>
        /// Encodes a double value.
        /// </summary>
        /// <param name="val">The double value.</param>
        /// <returns>A double encoded string.</returns>
        public static string EncodeDouble(double val)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(BeginTag);
            builder.Append(DoubleMarker);
            builder.Append(MarkerSeparator);
            builder.Append(val.ToString(NumberFormatInfo.InvariantInfo));
            builder.Append(EndTag);
            return builder.ToString();
        }

        /// <summary>
        /// Encodes a double value.
        /// </summary>
        /// <param name="val">The double value.</param>
        /// <param name="performEncode">Perform encoding and return an encoded string. False will result in string.Empty.</param>
        /// <returns>A double encoded string or 'string.Empty'</returns>
        public static string EncodeDouble(double val, bool performEncode)
        {
            return performEncode ? EncodeDouble(val) : string.Empty;
        }

        /// <summary>
        /// Encodes an int value.
        /// </summary>
        /// <param name="val">The int value.</param>
        /// <returns>An int encoded string.</returns>
        public static string EncodeInt(int val)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(BeginTag);
            builder.Append(IntMarker);
            builder.Append(MarkerSeparator);
            builder.Append(val.ToString(NumberFormatInfo.InvariantInfo));
            builder.Append(EndTag);
            return builder.ToString();
        }

        /// <summary>
        /// Encodes an int value.
        /// </summary>
        /// <param name="val">The int value.</param>
        /// <param name="performEncode">Perform encoding and return an encoded string. False will result in string.Empty.</param>
        /// <returns>An int encoded string or 'string.Empty'</returns>
        public static string EncodeInt(int val, bool performEncode)
        {
            return performEncode ? EncodeInt(val) : string.Empty;
        }

        /// <summary>
        /// Encodes a money value.
        /// </summary>
        /// <param name="val">The money value.</param>
        /// <returns>A money encoded string.</returns>
        public static string EncodeMoney(double val)
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(BeginTag);
            builder.Append(MoneyMarker);
            builder.Append(MarkerSeparator);
            builder.Append(val.ToString(NumberFormatInfo.InvariantInfo));
            builder.Append(EndTag);
            return builder.ToString();
        }

        /// <summary>
        /// Encodes a money value.
        /// </summary>
        /// <param name="val">The money value.</param>
        /// <param name="performEncode">Perform encoding and return an encoded string. False will result in string.Empty.</param>
        /// <returns>A money encoded string or 'string.Empty'</returns>
        public static string EncodeMoney(double val, bool performEncode)
        {
            return performEncode ? EncodeMoney(val) : string.Empty;
        }

        #endregion

        #region LocalizeEncoded

        /// <summary>
        /// Takes an encoded string and returns the equivalent string in language specific format.
        /// </summary>
        /// <param name="encodedSomething">Encoded string like "[D:28-06-2002]" or "[I:25]" or "[M:27.5]"</param>
        /// <returns>The localized format of the input parameter.</returns>
        public static string LocalizeEncoded(string encodedSomething)
        {
            if (string.IsNullOrEmpty(encodedSomething))
                return String.Empty;

            string val;
            int decimals;
            string type = GetStringType(encodedSomething, out val, out decimals);

            switch (type)
            {
                case DateMarker:
                    DateTime t;
                    if (DateTime.TryParse(val, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out t))
                    {
                        // DateTime.MinValue stands for an empty date and is shown as an empty
                        // string.
                        if (!t.Equals(DateTime.MinValue))
                            return LocalFormatDate(t);
                        return string.Empty;
                    }
                    break;
                case DateTimeMarker:
                    // A '+' can stand in for the space between date and time, for example when the
                    // value went through URL encoding.
                    val = val.Replace("+", " ");

                    if (DateTime.TryParse(val, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out t))
                    {
                        if (!t.Equals(DateTime.MinValue))
                            return LocalFormatDateTime(t);
                        return string.Empty;
                    }
                    break;
                case TimeMarker:
                    if (DateTime.TryParse(val, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out t))
                    {
                        if (!t.Equals(DateTime.MinValue))
                            return LocalFormatTime(t);
                        return string.Empty;
                    }
                    break;
                case DoubleMarker:
                    double dval;
                    if (double.TryParse(val, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out dval))
                        return LocalFormatDouble(dval, decimals);
                    break;
                case IntMarker:
                    int ival;
                    if (int.TryParse(val, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out ival))
                        return LocalFormatInt(ival);
                    break;
                case MoneyMarker:
                    double mval;
                    if (double.TryParse(val, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out mval))
                        return LocalFormatMoney(mval);
                    break;
                case BinaryMarker:
                default:
                    // do nothing - just return the original string
                    break;
            }

            // Unparsable or binary values are returned as the original tagged string.
            return encodedSomething;
        }

        /// <summary>
        /// 96 KiB is divisible by 3, so each full chunk encodes to Base64 without '=' padding and
        /// the chunks can be joined into one valid Base64 string.
        /// </summary>
        private const int BufferLen = 96 * 1024;

        /// <summary>
        /// Helper method for retrieving the type and extracting the clean string value
        /// from an encoded string
        /// </summary>
        /// <param name="encodedSomething">The encoded string.</param>
        /// <param name="val">The clean string value, returned via an out parameter.</param>
        /// <param name="decimals">Optional: The number of decimals it the string is a double.</param>
        /// <returns>The type of the encoded string.</returns>
        public static string GetStringType(string encodedSomething, out string val, out int decimals)
        {
            string type = string.Empty;
            val = string.Empty;
            // Value kept when the input is not bracketed; TryParse may also overwrite it with 0
            // when parsing fails.
            decimals = 2;

            // Expected form is "[type:value]" or "[type:decimals:value]". Anything else gives an
            // empty type and an empty val.
            if (encodedSomething.StartsWith("[") && encodedSomething.EndsWith("]"))
            {
                string internalstr = encodedSomething;
                internalstr = internalstr.Substring(1, internalstr.Length - 2); // Remove []
                int pos = internalstr.IndexOf(MarkerSeparator); // Find inseparator
                // The separator must have at least one character before and after it; "[:5]" and
                // "[I:]" give an empty type.
                if (pos > 0 && pos < internalstr.Length - 1)
                {
                    type = internalstr.Substring(0, pos);
                    val = internalstr.Substring(pos + 1);

                    // Always extract decimals
                    int decimalEnd = val.IndexOf(MarkerSeparator);
                    // Only a one- or two-digit prefix before a second ':' counts as decimals.
                    // Example: "[F:2:3.5]" gives decimals 2 and val "3.5". Time values like
                    // "10:15:00" also have a two-character prefix, so without a decimals part the
                    // hour is taken as decimals and removed from val.
                    if (decimalEnd > 0 && decimalEnd < 3 && int.TryParse(val.Substring(0, decimalEnd), out decimals))
                        val = val.Substring(decimalEnd + 1);
                    else // Backward compatibility, missing decimal part
                        decimals = NumberFormatInfo.CurrentInfo.NumberDecimalDigits;
                }
            }

            return type;
        }

        #endregion

        #region FormatFromMetadata

        /// <summary>
        /// A method for ensuring that the input string is formatted as specified in 'fieldType'
        /// </summary>
        /// <param name="input">Unsafe input string</param>
        /// <param name="typeInfo">Field metadata for the field the input string is written into</param>
        /// <returns>A string formatted as specified in 'typeInfo'</returns>
        public static string FormatFromMetadata(string input, FieldMetadataInfo typeInfo)
        {
            string val;
            int decimals;
            string type = GetStringType(input, out val, out decimals);

            switch (typeInfo.FieldType)
            {
                case FieldMetadataTypeInfo.Checkbox:
                    // Untagged input: "true"/"false" becomes 1/0, and any nonzero int becomes 1.
                    // Input that fails both is passed through unchanged.
                    if (string.IsNullOrEmpty(type) == true)
                    {
                        // try parse encode numeric int or boolean string
                        bool b;
                        // Boolean text is tried first; the int TryParse below handles numeric
                        // input.
                        if (bool.TryParse(input, out b) == true)
                            return EncodeInt(b ? 1 : 0);
                        if (TryParse(input, out int i))
                            return EncodeInt((i == 0) ? 0 : 1);
                    }
                    else
                    {
                        if (type != IntMarker)
                            throw new ArgumentException("The value {0} should have been an int".FormatWith(input));
                    }

                    return input;
                case FieldMetadataTypeInfo.Datetime:
                    if (string.IsNullOrEmpty(type) == true)
                    {
                        // try parse encode numeric DateTime string
                        if (TryParse(input, out DateTime dateData))
                            return EncodeDateTime(dateData);
                    }
                    else
                    {
                        // If the encoded type is different, throw an exception
                        if (type != DateTimeMarker && type != DateMarker)
                            throw new ArgumentException("The value {0} should have been a Date or DateTime".FormatWith(input));
                    }

                    // Tagged values of the right type and unparsable untagged text are both
                    // returned unchanged.
                    return input;
                case FieldMetadataTypeInfo.Double:
                    if (string.IsNullOrEmpty(type) == true)
                    {
                        // try parse encode numeric double string
                        if (TryParse(input, out double doubleData))
                            return EncodeDouble(doubleData);
                    }
                    else
                    {
                        // If the encoded type is different, throw an exception
                        if (type != DoubleMarker)
                            throw new ArgumentException("The value {0} should have been a double".FormatWith(input));
                    }

                    return input;
                case FieldMetadataTypeInfo.Integer:
                    if (string.IsNullOrEmpty(type) == true)
                    {
                        // try parse encode numeric int string
                        if (TryParse(input, out int intData))
                            return EncodeInt(intData);
                    }
                    else
                    {
                        if (type != IntMarker)
                            throw new ArgumentException("The value {0} should have been an int".FormatWith(input));
                    }

                    return input;
                case FieldMetadataTypeInfo.Text:
                case FieldMetadataTypeInfo.Password:
                case FieldMetadataTypeInfo.List:
                    return input;
                default:
                    return input;
            }
        }

        #endregion

        #region CompareEncoded

        /// <summary>
        /// Compares two encoded string (cultural aware)
        /// </summary>
        /// <param name="x">An encoded string like [T:11:15:13]</param>
        /// <param name="y">An encoded string like [T:9:15:13]</param>
        /// <returns>
        /// A number less than zero if x is less than y. A number greater than zero if x is greater than y.
        /// If equal, it returns 0.
        /// </returns>
        public static int CompareEncoded(string x, string y)
        {
            string val1;
            string val2;
            int decimals1;
            int decimals2;

            string type1 = GetStringType(x, out val1, out decimals1);
            string type2 = GetStringType(y, out val2, out decimals2);

            // Two untagged strings compare as text; GetStringType never returns null, so the null
            // checks have no effect.
            if ((type1 == null || string.IsNullOrEmpty(type1)) && (type2 == null || string.IsNullOrEmpty(type2)))
                return StringComparer.InvariantCulture.Compare(x, y);

            // type1 is never null, so the type of x is used; an untagged x with a tagged y gives
            // an empty type and the exception below.
            string type = type1 ?? type2;

            switch (type)
            {
                case DateMarker:
                    DateTime t1, t2;
                    if (DateTime.TryParse(val1, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out t1) &&
                        DateTime.TryParse(val2, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out t2))
                        return t1.CompareTo(t2);
                    break;
                case DateTimeMarker:
                    val1 = val1.Replace("+", " ");
                    val2 = val2.Replace("+", " ");

                    if (DateTime.TryParse(val1, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out t1) &&
                        DateTime.TryParse(val2, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out t2))
                        return t1.CompareTo(t2);
                    break;
                case TimeMarker:
                    if (DateTime.TryParse(val1, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out t1) &&
                        DateTime.TryParse(val2, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out t2))
                        return t1.CompareTo(t2);
                    break;
                case DoubleMarker:
                    double d1, d2;
                    if (double.TryParse(val1, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out d1) &&
                        double.TryParse(val2, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out d2))
                        return d1.CompareTo(d2);
                    break;
                case IntMarker:
                    int i1, i2;
                    if (int.TryParse(val1, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out i1) &&
                        int.TryParse(val2, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out i2))
                        return i1.CompareTo(i2);
                    break;
                case MoneyMarker:
                    double m1, m2;
                    if (double.TryParse(val1, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out m1) &&
                        double.TryParse(val2, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out m2))
                        return m1.CompareTo(m2);
                    break;
                case BinaryMarker:
                    break;
                default:
                    break;
            }

            // Reached for binary, unknown types, or any value that fails to parse; x and y are
            // expected to share the same type.
            throw new ArgumentException("Unable to compare {0} and {1}, bad or missing types".FormatWith(x, y));
        }

        #endregion

        #region Parse methods

        /// <summary>
        /// ParseEncodedDate - takes an encoded date as "D:yyyy-MM-dd" or "DT:yyyy-MM-dd HH:mm:ss.fffffff" and
        /// returns a DateTime object. If the string is non-encoded or any other format then a DateTimeFormatException will be thrown.
        /// Use this method if you need to parse dates to objects that can manipulate the dates.
        /// </summary>
        /// <param name="encodedDate">An encoded date, in the format "yyyy-MM-dd"</param>
        /// <returns>A DateTime object.</returns>
        public static DateTime ParseEncodedDate(string encodedDate)
        {
            if (string.IsNullOrWhiteSpace(encodedDate))
            {
                return DateTime.MinValue;
            }
            // Tagged input such as "[D:...]" fails this parse and is handled by ParseEncoded.
            if (DateTime.TryParse(encodedDate, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out DateTime result))
                return result;

            try
            {
                // ParseEncoded returns the original string when it cannot parse, so the cast
                // throws InvalidCastException, which is rethrown with context.
                return (DateTime)CultureDataFormatter.ParseEncoded(encodedDate);
            }
            catch (InvalidCastException ice)
            {
                throw new InvalidOperationException("Illegal data in CultureDataFormatter: Expected DateTime, got " + encodedDate, ice);
            }
        }

        /// <summary>
        /// ParseEncodedInt - takes an encoded integer as "I:123" and
        /// returns an Integer object. If the string is non-encoded or any other format then a DateTimeFormatException will be thrown.
        /// Use this method if you need to parse integers to objects that can manipulate the integers.
        /// </summary>
        /// <param name="encodedInt">An encoded integer, in the format "I:nnn"</param>
        /// <returns>An integer</returns>
        public static int ParseEncodedInt(string encodedInt)
        {
            if (string.IsNullOrWhiteSpace(encodedInt))
            {
                return 0;
            }
            // Untagged text is parsed with the current culture first; the tagged path returns 0
            // for anything that is not an int.
            if (int.TryParse(encodedInt, out int result))
                return result;

            try
            {
                var parseResult = CultureDataFormatter.ParseEncoded(encodedInt);
                if (parseResult is int i)
                    return i;

                return 0;
            }
            catch (InvalidCastException ice)
            {
                throw new InvalidOperationException("Illegal data in CultureDataFormatter: Expected int, got " + encodedInt, ice);
            }
        }

        /// <summary>
        /// Encodes an int array as the comma separated list of its encoded ints.
        /// </summary>
        public static string EncodeIntArr(int[] values)
        {
            return string.Join(",", values.Select(v => EncodeInt(v)));
        }

        /// <summary>
        /// Parses an int array encoded by EncodeIntArr (a comma separated list of encoded or plain ints).
        /// </summary>
        public static int[] ParseEncodedIntArr(string encodedIntArr)
        {
            if (string.IsNullOrWhiteSpace(encodedIntArr))
            {
                return new int[0];
            }

            return encodedIntArr.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => ParseEncodedInt(s.Trim())).ToArray();
        }

        /// <summary>
        /// ParseEncodedDouble - takes an encoded double value as "F:123.3" and
        /// returns an Float object. If the string is non-encoded or any other format then a DateTimeFormatException will be thrown.
        /// Use this method if you need to parse doubles to objects that can manipulate the doubles.
        /// </summary>
        /// <param name="encodedDouble">An encoded double, in the format "F:xxx.yy"</param>
        /// <returns>A double</returns>
        public static double ParseEncodedDouble(string encodedDouble)
        {
            if (string.IsNullOrWhiteSpace(encodedDouble))
            {
                return 0;
            }
            // The current culture is tried first, then invariant. In cultures with ',' as decimal
            // mark "1.5" may parse differently before the invariant fallback is reached.
            if (double.TryParse(encodedDouble, out double result))
                return result;

            if (double.TryParse(encodedDouble, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out result))
                return result;

            try
            {
                var parseResult = CultureDataFormatter.ParseEncoded(encodedDouble);
                return (double)parseResult;
            }
            catch (InvalidCastException ice)
            {
                throw new InvalidOperationException("Illegal data in CultureDataFormatter: Expected double, got " + encodedDouble, ice);
            }
        }

        /// <summary>
        /// ParseEncodedDecimal - takes an encoded double value as "F:123.3" and
        /// returns a Decimal object. If the string is non-encoded or any other format then a DateTimeFormatException will be thrown.
        /// Use this method if you need to parse doubles to objects that can manipulate the doubles.
        /// </summary>
        /// <param name="encodedDecimal">An encoded double, in the format "F:xxx.yy"</param>
        /// <returns>A decimal</returns>
        public static decimal ParseEncodedDecimal(string encodedDecimal)
        {
            if (string.IsNullOrWhiteSpace(encodedDecimal))
            {
                return Decimal.Zero;
            }
            if (decimal.TryParse(encodedDecimal, out decimal result))
                return result;

            if (decimal.TryParse(encodedDecimal, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out result))
                return result;

            try
            {
                var parseResult = CultureDataFormatter.ParseEncoded(encodedDecimal);
                // Convert.ToDecimal on an unparsed string may throw FormatException, which is not
                // caught here.
                return Convert.ToDecimal(parseResult);
            }
            catch (InvalidCastException ice)
            {
                throw new InvalidOperationException("Illegal data in CultureDataFormatter: Expected decmial, got " + encodedDecimal, ice);
            }
        }

        /// <summary>
        /// ParseEncodedBinary - takes an encoded binary B64 value as "B:bALSKFJALksdjaslkdjalskdjalksjdlaksjdlaksjdla" and
        /// returns a byte array. Use this method when extracting data from fields of type Path (eg. Paths.Image).
        /// </summary>
        /// <param name="encodedBinary">An encoded Base64 value "B:b64dataBase64b64b"</param>
        /// <returns>A byte array of decoded Base64 data</returns>
        public static byte[] ParseEncodedBinary(string encodedBinary)
        {
            if (string.IsNullOrWhiteSpace(encodedBinary))
            {
                return new byte[0];
            }

            if (encodedBinary.StartsWith(BeginTag))
            {
                // The marker check only looks at the letter after '['; ParseEncoded still needs
                // the full "[B:...]" form.
                if (encodedBinary.Substring(BeginTag.Length).StartsWith(BinaryMarker))
                {
                    return (byte[])CultureDataFormatter.ParseEncoded(encodedBinary);
                }

                throw new InvalidOperationException("Illegal data in CultureDataFormatter: Expected binary (B), got " + encodedBinary.Substring(BeginTag.Length, 1));
            }

            try
            {
                // Untagged input is treated as raw Base64; invalid data gives an empty array.
                return Convert.FromBase64String(encodedBinary);
            }
            catch
            {
                return new byte[0];
            }
        }

        /// <summary>
        /// Try to parse an encoded string into an int value. If the encoded string type
        /// is not convertible into int, a false value will be returned
        /// </summary>
        /// <param name="encoded">Encoded string</param>
        /// <param name="result">Int equivalent of encoded, if possible</param>
        /// <returns>True if conversion successful, false otherwise</returns>
        public static bool TryParse(string encoded, out int result)
        {
            // The parse failing here does not leave result set, so result is reset to 0 on failure
            // below.
            if (int.TryParse(encoded, out result))
                return true;

            var parseResult = CultureDataFormatter.ParseEncoded(encoded);
            if (parseResult is int i)
            {
                result = i;
                return true;
            }

            result = 0;
            return false;
        }

        /// <summary>
        /// Try to parse an encoded string into a double value. If the encoded string type
        /// is not convertible into double, a false value will be returned
        /// </summary>
        /// <param name="encoded">Encoded string</param>
        /// <param name="result">Double equivalent of encoded, if possible</param>
        /// <returns>True if conversion successful, false otherwise</returns>
        public static bool TryParse(string encoded, out double result)
        {
            if (double.TryParse(encoded, out result))
                return true;

            var parseResult = CultureDataFormatter.ParseEncoded(encoded);
            if (parseResult is double d)
            {
                result = d;
                return true;
            }

            result = 0;
            return false;
        }

        /// <summary>
        /// Try to parse an encoded string into a DateTime value. If the encoded string type
        /// is not convertible into DateTime, a false value will be returned
        /// </summary>
        /// <param name="encoded">Encoded string</param>
        /// <param name="result">DateTime equivalent of encoded, if possible</param>
        /// <returns>True if conversion successful, false otherwise</returns>
        public static bool TryParse(string encoded, out DateTime result)
        {
            // Current-culture parse first, so the meaning of untagged dates depends on the thread
            // culture.
            if (DateTime.TryParse(encoded, out result))
                return true;

            var parseResult = CultureDataFormatter.ParseEncoded(encoded);
            if (parseResult is DateTime time)
            {
                result = time;
                return true;
            }

            result = DateTime.MinValue;
            return false;
        }

        /// <summary>
        /// Try to parse a comma separated list of encoded or plain ints (as written by EncodeIntArr).
        /// If any part is not convertible into int, a false value will be returned
        /// </summary>
        /// <param name="encoded">Encoded string</param>
        /// <param name="result">Int array equivalent of encoded, if possible</param>
        /// <returns>True if conversion successful, false otherwise</returns>
        public static bool TryParse(string encoded, out int[] result)
        {
            result = null;
            if (string.IsNullOrWhiteSpace(encoded))
                return false;

            string[] parts = encoded.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            int[] values = new int[parts.Length];
            for (int i = 0; i < parts.Length; i++)
            {
                if (!TryParse(parts[i].Trim(), out values[i]))
                    return false;
            }

            result = values;
            return true;
        }

        /// <summary>
        /// Reads a duration written by EncodeTimeSpan ("h:mm", hours may pass 24, an optional leading
        /// "-") or a plain number of seconds, and returns it in whole seconds (as the criterion value rows store it).
        /// </summary>
        /// <param name="encodedTimeSpan">The encoded duration.</param>
        /// <param name="throwOnError">True throws for text that is no duration; false gives 0 for it.</param>
        public static int ParseEncodedTimeSpan(string encodedTimeSpan, bool throwOnError)
        {
            if (string.IsNullOrWhiteSpace(encodedTimeSpan))
                return 0;

            string text = encodedTimeSpan.Trim();
            if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out int seconds))
                return seconds;

            bool negative = text.StartsWith("-");
            string[] parts = (negative ? text.Substring(1) : text).Split(':');
            if (parts.Length == 2
                && int.TryParse(parts[0], NumberStyles.None, CultureInfo.InvariantCulture, out int hours)
                && int.TryParse(parts[1], NumberStyles.None, CultureInfo.InvariantCulture, out int minutes)
                && minutes < 60)
            {
                int total = checked(hours * 3600 + minutes * 60);
                return negative ? -total : total;
            }

            if (throwOnError)
                throw new InvalidOperationException("Illegal data in CultureDataFormatter: Expected time span, got " + encodedTimeSpan);
            return 0;
        }

        #endregion

        #region ParseEncoded

        /// <summary>
        /// Takes an encoded string and returns the equivalent typed value..
        /// </summary>
        /// <param name="encodedSomething">Encoded string like "[D:28-06-2002]" or "[I:25]" or "[M:27.5]"</param>
        /// <returns>The value of the type of the encoded string.</returns>
        public static object ParseEncoded(string encodedSomething)
        {
            // Empty input returns an empty string, not null, so callers that cast the result get
            // InvalidCastException.
            if (String.IsNullOrEmpty(encodedSomething))
                return String.Empty;

            string val;
            int decimals;

            string type = GetStringType(encodedSomething, out val, out decimals);

            switch (type)
            {
                case DateMarker:
                case DateTimeMarker:
                case TimeMarker:
                    // Date, date-time and time all parse the same way, so a time value comes back
                    // with its date part.
                    val = val.Replace("+", " ");

                    DateTime t;
                    if (DateTime.TryParse(val, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out t))
                        return t;
                    break;
                case MoneyMarker:
                case DoubleMarker:
                    double dval;
                    if (double.TryParse(val, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out dval))
                        return dval;
                    break;
                case IntMarker:
                    int ival;
                    if (int.TryParse(val, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out ival))
                        return ival;
                    break;
                case BinaryMarker:
                    // Invalid Base64 makes this throw FormatException.
                    return Convert.FromBase64String(val);
                default:
                    break;
            }

            // Untagged or unparsable input is returned unchanged as a string.
            return encodedSomething;
        }

        #endregion

        #region Local format methods

        /// <summary>
        /// Localizes the format of a dateTime in a predefined way.
        /// </summary>
        /// <param name="dateTime">The dateTime to be localized.</param>
        /// <returns>A localized dateTime.</returns>
        public static string LocalFormatDate(DateTime dateTime)
        {
            return dateTime.ToShortDateString();
        }

        /// <summary>
        /// Localizes the format of a dateTime.
        /// </summary>
        /// <param name="dateTime">The dateTime to be localized.</param>
        /// <returns>A localized long dateTime.</returns>
        public static string LocalFormatLongDate(DateTime dateTime)
        {
            return dateTime.ToLongDateString();
        }

        /// <summary>
        /// Localizes the format of a dateTime.
        /// </summary>
        /// <param name="dateTime">The dateTime to be localized.</param>
        /// <returns>A localized dateTime.</returns>
        public static string LocalFormatDateTime(DateTime dateTime)
        {
            return dateTime.ToShortDateString() + " " + dateTime.ToShortTimeString();
        }

        /// <summary>
        /// Localizes the format of a dateTime.
        /// </summary>
        /// <param name="dateTime">The dateTime to be localized.</param>
        /// <returns>A localized long dateTime.</returns>
        public static string LocalFormatLongDateTime(DateTime dateTime)
        {
            return dateTime.ToLongDateString() + " " + dateTime.ToShortTimeString();
        }

        /// <summary>
        /// Localizes the format of a time.
        /// </summary>
        /// <param name="dateTime">The time to be localized.</param>
        /// <returns>A localized time.</returns>
        public static string LocalFormatTime(DateTime dateTime)
        {
            return dateTime.ToShortTimeString();
        }

        /// <summary>
        /// Localizes the format of a double.
        /// </summary>
        /// <param name="val">The double to be localized.</param>
        /// <param name="decimals">Number of decimals in the double</param>
        /// <returns>A localized double.</returns>
        public static string LocalFormatDouble(double val, int decimals)
        {
            // Cloned because the current culture's NumberFormatInfo may be read-only and shared.
            NumberFormatInfo numberFormat = NumberFormatInfo.CurrentInfo.Clone() as NumberFormatInfo;
            numberFormat.NumberDecimalDigits = decimals;
            return val.ToString("n", numberFormat);
        }

        /// <summary>
        /// Localizes the format of an int.
        /// </summary>
        /// <param name="val">The int to be localized.</param>
        /// <returns>A localized int.</returns>
        public static string LocalFormatInt(int val)
        {
            return val.ToString();
        }

        /// <summary>
        /// Localizes the format of a money value.
        /// </summary>
        /// <param name="val">The money to be localized.</param>
        /// <returns>A localized money value.</returns>
        public static string LocalFormatMoney(double val)
        {
            NumberFormatInfo numberFormat = NumberFormatInfo.CurrentInfo.Clone() as NumberFormatInfo;
            // The currency symbol is removed, so money shows with the currency's digits and
            // grouping but no symbol.
            numberFormat.CurrencySymbol = string.Empty;
            return val.ToString("c", numberFormat);
        }

        #endregion

        #region label support methods
        ///<summary>
        /// Strips a terminating character off a translation string, skipping any whitespace characters on both sides of the terminating character.
        /// </summary>
        ///<param name="label"></param>
        ///<param name="terminator"></param>
        ///<returns></returns>
        public static string StripTerminator(string label, string terminator)
        {
            if (label == null)
                return null;

            string result = label.Trim();

            // Only one terminator is removed; "a::" becomes "a:".
            if (result.EndsWith(terminator))
                result = result.Substring(0, result.Length - terminator.Length).Trim();

            return result;
        }

        ///<summary>
        /// Add a terminating character to a translation string, skipping any whitespace characters at the end of the string .
        /// </summary>
        ///<param name="label"></param>
        ///<param name="terminator"></param>
        ///<returns></returns>
        public static string AddTerminator(string label, string terminator)
        {
            return StripTerminator(label, terminator) + terminator;
        }

        ///<summary>
        ///Add a ':' to a translation string
        ///</summary>
        ///<param name="label"></param>
        ///<returns></returns>
        public static string AddColon(string label)
        {
            return AddTerminator(label, ":");
        }

        ///<summary>
        ///Strip a ':' off a translation string
        ///</summary>
        ///<param name="label"></param>
        ///<returns></returns>
        public static string StripColon(string label)
        {
            return StripTerminator(label, ":");
        }

        /// <summary>
        /// Removes any country specifics first being (Spain (Spanish), or (Portugal (Brazil), inserted by the lauguage packs
        /// </summary>
        /// <param name="languageName"></param>
        /// <returns></returns>
        public static string StripCountrySpecificsFromLanguageName(string languageName)
        {

            languageName = languageName ?? "";
            int idx = languageName.IndexOf('(');
            // Cuts before the '(' and the character right in front of it, which is expected to be
            // a space; Trim below removes any remainder.
            if (idx > 0)
                languageName = languageName.Substring(0, idx - 1);

            //The language data files call for language names with first letter of the language name being upper cased.
            //Further searching for the langauge name that is set in web.config will fail if the cases aren't equivalent
            languageName = languageName.Trim();
            // Names of two or fewer characters keep their case.
            if (languageName.Length > 2)
                languageName = languageName.ToUpper()[0] + languageName.Substring(1);

            return languageName;
        }

        /// <summary>
        /// Keys are ZenreTix language codes and values are culture names; lookups ignore case.
        /// </summary>
        private static Dictionary<string, string> _soToCulture = new Dictionary<string, string>(StringComparer.InvariantCultureIgnoreCase)
            { 
                { "cz", "cs" }, // czech - czech republic
                { "cn", "zh-cn" }, // china - chinese
                { "da", "da" }, // denmark - danish
                { "fi", "fi" }, // finland - finnish
                { "fr", "fr" }, // france - french
                { "ge", "de" }, // germany - german
                { "it", "it" }, // italy - italian
                { "jp", "ja" }, // japan - japanese
                { "nl", "nl" }, // netherlands - dutch
                { "no", "no" }, // norway - norwegian
                { "pl", "pl" }, // poland - polish
                { "ru", "ru" }, // russia - russian
                { "sp", "es" }, // spain - spanish
                { "sw", "sv" }, // sweden - swedish
                { "us", "en" } // united states - english
            };

        /// <summary>
        /// Return a culture name equivalent to a ZenreTix language code.
        /// </summary>
        /// <param name="ZenreTixLanguageCode">e.g. "US"</param>
        /// <returns>e.g. "en"</returns>
        public static string MapZenreTixLanguageToCulture(string ZenreTixLanguageCode)
        {
            string result = string.Empty;
            // A null code makes TryGetValue throw ArgumentNullException.
            if (!_soToCulture.TryGetValue(ZenreTixLanguageCode, out result))
            {
                result = "";
            }
            return result;
        }

        /// <summary>
        /// Get simple list of the known ZenreTix language codes.
        /// </summary>
        /// <returns></returns>
        public static IEnumerable<string> GetZenreTixLanguages()
        {
            return _soToCulture.Keys;
        }

        /// <summary>
        /// Returns the language as known by the old Sx90 Productname file
        /// </summary>
        /// <param name="cultureName"></param>
        /// <returns></returns>
        public static string MapCultureToZenreTixLanguage(string cultureName)
        {
            string result = string.Empty;

            if (String.IsNullOrEmpty(cultureName))
            {
                result = "US";
            }
            else
            {
                try
                {
                    // For a specific culture the parent's language is used, e.g. "en-GB" maps
                    // through "en" to "US".
                    result = MapCultureToLanguage(new CultureInfo(cultureName));
                }
                catch (ArgumentException)
                {
                    // Unknown two-letter names are kept as given; other unknown names fall back to
                    // "US".
                    if (cultureName.Length == 2)
                    {
                        result = cultureName;
                    }
                    else
                    {
                        result = "US";
                    }
                }
            }

            result = MapLanguageToZenreTixLanguage(result);
            return result;
        }

        private static string MapCultureToLanguage(CultureInfo culture)
        {
            string langauge;
            if (culture.IsNeutralCulture)
            {
                langauge = culture.TwoLetterISOLanguageName;
            }
            else
            {
                langauge = culture.Parent.TwoLetterISOLanguageName;
            }
            return langauge;
        }

        private static string MapLanguageToZenreTixLanguage(string langName)
        {
            // Codes without a special mapping are returned in upper case unchanged, e.g. "fr"
            // becomes "FR".
            langName = langName.ToUpperInvariant();
            switch (langName)
            {
                case "CS": //Czech language
                    return "CZ"; //Czech Republic culture
                case "ZH": //Chinese language
                    return "CN"; //China culture
                case "DE": //German language
                    return "GE"; //Germany culture
                case "ES": //Spanish language
                    return "SP"; //Spain culture
                case "EN": //English language
                    return "US"; //United States culture
                case "JA": //Japanese language
                    return "JP"; //Japan culture
                case "NB": //Norwegian bokmål language
                case "NN": //Norwegian nynorsk language
                    return "NO"; //Norwegian culture
                case "RU": //Russian language
                    return "RU"; //Russian culture
                case "SV": //Swedish language
                    return "SW"; //Sweden culture
                default:
                    return langName;
            }
        }

        /// <summary>
        /// Given an LCID return the language as known by the old Sx90 Productname file
        /// </summary>
        /// <param name="lcid"></param>
        /// <returns></returns>
        public static string MapLCIDToZenreTixLanguage(int lcid)
        {
            if (lcid == 0)
                return string.Empty;

            // Scans every culture on each call; returns empty for an LCID that no culture has.
            CultureInfo culture = CultureInfo.GetCultures(System.Globalization.CultureTypes.AllCultures).FirstOrDefault((CultureInfo cu) => cu.LCID == lcid);
            if (culture == null)
                return String.Empty;

            string langName = String.Empty;

            if (culture.IsNeutralCulture)
            {
                langName = culture.TwoLetterISOLanguageName;
            }
            else
            {
                langName = culture.Parent.TwoLetterISOLanguageName;
            }

            return MapCultureToZenreTixLanguage(langName);
        }

        /// <summary>
        /// Given a multi-language string e.g."U:us localisation: is loaded from an .XML file NO!: Error occurred in Unload method of page: " return the string in the passed in language 
        ///     e.g. passing "US" as the language will return "localisation: is loaded from an .XML file"
        /// </summary>
        /// <param name="multilangString"></param>
        /// <param name="cultureName"></param>
        public static string ParseMultiLanguageString(string multilangString, string cultureName)
        {
            if (string.IsNullOrEmpty(multilangString))
                return string.Empty;

            // Unknown or empty culture names map to "US" or to the two-letter name itself; see
            // MapCultureToZenreTixLanguage.
            string lang = MapCultureToZenreTixLanguage(cultureName);

            //For multiple languages the same language may occur more than once. We build a list of languages to output and we output the first occurence of the language to output. 
            const int wanted = 3;
            var fragments = new List<LanguageFragment>(wanted);

            var state = ParserState.InLangspecOrOtherText;
            var pair = new LanguageFragment();
            var tmp = new StringBuilder(multilangString.Length);

            // State machine over the input. Two non-whitespace characters form a language code,
            // then ':' and an opening quote start a fragment, a closing quote ends it, and ';'
            // allows another code. Example: US:"Hi";NO:"Hei" gives "Hi" for English and "Hei" for
            // Norwegian.
            foreach (char c in multilangString)
            {
                switch (state)
                {
                    case ParserState.InLangspecOrOtherText:
                        if (char.IsWhiteSpace(c))
                        {
                            //ignore
                        }
                        else if (pair.LanguageName.Length < 2)
                        {
                            pair.LanguageName = pair.LanguageName + c.ToString();
                        }
                        else if (c == ':')
                        {
                            state = ParserState.ColonSeen;
                        }
                        else
                        {
                            //We are apparently not inside a [CA en-us: blah]-pair ... so we say we never
                            //were and bail out early. This string will thus not be translated.
                            return multilangString;
                        }
                        break;
                    case ParserState.ColonSeen:
                        if (IsQuote(c) == false)
                        {
                            //We have tried to have a colon after the language description. If that wasn't
                            //correct, then we need to bail out, and terminate the current state.
                            Reset(lang, fragments, out state, pair, tmp, '\0');
                            tmp.Append(':');
                            pair.LanguageName = pair.LanguageName + c.ToString();
                        }
                        else
                            state = ParserState.InFragment;
                        break;
                    case ParserState.InFragment:
                        if (IsQuote(c))
                        {
                            // Every completed fragment is collected, even duplicates; Reset picks
                            // the first match, so an earlier fragment for the same language wins.
                            fragments.Add(pair);
                            pair = new LanguageFragment();
                            state = ParserState.TrailingQuoteSeen;
                        }
                        else
                            pair.Fragment = pair.Fragment + c.ToString();
                        break;
                    case ParserState.TrailingQuoteSeen:
                        // Only ';' right after the closing quote continues the list; any other
                        // character ends the group, and that character is carried into the next
                        // language code attempt.
                        if (c == ';')
                        {
                            state = ParserState.InLangspecOrOtherText;
                        }
                        else
                        {
                            //Terminate the current state.
                            Reset(lang, fragments, out state, pair, tmp, c);
                        }
                        break;
                    default:
                        break;
                }
            }

            // Input may end in any state; each case flushes the collected fragments and writes
            // back the unfinished text, so an unclosed fragment is output as its raw code, ':' and
            // quote followed by the fragment text.
            switch (state)
            {
                case ParserState.InLangspecOrOtherText:
                    Reset(lang, fragments, out state, pair, tmp, '\0');
                    break;
                case ParserState.ColonSeen:
                    Reset(lang, fragments, out state, pair, tmp, '\0');
                    tmp.Append(':');
                    break;
                case ParserState.InFragment:
                    Reset(lang, fragments, out state, pair, tmp, '\0');
                    // The opening quote is always written as '"', whatever quote character the
                    // input used.
                    tmp.Append(":\"");
                    tmp.Append(pair.Fragment);
                    break;
                case ParserState.TrailingQuoteSeen:
                    Reset(lang, fragments, out state, pair, tmp, '\0');
                    break;
                default:
                    break;
            }

            return tmp.ToString();
        }

        private class LanguageFragment
        {
            internal string LanguageName;
            internal string Fragment;

            internal LanguageFragment()
            {
                Clear();
            }

            internal void Clear()
            {
                LanguageName = string.Empty;
                Fragment = string.Empty;
            }

            public override string ToString()
            {
                return LanguageName + ": " + Fragment;
            }
        }

        private static bool IsQuote(char character)
        {
            switch (character)
            {
                case '"':
                case '«':
                case '»':
                case '“':
                case '”':
                case '„':
                    return true;
            }

            return false;
        }

        private enum ParserState
        {
            InLangspecOrOtherText = 0,
            ColonSeen = 1,
            InFragment = 2,
            TrailingQuoteSeen = 3
        }

        /// <summary>
        /// Flushes the collected fragments into output, choosing the one whose language matches
        /// langName, else the "US" one, else the first collected; then gives back the first pending
        /// language character as plain text and returns the parser to its start state.
        /// </summary>
        private static void Reset(string langName, List<LanguageFragment> fragments, out ParserState state, LanguageFragment currentFragment, StringBuilder output, char character)
        {
            if (fragments.Count > 0)
            {
                var fragment = fragments.Find(item => StringComparer.InvariantCultureIgnoreCase.Equals(item.LanguageName, langName));

                if (fragment != null)
                {
                    output.Append(fragment.Fragment);
                }
                else
                {
                    var usFragment = fragments.Find(item => StringComparer.InvariantCultureIgnoreCase.Equals(item.LanguageName, "US"));

                    if (usFragment != null)
                        output.Append(usFragment.Fragment);
                    else
                        output.Append(fragments[0].Fragment);
                }

                fragments.Clear();
            }

            // The first held character is always emitted as plain text, so text that only looked
            // like a language code is kept, shifted by one character each time the parse fails.
            if (currentFragment.LanguageName.Length > 0)
            {
                output.Append(currentFragment.LanguageName[0]);
                currentFragment.LanguageName = currentFragment.LanguageName.Substring(1);
            }

            // '\0' means end of the attempt: all held characters go to output. Any other character
            // is kept as the start of a possible new language code.
            if (character == '\0')
            {
                output.Append(currentFragment.LanguageName);
                currentFragment.LanguageName = string.Empty;
            }
            else
                currentFragment.LanguageName = currentFragment.LanguageName + character.ToString();

            state = ParserState.InLangspecOrOtherText;
        }

        /// <summary>
        /// Parses inline elements of the form [X:blah: " Xvalue a" X2 :"Xvalue b" ... ] and returns the localized string
        /// based on the localecode parameter
        /// Calls ParseMultiLanguageString for each match.
        /// </summary>
        /// <param name="multilangString"></param>
        /// <param name="cultureName"></param>
        /// <param name="startingIndex"></param>
        public static string ParseInlineMultiLanguageString(string multilangString, string cultureName, int startingIndex = 0)
        {
            // Assumes a two-character language code right before the first ':' found from
            // startingIndex; start is the code's first character. If no ':' exists, start is -3
            // and the string is returned unchanged.
            int start = multilangString.IndexOf(":", startingIndex, StringComparison.Ordinal) - 2;

            if (start >= 0)
            {
                // A ':' not followed by a quote is not a fragment start, so the search resumes
                // three characters later.
                if (multilangString.Length > start + 3 && IsQuote(multilangString[start + 3]) == false)
                {
                    return ParseInlineMultiLanguageString(multilangString, cultureName, start + 3);
                }

                int quoteCount = 0;

                // Counts quote characters from the code's start. Two quotes close one fragment;
                // the count restarts when the fragment is followed by ';' and another code whose
                // ':' is four characters after the closing quote, e.g. "...";NO:"...".
                for (int i = start; i < multilangString.Length; i++)
                {
                    if (IsQuote(multilangString[i]))
                        quoteCount++;

                    if (quoteCount == 2)
                    {
                        if (multilangString.Length > i + 4 && multilangString[i + 1] == ';' && multilangString[i + 4] == ':')
                        {
                            //two ways of seeing end. 1) ';' as next char. 2) .. else 
                            quoteCount = 0;
                        }
                        else
                        {
                            // Includes a trailing ';' in the replaced text when one is present.
                            int endIndex = (multilangString.Length > i + 1 && multilangString[i + 1] == ';') ? 2 : 1;
                            var orig = multilangString.Substring(start, i + endIndex - start);
                            var parsed = CultureDataFormatter.ParseMultiLanguageString(orig, cultureName);

                            // Replace changes every occurrence of orig in the string, not only the
                            // one at start.
                            if (orig != parsed)
                                multilangString = multilangString.Replace(orig, parsed);

                            // Index where orig began, by length arithmetic. Example: orig of
                            // length 10 ending at i = 19 starts at 10; with a 4-character result
                            // the next search starts at 14.
                            int originalLength = i + 1 - orig.Length;

                            int newStartingIndex = originalLength + parsed.Length;

                            // Stops when no progress is made, which would otherwise recurse
                            // forever on the same position.
                            if (newStartingIndex < 0 || startingIndex == newStartingIndex)
                                break;

                            multilangString = CultureDataFormatter.ParseInlineMultiLanguageString(multilangString, cultureName, newStartingIndex);

                            break;
                        }
                    }
                }
            }

            return multilangString;
        }

        /// <summary>
        /// Parses elements of the form [X:blah: " Xvalue a" X2 :"Xvalue b" ... ] and returns the localized string
        /// based on the localecode parameter
        /// </summary>
        /// <param name="resourceString"></param>
        /// <param name="cultureName"></param>
        /// <returns>a string</returns>
        public static string ParseInlineElements(string resourceString, string cultureName)
        {
            // Resolves multi-language fragments first, then localizes bracketed encoded values
            // such as [I:25] in what remains.
            if (string.IsNullOrEmpty(resourceString))
                return string.Empty;

            resourceString = CultureDataFormatter.ParseInlineMultiLanguageString(resourceString, cultureName);

            var result = new StringBuilder();
            var inner = new StringBuilder();
            bool inside = false;

            foreach (char c in resourceString)
            {
                switch (c)
                {
                    // A nested '[' flushes the pending text as literal, keeping the outermost
                    // bracket open and treating only the innermost bracket pair as a tag.
                    case '[':
                        if (inside == false)
                            inside = true;
                        else
                        {
                            result.Append("[" + inner.ToString());
                            inner = new StringBuilder();
                        }
                        break;
                    case ']':
                        if (inside)
                        {
                            string innerstr = inner.ToString();
                            if (innerstr == string.Empty)
                            {
                                result.Append("[]");
                            }
                            else
                            {
                                // Handle [blah] - replacement tags in resourcestring
                                var replace = innerstr.IndexOf(':') != -1 && innerstr.IndexOf(':') < 7
                                    ? CultureDataFormatter.LocalizeEncoded($"[{innerstr}]")
                                    : "[" + innerstr + "]";

                                result.Append(replace);
                                inner = new StringBuilder();
                            }

                            inside = false;
                        }
                        else
                            result.Append(c);
                        break;
                    default:
                        if (inside)
                            inner.Append(c);
                        else
                            result.Append(c);
                        break;
                }
            }

            // An unclosed '[' is written back with its collected text.
            if (inside)
                result.Append("[" + inner.ToString());

            return result.ToString();
        }
        #endregion
    }
}
