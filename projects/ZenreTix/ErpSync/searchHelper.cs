using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM;
using System.Runtime.Serialization;

namespace ZenreTix.ErpSync
{
    /// <summary>
    /// A bunch of utility functions that might be handy in any given ERP connector plugin.
    /// </summary>
    public static class SearchHelper
    {
        #region actor search
        /// <summary>
        /// Test an actor against a given restriction.
        /// The attributed type of the field from which the target value was extracted MUST
        /// be known to the caller for this function to work. If that is unknown, call IsMatch(object, SearchRestrictionInfo)
        /// instead.
        /// To search for multiple values, assign multiple value entries to the Values field of the restriction object.
        /// </summary>
        /// <remarks>
        /// Note that lists search by text rather than integer. Any given list will have an associated string.
        /// This function returns true if the text-to-test and restriction data are the same IN A STRING SENSE.
        /// </remarks>
        ///
        /// <param name="testValue">Any object. Usually a string, but could sometimes be an integer, double or bool.</param>
        /// <param name="testValueType">Type of that object, ie the type of database field we're looking at.</param>
        /// <param name="restriction">A structure containing the filter context. The "Values" field may be null depending on operator.</param>
        /// <returns>True if the target object is matched by the restriction conditions, false on mismatch or error.</returns>
        public static bool IsMatch(object testValue, FieldMetadataTypeInfo testValueType, SearchRestrictionInfo restriction)
        {
            // A null value, null restriction or missing field key is treated as no match rather
            // than an error.
            if(testValue == null || restriction == null || string.IsNullOrEmpty(restriction.FieldKey))
            {
                return false;
            }
            // It is assumed that by this point, we've verified that the restriction describes
            // this field. We're now just examining the restriction conditions for whether or not it tests positive.
            if(string.IsNullOrEmpty(restriction.Operator))
            {
                return false;
            }
            // Each case accepts either the native CLR type or a string, which may be plain or in
            // the bracketed encoded form; any other runtime type falls through with the default
            // value (0, 0.0, MinValue or false) and is still compared.
            switch(testValueType)
            {
                case FieldMetadataTypeInfo.Text:
                case FieldMetadataTypeInfo.Password:
                    // Password fields are compared as plain text like Text fields.
                    return IsMatchString(testValue is string ? (string)testValue : testValue.ToString(), restriction);
                case FieldMetadataTypeInfo.Integer:
                    int i = 0;
                    if(testValue is int)
                        i = (int)testValue;
                    else if(testValue is string)
                    {
                        string proxy = (string)testValue;
                        // Encoded values go through the culture formatter, plain ones through
                        // invariant-free TryParse, which uses the current culture.
                        if(LooksLikeEncoded(proxy))
                        {
                            try
                            {
                                i = CultureDataFormatter.ParseEncodedInt(proxy);
                            }
                            catch(Exception)
                            {
                                // A parse failure means no match, never an exception to the
                                // caller.
                                return false;
                            }
                        }
                        else if(!int.TryParse(proxy, out i))
                        {
                            return false;
                        }
                    }
                    return IsMatchInt(i, restriction);
                case FieldMetadataTypeInfo.Double:
                    double d = 0;
                    if(testValue is double)
                        d = (double)testValue;
                    else if(testValue is string)
                    {
                        string proxy = (string)testValue;
                        if(LooksLikeEncoded(proxy))
                        {
                            try
                            {
                                d = CultureDataFormatter.ParseEncodedDouble(proxy);
                            }
                            catch(Exception)
                            {
                                return false;
                            }
                        }
                        else if(!double.TryParse(proxy, out d))
                        {
                            return false;
                        }
                    }
                    return IsMatchDouble(d, restriction);
                case FieldMetadataTypeInfo.Datetime:
                    DateTime foo = DateTime.MinValue;
                    if(testValue is DateTime)
                        foo = (DateTime)testValue;
                    else if(testValue is string)
                    {
                        string proxy = (string)testValue;
                        if(LooksLikeEncoded(proxy))
                        {
                            try
                            {
                                foo = CultureDataFormatter.ParseEncodedDate(proxy);
                            }
                            catch(Exception)
                            {
                                return false;
                            }
                        }
                        else if(!DateTime.TryParse(proxy, out foo))
                        {
                            return false;
                        }
                    }
                    // Seconds are dropped on both sides, so 10:15:59 equals a restriction of
                    // 10:15:00.
                    return IsMatchDateTime(foo, restriction, DateTimeOperators.MatchType.DateAndTime_IgnoreSeconds);
                case FieldMetadataTypeInfo.Checkbox:
                    bool b = false;
                    if(testValue is bool)
                        b = (bool)testValue;
                    else if(testValue is string)
                    {
                        string proxy = (string)testValue;
                        if(LooksLikeEncoded(proxy))
                        {
                            try
                            {
                                // An encoded checkbox is true only when its integer is exactly 1;
                                // any other number is false.
                                b = CultureDataFormatter.ParseEncodedInt(proxy) == 1;
                            }
                            catch(Exception)
                            {
                                return false;
                            }
                        }
                        else if(!bool.TryParse(proxy, out b))
                        {
                            return false;
                        }
                    }
                    return IsMatchBool(b, restriction);
                // Lists compare by their text, not their integer key.
                case FieldMetadataTypeInfo.List:
                case FieldMetadataTypeInfo.Label:
                    string s = "";
                    if(testValue is string)
                    {
                        s = (string)testValue;
                    }
                    else
                    {
                        s = testValue.ToString();
                    }
                    return IsMatchString(s, restriction);
            }
            // Field types not handled above never match.
            return false;
        }
        /// <summary>
        /// Test an actor against a given restriction.
        /// The attributed type of the field from which the target value was extracted is NOT KNOWN by the caller for this function to work. This function
        /// will make an educated guess which hopefully is correct. If there is an integrity problem with the data set, this function is guaranteed to
        /// FAIL.
        /// To search for multiple values, assign multiple value entries to the Values field of the restriction object.
        /// </summary>
        /// <remarks>
        /// Note that lists search by text rather than integer. Any given list will have an associated string.
        /// This function returns true if the text-to-test and restriction data are the same IN A STRING SENSE.
        /// </remarks>
        ///
        /// <param name="testValue">Any object. Usually a string, but could sometimes be an integer, double or bool.</param>
        /// <param name="restriction">A structure containing the filter context. The "Values" field may be null depending on operator.</param>
        /// <returns>True if the target object is matched by the restriction conditions, false on mismatch or error.</returns>
        public static bool IsMatch(object testValue, SearchRestrictionInfo restriction)
        {
            // Without a known field type the runtime type decides which matcher runs. A string
            // that fails to decode stays a string and is matched as text.
            if(testValue is string)
            {
                string proxy = (string)testValue;
                if(proxy.StartsWith("[") && proxy.EndsWith("]") && proxy.Contains(":"))
                {
                    try
                    {
                        testValue = CultureDataFormatter.ParseEncoded(proxy);
                    }
                    catch(Exception)
                    {
                    }
                }
            }
            // Other types, such as long or decimal, never match.
            if(testValue is string)
                return IsMatchString((string)testValue, restriction);
            else if(testValue is int)
                return IsMatchInt((int)testValue, restriction);
            else if(testValue is double)
                return IsMatchDouble((double)testValue, restriction);
            else if(testValue is DateTime)
                return IsMatchDateTime((DateTime)testValue, restriction);
            else if(testValue is bool)
                return IsMatchBool((bool)testValue, restriction);
            return false;
        }
        /// <summary>
        /// Test a string-type object (Text, Memo, HTML, Password, List) against the given restriction.
        /// </summary>
        /// <param name="searchValue">Object to test.</param>
        /// <param name="restriction">Structure containing filter context. The "Values" field may be null depending on operator.</param>
        /// <returns>True if searchValue is matched by the restriction conditions, false on mismatch or error.</returns>
        public static bool IsMatchString(string searchValue, SearchRestrictionInfo restriction)
        {
            // Every operator needs at least one value; none means no match.
            if(restriction.Values == null || restriction.Values.Count() == 0)
            {
                return false;
            }
            // Case-insensitive by lowercasing both sides with the invariant culture.
            searchValue = searchValue.ToLowerInvariant();
            for(int i = 0; i < restriction.Values.Count(); i++)
            {
                // This lowercases the caller's Values array in place, so the restriction object is
                // changed by the call.
                restriction.Values[i] = restriction.Values[i].ToLowerInvariant();
            }
            // All operators except "between" look only at the first value; extra values are
            // ignored.
            string s = restriction.Values[0];
            switch(restriction.Operator)
            {
                case "=":
                    return (searchValue == s);
                case "isnot":
                    return !(searchValue == s);
                case "begins":
                    return (searchValue.StartsWith(s));
                case "contains":
                    return (searchValue.Contains(s));
                case "ends":
                    return (searchValue.EndsWith(s));
                case "notbegins":
                    return !(searchValue.StartsWith(s));
                case "notcontains":
                    return !(searchValue.Contains(s));
                case "notends":
                    return !(searchValue.EndsWith(s));
                case "between":
                    if (restriction.Values.Count() < 2) return false;
                    // Inclusive on both ends using culture-sensitive string ordering. Example:
                    // values "b" and "d" match "b", "c" and "d", but not "da".
                    return (string.Compare(searchValue, restriction.Values[0]) >= 0 && !(string.Compare(searchValue, restriction.Values[1]) > 0));
                default:
                    break;
            }
            return false;
        }
        /// <summary>
        /// Test an integer object against the given restriction.
        /// </summary>
        /// <param name="searchValue">Object to test.</param>
        /// <param name="restriction">Structure containing filter context. The "Values" field may be null depending on operator.</param>
        /// <returns>True if searchValue is matched by the restriction conditions, false on mismatch or error.</returns>
        public static bool IsMatchInt(int searchValue, SearchRestrictionInfo restriction)
        {
            // All values are parsed before the operator is checked; a single unparsable value
            // makes the whole test false.
            if(restriction.Values == null || restriction.Values.Count() == 0)
            {
                return false;
            }
            var values = new List<int>();
            foreach(var strVal in restriction.Values)
            {
                int proxy = 0;
                if(LooksLikeEncoded(strVal))
                {
                    try
                    {
                        proxy = CultureDataFormatter.ParseEncodedInt(strVal);
                    }
                    catch(Exception)
                    {
                        return false;
                    }
                }
                else if(!int.TryParse(strVal, out proxy))
                {
                    return false;
                }
                values.Add(proxy);
            }
            // values has at least one entry here because Values was non-empty and every entry
            // parsed.
            var s = values[0];
            switch(restriction.Operator)
            {
                case "=":
                    return (searchValue == s);
                case ">":
                    return (searchValue > s);
                case "<":
                    return (searchValue < s);
                case ">=":
                    return (searchValue >= s);
                case "<=":
                    return (searchValue <= s);
                case "!=":
                    return !(searchValue == s);
                case "between":
                {
                    if (values.Count < 2) return false;
                    // Inclusive range: with values 3 and 7, both 3 and 7 match, 8 does not. A
                    // reversed range matches nothing.
                    return (searchValue >= values[0] && !(searchValue > values[1]));
                }
                default:
                    break;
            }
            return false;
        }
        /// <summary>
        /// Test a floating-point object against the given restriction.
        /// </summary>
        /// <param name="searchValue">Object to test.</param>
        /// <param name="restriction">Structure containing filter context. The "Values" field may be null depending on operator.</param>
        /// <returns>True if searchValue is matched by the restriction conditions, false on mismatch or error.</returns>
        public static bool IsMatchDouble(double searchValue, SearchRestrictionInfo restriction)
        {
            if(restriction.Values == null || restriction.Values.Count() == 0)
            {
                return false;
            }
            var values = new List<double>();
            foreach(var strVal in restriction.Values)
            {
                double proxy = 0;
                if(LooksLikeEncoded(strVal))
                {
                    try
                    {
                        proxy = CultureDataFormatter.ParseEncodedDouble(strVal);
                    }
                    catch(Exception)
                    {
                        return false;
                    }
                }
                else if(!double.TryParse(strVal, out proxy))
                {
                    return false;
                }
                values.Add(proxy);
            }
            var s = values[0];
            switch(restriction.Operator)
            {
                case "=":
                    // Exact floating-point equality; values that differ only by rounding do not
                    // match.
                    return (searchValue == s);
                case ">":
                    return (searchValue > s);
                case "<":
                    return (searchValue < s);
                case ">=":
                    return (searchValue >= s);
                case "<=":
                    return (searchValue <= s);
                case "!=":
                    return !(searchValue == s);
                case "between":
                {
                    if (values.Count < 2) return false;
                    return (searchValue >= values[0] && searchValue <= values[1]);
                }
                default:
                    break;
            }
            return false;
        }
        /// <summary>
        /// Test a date-time object against the given restriction.
        /// </summary>
        /// <remarks>
        /// Remember that ZenreTix stores DateTime values with the time to the exact second. So, if you wish to search on any given date,
        /// you have to denote either the smallest possible value (an event on the day at 00:00:00, "midnight at the beginning of the day") or the largest
        /// possible value (an event on the day at 23:59:59, "at the end of the day, just before midnight").
        /// </remarks>
        /// <param name="searchValue">Object to test.</param>
        /// <param name="restriction">Structure containing filter context. The "Values" field may be null depending on operator.</param>
        /// <returns>True if searchValue is matched by the restriction conditions, false on mismatch or error.</returns>
        public static bool IsMatchDateTime(DateTime searchValue, SearchRestrictionInfo restriction, DateTimeOperators.MatchType matchType = DateTimeOperators.MatchType.DateAndTime_IgnoreSeconds)
        {
            // Operator names differ from the numeric matchers: "before", "after" and so on, with
            // no "!=".
            if(restriction.Values == null || restriction.Values.Count() == 0)
            {
                return false;
            }
            var values = new List<DateTime>();
            foreach(var strVal in restriction.Values)
            {
                DateTime proxy = DateTime.MinValue;
                if(LooksLikeEncoded(strVal))
                {
                    try
                    {
                        proxy = CultureDataFormatter.ParseEncodedDate(strVal);
                    }
                    catch(Exception)
                    {
                        return false;
                    }
                }
                else if(!DateTime.TryParse(strVal, out proxy))
                {
                    return false;
                }
                values.Add(proxy);
            }
            // Both the tested value and every restriction value are truncated the same way so
            // comparisons use equal precision.
            searchValue = GetMatchReadyDateTime(searchValue, matchType);
            for(int i = 0; i < values.Count; i++)
            {
                values[i] = GetMatchReadyDateTime(values[i], matchType);
            }
            var s = values[0];
            switch(restriction.Operator)
            {
                case "=":
                    return (searchValue == s);
                case "before":
                    return (searchValue < s);
                case "after":
                    return (searchValue > s);
                case "beforeOrEqual":
                    return (searchValue <= s);
                case "afterOrEqual":
                    return (searchValue >= s);
                case "between":
                {
                    if (values.Count < 2) return false;
                    // Inclusive on both ends after truncation.
                    return (searchValue >= values[0] && searchValue <= values[1]);
                }
                default:
                    break;
            }
            return false;
        }
        /// <summary>
        /// Test a bool object against the given restriction.
        /// </summary>
        /// <param name="searchValue">Object to test.</param>
        /// <param name="restriction">Structure containing filter context. The "Values" field may be null depending on operator.</param>
        /// <returns>True if searchValue is matched by the restriction conditions, false on mismatch or error.</returns>
        public static bool IsMatchBool(bool searchValue, SearchRestrictionInfo restriction)
        {
            if(restriction.Values == null || restriction.Values.Count() == 0)
            {
                return false;
            }
            var values = new List<bool>();
            foreach(var strVal in restriction.Values)
            {
                var proxy = false;
                if(LooksLikeEncoded(strVal))
                {
                    try
                    {
                        proxy = (CultureDataFormatter.ParseEncodedInt(strVal) == 1);
                    }
                    catch(Exception)
                    {
                        return false;
                    }
                }
                else if(!bool.TryParse(strVal, out proxy))
                {
                    return false;
                }
                values.Add(proxy);
            }
            // Only "=" is supported for booleans; any other operator yields false.
            var s = values[0];
            switch(restriction.Operator)
            {
                case "=":
                    return (searchValue == s);
            }
            return false;
        }
        #endregion
        #region helper functions
        /// <summary>
        /// Caller must pass a non-null string; a null value here throws.
        /// </summary>
        private static bool LooksLikeEncoded(string strTest)
        {
            // Encoded database values have the form "[210:1242]", where "1242" is the value to be sent to the database
            //      and "210" is its type marker.
            if(strTest.StartsWith("[") && strTest.EndsWith("]") && strTest.Contains(":"))
                return true;
            return false;
        }

