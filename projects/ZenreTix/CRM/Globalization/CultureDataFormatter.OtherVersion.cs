/*
 * Converts typed values (dates, date-times, times, doubles, ints, money) to and from a bracketed
 * text form written with invariant formatting, and renders that form in the current culture. The
 * Encode methods build "[marker:value]" strings. LocalizeEncoded and ParseEncoded both strip
 * optional brackets, split at the first colon, read an optional decimals field, and dispatch on
 * the marker; any input they do not recognise comes back unchanged. The Parse and TryParse helpers
 * try a plain parse first and fall back to ParseEncoded. The rest handles label terminators,
 * two-way language-code mapping, and multi-language strings, which a four-state parser and Reset
 * reduce to one fragment.
 */
namespace ZenreTix.CRM.Globalization
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Text;
    using ZenreTix.Exceptions;

    /// <summary>
    /// Static class which provides encoding/decoding methods for special data types (like DateTime).
    /// </summary>
    public static class CultureDataFormatter
    {
        /// <summary>
        /// The Date marker
        /// </summary>
        private const string DateMarker = "D";

        /// <summary>
        /// The DateTime marker
        /// </summary>
        private const string DateTimeMarker = "DT";

        /// <summary>
        /// The Time marker
        /// </summary>
        private const string TimeMarker = "T";

        /// <summary>
        /// The Double marker
        /// </summary>
        private const string DoubleMarker = "F";

        /// <summary>
        /// The Int marker
        /// </summary>
        private const string IntMarker = "I";

        /// <summary>
        /// The Money marker
        /// </summary>
        private const string MoneyMarker = "M";

        /// <summary>
        /// The marker separator.
        /// </summary>
        public const char MarkerSeparator = ':';

        /// <summary>
        /// The begin tag.
        /// </summary>
        private const string BeginTag = "[";

        /// <summary>
        /// The end tag.
        /// </summary>
        private const string EndTag = "]";

        /// <summary>
        /// The time pattern.
        /// </summary>
        private const string TimePattern = "HH:mm:ss.fffffff";

        /// <summary>
        /// Encodes the date.
        /// </summary>
        /// <param name="dateTime">date to encode.</param>
        /// <returns>The encoded date</returns>
        public static string EncodeDate(DateTime dateTime)
        {
            // Produces "[D:<date>]" with the invariant short date pattern "d" (two-digit month,
            // two-digit day, four-digit year, separated by slashes), so the time of day is dropped
            // and any culture can parse the text back with invariant settings.
            StringBuilder encodedDate = new StringBuilder();
            encodedDate.Append(BeginTag);
            encodedDate.Append(DateMarker);
            encodedDate.Append(MarkerSeparator);
            encodedDate.Append(dateTime.ToString("d", DateTimeFormatInfo.InvariantInfo));
            encodedDate.Append(EndTag);
            return encodedDate.ToString();
        }

        /// <summary>
        /// Encodes the date.
        /// </summary>
        /// <param name="dateTime">The date time.</param>
        /// <param name="performEncode">if set to <c>true</c> [perform encode].</param>
        /// <returns>Encoded date if performEncode == true, otherwise an empty string</returns>
        public static string EncodeDate(DateTime dateTime, bool performEncode)
        {
            // Yields an empty string, not null, when performEncode is false; the other conditional
            // overloads behave the same way.
            return performEncode ? EncodeDate(dateTime) : string.Empty;
        }

        /// <summary>
        /// Encodes the date time.
        /// </summary>
        /// <param name="dateTime">date time to encode.</param>
        /// <returns>The encoded date-time</returns>
        public static string EncodeDateTime(DateTime dateTime)
        {
            // Produces "[DT:<date> <time>]": the invariant short date, a space, then the 24-hour
            // time with seven fractional-second digits from TimePattern. Because of those seven
            // digits, tick precision survives when DateTime.TryParse reads the value back; the
            // DateTimeKind does not survive.
            StringBuilder encodedTime = new StringBuilder();
            encodedTime.Append(BeginTag);
            encodedTime.Append(DateTimeMarker);
            encodedTime.Append(MarkerSeparator);
            encodedTime.Append(dateTime.ToString("d", DateTimeFormatInfo.InvariantInfo));
            encodedTime.Append(" ");
            encodedTime.Append(dateTime.ToString(TimePattern, DateTimeFormatInfo.InvariantInfo));
            encodedTime.Append(EndTag);
            return encodedTime.ToString();
        }

        /// <summary>
        /// Encodes the date time.
        /// </summary>
        /// <param name="dateTime">The date time.</param>
        /// <param name="performEncode">if set to <c>true</c> [perform encode].</param>
        /// <returns>Encoded date if performEncode == true, otherwise an empty string</returns>
        public static string EncodeDateTime(DateTime dateTime, bool performEncode)
        {
            return performEncode ? EncodeDateTime(dateTime) : string.Empty;
        }

        /// <summary>
        /// Encodes the time.
        /// </summary>
        /// <param name="dateTime">time to encode.</param>
        /// <returns>The encoded time</returns>
        public static string EncodeTime(DateTime dateTime)
        {
            // Writes exactly the same date-and-time text as EncodeDateTime and differs only in the
            // T marker, so the date part is still present in the encoding; LocalizeEncoded uses
            // the marker to show only the time, while ParseEncoded returns the full DateTime.
            StringBuilder encodedTime = new StringBuilder();
            encodedTime.Append(BeginTag);
            encodedTime.Append(TimeMarker);
            encodedTime.Append(MarkerSeparator);
            encodedTime.Append(dateTime.ToString("d", DateTimeFormatInfo.InvariantInfo));
            encodedTime.Append(" ");
            encodedTime.Append(dateTime.ToString(TimePattern, DateTimeFormatInfo.InvariantInfo));
            encodedTime.Append(EndTag);
            return encodedTime.ToString();
        }

        /// <summary>
        /// Encodes the time.
        /// </summary>
        /// <param name="dateTime">The date time.</param>
        /// <param name="performEncode">if set to <c>true</c> [perform encode].</param>
        /// <returns>Encoded date-time if performEncode == true, otherwise an empty string</returns>
        public static string EncodeTime(DateTime dateTime, bool performEncode)
        {
            return performEncode ? EncodeTime(dateTime) : string.Empty;
        }

        /// <summary>
        /// Encodes the double.
        /// </summary>
        /// <param name="val">The value.</param>
        /// <param name="decimals">The decimals.</param>
        /// <returns>The encoded double</returns>
        public static string EncodeDouble(double val, int decimals)
        {
            // Inserts the decimals count between two separators; for example, 3.5 with 2 decimals
            // gives "[F:2:3.5]". The decoders recognise that field only when it is one or two
            // characters long, so a count of 100 or more makes the value text "100:3.5", which
            // fails to parse and leaves the whole string undecoded.
            StringBuilder encodedTime = new StringBuilder();
            encodedTime.Append(BeginTag);
            encodedTime.Append(DoubleMarker);
            encodedTime.Append(MarkerSeparator);
            encodedTime.Append(decimals);
            encodedTime.Append(MarkerSeparator);
            encodedTime.Append(val.ToString(NumberFormatInfo.InvariantInfo));
            encodedTime.Append(EndTag);
            return encodedTime.ToString();
        }

        /// <summary>
        /// Encodes the double.
        /// </summary>
        /// <param name="val">The val.</param>
        /// <param name="decimals">The decimals.</param>
        /// <param name="performEncode">if set to <c>true</c> [perform encode].</param>
        /// <returns>Encoded double if performEncode == true, otherwise an empty string</returns>
        public static string EncodeDouble(double val, int decimals, bool performEncode)
        {
            return performEncode ? EncodeDouble(val, decimals) : string.Empty;
        }

        /// <summary>
        /// Encodes the double.
        /// </summary>
        /// <param name="val">The value.</param>
        /// <returns>The encoded double</returns>
        public static string EncodeDouble(double val)
        {
            // Omits the decimals field, as in "[F:3.5]"; when decoding, the display decimals then
            // come from the current culture's NumberDecimalDigits.
            StringBuilder encodedTime = new StringBuilder();
            encodedTime.Append(BeginTag);
            encodedTime.Append(DoubleMarker);
            encodedTime.Append(MarkerSeparator);
            encodedTime.Append(val.ToString(NumberFormatInfo.InvariantInfo));
            encodedTime.Append(EndTag);
            return encodedTime.ToString();
        }

        /// <summary>
        /// Encodes the double.
        /// </summary>
        /// <param name="val">The val.</param>
        /// <param name="performEncode">if set to <c>true</c> [perform encode].</param>
        /// <returns>Encoded double if performEncode == true, otherwise an empty string</returns>
        public static string EncodeDouble(double val, bool performEncode)
        {
            return performEncode ? EncodeDouble(val) : string.Empty;
        }

        /// <summary>
        /// Encodes the int.
        /// </summary>
        /// <param name="val">The int value to encode.</param>
        /// <returns>An integer encoded as a string</returns>
        public static string EncodeInt(int val)
        {
            // Produces "[I:42]"; a negative value keeps its minus sign, which the decoders accept
            // because they parse with NumberStyles.Any.
            StringBuilder encodedTime = new StringBuilder();
            encodedTime.Append(BeginTag);
            encodedTime.Append(IntMarker);
            encodedTime.Append(MarkerSeparator);
            encodedTime.Append(val.ToString(NumberFormatInfo.InvariantInfo));
            encodedTime.Append(EndTag);
            return encodedTime.ToString();
        }

        /// <summary>
        /// Encodes the int.
        /// </summary>
        /// <param name="val">The val.</param>
        /// <param name="performEncode">if set to <c>true</c> [perform encode].</param>
        /// <returns>Encoded int if performEncode == true, otherwise an empty string</returns>
        public static string EncodeInt(int val, bool performEncode)
        {
            return performEncode ? EncodeInt(val) : string.Empty;
        }

        /// <summary>
        /// Encodes the money.
        /// </summary>
        /// <param name="val">The double value to encode as a money string.</param>
        /// <returns>The encoded money</returns>
        public static string EncodeMoney(double val)
        {
            // Uses the same layout as the single-argument EncodeDouble but with marker M, so
            // LocalizeEncoded renders the value with the currency format and ParseEncoded returns
            // it as a plain double.
            StringBuilder encodedTime = new StringBuilder();
            encodedTime.Append(BeginTag);
            encodedTime.Append(MoneyMarker);
            encodedTime.Append(MarkerSeparator);
            encodedTime.Append(val.ToString(NumberFormatInfo.InvariantInfo));
            encodedTime.Append(EndTag);
            return encodedTime.ToString();
        }

        /// <summary>
        /// Encodes the money.
        /// </summary>
        /// <param name="val">The val.</param>
        /// <param name="performEncode">if set to <c>true</c> [perform encode].</param>
        /// <returns>Encoded money if performEncode == true, otherwise an empty string</returns>
        public static string EncodeMoney(double val, bool performEncode)
        {
            return performEncode ? EncodeMoney(val) : string.Empty;
        }

        /// <summary>
        /// Localizes the encoded value.
        /// </summary>
        /// <param name="encodedSomething">The encoded something.</param>
        /// <returns>The localized encoded value</returns>
        public static string LocalizeEncoded(string encodedSomething)
        {
            // Null and empty input both localize to an empty string.
            if (string.IsNullOrEmpty(encodedSomething))
            {
                return string.Empty;
            }

            string something = encodedSomething;
            // Brackets are optional: "I:42" decodes the same way as "[I:42]". Only the outermost
            // pair is removed.
            if (encodedSomething.StartsWith(BeginTag) && encodedSomething.EndsWith(EndTag))
            {
                something = something.Substring(1, something.Length - 2);
            }

            // Splits at the first colon only; the later colons in a DT or T time part stay inside
            // valueToDecode.
            int markerSeparatorIndex = something.IndexOf(MarkerSeparator);
            string encodeMarker = string.Empty;
            string valueToDecode = string.Empty;

            int numOfDecimals = 2;
            // Requires a non-empty marker and at least one character after the colon. With "[:5]"
            // or "[I:]", encodeMarker stays empty, no case matches, and the input is returned as
            // is.
            if (markerSeparatorIndex > 0 && markerSeparatorIndex < (something.Length - 1))
            {
                encodeMarker = something.Substring(0, markerSeparatorIndex);
                valueToDecode = something.Substring(markerSeparatorIndex + 1);

                // We store the number of decimals to display at start of the string, as two digits followed by a colon.
                int nextColon = valueToDecode.IndexOf(':');
                // The decimals field is taken only when the next colon sits at index 1 or 2 and
                // the text before it parses as an integer, so "2:3.5" gives 2 decimals and the
                // value "3.5". In a DT or T value the next colon lies after the date and hour, so
                // that text is left untouched.
                if (nextColon > 0 && nextColon < 3 && Int32.TryParse(valueToDecode.Substring(0, nextColon), out numOfDecimals))
                {
                    valueToDecode = valueToDecode.Substring(nextColon + 1);
                }
                else
                {
                    // When there is no decimals field, TryParse has already set numOfDecimals to
                    // 0, so it is overwritten here with the current culture's default digit count.
                    numOfDecimals = NumberFormatInfo.CurrentInfo.NumberDecimalDigits;
                }
            }

            // The string switch is ordinal and case-sensitive, so "[dt:...]" matches no marker and
            // is returned unchanged.
            switch (encodeMarker)
            {
                case DateMarker:
                    DateTime date;
                    // The date is read with the invariant culture, the same one the encoders wrote
                    // it with, and only then formatted for the current culture.
                    if (DateTime.TryParse(valueToDecode, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out date))
                    {
                        // DateTime.MinValue stands for no date and becomes an empty string instead
                        // of showing year 1.
                        if (!date.Equals(DateTime.MinValue))
                        {
                            return LocalFormatDate(date);
                        }

                        return string.Empty;
                    }

                    // A value that fails to parse breaks out of the switch, and the original
                    // encoded text is returned below.
                    break;

                case DateTimeMarker:
                    // Plus signs become spaces before parsing, so a DT value whose separating
                    // space was written as "+" still parses.
                    valueToDecode = valueToDecode.Replace("+", " ");
                    if (DateTime.TryParse(valueToDecode, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out date))
                    {
                        if (!date.Equals(DateTime.MinValue))
                        {
                            return LocalFormatDateTime(date);
                        }

                        return string.Empty;
                    }

                    break;

                // Unlike the DT case, plus signs are not replaced here. The whole date-and-time
                // text is parsed, but only the time is shown.
                case TimeMarker:
                    if (DateTime.TryParse(valueToDecode, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out date))
                    {
                        if (!date.Equals(DateTime.MinValue))
                        {
                            return LocalFormatTime(date);
                        }

                        return string.Empty;
                    }

                    break;

                case DoubleMarker:
                    double doubleval;
                    // NumberStyles.Any accepts thousands separators, currency symbols, parentheses
                    // and exponents, all interpreted with invariant symbols.
                    if (double.TryParse(valueToDecode, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out doubleval))
                    {
                        // For example, "[F:3:1234.5]" under a culture with comma grouping and a
                        // period decimal point gives "1,234.500".
                        return LocalFormatDouble(doubleval, numOfDecimals);
                    }

                    break;

                case IntMarker:
                    int intval;
                    if (int.TryParse(valueToDecode, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out intval))
                    {
                        // Formatted with plain ToString in the current culture, so no group
                        // separators are added, unlike doubles.
                        return LocalFormatInt(intval);
                    }

                    break;

                case MoneyMarker:
                    double money;
                    if (Double.TryParse(valueToDecode, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out money))
                    {
                        // Money ignores any decimals field parsed above; LocalFormatMoney uses the
                        // culture's currency decimals instead.
                        return LocalFormatMoney(money);
                    }

                    break;
            }

            // An unknown marker or an unparsable value returns the original string, brackets
            // included, so ordinary text passes through untouched.
            return encodedSomething;
        }

        /// <summary>
        /// Parses an encoded date from string.
        /// </summary>
        /// <param name="encodedDate">the encoded date to parse.</param>
        /// <returns>The parsed date</returns>
        public static DateTime ParseEncodedDate(string encodedDate)
        {
            DateTime date;
            // Plain invariant date text is accepted first; the encoded form is tried only when
            // that fails.
            if (DateTime.TryParse(encodedDate, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out date))
            {
                return date;
            }

            try
            {
                // ParseEncoded yields a DateTime only for a parsable D, DT or T value. Otherwise
                // it returns a string (the input, or empty for null or empty input), the unboxing
                // cast throws InvalidCastException, and that exception is rewrapped here.
                return (DateTime)ParseEncoded(encodedDate);
            }
            catch (InvalidCastException ice)
            {
                throw new SoIllegalOperationException("Illegal data in CultureDataFormatter: Expected DateTime, got " + encodedDate, ice);
            }
        }

        /// <summary>
        /// Parses an encoded int from string.
        /// </summary>
        /// <param name="encodedInt">the encoded int to parse.</param>
        /// <returns>The parsed int</returns>
        public static int ParseEncodedInt(string encodedInt)
        {
            int i;
            // This first attempt uses the current culture and integer style, unlike the invariant
            // NumberStyles.Any parsing inside ParseEncoded.
            if (int.TryParse(encodedInt, out i))
            {
                return i;
            }

            try
            {
                object val = ParseEncoded(encodedInt);
                // Any non-int result, whether a double from an F or M value or the unchanged input
                // string, yields 0 instead of an exception.
                return val is int ? (int)val : 0;
            }
            catch (InvalidCastException ice)
            {
                throw new SoIllegalOperationException("Illegal data in CultureDataFormatter: Expected int, got " + encodedInt, ice);
            }
        }

        /// <summary>
        /// Parses an encoded double from a string.
        /// </summary>
        /// <param name="encodedDouble">the encoded double to parse.</param>
        /// <returns>the parsed double</returns>
        public static double ParseEncodedDouble(string encodedDouble)
        {
            double d;
            // The current culture is tried before the invariant one. In a comma-decimal culture,
            // "1,5" therefore reads as 1.5 before the invariant NumberStyles.Any attempt, which
            // would treat the comma as a group separator and give 15.
            if (Double.TryParse(encodedDouble, out d))
            {
                return d;
            }

            if (Double.TryParse(encodedDouble, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out d))
            {
                return d;
            }

            try
            {
                return (double)ParseEncoded(encodedDouble);
            }
            catch (InvalidCastException ice)
            {
                throw new SoIllegalOperationException("Illegal data in CultureDataFormatter: Expected double, got " + encodedDouble, ice);
            }
        }

        /// <summary>
        /// Parses an encoded string into an int, with support for the automatic double parsing of inline values
        /// </summary>
        /// <param name="encoded">The string with the encoded integer</param>
        /// <param name="result">the integer to return</param>
        /// <returns>whether or not the string could be correctly parsed</returns>
        public static bool TryParse(string encoded, out int result)
        {
            if (Int32.TryParse(encoded, out result))
            {
                return true;
            }

            // For null input, Int32.TryParse fails and ParseEncoded returns an empty string, so
            // the method ends with 0 and false.
            object val = ParseEncoded(encoded);
            if (val is int)
            {
                result = (int)val;
                return true;
            }

            result = 0;
            return false;
        }

        /// <summary>
        /// Parses an encoded string into a double, with support for the automatic double parsing of inline values
        /// </summary>
        /// <param name="encoded">The string with the encoded double</param>
        /// <param name="result">the double to return</param>
        /// <returns>whether or not the string could be correctly parsed</returns>
        public static bool TryParse(string encoded, out double result)
        {
            if (Double.TryParse(encoded, out result))
            {
                return true;
            }

            object val = ParseEncoded(encoded);
            if (val is double)
            {
                result = (double)val;
                return true;
            }

            result = 0.0;
            return false;
        }

        /// <summary>
        /// Parses an encoded string into a date, with support for the automatic date parsing of inline values
        /// </summary>
        /// <param name="encoded">The string with the encoded date</param>
        /// <param name="result">the date to return</param>
        /// <returns>whether or not the string could be correctly parsed</returns>
        public static bool TryParse(string encoded, out DateTime result)
        {
            // The plain attempt uses the current culture's date format, while encoded text inside
            // brackets is read with invariant rules by ParseEncoded.
            if (DateTime.TryParse(encoded, out result))
            {
                return true;
            }

            object val = ParseEncoded(encoded);
            if (val is DateTime)
            {
                result = (DateTime)val;
                return true;
            }

            result = DateTime.MinValue;
            return false;
        }

        /// <summary>
        /// Parse the encoded something to its proper values
        /// </summary>
        /// <param name="encodedSomething">the encoded something string</param>
        /// <returns>the object encoded in the string</returns>
        public static object ParseEncoded(string encodedSomething)
        {
            // Null or empty input returns an empty string, so callers that cast the result to a
            // value type get an InvalidCastException.
            if (string.IsNullOrEmpty(encodedSomething))
            {
                return string.Empty;
            }

            string something = encodedSomething;
            if (encodedSomething.StartsWith(BeginTag) && encodedSomething.EndsWith(EndTag))
            {
                something = something.Substring(1, something.Length - 2);
            }

            int markerSeparatorIndex = something.IndexOf(MarkerSeparator);
            string encodeMarker = string.Empty;
            string valueToDecode = string.Empty;

            int numOfDecimals = 2;
            if (markerSeparatorIndex > 0 && markerSeparatorIndex < (something.Length - 1))
            {
                encodeMarker = something.Substring(0, markerSeparatorIndex);
                valueToDecode = something.Substring(markerSeparatorIndex + 1);

                // We store the number of decimals to display at start of the string, as two digits followed by a colon
                int nextColon = valueToDecode.IndexOf(':');
                // The decimals field is detected and stripped exactly as in LocalizeEncoded, so
                // "[F:2:3.5]" yields 3.5; the count itself is not part of the returned object.
                if (nextColon > 0 && nextColon < 3 && Int32.TryParse(valueToDecode.Substring(0, nextColon), out numOfDecimals))
                {
                    valueToDecode = valueToDecode.Substring(nextColon + 1);
                }
                else
                {
                    numOfDecimals = NumberFormatInfo.CurrentInfo.NumberDecimalDigits;
                }
            }

            switch (encodeMarker)
            {
                case DateMarker:
                case DateTimeMarker:
                case TimeMarker:                
                    // Date, date-time and time share one path, and all get the plus-to-space
                    // replacement. The result is the full DateTime, including the date part of a T
                    // value, and MinValue is returned as is rather than becoming empty.
                    valueToDecode = valueToDecode.Replace("+", " ");
                    DateTime date;
                    if (DateTime.TryParse(valueToDecode, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out date))
                    {
                        return date;
                    }

                    break;

                case DoubleMarker:
                // Money decodes to a plain double that cannot be told apart from an F value.
                case MoneyMarker:
                    double doubleval;
                    if (double.TryParse(valueToDecode, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out doubleval))
                    {
                        return doubleval;
                    }

                    break;

                case IntMarker:
                    int intval;
                    if (int.TryParse(valueToDecode, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out intval))
                    {
                        return intval;
                    }

                    break;
            }

            // Unrecognised input comes back as the original string object, so callers must check
            // the runtime type of the result.
            return encodedSomething;
        }

        /// <summary>
        /// Localizes the format date.
        /// </summary>
        /// <param name="dateTime">The date time.</param>
        /// <returns>Localized date</returns>
        public static string LocalFormatDate(DateTime dateTime)
        {
            // Uses the current culture's short date pattern.
            return dateTime.ToShortDateString();
        }

        /// <summary>
        /// Localizes the format long date.
        /// </summary>
        /// <param name="dateTime">The date time.</param>
        /// <returns>Localized long date</returns>
        public static string LocalFormatLongDate(DateTime dateTime)
        {
            return dateTime.ToLongDateString();
        }

        /// <summary>
        /// Localizes the format date time.
        /// </summary>
        /// <param name="dateTime">The date time.</param>
        /// <returns>Localized date-time</returns>
        public static string LocalFormatDateTime(DateTime dateTime)
        {
            // Joins the current culture's short date and short time with a space; seconds and
            // fractions are not shown.
            return dateTime.ToShortDateString() + " " + dateTime.ToShortTimeString();
        }

        /// <summary>
        /// Localizes the format date time.
        /// </summary>
        /// <param name="dateTime">The date time.</param>
        /// <returns>Localized long date-time</returns>
        public static string LocalFormatLongDateTime(DateTime dateTime)
        {
            // Uses the long date pattern but still the short time, so seconds are dropped here as
            // well.
            return dateTime.ToLongDateString() + " " + dateTime.ToShortTimeString();
        }

        /// <summary>
        /// Localizes the format time.
        /// </summary>
        /// <param name="dateTime">The date time.</param>
        /// <returns>Localized time</returns>
        public static string LocalFormatTime(DateTime dateTime)
        {
            // Short time pattern only; the date part of the value is ignored.
            return dateTime.ToShortTimeString();
        }

        /// <summary>
        /// Localizes the format double.
        /// </summary>
        /// <param name="val">The localized double.</param>
        /// <param name="decimals">The decimals.</param>
        /// <returns>The localized double</returns>
        public static string LocalFormatDouble(double val, int decimals)
        {
            // Clones CurrentInfo because the current culture's NumberFormatInfo can be read-only.
            // The clone is writable, so the digit count can change without affecting the culture.
            NumberFormatInfo nfi = NumberFormatInfo.CurrentInfo.Clone() as NumberFormatInfo;
            nfi.NumberDecimalDigits = decimals;
            // The "n" format adds group separators and rounds to the requested digits; for
            // example, 1234.5 with 3 decimals becomes "1,234.500" under comma grouping.
            return val.ToString("n", nfi);
        }

        /// <summary>
        /// Localizes the format int.
        /// </summary>
        /// <param name="val">The localized int.</param>
        /// <returns>The localized int</returns>
        public static string LocalFormatInt(int val)
        {
            return val.ToString();
        }

        /// <summary>
        /// Localizes the format money.
        /// </summary>
        /// <param name="val">The val.</param>
        /// <returns>Localized money</returns>
        public static string LocalFormatMoney(double val)
        {
            // With the symbol cleared on the copy, the culture's currency decimals, grouping and
            // negative pattern (which may use parentheses) still apply. For example, 1234.5
            // becomes "1,234.50" in a two-decimal, comma-grouped culture.
            NumberFormatInfo nfi = NumberFormatInfo.CurrentInfo.Clone() as NumberFormatInfo;
            nfi.CurrencySymbol = string.Empty;
            return val.ToString("c", nfi);
        }

        /// <summary>
        /// Strips the terminator.
        /// </summary>
        /// <param name="label">The label.</param>
        /// <param name="terminator">The terminator.</param>
        /// <returns>The Sring </returns>
        /// <exception cref="ArgumentNullException">terminator is null</exception>
        public static string StripTerminator(string label, string terminator)
        {
            // Trims first so trailing spaces do not hide the terminator, then trims again after
            // removing it. Only one occurrence is removed: "Name::" with ":" gives "Name:". A null
            // label throws NullReferenceException from Trim.
            string data = label.Trim();
            if (data.EndsWith(terminator))
            {
                data = data.Substring(0, data.Length - terminator.Length).Trim();
            }

            return data;
        }

        /// <summary>
        /// Adds the terminator.
        /// </summary>
        /// <param name="label">The label.</param>
        /// <param name="terminator">The terminator.</param>
        /// <returns>The string</returns>
        public static string AddTerminator(string label, string terminator)
        {
            // Stripping first means the terminator is never doubled: "Name :" and "Name" both
            // become "Name:".
            return StripTerminator(label, terminator) + terminator;
        }

        /// <summary>
        /// Adds the colon.
        /// </summary>
        /// <param name="label">The label.</param>
        /// <returns>The string</returns>
        public static string AddColon(string label)
        {
            return AddTerminator(label, ":");
        }

        /// <summary>
        /// Strips the colon.
        /// </summary>
        /// <param name="label">The label.</param>
        /// <returns>The string</returns>
        public static string StripColon(string label)
        {
            return StripTerminator(label, ":");
        }

        /// <summary>
        /// Maps the zenretix language to culture. Only includes strings that are neutral cultures,
        /// so for languages that actually come in two flavours we guess based on population data.
        /// </summary>
        /// <param name="ZenreTixLanguageCode">The zenretix language code.</param>
        /// <returns>The culture name mapped to SO language codes</returns>
        public static string MapZenreTixLanguageToCulture(string ZenreTixLanguageCode)
        {
            string CultureName = string.Empty;

            // Case doesn't matter, it can come from
            // a) parsing, where upper is used, or
            // b) internal properties etc, where it's case-preserving
            ZenreTixLanguageCode = ZenreTixLanguageCode.ToUpperInvariant();
            // Matching is on the upper-cased code, so "ge" and "GE" both give "de", and a null
            // code throws NullReferenceException from ToUpperInvariant. Only CN maps to a specific
            // culture; the other results are neutral language names.
            switch (ZenreTixLanguageCode)
            {
                case "CZ":
                    CultureName = "cs";
                    break;
                case "CN":
                    CultureName = "zh-CN";
                    break;
                case "DA":
                    CultureName = "da";
                    break;
                case "FI":
                    CultureName = "fi";
                    break;
                case "FR":
                    CultureName = "fr";
                    break;
                case "GE":
                    CultureName = "de";
                    break;
                case "IT":
                    CultureName = "it";
                    break;
                case "JP":
                    CultureName = "ja";
                    break;
                case "NL":
                    CultureName = "nl";
                    break;
                case "NO":
                    CultureName = "no";
                    break;
                case "PL":
                    CultureName = "pl";
                    break;
                case "RU":
                    CultureName = "ru";
                    break;
                case "SP":
                    CultureName = "es";
                    break;
                case "SW":
                    CultureName = "sv";
                    break;
                case "US":
                    CultureName = "en";
                    break;
                default:
                    // Any code not listed yields an empty string.
                    CultureName = "";
                    break;
            }

            return CultureName;
        }

        /// <summary>
        /// Maps a culture name to a SO language code.
        /// Takes a culture name, and tries to find the corresponding culture.
        /// If it's part of a locale set, it picks the parent; if not, it picks the culture itself.
        /// Then maps a two-letter culture name over to SO language, including a few exceptions.
        /// </summary>
        /// <param name="cultureName">CultureName as a ISO language code.</param>
        /// <returns>Returns ZenreTix language name</returns>
        public static string MapCultureToZenreTixLanguage(string cultureName)
        {
            string cultureLetters = string.Empty;

            // A null or empty culture name defaults to US.
            if (string.IsNullOrEmpty(cultureName))
            {
                cultureLetters = "US";
            }
            else
            {
                // I don't like using exceptions for control flow, but .NET doesn't really have a method
                // that simply returns a non-exception-on-failure culturename. Apart from creating one, that is.
                try
                {
                    // The constructor throws an ArgumentException-derived exception for names it
                    // does not know, which the catch below handles.
                    CultureInfo ci = new CultureInfo(cultureName);
                    // A specific culture is reduced to its parent, e.g. "da-DK" becomes "da" and
                    // then "DA"; a neutral culture such as "ja" is used directly.
                    if (ci.IsNeutralCulture == true)
                    {
                        // it's already neutral (language only), like "ja". Pick the language.
                        cultureLetters = ci.TwoLetterISOLanguageName;
                    }
                    else
                    {
                        // it's not neutral (language + country), like da-DK; get the parent element.
                        cultureLetters = ci.Parent.TwoLetterISOLanguageName;
                    }
                }
                catch (ArgumentException)
                {
                    // allow invalid culture names as long as they are 2 characters
                    if (cultureName.Length == 2)
                    {
                        // An unknown two-character name is passed through and upper-cased below,
                        // e.g. "xx" gives "XX"; any other unknown name falls back to US.
                        cultureLetters = cultureName;
                    }
                    else
                    {
                        cultureLetters = "US";
                    }
                }
            }

            cultureLetters = cultureLetters.ToUpperInvariant();

            string language = string.Empty;
            // Converts ISO letters to this program's language codes, reversing
            // MapZenreTixLanguageToCulture for the listed languages. Both nb and nn become NO, and
            // unlisted letters such as FR pass through unchanged.
            switch (cultureLetters)
            {
                case "CS":
                    language = "CZ";
                    break;
                case "ZH":
                    language = "CN";
                    break;
                case "DE":
                    language = "GE";
                    break;
                case "ES":
                    language = "SP";
                    break;
                case "EN":
                    language = "US";
                    break;
                case "JA":
                    language = "JP";
                    break;
                case "SV":
                    language = "SW";
                    break;
                case "NB":
                case "NN":
                    language = "NO";
                    break;
                default:
                    language = cultureLetters;
                    break;
            }

            return language;
        }

        /// <summary>
        /// Parses multi language string.
        /// </summary>
        /// <param name="multilangString">The multilang string.</param>
        /// <param name="cultureName">Name of the culture.</param>
        /// <returns>The multi language string</returns>
        public static string ParseMultiLanguageString(string multilangString, string cultureName)
        {
            // Null or empty input gives an empty string.
            if (string.IsNullOrEmpty(multilangString))
            {
                return string.Empty;
            }

            // we do all the comparisons using SO language codes (the multilang string uses them, after all).
            var languageCode = MapCultureToZenreTixLanguage(cultureName);

            // Output never exceeds the input length, since fragments are chosen from the input and
            // other text is copied through, so the builder is sized to the input.
            StringBuilder output = new StringBuilder(multilangString.Length);

            // make ourselves a list of fragments so we can start parsing
            var fragments = new List<LanguageFragment>(3);
            // Expected input is code:"text" pairs joined by semicolons, e.g.
            // US:"Hello";GE:"Hallo". For a culture that maps to GE this yields Hallo, and for a
            // language with no fragment it yields the first one, Hello.
            ParserState currentState = ParserState.InLangspecOrOtherText;
            LanguageFragment currentFragment = new LanguageFragment();

            foreach (char currentChar in multilangString)
            {
                switch (currentState)
                {
                    case ParserState.InLangspecOrOtherText:
                        // Whitespace is skipped only in this state, so spaces around codes and
                        // semicolons are dropped while spaces inside quotes are kept.
                        if (char.IsWhiteSpace(currentChar))
                        {
                            continue;
                        }

                        // A code is exactly two non-space characters. If the character after them
                        // is not a colon, the input is not in this format, and the whole original
                        // string is returned untouched, even when fragments were already
                        // collected.
                        if (currentFragment.LanguageName.Length < 2)
                        {
                            // add to language specifier
                            currentFragment.LanguageName += currentChar;
                        }
                        else
                        {
                            if (currentChar == ':')
                            {
                                // start of fragment
                                currentState = ParserState.ColonSeen;
                            }
                            else
                            {
                                // not a multilanguage string, return it as it is
                                return multilangString;
                            }
                        }

                        break;

                    case ParserState.ColonSeen:
                        // A colon not followed by a quote ends the candidate: Reset flushes
                        // collected fragments and the pending code to the output, the colon is
                        // written again, and the current character starts a new code.
                        if (currentChar == '\"')
                        {
                            // start of fragment
                            currentState = ParserState.InFragment;
                        }
                        else
                        {
                            // reset
                            Reset(languageCode, fragments, ref currentState, currentFragment, output, '\0');
                            output.Append(':');
                            currentFragment.LanguageName += currentChar;
                        }

                        break;

                    case ParserState.InFragment:
                        // A quote always closes the fragment; there is no escape, so fragment text
                        // cannot contain a double quote.
                        if (currentChar == '\"')
                        {
                            // end of fragment
                            fragments.Add(currentFragment);
                            // A new object is needed because the list keeps a reference to the
                            // fragment just added.
                            currentFragment = new LanguageFragment();
                            currentState = ParserState.TrailingQuoteSeen;
                        }
                        else
                        {
                            // add to fragment
                            currentFragment.Fragment += currentChar;
                        }

                        break;

                    case ParserState.TrailingQuoteSeen:
                        // A semicolon means another pair may follow, so the choice among collected
                        // fragments waits until the sequence ends. Any other character ends the
                        // sequence: Reset writes the chosen fragment and keeps that character as
                        // the start of the next code.
                        if (currentChar == ';')
                        {
                            // speculative reset
                            currentState = ParserState.InLangspecOrOtherText;
                        }
                        else
                        {
                            // reset
                            Reset(languageCode, fragments, ref currentState, currentFragment, output, currentChar);
                        }

                        break;
                }
            }

            // we have gotten to the end of the multilang string, do a final reset
            switch (currentState)
            {
                // At the end every state flushes through Reset. The appends in the other cases
                // rebuild the text that a pending code or unterminated fragment came from, so
                // incomplete input is written back as it was read.
                case ParserState.InLangspecOrOtherText:
                    Reset(languageCode, fragments, ref currentState, currentFragment, output, char.MinValue);
                    break;
                case ParserState.ColonSeen:
                    Reset(languageCode, fragments, ref currentState, currentFragment, output, char.MinValue);
                    // Puts back the colon of a code that no quote followed, so "US:" comes back as
                    // "US:".
                    output.Append(':');
                    break;
                case ParserState.InFragment:
                    Reset(languageCode, fragments, ref currentState, currentFragment, output, char.MinValue);
                    // Rebuilds an unterminated fragment: for US:"Hi, Reset writes US, and then :"
                    // and Hi are appended.
                    output.Append(":\"");
                    output.Append(currentFragment.Fragment);
                    break;
                case ParserState.TrailingQuoteSeen:
                    Reset(languageCode, fragments, ref currentState, currentFragment, output, char.MinValue);
                    break;
            }

            return output.ToString();
        }

        /// <summary>
        /// Reset used in the parsing of multi language text.
        /// </summary>
        /// <param name="langName">Fragment language name</param>
        /// <param name="fragments">List of content fragments</param>
        /// <param name="state">Parser state</param>
        /// <param name="currentFragment">Current fragment being parsed</param>
        /// <param name="output">Output string</param>
        /// <param name="character">Character to append after reset (char.MinValue == append nothing)</param>
        private static void Reset(string langName, List<LanguageFragment> fragments, ref ParserState state, LanguageFragment currentFragment, StringBuilder output, char character)
        {
            // Collected fragments are resolved here: the one whose code matches langName ignoring
            // case, otherwise the first one. With duplicate codes, Find returns the earliest
            // match.
            if (fragments.Count > 0)
            {
                var languageFragment = fragments.Find(delegate(LanguageFragment item) { return StringComparer.InvariantCultureIgnoreCase.Equals(item.LanguageName, langName); });
                if (languageFragment != null)
                {
                    output.Append(languageFragment.Fragment);
                }
                else
                {
                    output.Append(fragments[0].Fragment);
                }

                fragments.Clear();
            }

            // The first pending code character is always written, so a partial code never
            // disappears.
            if (currentFragment.LanguageName.Length > 0)
            {
                output.Append(currentFragment.LanguageName[0]);
                currentFragment.LanguageName = currentFragment.LanguageName.Substring(1);
            }

            // The ColonSeen path passes '\0', which is the same value as char.MinValue, so it
            // takes this branch too. That branch writes the rest of the pending code and clears
            // it; any other character is added to the pending code to begin the next one.
            if (character == char.MinValue)
            {
                output.Append(currentFragment.LanguageName);
                currentFragment.LanguageName = string.Empty;
            }
            else
            {
                currentFragment.LanguageName += character;
            }

            // The caller's state variable is passed by ref, so this puts the parser back into
            // code-reading state.
            state = ParserState.InLangspecOrOtherText;
        }

        /// <summary>
        /// Parses the inline multi language string.
        /// </summary>
        /// <param name="multilangString">The multilang string.</param>
        /// <param name="cultureName">Name of the culture.</param>
        /// <param name="startingIndex">Index in the string to start searching from</param>
        /// <returns>The inline multilanguage string</returns>
        public static string ParseInlineMultiLanguageString(string multilangString, string cultureName, int startingIndex = 0)
        {
            // Finds the first :" at or after startingIndex and backs up two characters to where
            // its code should start. A match at index 0 or 1, or no match, gives a negative start,
            // and the text is returned unchanged. A startingIndex past the end throws
            // ArgumentOutOfRangeException from IndexOf.
            int start = multilangString.IndexOf(":\"", startingIndex, StringComparison.Ordinal) - 2;

            if (start >= 0)
            {
                int quoteCount = 0;
                // Counts quotes from the code's start; every second quote closes one fragment.
                for (int i = start; i < multilangString.Length; i++)
                {
                    if (multilangString[i] == '"')
                    {
                        quoteCount++;
                    }

                    if (quoteCount == 2)
                    {
                        // found 2 quotes, check for trailing ;
                        if (multilangString.Length == i + 1 || multilangString[i + 1] != ';')
                        {
                            // For example, in Say US:"Hi";GE:"Hallo" now, start is at U and the
                            // run ends at the last quote; for a culture mapping to GE the result
                            // is Say Hallo now.
                            string subString = multilangString.Substring(start, i + 1 - start);
                            string replacement = ParseMultiLanguageString(subString, cultureName);
                            if (subString != replacement)
                            {
                                // String.Replace swaps every occurrence of the run, so identical
                                // runs later in the text are rewritten in the same call.
                                multilangString = multilangString.Replace(subString, replacement);
                            }

                            // parse any inline strings that were already here after the currently parsed one, this may be on the same line.
                            int remainderStart = i + 1 - subString.Length + replacement.Length;
                            multilangString = ParseInlineMultiLanguageString(multilangString, cultureName, remainderStart);
                            // The recursive call has handled the rest of the text, so the loop
                            // stops here.
                            break;
                        }

                        // start counting the quotes of the next fragment
                        quoteCount = 0;
                    }
                }
            }

            return multilangString;
        }

        /// <summary>
        /// This class describes language name/fragment pairs
        /// </summary>
        private class LanguageFragment
        {
            internal string LanguageName;
            internal string Fragment;

            internal LanguageFragment()
            {
                // Both fields start empty, so the parser can append to them and test
                // LanguageName.Length without null checks.
                this.Clear();
            }

            internal void Clear()
            {
                this.LanguageName = string.Empty;
                this.Fragment = string.Empty;
            }

            public override string ToString()
            {
                return this.LanguageName + ": " + Fragment;
            }
        }

        /// <summary>
        /// The state of the parser
        /// </summary>
        private enum ParserState
        {
            /// <summary>
            /// Reading a two-letter code, or text outside any fragment.
            /// </summary>
            InLangspecOrOtherText,
            /// <summary>
            /// A code and its colon have been read; a quote must come next.
            /// </summary>
            ColonSeen,
            /// <summary>
            /// Inside quotes, collecting fragment text.
            /// </summary>
            InFragment,
            /// <summary>
            /// A fragment has just closed; a semicolon continues the sequence, and anything else
            /// ends it.
            /// </summary>
            TrailingQuoteSeen
        }
    }
}
