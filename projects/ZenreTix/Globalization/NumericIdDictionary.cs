/*
 * Provides one shared, lazily created dictionary from string keys to integer values through a
 * static property.
 */
using System.Collections.Generic;

namespace ZenreTix.Globalization
{
    public partial class NumericIdDictionary : Dictionary<string, int>
    {
        private static NumericIdDictionary _numericIdDict;

        public static NumericIdDictionary Instance
        {
            get
            {
                // The dictionary is created on the first read, and every later read returns that
                // same object.
                if (_numericIdDict == null)
                {
                    _numericIdDict = new NumericIdDictionary();
                }
                return _numericIdDict;
            }
        }
    }
}