        /// <summary>
        /// Rebuilds the value with the unwanted parts set to zero or to 1/1/1. Example: 2:35:48 on
        /// some day with TimeOnly_IgnoreSeconds becomes 1/1/0001 2:35:00. Milliseconds and Kind are
        /// always dropped.
        /// </summary>
        private static DateTime GetMatchReadyDateTime(DateTime value, DateTimeOperators.MatchType matchType)
        {
            int year = value.Year;
            int month = value.Month;
            int day = value.Day;
            int hour = value.Hour;
            int minute = value.Minute;
            int second = value.Second;
            switch(matchType)
            {
            case DateTimeOperators.MatchType.DateAndTime_IgnoreSeconds:
                second = 0;
                break;
            case DateTimeOperators.MatchType.DateOnly:
                // An unrecognised match type keeps the full value to the second.
                hour = minute = second = 0;
                break;
            case DateTimeOperators.MatchType.TimeOnly:
                year = month = day = 1;
                break;
            case DateTimeOperators.MatchType.TimeOnly_IgnoreSeconds:
                year = month = day = 1;
                second = 0;
                break;
            }
            return new DateTime(year, month, day, hour, minute, second);
        }
        #endregion
    }

    [DataContract(Namespace = "http://www.zenretix.net/EIS/Connector/1.0")]
    public class SearchRestrictionInfoWS
    {
        [DataMember]
        public string FieldKey { get; set; }
        [DataMember]
        public string Operator { get; set; }
        [DataMember]
        public string[] Values { get; set; }
        /// <summary>
        /// Shortcut to the first value. Reading gives null when Values is null or empty; writing
        /// replaces the whole array with a single element, discarding any others.
        /// </summary>
        [DataMember]
        public string ScalarValue
        {
            get
            {
                if (Values == null || Values.Length == 0)
                {
                    return null;
                }
                return Values[0];
            }
            set
            {
                Values = new string[] { value };
            }
        }
        public override string ToString()
        {
            // Shows "-" when there are no values.
            return string.Format("{0} {1} {2}", FieldKey, Operator, Values == null || Values.Length == 0 ? "-" : string.Join(", ", Values));
        }
    }
}
