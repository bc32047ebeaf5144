using System;
using System.Collections.Generic;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Security;
using ServicesV73 = ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
    /// <summary>
    /// Custom converter for common value types.
    /// </summary>
    public static class CustomConverters
    {
        #region info

        // This file contains converters for custom types in Services and Data assemblies that need
        // some custom conversion. For types aren't otherwise converted, such as string and int, you can
        // call ToServices87() directly and this would simply return the orginal value.

        #endregion

        #region String

        // Identity conversions
        public static string ToServices87(this string source) => source;
        /// <summary>
        /// Identity overloads let generated converters call ToServices87 or FromServices87 on any
        /// string member without a special case; the same instance, including null, is returned.
        /// </summary>
        public static string FromServices87(this string source) => source;
        public static string[] ToServices87(this string[] source) => source;
        public static string[] FromServices87(this string[] source) => source;

        #endregion

        #region Carrier

        /// <summary>
        /// Converts Services&lt;73&gt; Carrier object to Services&lt;87&gt; Carrier object.
        /// </summary>
        public static void ToServices87(this ServicesV73.Carrier source, ZenreTix.Services87.Carrier target)
        {
            // Only these two members are copied here; callers set every other member of the target
            // before calling, so this must not replace the target.
            target.TableRight = source.TableRight.ToServices87();
            target.FieldProperties = source.FieldProperties.ToServices87();
        }

        /// <summary>
        /// Converts Services&lt;87&gt; Carrier object to Services&lt;73&gt; Carrier object.
        /// </summary>
        public static void FromServices87(this ZenreTix.Services87.Carrier source, ServicesV73.Carrier target)
        {
            // Mirrors the forward direction: the target is filled in place and only TableRight and
            // FieldProperties are touched.
            target.TableRight = source.TableRight.FromServices87();
            target.FieldProperties = source.FieldProperties.FromServices87();
        }

        #endregion

        #region Dictionary

        /// <summary>
        /// Converts Services&lt;73&gt; StringDictionary object to Services&lt;87&gt; StringDictionary object.
        /// </summary>
        public static ZenreTix.Services87.StringDictionary ToServices87(this ServicesV73.StringDictionary source)
        {
            // Values are passed through unchanged, so both dictionaries share the same string
            // instances.
            return source.Convert<ServicesV73.StringDictionary, ZenreTix.Services87.StringDictionary, string, string>(
                sourceValue => sourceValue);
        }

        /// <summary>
        /// Converts Services&lt;87&gt; StringDictionary object to Services&lt;73&gt; StringDictionary object.
        /// </summary>
        public static ServicesV73.StringDictionary FromServices87(this ZenreTix.Services87.StringDictionary source)
        {
            return source.Convert<ZenreTix.Services87.StringDictionary, ServicesV73.StringDictionary, string, string>(
                sourceValue => sourceValue);
        }

        /// <summary>
        /// Converts Services&lt;73&gt; IntStringDictionary object to Services&lt;87&gt; IntStringDictionary object.
        /// </summary>
        public static ZenreTix.Services87.IntStringDictionary ToServices87(this ServicesV73.IntStringDictionary source)
        {
            // Same as the string-keyed form, but uses ConvertInt because the key type is int.
            return source.ConvertInt<ServicesV73.IntStringDictionary, ZenreTix.Services87.IntStringDictionary, string, string>(
                sourceValue => sourceValue);
        }

        /// <summary>
        /// Converts Services&lt;87&gt; IntStringDictionary object to Services&lt;73&gt; IntStringDictionary object.
        /// </summary>
        public static ServicesV73.IntStringDictionary FromServices87(this ZenreTix.Services87.IntStringDictionary source)
        {
            return source.ConvertInt<ZenreTix.Services87.IntStringDictionary, ServicesV73.IntStringDictionary, string, string>(
                sourceValue => sourceValue);
        }

        // Value objects converted to XML

        internal static string RawValueStringToService(object rawValue)
        {
            // A null value stays null so the receiver can tell an absent value from a failed
            // encoding.
            if (rawValue == null)
                return null;
            // Any encoding failure is swallowed and yields null, so one bad value never aborts
            // conversion of a whole record.
            try
            {
                // Can't serialize these so return null as value
                if (rawValue is ArchiveColumnData)
                    return null;
                // Encoding goes through CultureDataFormatter so the string can be read back by
                // RawValueStringFromService.
                return CultureDataFormatter.Encode(rawValue);
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// Inverse of RawValueStringToService; a string that does not parse becomes null instead of
        /// throwing.
        /// </summary>
        internal static object RawValueStringFromService(string rawValue)
        {
            if (rawValue == null)
                return null;
            try
            {
                // Result type depends on the encoded content, which is why the return type is
                // object.
                return CultureDataFormatter.ParseEncoded(rawValue);
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// Values are copied by reference with no encoding; raw-value encoding is not applied here.
        /// </summary>
        public static ZenreTix.Services87.StringObjectDictionary ToServices87(this ServicesV73.StringObjectDictionary source)
        {
            return source.Convert<ServicesV73.StringObjectDictionary, ZenreTix.Services87.StringObjectDictionary, object, object>(
                sourceValue => sourceValue);
        }

        public static ServicesV73.StringObjectDictionary FromServices87(this ZenreTix.Services87.StringObjectDictionary source)
        {
            return source.Convert<ZenreTix.Services87.StringObjectDictionary, ServicesV73.StringObjectDictionary, object, object>(
                sourceValue => sourceValue);
        }

        /// <summary>
        /// Exception parameters move between the exception model and the service contract as plain
        /// string pairs.
        /// </summary>
        public static ZenreTix.Services87.SoExceptionInfoParameters ToServices87(this ZenreTix.Exceptions.SoExceptionInfoParameters source)
        {
            return source.Convert<ZenreTix.Exceptions.SoExceptionInfoParameters, ZenreTix.Services87.SoExceptionInfoParameters, string, string>(
                sourceValue => sourceValue);
        }

        public static ZenreTix.Exceptions.SoExceptionInfoParameters FromServices87(this ZenreTix.Services87.SoExceptionInfoParameters source)
        {
            return source.Convert<ZenreTix.Services87.SoExceptionInfoParameters, ZenreTix.Exceptions.SoExceptionInfoParameters, string, string>(
                sourceValue => sourceValue);
        }

        /// <summary>
        /// Converts Services&lt;73&gt; FieldPropertyDictionary object to Services&lt;87&gt; FieldPropertyDictionary object.
        /// </summary>
        public static ZenreTix.Services87.FieldPropertyDictionary ToServices87(this ZenreTix.CRM.Security.FieldPropertyDictionary source)
        {
            // Each FieldProperty is converted one by one, so a null entry stays null through the
            // FieldProperty overload.
            return source.Convert<ZenreTix.CRM.Security.FieldPropertyDictionary, ZenreTix.Services87.FieldPropertyDictionary, ZenreTix.CRM.Security.FieldProperty, ZenreTix.Services87.FieldProperty>(
                sourceValue => sourceValue.ToServices87());
        }

        /// <summary>
        /// Converts Services&lt;87&gt; FieldPropertyDictionary object to Services&lt;73&gt; FieldPropertyDictionary object.
        /// </summary>
        public static ZenreTix.CRM.Security.FieldPropertyDictionary FromServices87(this ZenreTix.Services87.FieldPropertyDictionary source)
        {
            return source.Convert<ZenreTix.Services87.FieldPropertyDictionary, ZenreTix.CRM.Security.FieldPropertyDictionary, ZenreTix.Services87.FieldProperty, ZenreTix.CRM.Security.FieldProperty>(
                sourceValue => sourceValue.FromServices87());
        }

        /// <summary>
        /// Converts Services&lt;73&gt; FieldMetadataDictionary object to Services&lt;87&gt; FieldMetadataDictionary object.
        /// </summary>
        public static ZenreTix.Services87.FieldMetadataDictionary ToServices87(this ServicesV73.FieldMetadataDictionary source)
        {
            // Per-value conversion is delegated to FieldMetadataConverter rather than an extension
            // call on the value.
            return source.Convert<ServicesV73.FieldMetadataDictionary, ZenreTix.Services87.FieldMetadataDictionary, ServicesV73.FieldMetadata, ZenreTix.Services87.FieldMetadata>(
                sourceValue => FieldMetadataConverter.ToServices87(sourceValue));
        }

        /// <summary>
        /// Converts Services&lt;87&gt; FieldMetadataDictionary object to Services&lt;73&gt; FieldMetadataDictionary object.
        /// </summary>
        public static ServicesV73.FieldMetadataDictionary FromServices87(this ZenreTix.Services87.FieldMetadataDictionary source)
        {
            return source.Convert<ZenreTix.Services87.FieldMetadataDictionary, ServicesV73.FieldMetadataDictionary, ZenreTix.Services87.FieldMetadata, ServicesV73.FieldMetadata>(
                sourceValue => FieldMetadataConverter.FromServices87(sourceValue));
        }

        /// <summary>
        /// Converts Services&lt;73&gt; ColumnDataDictionary object to Services&lt;87&gt; ColumnDataDictionary object.
        /// </summary>
        public static ZenreTix.Services87.ColumnDataDictionary ToServices87(this ServicesV73.ColumnDataDictionary source)
        {
            // Each archive column value goes through its own converter; a null dictionary gives
            // null.
            return source.Convert<ServicesV73.ColumnDataDictionary, ZenreTix.Services87.ColumnDataDictionary, ZenreTix.CRM.ArchiveLists.ArchiveColumnData, ZenreTix.Services87.ArchiveColumnData>(
                sourceValue => sourceValue.ToServices87());
        }

        /// <summary>
        /// Converts Services&lt;87&gt; ColumnDataDictionary object to Services&lt;73&gt; ColumnDataDictionary object.
        /// </summary>
        public static ServicesV73.ColumnDataDictionary FromServices87(this ZenreTix.Services87.ColumnDataDictionary source)
        {
            return source.Convert<ZenreTix.Services87.ColumnDataDictionary, ServicesV73.ColumnDataDictionary, ZenreTix.Services87.ArchiveColumnData, ZenreTix.CRM.ArchiveLists.ArchiveColumnData>(
                sourceValue => sourceValue.FromServices87());
        }

        /// <summary>
        /// Converts Services&lt;73&gt; TimeZoneRuleDictionary object to Services&lt;87&gt; TimeZoneRuleDictionary object.
        /// </summary>
        public static ZenreTix.Services87.TimeZoneRuleDictionary ToServices87(this ZenreTix.CRM.TimeZoneRuleDictionary source)
        {
            // Result is an unsorted dictionary; entries are read in key order, but the target
            // keeps no ordering guarantee.
            return source.ConvertFromSorted<ZenreTix.CRM.TimeZoneRuleDictionary, ZenreTix.Services87.TimeZoneRuleDictionary, DateTime, ZenreTix.CRM.TimeZoneRule, ZenreTix.Services87.TimeZoneRule>(
                sourceValue => sourceValue.ToServices87());
        }

        /// <summary>
        /// Converts Services&lt;87&gt; TimeZoneRuleDictionary object to Services&lt;73&gt; TimeZoneRuleDictionary object.
        /// </summary>
        public static ZenreTix.CRM.TimeZoneRuleDictionary FromServices87(this ZenreTix.Services87.TimeZoneRuleDictionary source)
        {
            // Going back to the model restores a SortedDictionary keyed by DateTime, so the rules
            // come out in date order.
            var result = source.ConvertToSorted<ZenreTix.Services87.TimeZoneRuleDictionary, ZenreTix.CRM.TimeZoneRuleDictionary, DateTime, ZenreTix.Services87.TimeZoneRule, ZenreTix.CRM.TimeZoneRule>(
                sourceValue => sourceValue.FromServices87());

            // ConvertToSorted will return null on a null input collection
            return result ?? new ZenreTix.CRM.TimeZoneRuleDictionary();
        }

        /// <summary>
        /// Utility method to convert a string dictionary to another type.
        /// </summary>
        public static TTarget Convert<TSource, TTarget, TSourceValue, TTargetValue>(this TSource source, Func<TSourceValue, TTargetValue> convertValue)
            where TSource : Dictionary<string, TSourceValue>
            where TTarget : Dictionary<string, TTargetValue>, new()
        {
            // Null in gives null out; an empty dictionary gives a new empty target.
            if (source == null)
                return null;
            var target = new TTarget();
            // Keys are copied as they are; the target starts empty so duplicates cannot arise and
            // no key comparer of the source is carried over.
            foreach (var item in source.Keys)
                target[item] = convertValue(source[item]);
            return target;
        }

        /// <summary>
        /// Utility method to convert a int dictionary to another type.
        /// </summary>
        public static TTarget ConvertInt<TSource, TTarget, TSourceValue, TTargetValue>(this TSource source, Func<TSourceValue, TTargetValue> convertValue)
            where TSource : Dictionary<int, TSourceValue>
            where TTarget : Dictionary<int, TTargetValue>, new()
        {
            // Same contract as Convert, for int keys: null in gives null, empty gives empty.
            if (source == null)
                return null;
            var target = new TTarget();
            foreach (var item in source.Keys)
                target[item] = convertValue(source[item]);
            return target;
        }

        /// <summary>
        /// Utility method to convert a dictionary to a sorted dictionary.
        /// </summary>
        public static TTarget ConvertToSorted<TSource, TTarget, TKey, TSourceValue, TTargetValue>(this TSource source, Func<TSourceValue, TTargetValue> convertValue)
            where TSource : Dictionary<TKey, TSourceValue>
            where TTarget : SortedDictionary<TKey, TTargetValue>, new()
        {
            // Null in gives null out; callers such as the TimeZoneRule overload substitute an
            // empty collection themselves.
            if (source == null)
                return null;
            var target = new TTarget();
            // Inserting into a SortedDictionary orders the keys by the default comparer, whatever
            // the source order was.
            foreach (var item in source.Keys)
                target[item] = convertValue(source[item]);
            return target;
        }

        /// <summary>
        /// Utility method to convert a sorted dictionary to a unsorted dictionary.
        /// </summary>
        public static TTarget ConvertFromSorted<TSource, TTarget, TKey, TSourceValue, TTargetValue>(this TSource source, Func<TSourceValue, TTargetValue> convertValue)
            where TSource : SortedDictionary<TKey, TSourceValue>
            where TTarget : Dictionary<TKey, TTargetValue>, new()
        {
            // Null in gives null out, unlike the reverse TimeZoneRule conversion, which never
            // returns null.
            if (source == null)
                return null;
            var target = new TTarget();
            // Keys are read from the sorted source, so they are visited in ascending order.
            foreach (var item in source.Keys)
                target[item] = convertValue(source[item]);
            return target;
        }

        #endregion

        #region Arrays

        /// <summary>
        /// Converts a jagged Services&lt;73&gt; LocalizedField array to a jagged Services&lt;87&gt; LocalizedField array.
        /// </summary>
        public static LocalizedField[][] ToServices87(this ServicesV73.LocalizedField[][] source)
        {
            // Element conversion is per item; the outer and inner array shapes are kept.
            return Convert(source, item => item.ToServices87());
        }

        /// <summary>
        /// Converts a jagged Services&lt;87&gt; LocalizedField array to a jagged Services&lt;73&gt; LocalizedField array.
        /// </summary>
        public static ServicesV73.LocalizedField[][] FromServices87(this LocalizedField[][] source)
        {
            return Convert(source, item => item.FromServices87());
        }

        /// <summary>
        /// Converts a jagged Services&lt;73&gt; DataRight array to a jagged Services&lt;87&gt; DataRight array.
        /// </summary>
        public static DataRight[][] ToServices87(this ServicesV73.DataRight[][] source)
        {
            // Rows and their lengths are preserved, e.g. a 2-row source with 3 and 0 elements
            // gives 3 and 0 elements.
            return Convert(source, item => item.ToServices87());
        }
        /// <summary>
        /// Converts a jagged Services&lt;87&gt; DataRight array to a jagged Services&lt;73&gt; DataRight array.
        /// </summary>
        public static ServicesV73.DataRight[][] FromServices87(this DataRight[][] source)
        {
            return Convert(source, item => item.FromServices87());
        }

        /// <summary>
        /// Utility method to convert one jagged 2-dimensional array to another type.
        /// </summary>
        /// <typeparam name="TTarget">The target 1-dimensional element type.</typeparam>
        /// <typeparam name="TSource">The source 1-dimensional element type.</typeparam>
        public static TTarget[][] Convert<TTarget, TSource>(TSource[][] source, Func<TSource, TTarget> convert)
        {
            // Null outer array gives null; an empty outer array gives a new empty array.
            if (source == null)
                return null;
            var target = new TTarget[source.Length][];
            for (int i = 0; i < source.Length; i++)
            {
                // A null inner row stays null in the target instead of becoming an empty row, so
                // the shape round-trips.
                if (source[i] != null)
                {
                    target[i] = new TTarget[source[i].Length];
                    for (int j = 0; j < source[i].Length; j++)
                        target[i][j] = convert(source[i][j]);
                }
            }
            return target;
        }

        #endregion

        #region Security

        /// <summary>
        /// Converts Services&lt;73&gt; TableRight object to Services&lt;87&gt; TableRight object.
        /// </summary>
        public static ZenreTix.Services87.TableRight ToServices87(this ZenreTix.CRM.Security.TableRight source)
        {
            // Null in gives null out so optional rights stay absent on the wire.
            if (source == null)
                return null;

            var target = new ZenreTix.Services87.TableRight
            {
                Mask = source.Mask.ToServices87(),
                Reason = source.Reason
            };
            return target;
        }

        /// <summary>
        /// Converts Services&lt;87&gt; TableRight object to Services&lt;73&gt; TableRight object.
        /// </summary>
        public static ZenreTix.CRM.Security.TableRight FromServices87(this ZenreTix.Services87.TableRight source)
        {
            if (source == null)
                return null;

            // The model type is built through its constructor rather than by setting properties.
            return new ZenreTix.CRM.Security.TableRight(source.Mask.FromServices87(), source.Reason);
        }

        /// <summary>
        /// Converts Services&lt;73&gt; TableRightArray object to Services&lt;87&gt; TableRightArray array.
        /// </summary>
        public static ZenreTix.Services87.TableRight[] ToServices87(this ZenreTix.CRM.Security.TableRight[] source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.Services87.TableRight[source.Length];
            for (var i = 0; i < source.Length; i++)
                target[i] = source[i]?.ToServices87();
            return target;
        }

        /// <summary>
        /// Converts Services&lt;87&gt; TableRightArray object to Services&lt;73&gt; TableRightArray array.
        /// </summary>
        public static ZenreTix.CRM.Security.TableRight[] FromServices87(this ZenreTix.Services87.TableRight[] source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.CRM.Security.TableRight[source.Length];
            for (var i = 0; i < source.Length; i++)
                target[i] = source[i]?.FromServices87();
            return target;
        }

        /// <summary>
        /// Converts Services&lt;73&gt; FieldRight object to Services&lt;87&gt; FieldRight object.
        /// </summary>
        public static ZenreTix.Services87.FieldRight ToServices87(this ZenreTix.CRM.Security.FieldRight source)
        {
            if (source == null)
                return null;

            var target = new ZenreTix.Services87.FieldRight
            {
                Mask = source.Mask.ToServices87(),
                Reason = source.Reason
            };
            return target;
        }

        /// <summary>
        /// Converts Services&lt;87&gt; FieldRight object to Services&lt;73&gt; FieldRight object.
        /// </summary>
        public static ZenreTix.CRM.Security.FieldRight FromServices87(this ZenreTix.Services87.FieldRight source)
        {
            if (source == null)
                return null;

            // The model FieldRight comes from RightsFactory instead of a constructor, so equal
            // mask and reason pairs may return a shared instance.
            return RightsFactory.Get(source.Mask.FromServices87(), source.Reason);
        }

        /// <summary>
        /// Converts Services&lt;73&gt; FieldRightArray object to Services&lt;87&gt; FieldRightArray array.
        /// </summary>
        public static ZenreTix.Services87.FieldRight[] ToServices87(this ZenreTix.CRM.Security.FieldRight[] source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.Services87.FieldRight[source.Length];
            for (var i = 0; i < source.Length; i++)
                target[i] = source[i]?.ToServices87();
            return target;
        }

        /// <summary>
        /// Converts Services&lt;87&gt; FieldRightArray object to Services&lt;73&gt; FieldRightArray array.
        /// </summary>
        public static ZenreTix.CRM.Security.FieldRight[] FromServices87(this ZenreTix.Services87.FieldRight[] source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.CRM.Security.FieldRight[source.Length];
            for (var i = 0; i < source.Length; i++)
                target[i] = source[i]?.FromServices87();
            return target;
        }

        /// <summary>
        /// Converts Services&lt;73&gt; FieldProperty object to Services&lt;87&gt; FieldProperty object.
        /// </summary>
        public static ZenreTix.Services87.FieldProperty ToServices87(this ZenreTix.CRM.Security.FieldProperty source)
        {
            if (source == null)
                return null;

            var target = new ZenreTix.Services87.FieldProperty
            {
                FieldRight = source.FieldRight.ToServices87(),
                FieldType = source.FieldType?.ToString(),
                FieldLength = source.FieldLength
            };
            return target;
        }

        /// <summary>
        /// Converts Services&lt;87&gt; FieldProperty object to Services&lt;73&gt; FieldProperty object.
        /// </summary>
        public static ZenreTix.CRM.Security.FieldProperty FromServices87(this ZenreTix.Services87.FieldProperty source)
        {
            if (source == null)
                return null;

            // Lookup ignores case and returns null instead of throwing when the name does not
            // resolve, so an unknown type name gives a property with no type.
            var type = source.FieldType == null ? null : Type.GetType(source.FieldType, false, true);
            return new ZenreTix.CRM.Security.FieldProperty(source.FieldRight.FromServices87(), type, source.FieldLength);
        }

        /// <summary>
        /// Converts Services&lt;73&gt; FieldPropertyArray object to Services&lt;87&gt; FieldPropertyArray array.
        /// </summary>
        public static ZenreTix.Services87.FieldProperty[] ToServices87(this ZenreTix.CRM.Security.FieldProperty[] source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.Services87.FieldProperty[source.Length];
            for (var i = 0; i < source.Length; i++)
                target[i] = source[i]?.ToServices87();
            return target;
        }

        /// <summary>
        /// Converts Services&lt;87&gt; FieldPropertyArray object to Services&lt;73&gt; FieldPropertyArray array.
        /// </summary>
        public static ZenreTix.CRM.Security.FieldProperty[] FromServices87(this ZenreTix.Services87.FieldProperty[] source)
        {
            if (source == null)
                return null;
            var target = new ZenreTix.CRM.Security.FieldProperty[source.Length];
            for (var i = 0; i < source.Length; i++)
                target[i] = source[i]?.FromServices87();
            return target;
        }

        #endregion
    }
}
