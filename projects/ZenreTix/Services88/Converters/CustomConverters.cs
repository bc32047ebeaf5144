using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Security;
using System;
using System.Collections.Generic;

namespace ZenreTix.Services88.Converters
{
    using Services = ZenreTix.CRM.Services;

    /// <summary>
    /// Extension methods that map internal service objects to the version 88 contract and back.
    /// Every converter here returns null for null input, and every collection converter keeps the
    /// length and order of its input.
    /// </summary>
    public static class CustomConverters
    {
        // 
        // strings
        //

        /// <summary>
        /// This returns the string itself. It is here only because it is used by several
        /// other converters. It is, however, required that the source object is typed as string.
        /// If not, then for example the StringDictionary conversion wouldn't work because it
        /// would try to use a class called StringConverter, which would then not exist.
        /// </summary>
        public static string ToServices88(this string source)
        {
            return source;
        }

        /// <summary>
        /// This returns the string itself. It is here only because it is used by several
        /// other converters. It is, however, required that the source object is typed as string.
        /// If not, then for example the StringDictionary conversion wouldn't work because it
        /// would try to use a class called StringConverter, which would then not exist.
        /// </summary>
        public static string FromServices88(this string source)
        {
            return source;
        }

        /// <summary>
        /// This returns the string array itself. It is here only because it is used by several
        /// other converters. It is, however, required that the source object is typed as a
        /// string array (not necessary an array). If not, then for example 
        /// the FieldDescription conversion wouldn't work because it
        /// would try to use a class called StringArrayConverter, which would then not exist.
        /// </summary>
        public static string[] ToServices88(this string[] source)
        {
            return source;
        }

        /// <summary>
        /// This returns the string array itself. It is here only because it is used by several
        /// other converters. It is, however, required that the source object is typed as a
        /// string array (not necessary an array). If not, then for example 
        /// the FieldDescription conversion wouldn't work because it
        /// would try to use a class called StringArrayConverter, which would then not exist.
        /// </summary>
        public static string[] FromServices88(this string[] source)
        {
            return source;
        }

        //
        // Carrier and classes inherting from Carrier
        //

        // This is a pretty annoying problem. Base classes don't work well
        // together with our current scheme for using extension methods :-(
        /// <summary>
        /// Convert the contents of 'source' to 'target'. 'target' must be a newly created 
        /// instance of the Carrier or a derived class. This method is meant to be called from
        /// another conversion method, not to be used by itself.
        /// </summary>       
        public static void ToServices88(this Services.Carrier source, Services88.Carrier target)
        {
            // The Carrier members go through their own converters, so a null table right or null
            // field property dictionary stays null on the other side.
            target.TableRight = source.TableRight.ToServices88();
            target.FieldProperties = source.FieldProperties.ToServices88();
        }

        /// <summary>
        /// Mirror of the method above. The target must already exist, because only the Carrier
        /// members are written into it.
        /// </summary>
        public static void FromServices88(this Services88.Carrier source, Services.Carrier target)
        {
            target.TableRight = source.TableRight.FromServices88();
            target.FieldProperties = source.FieldProperties.FromServices88();
        }

        /// <summary>
        /// Values are strings on both sides and are copied unchanged. Only the dictionary type
        /// changes.
        /// </summary>
        public static Services88.StringDictionary ToServices88(this Services.StringDictionary source)
        {
            return source.Convert<Services.StringDictionary, Services88.StringDictionary, string, string>(
                delegate(string sourceValue) { return sourceValue; });
        }

        public static Services.StringDictionary FromServices88(this Services88.StringDictionary source)
        {
            return source.Convert<Services88.StringDictionary, Services.StringDictionary, string, string>(
                delegate(string sourceValue) { return sourceValue; });
        }
        
        /// <summary>
        /// Unlike StringDictionary, this uses the int-keyed helper, because the key type differs.
        /// Keys and values are copied unchanged.
        /// </summary>
        public static IntStringDictionary ToServices88(this Services.IntStringDictionary source)
        {
            return source.ConvertInt<Services.IntStringDictionary, IntStringDictionary, string, string>(
                delegate(string sourceValue) { return sourceValue; });
        }

