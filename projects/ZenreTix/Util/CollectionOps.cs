/*
 * General array and collection helpers that copy into new arrays or dictionaries. They clone,
 * compare arrays regardless of order, convert elements through the ConvertType delegate, turn null
 * into empty, snapshot dictionary keys and values, append to arrays, and build dictionaries from a
 * key-extractor delegate. The IsNullOrEmpty overloads are the shared guard for most of them. Null
 * input is handled differently from member to member: DeepCloneArray, ConvertArray and both
 * NullToEmpty overloads give empty results, while CloneArray and ConvertToStringArray return null.
 * In the CreateDictionaryFrom* builders a later item overwrites an earlier one with the same key,
 * except in the two-argument collection overload, which keeps the first.
 */
using ZenreTix.Exceptions;
using System;
using System.Collections;
using System.Collections.Generic;



namespace ZenreTix.Util
{
    public static partial class CollectionOps
    {
        /// <summary>
        /// delegate for converting a item from one type to another
        /// </summary>
        /// <typeparam name="SourceType">object type we are converting from</typeparam>
        /// <typeparam name="ReturnType">object type we are converting to</typeparam>
        /// <param name="s">object we are converting</param>
        /// <returns>the same object as the target type</returns>
        public delegate ReturnType ConvertType<SourceType, ReturnType>(SourceType s);


        /// <summary>
        /// delegate for extracting the key value of a collection item
        /// </summary>
        /// <typeparam name="KeyType">the key type of the collection item</typeparam>
        /// <typeparam name="ValueType">the type of the collection item</typeparam>
        /// <param name="item">the collection item instance</param>
        /// <returns>key value of the collection item</returns>        
        [Obsolete("This delegate is obsolete and will be removed in a future version.", false)]
        public delegate KeyType GetKeyFromValueItem<KeyType, ValueType>(ValueType item);


        /// <summary>
        /// Clones a array of a type implementing ICloneable
        /// </summary>
        /// <typeparam name="T">Type in array. Must implement ICloneable</typeparam>
        /// <param name="input">array to clone</param>
        public static T[] DeepCloneArray<T>(this T[] input)
            where T : ICloneable
        {
            // Null and empty input both give a new zero-length array rather than null. Otherwise
            // each element's own Clone is used, so how deep the copy goes depends on T.
            if (IsNullOrEmpty(input))
                return new T[0];

            var copy = new T[input.Length];
            for (int i = 0; i < input.Length; i++)
                copy[i] = (T)input[i].Clone();
            return copy;
        }

        #region --- Clone & Compare helper functions ---

        /// <summary>
        /// Unlike DeepCloneArray, a null input returns null, while an empty input returns a new
        /// empty array.
        /// </summary>
        public static MemberType[] CloneArray<MemberType>(MemberType[] originalArray) where MemberType : ICloneable
        {
            if (originalArray == null)
                return null;

            MemberType[] copyArray = new MemberType[originalArray.Length];
            for (int i = 0; i < originalArray.Length; i++)
                copyArray[i] = (MemberType)originalArray[i].Clone();
            return copyArray;
        }


        public static bool ArraysEquivalent<T>(T[] left, T[] right)
        {
            // A null on either side gives false, including two nulls. Clones are sorted so that
            // the callers' arrays keep their order. Positions are then compared with Equals, which
            // makes the test ignore order but count repeats: {3,1,2} vs {2,3,1} is true, {1,1,2}
            // vs {1,2,2} is false. Array.Sort throws InvalidOperationException if T has no default
            // comparison.
            if (left == null || right == null || left.Length != right.Length)
                return false;
            var sortedLeft   = (T[])left.Clone();
            var sortedRight  = (T[])right.Clone();
            Array.Sort<T>(sortedLeft);
            Array.Sort<T>(sortedRight);
            for (var i = 0; i < sortedLeft.Length; i++)
            {
                if (!sortedLeft[i].Equals(sortedRight[i]))
                    return false;
            }
            return true;
        }
        #endregion

        #region --- ConvertArrayAndCollections

