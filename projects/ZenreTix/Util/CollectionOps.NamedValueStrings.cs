/*
 * Reads and edits strings of name=value entries joined by '&', and converts between such entries,
 * delimited integer lists and string dictionaries. GetNamedValue is the base lookup: the typed
 * getters and the HasName overloads call it and treat an empty result as missing, so a name with
 * no value and an absent name look the same to them. Names match ignoring case, and values keep
 * their case. Entries are split on every '=' and '&', and no escaped characters are decoded. The
 * editing methods build and return a new string.
 */
using ZenreTix.CRM.Globalization;
using ZenreTix.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.Util
{
    public static partial class CollectionOps
    {
        /// <summary>
        /// Parses every entry and lower-cases names but not values. Any entry that does not split
        /// into exactly two parts throws, so "a=1&amp;b", a trailing '&amp;' (which gives an empty
        /// entry) or "a=b=c" all fail. Null or whitespace input gives an empty list. Only the whole
        /// string is trimmed, not each entry.
        /// </summary>
        public static List<KeyValuePair<string, string>> GetPairs(string keyValueString)
        {
            if (string.IsNullOrWhiteSpace(keyValueString))
                return new List<KeyValuePair<string, string>>(0);

            var pairs = keyValueString.Trim().Split(new char[] { '&' });
            var returnVal = new List<KeyValuePair<string, string>>(pairs.Length);
            foreach (var pair in pairs)
            {
                var items = pair.Split(new char[] { '=' });
                if (items.Length != 2)
                    throw new SoIllegalOperationException("Name=Value pairs are required, got: '" + pair + "'", true);
                returnVal.Add(new KeyValuePair<string, string>(items[0].ToLowerInvariant(), items[1]));
            }
            return returnVal;
        }

        /// <summary>
        /// Null gives null; otherwise a new array of the same length. String.Clone returns the same
        /// string instance, so the elements are shared and only the array is new.
        /// </summary>
        public static string[] CloneArray(String[] originalArray)
        {
            if (originalArray == null)
                return null;

            string[] copyArray = new string[originalArray.Length];
            for (int i = 0; i < originalArray.Length; i++)
                copyArray[i] = (string)originalArray[i].Clone();
            return copyArray;
        }

        /// <summary>
        /// Scans entries left to right and returns the value of the first whose name equals
        /// nameToFind ignoring case. A bare name such as "flag" yields empty, and only the part
        /// between the first and second '=' comes back, so "Mode=x=y" gives "x". Null or empty
        /// input and a missing name also give empty.
        /// </summary>
        public static string GetNamedValue(this string nameValueString, string nameToFind)
        {
            if (string.IsNullOrEmpty(nameValueString))
                return string.Empty;

            var items = nameValueString.Split(new char[] { '&' });
            foreach (String item in items)
            {
                var pairItem = item.Split(new char[] { '=' });
                if (StringComparer.OrdinalIgnoreCase.Equals(pairItem[0], nameToFind))
                {
                    if (pairItem.Length > 1)
                        return pairItem[1];

                    return string.Empty;
                }
            }
            return String.Empty;
        }

        /// <summary>
        /// True only for "1" or "true" in any case after trimming; "yes", "0" or a missing name
        /// give false.
        /// </summary>
        public static bool GetNamedBoolValue(this string nameValueString, string nameToFind)
        {
            var value = nameValueString.GetNamedValue(nameToFind);
            if (String.IsNullOrEmpty(value))
                return false;

            value = value.Trim();
            if (value == "1" || StringComparer.OrdinalIgnoreCase.Equals(value, Boolean.TrueString))
                return true;

            return false;
        }

        /// <summary>As GetNamedBoolValue, but a missing or empty value gives defaultValue.</summary>
        public static bool GetNamedBoolValue(this string nameValueString, string nameToFind, bool defaultValue)
        {
            // Checks the raw value first so that "flag=" or an absent name returns defaultValue
            // instead of false.
            if (String.IsNullOrEmpty(nameValueString.GetNamedValue(nameToFind)))
                return defaultValue;
            return nameValueString.GetNamedBoolValue(nameToFind);
        }


        /// <summary>
        /// Needs a non-empty value, so "flag" and "flag=" both count as absent.
        /// </summary>
        public static bool HasName(this string nameValueString, string nameToFind)
        {
            return !string.IsNullOrEmpty(nameValueString.GetNamedValue(nameToFind));
        }

        public static bool HasName(this string nameValueString, string nameToFind, bool requireValue)
        {
            // With requireValue false only the name part is compared, so "flag", "flag=" and
            // "flag=1" all count as present.
            if (requireValue)
                return !string.IsNullOrEmpty(nameValueString.GetNamedValue(nameToFind));
            else
                return nameValueString.Split(new char[] { '&' }).Any(item => StringComparer.OrdinalIgnoreCase.Equals(item.Split(new char[] { '=' })[0], nameToFind));
        }


        public static int GetNamedIntValue(this string nameValueString, string nameToFind, int defaultValue = 0)
        {
            var value = nameValueString.GetNamedValue(nameToFind);
            if (string.IsNullOrEmpty(value))
                return defaultValue;

            int returnVal;
            // Missing, empty or unparsable values all give defaultValue; the parsing itself is
            // left to CultureDataFormatter.
            if (CultureDataFormatter.TryParse(value, out returnVal))
                return returnVal;
            return defaultValue;
        }

        public static List<int> GetNamedIntValues(this string nameValueString, string nameToFind)
        {
            var value = nameValueString.GetNamedValue(nameToFind);
            // Uses the default-delimiter split, so "ids=1,2;3" yields [1, 2, 3] and a missing name
            // yields an empty list.
            return ParseDelimitedStringToIntArray(value);
        }

        public static DateTime GetNamedDateTimeValue(this string nameValueString, string nameToFind)
        {
            var value = nameValueString.GetNamedValue(nameToFind);
            // A missing or empty value gives DateTime.MinValue without calling the parser.
            if (string.IsNullOrEmpty(value))
                return DateTime.MinValue;
            DateTime returnVal;
            CultureDataFormatter.TryParse(value, out returnVal);
            return returnVal;
        }

        /// <summary>
        /// nameValueString could be: name1=value1&name2=value&......
        /// </summary>
        public static double GetNamedDoubleValue(this string nameValueString, string nameToFind)
        {
            var value = nameValueString.GetNamedValue(nameToFind);
            // A missing or empty value gives 0.0 without calling the parser.
            if (string.IsNullOrEmpty(value))
                return 0.0;

            double returnVal;
            CultureDataFormatter.TryParse(value, out returnVal);
            return returnVal;
        }

        /// <summary>
        /// nameValueString could be url: name1=value1&name2=value&...... 
        /// mailMergeQuery=value&__FreeBooking=N&__mailMerge=yes
        /// </summary>
        public static string ReplaceNamedValue(this string nameValueString, string keyName, string value)
        {
            // Empty input becomes the single entry "keyName=value".
            if (string.IsNullOrEmpty(nameValueString))
                return (keyName + '=' + value);

            var items = nameValueString.Split(new char[] { '&' });
            for (int i = 0; i < items.Length; i++)
            {
                var pairItems = items[i].Split(new char[] { '=' });
                // Only the first entry whose name matches ignoring case is replaced. It keeps its
                // own name spelling, and later duplicates stay as they were. Replacing "mode" with
                // "b" in "Mode=a&x=1" gives "Mode=b&x=1" once ParameterBuilder.Format rejoins the
                // entries with '&'.
                if (StringComparer.OrdinalIgnoreCase.Equals(pairItems[0], keyName))
                {
                    items[i] = pairItems[0] + '=' + value;
                    return ParameterBuilder.Format("&", items);
                }
            }
            //not found
            return (nameValueString + '&' + keyName + '=' + value);
        }


        public static string RemoveNamedValue(this string nameValueString, string keyName)
        {
            if (string.IsNullOrEmpty(nameValueString))
                return nameValueString;

            // Drops every entry whose name matches ignoring case, duplicates included, and
            // rebuilds the rest. The parts of each kept entry are rejoined with '=' through
            // ParameterBuilder.Format, and the entries with '&'. Removing the only entry gives "".
            var items = nameValueString.Split(new char[] { '&' });
            var returnStrings = new List<string[]>(items.Length);
            foreach (var item in items)
            {
                var pairItems = item.Split(new char[] { '=' });
                if (!StringComparer.OrdinalIgnoreCase.Equals(pairItems[0], keyName))
                    returnStrings.Add(pairItems);
            }

            var returnVal = "";
            foreach (var item in returnStrings)
            {
                if (!string.IsNullOrEmpty(returnVal))
                    returnVal += "&";
                returnVal += ParameterBuilder.Format("=", true, item);
            }
            return returnVal;
        }
        public static string AddNamedValue(this string nameValueString, String addNameValue)
        {
            // Appends with '&' without checking whether the name is already there. A duplicate can
            // therefore arise, and GetNamedValue will keep returning the first one.
            if (String.IsNullOrEmpty(nameValueString))
                return addNameValue;
            return nameValueString + "&" + addNameValue;
        }

        public static string AddNamedValue(this string nameValueString, String name, String value)
        {
            return AddNamedValue(nameValueString, name + "=" + value);
        }

        /// <summary>
        /// This method sorts passed value alphabetically by name of the name-value expression
        /// </summary>
        /// <param name="nameValueString">mailMergeQuery=value&__FreeBooking=N&__mailMerge=yes </param>
        /// <returns>__FreeBooking=N&__mailMerge=yes&mailMergeQuery=value </returns>
        public static string SortNamedValuesByNames(this String nameValueString)
        {
            var originalStrings = nameValueString.Split(new char[] { '&' });
            // Compares only the name before the first '=' ignoring case. Array.Sort is not stable,
            // so entries with equal names may change their relative order.
            Array.Sort(originalStrings, (left, right) =>
            {
                int leftIndex = left.IndexOf('=');
                var leftName = leftIndex == -1 ? left : left.Substring(0, leftIndex);
                int rightIndex = right.IndexOf('=');
                var rightName = rightIndex == -1 ? right : right.Substring(0, rightIndex);
                return StringComparer.OrdinalIgnoreCase.Compare(leftName, rightName);
            }
            );
            return ParameterBuilder.Format("&", originalStrings);
        }


        public static List<int> ParseDelimitedStringToIntArray(string delimitedString)
        {
            // The default delimiters are space, comma and semicolon.
            return ParseDelimitedStringToIntArray(delimitedString, new char[] { ' ', ',', ';' });
        }

        public static List<int> ParseDelimitedStringToIntArray(string delimitedString, params char[] delimiters)
        {
            if (string.IsNullOrEmpty(delimitedString))
                return new List<int>(0);

            // Empty pieces are removed, and any piece that Int32.TryParse rejects is skipped, so
            // "1,,2;x 3" gives [1, 2, 3].
            var stringArray = delimitedString.Split(delimiters, StringSplitOptions.RemoveEmptyEntries);
            var returnVal = new List<int>(Math.Max(stringArray.Length, 1));
            foreach (var value in stringArray)
            {
                int result;
                if (Int32.TryParse(value, out result))
                    returnVal.Add(result);
            }
            return returnVal;
        }


        public static string[] StringDictionaryToStringArray(Dictionary<string, string> input)
        {
            if (input == null || input.Count == 0)
                return new string[0];

            // Each pair becomes "key=value" in the dictionary's enumeration order; null or empty
            // input gives an empty array.
            var returnVal = new string[input.Count];
            var i = 0;
            foreach (var item in input)
                returnVal[i++] = item.Key + '=' + item.Value;
            return returnVal;
        }

        public static Dictionary<string, string> StringArrayToStringDictionary(String[] input)
        {
            if (CollectionOps.IsNullOrEmpty(input))
                return new Dictionary<string, string>(0);

            var items = new Dictionary<string, string>(input.Length);
            foreach (var value in input)
            {
                // Splits at the first '=', so "a=b=c" gives key "a" and value "b=c". Entries with
                // no '=', or with '=' at position 0, are skipped. For a repeated key (compared
                // case-sensitively) the first entry wins.
                var nValue = value.IndexOf('=');
                if (nValue > 0)
                {
                    var key = value.Substring(0, nValue);
                    var attr = value.Substring(nValue + 1);
                    if (!items.ContainsKey(key))
                        items.Add(key, attr);
                }
            }
            return items;
        }
    }
}