        public static Services.IntStringDictionary FromServices88(this IntStringDictionary source)
        {
            return source.ConvertInt<IntStringDictionary, Services.IntStringDictionary, string, string>(
                delegate(string sourceValue) { return sourceValue; });
        }

        /// <summary>
        /// Turns a raw value into its encoded text form. Null comes back for null input, for
        /// archive column data (which has no encoded form here), and whenever encoding throws, so a
        /// caller cannot tell these three cases apart.
        /// </summary>
        internal static string RawValueStringToService(object rawValue)
        {
            if (rawValue != null)
            {
                try
                {
                    if (rawValue is ArchiveColumnData)
                        return null;

                    return CultureDataFormatter.Encode(rawValue);
                }
                catch (System.Exception)
                {
                    return null;
                }
            }
            return null;
        }

        /// <summary>
        /// Inverse of RawValueStringToService. Null input and text that fails to parse both give
        /// null, so a value that failed to parse looks the same as a missing one.
        /// </summary>
        internal static object RawValueStringFromService(string rawValue)
        {
            if (rawValue != null)
            {
                try
                {
                    return CultureDataFormatter.ParseEncoded(rawValue);
                }
                catch (System.Exception)
                {
                    return null;
                }
            }
            return null;
        }

        /// <summary>
        /// Values are passed through as the same object references, so the two dictionaries share
        /// their value objects.
        /// </summary>
        public static Services88.StringObjectDictionary ToServices88(this Services.StringObjectDictionary source)
        {
            return source.Convert<Services.StringObjectDictionary, StringObjectDictionary, object, object>(
                delegate(object sourceValue) { return sourceValue; });
        }

        public static Services.StringObjectDictionary FromServices88(this Services88.StringObjectDictionary source)
        {
            return source.Convert<Services88.StringObjectDictionary, Services.StringObjectDictionary, object, object>(
                delegate(object sourceValue) { return sourceValue; });
        }

        public static Services88.SoExceptionInfoParameters ToServices88(this ZenreTix.Exceptions.SoExceptionInfoParameters source)
        {
            return source.Convert<ZenreTix.Exceptions.SoExceptionInfoParameters, Services88.SoExceptionInfoParameters, string, string>(
                delegate(string sourceValue) { return sourceValue; });
        }

        public static ZenreTix.Exceptions.SoExceptionInfoParameters FromServices88(this Services88.SoExceptionInfoParameters source)
        {
            return source.Convert<Services88.SoExceptionInfoParameters, ZenreTix.Exceptions.SoExceptionInfoParameters, string, string>(
                delegate(string sourceValue) { return sourceValue; });
        }
        
        /// <summary>
        /// Each value goes through the FieldProperty converter, so a null entry in the dictionary
        /// stays null under its key.
        /// </summary>
        public static Services88.FieldPropertyDictionary ToServices88(this ZenreTix.CRM.Security.FieldPropertyDictionary source)
        {
            return source.Convert<ZenreTix.CRM.Security.FieldPropertyDictionary, Services88.FieldPropertyDictionary, ZenreTix.CRM.Security.FieldProperty, Services88.FieldProperty>(
                delegate(ZenreTix.CRM.Security.FieldProperty sourceValue) { return sourceValue.ToServices88(); });
        }

        public static ZenreTix.CRM.Security.FieldPropertyDictionary FromServices88(this Services88.FieldPropertyDictionary source)
        {
            return source.Convert<Services88.FieldPropertyDictionary, ZenreTix.CRM.Security.FieldPropertyDictionary, Services88.FieldProperty, ZenreTix.CRM.Security.FieldProperty>(
                delegate(Services88.FieldProperty sourceValue) { return sourceValue.FromServices88(); });
        }

