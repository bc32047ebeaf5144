using System;
using System.Collections.Generic;

namespace ZenreTix.Util
{
    public static partial class CollectionOps
    {
        /// <summary>
        /// Existing keys keep their target values. Source entries are added only for keys the
        /// target does not yet hold.
        /// </summary>
        public static void AddRange< T,S >(this Dictionary< T, S > target, Dictionary< T, S > source)
        {
            if (source == null)
                throw new ArgumentNullException("Cannot addRange on Dictionary, source is null");

            foreach (var item in source)
            {
                if (!target.ContainsKey(item.Key))
                    target.Add(item.Key, item.Value);
            }

        }

        /// <summary>
        /// Adds a given value to a list in a dictionary. This is a convenience method that
        /// creates the list if it doesn't exist when the value is added.
        /// </summary>
        /// <param name="destination">The dictionary that holds the list</param>
        /// <param name="key">The key to use when adding</param>
        /// <param name="val">The values to add to the list in the dictionary</param>
        public static void AddToDictionaryList<KeyType, ValueType>(this Dictionary<KeyType, List<ValueType>> destination, KeyType key, ValueType val)
        {
            List<ValueType> itemList;

            // The first value for a key creates its list; later values append to the same list
            // instance.
            if (!destination.TryGetValue(key, out itemList))
            {
                itemList = new List<ValueType>();
                destination.Add(key, itemList);
            }

            itemList.Add(val);
        }
    }
}