        /// <summary>
        /// Calls converter once per element in index order and stores each result at the same
        /// position; null or empty source gives an empty array.
        /// </summary>
        public static ReturnType[] ConvertArray<SourceType, ReturnType>(this SourceType[] source, ConvertType<SourceType, ReturnType> converter)
        {
            if (IsNullOrEmpty(source))
                return new ReturnType[0];

            ReturnType[] result = new ReturnType[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = converter(source[i]);
            return result;
        }

        [Obsolete("This method is obsolete and will be removed in a future version.", false)]
        public static ReturnType[] ConvertArray<SourceType, ReturnType>
            (this SourceType[] source, ConvertType<SourceType, ReturnType> converter, Predicate<SourceType> condition)
        {
            // For each element, condition is checked before converter runs, so the result can be
            // shorter than source and converter sees only accepted elements.
            if (IsNullOrEmpty(source))
                return new ReturnType[0];

            var result = new List<ReturnType>(source.Length);
            for (int i = 0; i < source.Length; i++)
            {
                if (condition(source[i]))
                    result.Add(converter(source[i]));
            }
            return result.ToArray();
        }

        #region --- ICollection<> overloads ---

        public static ReturnType[] ConvertToArray<SourceType, ReturnType>
            (ICollection<SourceType> source, ConvertType<SourceType, ReturnType> converter)
        {
            if (IsNullOrEmpty(source))
                return new ReturnType[0];

            // The result is sized from Count and filled in enumeration order, so this relies on
            // the collection yielding exactly Count items.
            var result = new ReturnType[source.Count];
            var i = 0;
            foreach (SourceType item in source)
                result[i++] = converter(item);
            return result;
        }

        [Obsolete("This method is obsolete and will be removed in a future version.", false)]
        public static ReturnType[] ConvertArray<SourceType, ReturnType>
            (this ICollection<SourceType> source, ConvertType<SourceType, ReturnType> converter, Predicate<SourceType> condition)
        {
            if (IsNullOrEmpty(source))
                return new ReturnType[0];
            var result = new List<ReturnType>(source.Count);
            foreach (SourceType item in source)
            {
                if (condition(item))
                    result.Add(converter(item));
            }
            return result.ToArray();
        }

        #endregion

        #region --- convert to string objects ----

        [Obsolete("This method is obsolete and will be removed in a future version.", false)]
        public static string[] ConvertToStringArray<SourceType>(ICollection<SourceType> sourceCollection)
        {
            // Null gives null, not an empty array; each element's ToString is taken in enumeration
            // order.
            if (sourceCollection == null)
                return null;

            var result = new List<string>(25);
            foreach (var obj in sourceCollection)
                result.Add(obj.ToString());
            return result.ToArray();
        }

        /// <summary>
        /// convert an array of objects to an array of (ToString()) strings
        /// </summary>
        /// <typeparam name="SourceType">Type of element in the source array</typeparam>
        /// <param name="sourceArray">the array of objects to be converted</param>
        /// <returns>returns an array of strings (each object in the array will get a ToString())</returns>
        [Obsolete("This method is obsolete and will be removed in a future version.", false)]
        public static string[] ConvertToStringArray<SourceType>(SourceType[] sourceArray)
        {
            // Follows the same null-to-null rule as the collection overload, and each string keeps
            // its element's position.
            if (sourceArray == null)
                return null;

            var result = new string[sourceArray.Length];
            for (int i = 0; i < sourceArray.Length; i++)
                result[i] = sourceArray[i].ToString();
            return result;
        }
        #endregion
        #endregion

        #region --- NullToEmpty functions ---

        /// <summary>
        /// converts a null array to an array of length 0
        /// </summary>
        /// <typeparam name="T">type of elements in array to convert to</typeparam>
        /// <param name="array">input array to convert</param>
        public static T[] NullToEmpty<T>(T[] array)
        {
            // Returns the same array instance when it is not null, so the caller still shares it
            // with whoever passed it.
            if (array == null)
                return new T[0];
            else
                return array;
        }

        /// <summary>
        /// converts a null string to an empty string, it leaves other strings as they are
        /// </summary>
        public static string NullToEmpty(string input)
        {
            if (input == null)
                return String.Empty;
            return input;
        }

        #endregion

        #region --- dictionary to array helpers ---

        public static KeyType[] DictionaryKeysToArray<KeyType, ValueType>(this Dictionary<KeyType, ValueType> dictionary)
        {
            if (dictionary == null)
                return new KeyType[0];

            // Makes a snapshot in the dictionary's enumeration order that later changes to the
            // dictionary do not touch; a null dictionary gives an empty array.
            var results = new KeyType[dictionary.Count];
            dictionary.Keys.CopyTo(results, 0);
            return results;
        }

        public static ValueType[] DictionaryValuesToArray<KeyType, ValueType>(this Dictionary<KeyType, ValueType> dictionary)
        {
            if (dictionary == null)
                return new ValueType[0];
            
            var results = new ValueType[dictionary.Count];
            dictionary.Values.CopyTo(results, 0);
            return results;
        }

        public static KeyValuePair<K, V> GetFirstElement<K, V>(Dictionary<K, V> source)
        {
            // Returns the first pair in the dictionary's enumeration order; source must not be
            // null.
            Dictionary<K, V>.Enumerator e = source.GetEnumerator();
            e.MoveNext();
            return e.Current;
        }
        #endregion

        #region --- AddToArray ---

        public static T[] AddToArray<T>(T[] currentArray, T newElement)
        {
            // A null element leaves an existing array as it is and returns the same instance; with
            // both arguments null the result is an empty array. Otherwise a new array one longer
            // is built, so [a, b] plus c gives length 3 with c at index 2. For non-nullable value
            // types newElement is never null, so the element is always added.
            if (currentArray != null && newElement == null)
                return currentArray;

            var length = currentArray == null ? 0 : currentArray.Length;
            length +=  newElement == null ? 0 : 1;
            var result = new T[length];
            if (currentArray != null)
            {
                for (int i = 0; i < currentArray.Length; i++)
                    result[i] = currentArray[i];
            }
            if (newElement != null)
                result[length - 1] = newElement;

            return result;
        }

        public static T[] AddToArray<T>(T[] currentArray, T[] newElements)
        {
            // When currentArray exists and newElements is null or empty, the same instance comes
            // back. In every other case a new array is allocated, and two nulls give an empty
            // array.
            if (currentArray != null)
            {
                if (newElements == null || newElements.Length == 0)
                    return currentArray;
            }

            T[] returnVal = new T[(currentArray == null ? 0 : currentArray.Length) + (newElements == null ? 0 : newElements.Length)];
            if (currentArray != null)
            {
                for (int i = 0; i < currentArray.Length; i++)
                    returnVal[i] = currentArray[i];
            }
            if (newElements != null)
            {
                // New elements go right after the existing ones: [1, 2] plus [3, 4] copies 3 to
                // index 2 and 4 to index 3.
                var baseOffset = currentArray == null ? 0 : currentArray.Length;
                for (int i = 0; i < newElements.Length; i++)
                    returnVal[i + baseOffset] = newElements[i];
            }

            return returnVal;
        }

        public static void AddToDictionary<Key, Value> (this Dictionary<Key, Value> target, Key newKey, Value newValue)
        {
            // Adds or overwrites, so a repeated key keeps the latest value instead of throwing as
            // Dictionary.Add would.
            if (target.ContainsKey(newKey))
            {
                target[newKey] = newValue;
                return;
            }
            target.Add(newKey, newValue);
            return;
        }
        #endregion

        /// <summary>
        /// Shared guard for arrays; null and zero length are treated the same.
        /// </summary>
        public static bool IsNullOrEmpty<BaseType>(this BaseType[] array)
        {
            return ((array == null) || (array.Length == 0));
        }

        /// <summary>
        /// The same guard for any ICollection, lists and dictionaries included.
        /// </summary>
        public static bool IsNullOrEmpty<BaseType>(this ICollection<BaseType> collection)
        {
            return ((collection == null) || (collection.Count == 0));
        }


        #region --- Calls used to add clarity to alot of code ---
        [Obsolete("This method is obsolete and will be removed in a future version. Use IEnumerableExtensions.ToDictionaryPermissive(...) instead.", false)]
        public static Dictionary<KeyType, ValueType> CreateDictionaryFromArray<KeyType, ValueType>
            (ValueType[] array, GetKeyFromValueItem<KeyType, ValueType> keyExtractor)
        {
            // The array must not be null, because its Length sets the initial capacity. When two
            // items yield the same key, the later item replaces the earlier one.
            var returnVal = new Dictionary<KeyType, ValueType>(array.Length);
            foreach (ValueType itm in array)
                returnVal[keyExtractor(itm)] = itm;
            return returnVal;
        }
        [Obsolete("This method is obsolete and will be removed in a future version. Use IEnumerableExtensions.ToDictionaryPermissive(...) instead.", false)]
        public static Dictionary<KeyType, ValueType> CreateDictionaryFromArray<KeyType, ValueType>
            (ValueType[] array, GetKeyFromValueItem<KeyType, ValueType> keyExtractor, IEqualityComparer<KeyType> comparer)
        {
            // Keys are compared with comparer, so a case-insensitive comparer merges "A" and "a"
            // into one entry holding the later item.
            var returnVal = new Dictionary<KeyType, ValueType>(array.Length, comparer);
            foreach (ValueType itm in array)
                returnVal[keyExtractor(itm)] = itm;
            return returnVal;
        }

        [Obsolete("This method is obsolete and will be removed in a future version. Use IEnumerableExtensions.ToDictionaryPermissive(...) instead.", false)]
        public static Dictionary<KeyType, ValueType> CreateDictionaryFromArray<KeyType, ValueType>
            (ValueType[] array, GetKeyFromValueItem<KeyType, ValueType> keyExtractor, Predicate<ValueType> predicate)
        {
            // Items that fail predicate are skipped before their key is extracted, so keyExtractor
            // sees only accepted items.
            var returnVal = new Dictionary<KeyType, ValueType>(array.Length);
            foreach (ValueType itm in array)
                if (predicate(itm))
                    returnVal[keyExtractor(itm)] = itm;
            return returnVal;
        }
        [Obsolete("This method is obsolete and will be removed in a future version. Use IEnumerableExtensions.ToDictionaryPermissive(...) instead.", false)]
        public static Dictionary<KeyType, ValueType> CreateDictionaryFromArray<KeyType, ValueType>
            (ValueType[] array, GetKeyFromValueItem<KeyType, ValueType> keyExtractor, IEqualityComparer<KeyType> comparer, Predicate<ValueType> predicate)
        {
            var returnVal = new Dictionary<KeyType, ValueType>(array.Length, comparer);
            foreach (ValueType itm in array)
                if (predicate(itm))
                    returnVal[keyExtractor(itm)] = itm;
            return returnVal;
        }

        [Obsolete("This method is obsolete and will be removed in a future version. Use IEnumerableExtensions.ToDictionaryPermissive(...) instead.", false)]
        public static Dictionary<KeyType, ValueType> CreateDictionaryFromCollection<KeyType, ValueType>
            (ICollection<ValueType> collection, GetKeyFromValueItem<KeyType, ValueType> keyExtractor)
        {
            // Unlike the other builders, this keeps the first item for a key and ignores later
            // duplicates.
            var returnVal = new Dictionary<KeyType, ValueType>(collection.Count);
            foreach (ValueType item in collection)
            {
                KeyType key = keyExtractor(item);
                if (!returnVal.ContainsKey(key))
                    returnVal[key] = item;
            }
            return returnVal;
        }
        [Obsolete("This method is obsolete and will be removed in a future version. Use IEnumerableExtensions.ToDictionaryPermissive(...) instead.", false)]
        public static Dictionary<KeyType, ValueType> CreateDictionaryFromCollection<KeyType, ValueType>
            (ICollection<ValueType> collection, GetKeyFromValueItem<KeyType, ValueType> keyExtractor, Predicate<ValueType> predicate)
        {
            // Among accepted items with equal keys, the last one wins.
            var returnVal = new Dictionary<KeyType, ValueType>(collection.Count);
            foreach (ValueType item in collection)
                if (predicate(item))
                    returnVal[keyExtractor(item)] = item;
            return returnVal;
        }
        [Obsolete("This method is obsolete and will be removed in a future version. Use IEnumerableExtensions.ToDictionaryPermissive(...) instead.", false)]
        public static Dictionary<KeyType, ValueType> CreateDictionaryFromCollection<KeyType, ValueType>
            (ICollection<ValueType> collection, GetKeyFromValueItem<KeyType, ValueType> keyExtractor, IEqualityComparer<KeyType> comparer)
        {
            // The last item wins among keys that comparer treats as equal.
            var returnVal = new Dictionary<KeyType, ValueType>(collection.Count, comparer);
            foreach (ValueType item in collection)
                returnVal[keyExtractor(item)] = item;
            return returnVal;
        }
        [Obsolete("This method is obsolete and will be removed in a future version. Use IEnumerableExtensions.ToDictionaryPermissive(...) instead.", false)]
        public static Dictionary<KeyType, ValueType> CreateDictionaryFromCollection<KeyType, ValueType>
            (ICollection<ValueType> collection, GetKeyFromValueItem<KeyType, ValueType> keyExtractor, IEqualityComparer<KeyType> comparer, Predicate<ValueType> predicate)
        {
            var returnVal = new Dictionary<KeyType, ValueType>(collection.Count, comparer);
            foreach (ValueType item in collection)
                if (predicate(item))
                    returnVal[keyExtractor(item)] = item;
            return returnVal;
        }

        [Obsolete("This method is obsolete and will be removed in a future version. Use IEnumerableExtensions.ToDictionaryPermissive(...) instead.", false)]
        public static Dictionary<KeyType, ValueType> CreateDictionaryFromEnumerable<KeyType, ValueType>
            (IEnumerable<ValueType> collection, GetKeyFromValueItem<KeyType, ValueType> keyExtractor)
        {
            // An IEnumerable gives no count up front, so the dictionary starts with capacity 10
            // and grows as needed; duplicate keys overwrite.
            var returnVal = new Dictionary<KeyType, ValueType>(10);
            foreach (ValueType itm in collection)
                returnVal[keyExtractor(itm)] = itm;
            return returnVal;
        }
        [Obsolete("This method is obsolete and will be removed in a future version. Use IEnumerableExtensions.ToDictionaryPermissive(...) instead.", false)]
        public static Dictionary<KeyType, ValueType> CreateDictionaryFromEnumerable<KeyType, ValueType>
            (IEnumerable<ValueType> collection, GetKeyFromValueItem<KeyType, ValueType> keyExtractor, Predicate<ValueType> predicate)
        {
            // Predicate filtering happens before key extraction, and the last accepted item for
            // each key wins.
            var returnVal = new Dictionary<KeyType, ValueType>(10);
            foreach (ValueType item in collection)
                if (predicate(item))
                    returnVal[keyExtractor(item)] = item;
            return returnVal;
        }
        [Obsolete("This method is obsolete and will be removed in a future version. Use IEnumerableExtensions.ToDictionaryPermissive(...) instead.", false)]
        public static Dictionary<KeyType, ValueType> CreateDictionaryFromEnumerable<KeyType, ValueType>
            (IEnumerable<ValueType> collection, GetKeyFromValueItem<KeyType, ValueType> keyExtractor, IEqualityComparer<KeyType> comparer)
        {
            // Capacity starts at 10, keys are matched with comparer, and the last item wins.
            var returnVal = new Dictionary<KeyType, ValueType>(10, comparer);
            foreach (ValueType itm in collection)
                returnVal[keyExtractor(itm)] = itm;
            return returnVal;
        }
        [Obsolete("This method is obsolete and will be removed in a future version. Use IEnumerableExtensions.ToDictionaryPermissive(...) instead.", false)]
        public static Dictionary<KeyType, ValueType> CreateDictionaryFromEnumerable<KeyType, ValueType>
            (IEnumerable<ValueType> collection, GetKeyFromValueItem<KeyType, ValueType> keyExtractor, IEqualityComparer<KeyType> comparer, Predicate<ValueType> predicate)
        {
            // Filters with predicate, matches keys with comparer, and keeps the last accepted item
            // for each key.
            var returnVal = new Dictionary<KeyType, ValueType>(10, comparer);
            foreach (ValueType item in collection)
                if (predicate(item))
                    returnVal[keyExtractor(item)] = item;
            return returnVal;
        }
        #endregion
    }
}