        public static Services88.FieldMetadataDictionary ToServices88(this ZenreTix.CRM.Services.FieldMetadataDictionary source)
        {
            return source.Convert<ZenreTix.CRM.Services.FieldMetadataDictionary, Services88.FieldMetadataDictionary, ZenreTix.CRM.Services.FieldMetadata, Services88.FieldMetadata>(
                delegate(ZenreTix.CRM.Services.FieldMetadata sourceValue) {return FieldMetadataConverter.ToServices88(sourceValue); });
        }
        public static ZenreTix.CRM.Services.FieldMetadataDictionary FromServices88(this Services88.FieldMetadataDictionary source)
        {
            return source.Convert<Services88.FieldMetadataDictionary, ZenreTix.CRM.Services.FieldMetadataDictionary, Services88.FieldMetadata, ZenreTix.CRM.Services.FieldMetadata>(
                delegate(Services88.FieldMetadata sourceValue) { return FieldMetadataConverter.FromServices88(sourceValue); });
        }

        public static Services88.ColumnDataDictionary ToServices88(this ZenreTix.CRM.Services.ColumnDataDictionary source)
        {
            return source.Convert<ZenreTix.CRM.Services.ColumnDataDictionary, Services88.ColumnDataDictionary, ZenreTix.CRM.ArchiveLists.ArchiveColumnData, Services88.ArchiveColumnData>(
                delegate(ZenreTix.CRM.ArchiveLists.ArchiveColumnData sourceValue) { return ArchiveColumnDataConverter.ToServices88(sourceValue); });
        }
        public static ZenreTix.CRM.Services.ColumnDataDictionary FromServices88(this Services88.ColumnDataDictionary source)
        {
            return source.Convert<Services88.ColumnDataDictionary, ZenreTix.CRM.Services.ColumnDataDictionary, Services88.ArchiveColumnData, ZenreTix.CRM.ArchiveLists.ArchiveColumnData>(
                delegate(Services88.ArchiveColumnData sourceValue) { return ArchiveColumnDataConverter.FromServices88(sourceValue); });
        }

        /// <summary>
        /// The target is an ordinary Dictionary, so the key order of the sorted source is not kept
        /// by the target type.
        /// </summary>
        public static Services88.TimeZoneRuleDictionary ToServices88(this ZenreTix.CRM.TimeZoneRuleDictionary source)
        {
            return source.ConvertFromSorted<ZenreTix.CRM.TimeZoneRuleDictionary, Services88.TimeZoneRuleDictionary, System.DateTime, ZenreTix.CRM.TimeZoneRule, Services88.TimeZoneRule>(
                delegate(ZenreTix.CRM.TimeZoneRule sourceValue) { return sourceValue.ToServices88(); });
        }

        /// <summary>
        /// Going back, the entries are rebuilt into a sorted dictionary keyed by DateTime, so the
        /// order of the contract side does not matter.
        /// </summary>
        public static ZenreTix.CRM.TimeZoneRuleDictionary FromServices88(this Services88.TimeZoneRuleDictionary source)
        {
            ZenreTix.CRM.TimeZoneRuleDictionary dictionary = source.ConvertToSorted<Services88.TimeZoneRuleDictionary, ZenreTix.CRM.TimeZoneRuleDictionary, System.DateTime, Services88.TimeZoneRule, ZenreTix.CRM.TimeZoneRule>(
                delegate(Services88.TimeZoneRule sourceValue) { return sourceValue.FromServices88(); });

            // A null input dictionary becomes an empty dictionary rather than null, unlike the
            // other converters in this class.
            if (dictionary == null)
            {
                // Fallback, if a dictionary was not given.
                return new ZenreTix.CRM.TimeZoneRuleDictionary();
            }

            return dictionary;
        }

        /// <summary>
        /// Converts a dictionary with string keys, from one type to another. The values must also be convertable.
        /// </summary>
        public static TTarget Convert<TSource, TTarget, TSourceValue, TTargetValue>(this TSource source, Func<TSourceValue, TTargetValue> convertValue)
            where TSource : Dictionary<string, TSourceValue>
            where TTarget : Dictionary<string, TTargetValue>, new()
        {
            // The target is built as a fresh instance, and each key is written once, so keys map
            // one to one. Null input gives null, and an empty input gives an empty target.
            if (source == null)
                return null;

            TTarget target = new TTarget();
            foreach (string key in source.Keys)
                target[key] = convertValue(source[key]);

            return target;
        }

