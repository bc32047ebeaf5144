/*
 * Converts between "name=value&..." strings and NameValueCollection instances, using the Encoding
 * helper both to parse and to escape values.
 */
using System;
using System.Collections.Specialized;
using System.Text;

namespace ZenreTix.Util
{
    public static class NameValueCollectionOps
    {
        /// <summary>
        /// Transforms a string of the form "param1=value1&param2=value2&..."
        /// into a NameValueCollection, in an encoding-save way.
        /// 
        /// The keys and values therein are NOT URL-encoded.
        /// </summary>
        public static NameValueCollection CreateNameValueCollection(string nameValueString)
        {
            // Null or empty input yields an empty collection, never null.
            if (string.IsNullOrEmpty(nameValueString))
                return new NameValueCollection(0);

            return Encoding.ParseQueryString(nameValueString);
        }

        public static string CreateNameValueString(NameValueCollection nameValueCollection)
        {
            if (nameValueCollection == null || nameValueCollection.Count == 0)
                return String.Empty;

            // ParameterBuilder joins the pairs with "&" and adds no separator before the first
            // pair or after the last.
            ParameterBuilder sb = new ParameterBuilder("&");

            foreach (string key in nameValueCollection.AllKeys)
            {
                var values = nameValueCollection.GetValues(key);

                // A key with several values yields one pair per value. Only the value goes through
                // Encoding.UrlEncode, and the key is written as stored.
                foreach (var value in values)
                {
                    sb.Add(key + "=" + Encoding.UrlEncode(value));
                }
            }

            return sb.ToString();
        }
    }
}
