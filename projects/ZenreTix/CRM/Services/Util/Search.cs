/*
 * Prepares search input by wrapping strings in % wildcards according to the search type, and by
 * reducing phone numbers to a nine-digit integer.
 */
using System;
using System.Text.RegularExpressions;
using ZenreTix.Data;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Util
{
    public class Search
    {
        /// <summary>
        /// Formats the SearchString depending on the SearchType.
        /// </summary>
        /// <param name="searchString">The string to search for.</param>
        /// <param name="searchType">SearchType (Start, End, Contains, Exact)</param>
        /// <returns/>
        public static string FormatString(string searchString, StringSearchType searchType)
        {
            string ss = searchString;

            // Exact, or any other search type, returns the string unchanged.
            if (searchType == StringSearchType.BeginsWith)
            {
                ss += "%";
            }
            else if (searchType == StringSearchType.Contains)
            {
                ss = "%" + ss + "%";
            }
            else if (searchType == StringSearchType.EndsWith)
            {
                ss = "%" + ss;
            }

            return ss;
        }

        /// <summary>
        /// "+47 022-34" keeps the digits "4702234", has no leading zeros to trim, is padded to
        /// "470223400" and returns 470223400. Longer numbers keep only their first nine digits, so
        /// the result fits in an int, and empty or all-zero input gives 0.
        /// </summary>
        public static int GetSearchPhone(string phoneNumber)
        {
            Regex regObj = new Regex("[^0-9]");
            string secondNumber = regObj.Replace(phoneNumber, "");
            secondNumber = secondNumber.TrimStart('0');
            while (secondNumber.Length < 9)
            {
                secondNumber += "0";
            }
            secondNumber = secondNumber.Substring(0, 9);

            return Convert.ToInt32(secondNumber, 10);
        }
    }
}