        /// <summary>
        /// Converts a dictionary with int keys, from one type to another. The values must also be convertable.
        /// </summary>
        public static TTarget ConvertInt<TSource, TTarget, TSourceValue, TTargetValue>(this TSource source, Func<TSourceValue, TTargetValue> convertValue)
            where TSource : Dictionary<int, TSourceValue>
            where TTarget : Dictionary<int, TTargetValue>, new()
        {
            // Same as Convert, but for int keys, because the generic constraint fixes the key
            // type.
            if (source == null)
                return null;

            TTarget target = new TTarget();
            foreach (int key in source.Keys)
                target[key] = convertValue(source[key]);

            return target;
        }

        /// <summary>
        /// Converts any dictionary with any keys, to the SortedDictionary type. The dictionary is sorted, and the values must also be convertable.
        /// </summary>
        public static TTarget ConvertToSorted<TSource, TTarget, TKey, TSourceValue, TTargetValue>(this TSource source, Func<TSourceValue, TTargetValue> convertValue)
            where TSource : Dictionary<TKey, TSourceValue>
            where TTarget : SortedDictionary<TKey, TTargetValue>, new()
        {
            // Building a SortedDictionary throws if its key comparer rejects a key, for example a
            // null key.
            if (source == null)
                return null;

            TTarget target = new TTarget();
            foreach (TKey key in source.Keys)
                target[key] = convertValue(source[key]);

            return target;
        }

        /// <summary>
        /// Converts a SortedDictionary with any keys, to a dictionary of another type. The values must also be convertable.
        /// </summary>
        public static TTarget ConvertFromSorted<TSource, TTarget, TKey, TSourceValue, TTargetValue>(this TSource source, Func<TSourceValue, TTargetValue> convertValue)
            where TSource : SortedDictionary<TKey, TSourceValue>
            where TTarget : Dictionary<TKey, TTargetValue>, new()
        {
            if (source == null)
                return null;

            TTarget target = new TTarget();
            foreach (TKey key in source.Keys)
                target[key] = convertValue(source[key]);

            return target;
        }

        public static Services88.LocalizedField[][] ToServices88(this Services.LocalizedField[][] source)
        {
            return Convert(source, delegate(Services.LocalizedField item) { return item.ToServices88(); });
        }

        public static Services.LocalizedField[][] FromServices88(this Services88.LocalizedField[][] source)
        {
            return Convert(source, delegate(Services88.LocalizedField item) { return item.FromServices88(); });
        }
        
        public static Services88.DataRight[][] ToServices88(this Services.DataRight[][] source)
        {
            return Convert(source, delegate(Services.DataRight item) { return item.ToServices88(); });
        }

        public static Services.DataRight[][] FromServices88(this Services88.DataRight[][] source)
        {
            return Convert(source, delegate(Services88.DataRight item) { return item.FromServices88(); });
        }

        /// <summary>
        /// Jagged arrays keep their outer length, and a null row stays null. For example, { {a,b},
        /// null } becomes { {a',b'}, null }. Items are passed to the delegate as they are, so a
        /// null item reaches the delegate.
        /// </summary>
        public static TTarget[][] Convert<TTarget, TSource>(TSource[][] source, Func<TSource,TTarget> convert)
        {
            if (source == null)
                return null;

            TTarget[][] target = new TTarget[source.Length][];
            for (int i = 0; i < source.Length; i++)
            {
                if (source[i] != null)
                {
                    target[i] = new TTarget[source[i].Length];
                    for (int j = 0; j < source[i].Length; j++)
                    {
                        target[i][j] = convert(source[i][j]);
                    }
                }
            }

            return target;
        }

        public static Services88.TableRight ToServices88(this ZenreTix.CRM.Security.TableRight source)
        {
            if (source == null)
                return null;

            // The mask goes through its enum converter, and the reason is copied as it is.
            return new Services88.TableRight { Mask = ETableRightConverter.ToServices88(source.Mask), Reason = source.Reason };
        }

        public static ZenreTix.CRM.Security.TableRight FromServices88(this Services88.TableRight source)
        {
            if (source == null)
                return null;

            // The internal TableRight is built through its constructor rather than an initializer.
            return new ZenreTix.CRM.Security.TableRight(ETableRightConverter.FromServices88(source.Mask), source.Reason);
        }

        public static Services88.TableRight[] ToServices88(this ZenreTix.CRM.Security.TableRight[] source)
        {
            if (source == null)
                return null;

            Services88.TableRight[] convertedFiles = new Services88.TableRight[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // A null element reaches the element converter, which returns null, so null slots
                // survive.
                convertedFiles[i] = source[i].ToServices88();
            }

            return convertedFiles;
        }

        public static ZenreTix.CRM.Security.TableRight[] FromServices88(this Services88.TableRight[] source)
        {
            if (source == null)
                return null;

            ZenreTix.CRM.Security.TableRight[] convertedFiles = new ZenreTix.CRM.Security.TableRight[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                convertedFiles[i] = source[i].FromServices88();
            }

            return convertedFiles;
        }
        public static Services88.FieldRight ToServices88(this ZenreTix.CRM.Security.FieldRight source)
        {
            if (source == null)
                return null;

            return new Services88.FieldRight { Mask = EFieldRightConverter.ToServices88(source.Mask), Reason = source.Reason };
        }

        public static ZenreTix.CRM.Security.FieldRight FromServices88(this Services88.FieldRight source)
        {
            if (source == null)
                return null;

            // The internal right is obtained from RightsFactory.Get rather than built directly.
            return RightsFactory.Get(EFieldRightConverter.FromServices88(source.Mask), source.Reason);
        }

        public static Services88.FieldRight[] ToServices88(this ZenreTix.CRM.Security.FieldRight[] source)
        {
            if (source == null)
                return null;

            Services88.FieldRight[] convertedFiles = new Services88.FieldRight[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                convertedFiles[i] = source[i].ToServices88();
            }

            return convertedFiles;
        }

        public static ZenreTix.CRM.Security.FieldRight[] FromServices88(this Services88.FieldRight[] source)
        {
            if (source == null)
                return null;

            ZenreTix.CRM.Security.FieldRight[] convertedFiles = new ZenreTix.CRM.Security.FieldRight[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                convertedFiles[i] = source[i].FromServices88();
            }

            return convertedFiles;
        }

        public static Services88.FieldProperty ToServices88(this ZenreTix.CRM.Security.FieldProperty source)
        {
            if (source == null)
                return null;

            return new Services88.FieldProperty
            {
                FieldRight = source.FieldRight.ToServices88(),
                FieldType = source.FieldType != null ? source.FieldType.ToString() : null,
                FieldLength = source.FieldLength
            };
        }

        public static ZenreTix.CRM.Security.FieldProperty FromServices88(this Services88.FieldProperty source)
        {
            if (source == null)
                return null;

            // The name is resolved without throwing and ignoring case. A name that does not
            // resolve, such as a type outside the loaded core assemblies named without its
            // assembly, gives a null field type instead of an error.
            Type fieldType = source.FieldType != null ? System.Type.GetType(source.FieldType, false, true) : null;
            return new ZenreTix.CRM.Security.FieldProperty(source.FieldRight.FromServices88(), fieldType, source.FieldLength);
        }

        public static Services88.FieldProperty[] ToServices88(this ZenreTix.CRM.Security.FieldProperty[] source)
        {
            if (source == null)
                return null;

            Services88.FieldProperty[] convertedFiles = new Services88.FieldProperty[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                convertedFiles[i] = source[i].ToServices88();
            }

            return convertedFiles;
        }

        public static ZenreTix.CRM.Security.FieldProperty[] FromServices88(this Services88.FieldProperty[] source)
        {
            if (source == null)
                return null;

            ZenreTix.CRM.Security.FieldProperty[] converterdFiles = new ZenreTix.CRM.Security.FieldProperty[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                converterdFiles[i] = source[i].FromServices88();
            }

            return converterdFiles;
        }
    }
}
