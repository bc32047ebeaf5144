/*
 * Converts values in both directions between the ZenreTix.CRM, ZenreTix.Data and
 * ZenreTix.Exceptions types and the same-named types of the Services84 namespace. ToServices84
 * goes from the internal type to the Services84 type, and FromServices84 goes back. Class
 * converters copy properties one by one and then call a CustomConverters overload on the new
 * object. Array overloads convert element by element. Dictionary overloads rebuild the collection
 * through the generic Convert helpers. Enum converters cast by numeric value, and ColorIndex folds
 * some high values on the way out.
 */
namespace ZenreTix.Services84.Converters {
    using System;
    /// <summary>
    /// Maps History records. The two single-object methods are mirror images, and the array
    /// overloads are built on them, so a property added to one initializer must be added to the
    /// other to keep a round trip lossless.
    /// </summary>
    public static class HistoryConverter {
        
        /// <summary>
        /// Builds a new Services84 History from the seven shared properties and then lets
        /// CustomConverters adjust it. A null source gives null rather than an empty object.
        /// </summary>
        public static History ToServices84(this ZenreTix.CRM.Services.History source) {
            // Returning early also keeps the CustomConverters call below from ever receiving a
            // null source or target.
            if ((source == null)) {
                return null;
            }
            // Plain assignments, so each value moves as is and nothing is converted; a property
            // whose type differs between the two History types would not compile here.
            History result = new History {
                Rank = source.Rank,
                Id = source.Id,
                HistoryName = source.HistoryName,
                HistoryId = source.HistoryId,
                AssociateId = source.AssociateId,
                Name = source.Name,
                ItemInfo = source.ItemInfo,
            };
            // Runs after the initializer, so anything the matching CustomConverters overload
            // assigns on result replaces the value just copied.
            CustomConverters.ToServices84(source, result);
            return result;
        }
        
        /// <summary>
        /// Reverse of ToServices84 above: the same seven properties are copied back onto a new CRM
        /// History, and null gives null.
        /// </summary>
        public static ZenreTix.CRM.Services.History FromServices84(this History source) {
            if ((source == null)) {
                return null;
            }
            ZenreTix.CRM.Services.History result = new ZenreTix.CRM.Services.History {
                Rank = source.Rank,
                Id = source.Id,
                HistoryName = source.HistoryName,
                HistoryId = source.HistoryId,
                AssociateId = source.AssociateId,
                Name = source.Name,
                ItemInfo = source.ItemInfo,
            };
            // Runs last for the same reason as in ToServices84, so its assignments win over the
            // initializer.
            CustomConverters.FromServices84(source, result);
            return result;
        }
        
        /// <summary>
        /// Converts each element through the single-object overload, so a null entry stays null at
        /// the same index and the output has the same length and order. For example, {a, null, b}
        /// gives {a', null, b'}.
        /// </summary>
        public static History[] ToServices84(this ZenreTix.CRM.Services.History[] source) {
            if ((source == null)) {
                return null;
            }
            // Sized from the source up front, so an empty source gives an empty array rather than
            // null.
            History[] target = new History[source.Length];
            for (int i = 0; (i < source.Length); i++) {
                target[i] = ToServices84(source[i]);
            }
            return target;
        }
        
        /// <summary>
        /// Mirror of the array overload above, element by element through FromServices84, with null
        /// kept as null and empty kept as empty.
        /// </summary>
        public static ZenreTix.CRM.Services.History[] FromServices84(this History[] source) {
            if ((source == null)) {
                return null;
            }
            ZenreTix.CRM.Services.History[] target = new ZenreTix.CRM.Services.History[source.Length];
            for (int i = 0; (i < source.Length); i++) {
                target[i] = FromServices84(source[i]);
            }
            return target;
        }
    }
}
namespace ZenreTix.Services84.Converters {
    using System;
    /// <summary>
    /// Maps HistoryRequest in both directions. It follows the same shape as HistoryConverter: copy
    /// three properties, then call the CustomConverters hook, with array overloads on top.
    /// </summary>
    public static class HistoryRequestConverter {
        
        /// <summary>
        /// Copies EntityName, EntityOrParentId and RequestForNewRecord onto a new Services84
        /// request. A null source gives null.
        /// </summary>
        public static HistoryRequest ToServices84(this ZenreTix.CRM.Services.HistoryRequest source) {
            if ((source == null)) {
                return null;
            }
            HistoryRequest result = new HistoryRequest {
                EntityName = source.EntityName,
                EntityOrParentId = source.EntityOrParentId,
                RequestForNewRecord = source.RequestForNewRecord,
            };
            // Runs after the copy, so the matching CustomConverters overload has the final say
            // over these three values.
            CustomConverters.ToServices84(source, result);
            return result;
        }
        
        /// <summary>
        /// Reverse direction. It copies the same three properties, so a value set only by the hook
        /// in one direction is not restored unless the hook in this direction sets it too.
        /// </summary>
        public static ZenreTix.CRM.Services.HistoryRequest FromServices84(this HistoryRequest source) {
            if ((source == null)) {
                return null;
            }
            ZenreTix.CRM.Services.HistoryRequest result = new ZenreTix.CRM.Services.HistoryRequest {
                EntityName = source.EntityName,
                EntityOrParentId = source.EntityOrParentId,
                RequestForNewRecord = source.RequestForNewRecord,
            };
            CustomConverters.FromServices84(source, result);
            return result;
        }
        
        /// <summary>
        /// Element-wise over the single-object overload; null elements stay null at their index.
        /// </summary>
        public static HistoryRequest[] ToServices84(this ZenreTix.CRM.Services.HistoryRequest[] source) {
            if ((source == null)) {
                return null;
            }
            HistoryRequest[] target = new HistoryRequest[source.Length];
            for (int i = 0; (i < source.Length); i++) {
                target[i] = ToServices84(source[i]);
            }
            return target;
        }
        
        /// <summary>
        /// Mirror of the array overload above for the FromServices84 direction; a null array gives
        /// null.
        /// </summary>
        public static ZenreTix.CRM.Services.HistoryRequest[] FromServices84(this HistoryRequest[] source) {
            if ((source == null)) {
                return null;
            }
            ZenreTix.CRM.Services.HistoryRequest[] target = new ZenreTix.CRM.Services.HistoryRequest[source.Length];
            for (int i = 0; (i < source.Length); i++) {
                target[i] = FromServices84(source[i]);
            }
            return target;
        }
    }
}
namespace ZenreTix.Services84.Converters {
    using System;
    
    
    /// <summary>
    /// Holds the overloads that the generated converters call for types needing more than a
    /// property copy, together with the generic dictionary and jagged-array helpers they rely on.
    /// Overloads here are resolved by parameter type, so the source and target types together pick
    /// the method.
    /// </summary>
    public static class CustomConverters {
        
        /// <summary>
        /// Identity mapping, so generic code can call ToServices84 on string values without a
        /// special case. The same string instance is returned.
        /// </summary>
        public static string ToServices84(this string source) {
            return source;
        }
        
        public static string FromServices84(this string source) {
            return source;
        }
        
        /// <summary>
        /// Returns the very same array instance, not a copy, so a later change to an element
        /// through the result is also seen through the source.
        /// </summary>
        public static string[] ToServices84(this string[] source) {
            return source;
        }
        
        public static string[] FromServices84(this string[] source) {
            return source;
        }
        
        /// <summary>
        /// Overwrites TableRight and FieldProperties on a target that already exists, converting
        /// each through the overload matching its type. Neither argument is checked for null, so a
        /// null source or target throws NullReferenceException on first access.
        /// </summary>
        public static void ToServices84(this ZenreTix.CRM.Services.Carrier source, Carrier target) {
            target.TableRight = ToServices84(source.TableRight);
            target.FieldProperties = ToServices84(source.FieldProperties);
        }
        
        /// <summary>
        /// Reverse of the overload above; the same two members are converted back onto the existing
        /// CRM target.
        /// </summary>
        public static void FromServices84(this Carrier source, ZenreTix.CRM.Services.Carrier target) {
            target.TableRight = FromServices84(source.TableRight);
            target.FieldProperties = FromServices84(source.FieldProperties);
        }
        
        /// <summary>
        /// Rebuilds the dictionary with an identity value function, so the result is a new
        /// dictionary object that holds the same string instances and the same keys.
        /// </summary>
        public static StringDictionary ToServices84(this ZenreTix.CRM.Services.StringDictionary source) {
            return Convert<ZenreTix.CRM.Services.StringDictionary, StringDictionary, string, string>(source, sourceValue => sourceValue);
        }
        
        public static ZenreTix.CRM.Services.StringDictionary FromServices84(this StringDictionary source) {
            return Convert<StringDictionary, ZenreTix.CRM.Services.StringDictionary, string, string>(source, sourceValue => sourceValue);
        }
        
        /// <summary>
        /// Uses ConvertInt because Convert is constrained to string keys. ConvertInt requires both
        /// types to derive from Dictionary of int keys.
        /// </summary>
        public static IntStringDictionary ToServices84(this ZenreTix.CRM.Services.IntStringDictionary source) {
            return ConvertInt<ZenreTix.CRM.Services.IntStringDictionary, IntStringDictionary, string, string>(source, sourceValue => sourceValue);
        }
        
        public static ZenreTix.CRM.Services.IntStringDictionary FromServices84(this IntStringDictionary source) {
            return ConvertInt<IntStringDictionary, ZenreTix.CRM.Services.IntStringDictionary, string, string>(source, sourceValue => sourceValue);
        }
        
        /// <summary>
        /// Exception information parameter dictionary
        /// Conversion requires the assumption that the value in dictionary always is string
        /// </summary>
        public static SoExceptionInfoParameters ToServices84(this ZenreTix.Exceptions.SoExceptionInfoParameters source) {
            // The four type arguments pin both key and value to string, so a parameter type that
            // stopped deriving from a string-to-string dictionary would fail to compile here
            // rather than at run time.
            return Convert<ZenreTix.Exceptions.SoExceptionInfoParameters, SoExceptionInfoParameters, string, string>(source, sourceValue => sourceValue);
        }
        
        /// <summary>
        /// Exception information parameter dictionary
        /// Conversion requires the assumption that the value in dictionary always is string
        /// </summary>
        public static ZenreTix.Exceptions.SoExceptionInfoParameters FromServices84(this SoExceptionInfoParameters source) {
            return Convert<SoExceptionInfoParameters, ZenreTix.Exceptions.SoExceptionInfoParameters, string, string>(source, sourceValue => sourceValue);
        }
        
        public static FieldPropertyDictionary ToServices84(this ZenreTix.CRM.Security.FieldPropertyDictionary source) {
            // Each value goes through the FieldProperty overload further down, so a null value is
            // kept as a null entry under its key.
            return Convert<ZenreTix.CRM.Security.FieldPropertyDictionary, FieldPropertyDictionary, ZenreTix.CRM.Security.FieldProperty, FieldProperty>(source, sourceValue => ToServices84(sourceValue));
        }
        
        public static ZenreTix.CRM.Security.FieldPropertyDictionary FromServices84(this FieldPropertyDictionary source) {
            return Convert<FieldPropertyDictionary, ZenreTix.CRM.Security.FieldPropertyDictionary, FieldProperty, ZenreTix.CRM.Security.FieldProperty>(source, sourceValue => FromServices84(sourceValue));
        }
        
        public static FieldMetadataDictionary ToServices84(this ZenreTix.CRM.Services.FieldMetadataDictionary source) {
            // Delegates each value to FieldMetadataConverter; keys are copied unchanged and a null
            // dictionary gives null.
            return Convert<ZenreTix.CRM.Services.FieldMetadataDictionary, FieldMetadataDictionary, ZenreTix.CRM.Services.FieldMetadata, FieldMetadata>(source, sourceValue => FieldMetadataConverter.ToServices84(sourceValue));
        }
        
        public static ZenreTix.CRM.Services.FieldMetadataDictionary FromServices84(this FieldMetadataDictionary source) {
            return Convert<FieldMetadataDictionary, ZenreTix.CRM.Services.FieldMetadataDictionary, FieldMetadata, ZenreTix.CRM.Services.FieldMetadata>(source, sourceValue => FieldMetadataConverter.FromServices84(sourceValue));
        }
        
        public static ColumnDataDictionary ToServices84(this ZenreTix.CRM.Services.ColumnDataDictionary source) {
            // The value types differ between the two sides, the internal ArchiveColumnData and the
            // Services84 one, so each entry is rebuilt through ArchiveColumnDataConverter while
            // the string keys stay as they are.
            return Convert<ZenreTix.CRM.Services.ColumnDataDictionary, ColumnDataDictionary, ZenreTix.CRM.ArchiveLists.ArchiveColumnData, ArchiveColumnData>(source, sourceValue => ArchiveColumnDataConverter.ToServices84(sourceValue));
        }
        
        public static ZenreTix.CRM.Services.ColumnDataDictionary FromServices84(this ColumnDataDictionary source) {
            return Convert<ColumnDataDictionary, ZenreTix.CRM.Services.ColumnDataDictionary, ArchiveColumnData, ZenreTix.CRM.ArchiveLists.ArchiveColumnData>(source, sourceValue => ArchiveColumnDataConverter.FromServices84(sourceValue));
        }
        
        public static TimeZoneRuleDictionary ToServices84(this ZenreTix.CRM.TimeZoneRuleDictionary source) {
            // Goes from the internal sorted dictionary to a plain Dictionary. Entries are read in
            // ascending DateTime order, but the target type makes no promise to keep that order
            // for its readers.
            return ConvertFromSorted<ZenreTix.CRM.TimeZoneRuleDictionary, TimeZoneRuleDictionary, DateTime, ZenreTix.CRM.TimeZoneRule, TimeZoneRule>(source, sourceValue => TimeZoneRuleConverter.ToServices84(sourceValue));
        }
        
        public static ZenreTix.CRM.TimeZoneRuleDictionary FromServices84(this TimeZoneRuleDictionary source) {
            // Going back, ConvertToSorted re-sorts by DateTime key, so the order of entries in the
            // incoming dictionary does not matter.
            ZenreTix.CRM.TimeZoneRuleDictionary converted = ConvertToSorted<TimeZoneRuleDictionary, ZenreTix.CRM.TimeZoneRuleDictionary, DateTime, TimeZoneRule, ZenreTix.CRM.TimeZoneRule>(source, sourceValue => TimeZoneRuleConverter.FromServices84(sourceValue));
            // A null incoming dictionary becomes an empty one here, while ToServices84 passes null
            // through as null. A round trip of null therefore comes back as an empty dictionary.
            if ((converted == null)) {
                return new ZenreTix.CRM.TimeZoneRuleDictionary();
            }
            return converted;
        }
        
        /// <summary>
        /// Shared helper for dictionaries keyed by string. A null source returns default(TTarget),
        /// which is null for these class types. Otherwise it builds a new TTarget through its
        /// parameterless constructor and stores the converted value under every source key.
        /// </summary>
        public static TTarget Convert<TSource, TTarget, TSourceValue, TTargetValue>(this TSource source, Func<TSourceValue, TTargetValue> convertValue)
            where TSource : System.Collections.Generic.Dictionary<string, TSourceValue>
            where TTarget : System.Collections.Generic.Dictionary<string, TTargetValue>, new() {
            if ((source == null)) {
                return default(TTarget);
            }
            // The key comparer of the result is whatever TTarget's parameterless constructor sets
            // up; the source's comparer is not carried over.
            TTarget converted = new TTarget();
            foreach (string key in source.Keys) {
                // Uses the indexer rather than Add, so even if the target's comparer treats two
                // source keys as equal, the later one overwrites instead of throwing. Each value
                // is looked up by key again, and that is only correct while convertValue leaves
                // source unchanged.
                converted[key] = convertValue(source[key]);
            }
            return converted;
        }
        
        /// <summary>
        /// Same algorithm as Convert, constrained to int keys; an empty source gives an empty
        /// target and a null source gives null.
        /// </summary>
        public static TTarget ConvertInt<TSource, TTarget, TSourceValue, TTargetValue>(this TSource source, Func<TSourceValue, TTargetValue> convertValue)
            where TSource : System.Collections.Generic.Dictionary<int, TSourceValue>
            where TTarget : System.Collections.Generic.Dictionary<int, TTargetValue>, new() {
            if ((source == null)) {
                return default(TTarget);
            }
            TTarget converted = new TTarget();
            foreach (int key in source.Keys) {
                converted[key] = convertValue(source[key]);
            }
            return converted;
        }
        
        /// <summary>
        /// Copies a Dictionary into a SortedDictionary, so the result enumerates in ascending key
        /// order under the default comparer of TKey. For example, keys inserted as 5 then 2 come
        /// out as 2 then 5.
        /// </summary>
        public static TTarget ConvertToSorted<TSource, TTarget, TKey, TSourceValue, TTargetValue>(this TSource source, Func<TSourceValue, TTargetValue> convertValue)
            where TSource : System.Collections.Generic.Dictionary<TKey, TSourceValue>
            where TTarget : System.Collections.Generic.SortedDictionary<TKey, TTargetValue>, new() {
            if ((source == null)) {
                return default(TTarget);
            }
            TTarget converted = new TTarget();
            foreach (TKey key in source.Keys) {
                // The indexer keeps the last write for a key; with a plain Dictionary as the
                // source, keys are already unique under the source comparer.
                converted[key] = convertValue(source[key]);
            }
            return converted;
        }
        
        /// <summary>
        /// Inverse of ConvertToSorted: keys are visited in ascending order and written into a plain
        /// Dictionary. A null source gives null.
        /// </summary>
        public static TTarget ConvertFromSorted<TSource, TTarget, TKey, TSourceValue, TTargetValue>(this TSource source, Func<TSourceValue, TTargetValue> convertValue)
            where TSource : System.Collections.Generic.SortedDictionary<TKey, TSourceValue>
            where TTarget : System.Collections.Generic.Dictionary<TKey, TTargetValue>, new() {
            if ((source == null)) {
                return default(TTarget);
            }
            TTarget converted = new TTarget();
            foreach (TKey key in source.Keys) {
                converted[key] = convertValue(source[key]);
            }
            return converted;
        }
        
        /// <summary>
        /// Note the argument order of the jagged-array Convert helper: target element type first,
        /// then source element type, which is the reverse of the dictionary helpers.
        /// </summary>
        public static LocalizedField[][] ToServices84(this ZenreTix.CRM.Services.LocalizedField[][] source) {
            return Convert<LocalizedField, ZenreTix.CRM.Services.LocalizedField>(source, item => LocalizedFieldConverter.ToServices84(item));
        }
        
        public static ZenreTix.CRM.Services.LocalizedField[][] FromServices84(this LocalizedField[][] source) {
            // Each inner element goes through LocalizedFieldConverter; the row structure is
            // preserved exactly.
            return Convert<ZenreTix.CRM.Services.LocalizedField, LocalizedField>(source, item => LocalizedFieldConverter.FromServices84(item));
        }
        
        public static DataRight[][] ToServices84(this ZenreTix.CRM.Services.DataRight[][] source) {
            // Same jagged-array helper as LocalizedField, with DataRightConverter applied to each
            // cell.
            return Convert<DataRight, ZenreTix.CRM.Services.DataRight>(source, item => DataRightConverter.ToServices84(item));
        }
        
        public static ZenreTix.CRM.Services.DataRight[][] FromServices84(this DataRight[][] source) {
            return Convert<ZenreTix.CRM.Services.DataRight, DataRight>(source, item => DataRightConverter.FromServices84(item));
        }
        
        /// <summary>
        /// Builds a new jagged array with the same shape and converts each cell in row-major order.
        /// For two rows of lengths 3 and 0, the result has two rows of lengths 3 and 0. Neither the
        /// outer array nor any row is checked for null, so a null at either level throws
        /// NullReferenceException.
        /// </summary>
        public static TTarget[][] Convert<TTarget, TSource>(TSource[][] source, Func<TSource, TTarget> convert) {
            // Only the outer dimension is allocated here; each row is created inside the loop with
            // its own length, so ragged rows keep their individual sizes.
            TTarget[][] result = new TTarget[source.Length][];
            for (int i = 0; (i < source.Length); i++) {
                // Reading source[i].Length is where a null row would throw before any cell is
                // converted.
                result[i] = new TTarget[source[i].Length];
                for (int j = 0; (j < source[i].Length); j++) {
                    result[i][j] = convert(source[i][j]);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Builds the Services84 TableRight from the internal one. The mask is mapped through
        /// ETableRightConverter and the reason string is copied as is. A null source gives null.
        /// </summary>
        public static TableRight ToServices84(this ZenreTix.CRM.Security.TableRight source) {
            if ((source == null)) {
                return null;
            }
            return new TableRight {
                Mask = ETableRightConverter.ToServices84(source.Mask),
                Reason = source.Reason,
            };
        }
        
        public static ZenreTix.CRM.Security.TableRight FromServices84(this TableRight source) {
            if ((source == null)) {
                return null;
            }
            // The internal type is built through its two-argument constructor, with the mask
            // converted back first.
            return new ZenreTix.CRM.Security.TableRight(ETableRightConverter.FromServices84(source.Mask), source.Reason);
        }
        
        /// <summary>
        /// Element-wise over the overload above, so null elements stay null and the array keeps its
        /// length.
        /// </summary>
        public static TableRight[] ToServices84(this ZenreTix.CRM.Security.TableRight[] source) {
            if ((source == null)) {
                return null;
            }
            TableRight[] target = new TableRight[source.Length];
            for (int i = 0; (i < source.Length); i++) {
                target[i] = ToServices84(source[i]);
            }
            return target;
        }
        
        /// <summary>
        /// Mirror array overload; a null array gives null.
        /// </summary>
        public static ZenreTix.CRM.Security.TableRight[] FromServices84(this TableRight[] source) {
            if ((source == null)) {
                return null;
            }
            ZenreTix.CRM.Security.TableRight[] target = new ZenreTix.CRM.Security.TableRight[source.Length];
            for (int i = 0; (i < source.Length); i++) {
                target[i] = FromServices84(source[i]);
            }
            return target;
        }
        
        /// <summary>
        /// Maps a field right the same way as a table right: EFieldRightConverter for the mask, and
        /// the reason copied unchanged.
        /// </summary>
        public static FieldRight ToServices84(this ZenreTix.CRM.Security.FieldRight source) {
            if ((source == null)) {
                return null;
            }
            return new FieldRight {
                Mask = EFieldRightConverter.ToServices84(source.Mask),
                Reason = source.Reason,
            };
        }
        
        public static ZenreTix.CRM.Security.FieldRight FromServices84(this FieldRight source) {
            if ((source == null)) {
                return null;
            }
            // The internal FieldRight is obtained from RightsFactory.Get with the converted mask
            // and the reason, not by calling a constructor as TableRight does.
            return ZenreTix.CRM.Security.RightsFactory.Get(EFieldRightConverter.FromServices84(source.Mask), source.Reason);
        }
        
        /// <summary>
        /// Element-wise over the FieldRight overload; null elements and a null array both stay
        /// null.
        /// </summary>
        public static FieldRight[] ToServices84(this ZenreTix.CRM.Security.FieldRight[] source) {
            if ((source == null)) {
                return null;
            }
            FieldRight[] target = new FieldRight[source.Length];
            for (int i = 0; (i < source.Length); i++) {
                target[i] = ToServices84(source[i]);
            }
            return target;
        }
        
        /// <summary>
        /// Mirror array overload into internal FieldRight values through RightsFactory.Get per
        /// element.
        /// </summary>
        public static ZenreTix.CRM.Security.FieldRight[] FromServices84(this FieldRight[] source) {
            if ((source == null)) {
                return null;
            }
            ZenreTix.CRM.Security.FieldRight[] target = new ZenreTix.CRM.Security.FieldRight[source.Length];
            for (int i = 0; (i < source.Length); i++) {
                target[i] = FromServices84(source[i]);
            }
            return target;
        }
        
        /// <summary>
        /// Converts the nested FieldRight through its overload above, which maps null to null. The
        /// field's System.Type becomes a string so the Services84 type carries no Type object.
        /// </summary>
        public static FieldProperty ToServices84(this ZenreTix.CRM.Security.FieldProperty source) {
            if ((source == null)) {
                return null;
            }
            return new FieldProperty {
                FieldRight = ToServices84(source.FieldRight),
                FieldType = ((source.FieldType != null) ? source.FieldType.ToString() : null),
                FieldLength = source.FieldLength,
            };
        }
        
        public static ZenreTix.CRM.Security.FieldProperty FromServices84(this FieldProperty source) {
            if ((source == null)) {
                return null;
            }
            // Type.GetType with throwOnError false and ignoreCase true returns null instead of
            // throwing when the name cannot be resolved, and it matches the name regardless of
            // case. "System.String" resolves back to typeof(string).
            System.Type fieldType = ((source.FieldType != null) ? System.Type.GetType(source.FieldType, false, true) : null);
            // The internal FieldProperty is built through its constructor with the rebuilt right,
            // the resolved type (which may be null) and the length unchanged.
            return new ZenreTix.CRM.Security.FieldProperty(FromServices84(source.FieldRight), fieldType, source.FieldLength);
        }
        
        /// <summary>
        /// Element-wise over the FieldProperty overload; null elements stay null.
        /// </summary>
        public static FieldProperty[] ToServices84(this ZenreTix.CRM.Security.FieldProperty[] source) {
            if ((source == null)) {
                return null;
            }
            FieldProperty[] target = new FieldProperty[source.Length];
            for (int i = 0; (i < source.Length); i++) {
                target[i] = ToServices84(source[i]);
            }
            return target;
        }
        
        /// <summary>
        /// Mirror array overload; each element's type name is resolved again through Type.GetType.
        /// </summary>
        public static ZenreTix.CRM.Security.FieldProperty[] FromServices84(this FieldProperty[] source) {
            if ((source == null)) {
                return null;
            }
            ZenreTix.CRM.Security.FieldProperty[] target = new ZenreTix.CRM.Security.FieldProperty[source.Length];
            for (int i = 0; (i < source.Length); i++) {
                target[i] = FromServices84(source[i]);
            }
            return target;
        }
    }
}
namespace ZenreTix.Services84.Converters {
    using System;
    
    
    /// <summary>
    /// Maps ActivityStatus by numeric value. Members are matched by number, not by name, so
    /// renumbering a member on one side silently changes what it maps to.
    /// </summary>
    public static class ActivityStatusConverter {
        
        public static ActivityStatus ToServices84(this ZenreTix.Data.ActivityStatus source) {
            // The enum value is cast to Int16 first and then to the target enum; a value with no
            // named member on the other side is still produced as that number.
            return ((ActivityStatus)(((System.Int16)(source))));
        }
        
        public static ZenreTix.Data.ActivityStatus FromServices84(this ActivityStatus source) {
            return ((ZenreTix.Data.ActivityStatus)(((System.Int16)(source))));
        }
        
        /// <summary>
        /// Unlike the class converters, the enum array overloads have no null guard, so a null
        /// array throws NullReferenceException when its Length is read. An empty array gives an
        /// empty array.
        /// </summary>
        public static ActivityStatus[] ToServices84(this ZenreTix.Data.ActivityStatus[] source) {
            ActivityStatus[] target = new ActivityStatus[source.Length];
            for (int i = 0; (i < source.Length); i++) {
                target[i] = ToServices84(source[i]);
            }
            return target;
        }
        
        public static ZenreTix.Data.ActivityStatus[] FromServices84(this ActivityStatus[] source) {
            ZenreTix.Data.ActivityStatus[] target = new ZenreTix.Data.ActivityStatus[source.Length];
            for (int i = 0; (i < source.Length); i++) {
                target[i] = FromServices84(source[i]);
            }
            return target;
        }
    }
}
namespace ZenreTix.Services84.Converters {
    using System;
    
    
    /// <summary>
    /// Converts AddressType directly from one enum to the other by underlying value, with no Int16
    /// step in between.
    /// </summary>
    public static class AddressTypeConverter {
        
        public static AddressType ToServices84(this ZenreTix.Data.AddressType source) {
            return ((AddressType)(source));
        }
        
        public static ZenreTix.Data.AddressType FromServices84(this AddressType source) {
            return ((ZenreTix.Data.AddressType)(source));
        }
        
        public static AddressType[] ToServices84(this ZenreTix.Data.AddressType[] source) {
            AddressType[] target = new AddressType[source.Length];
            for (int i = 0; (i < source.Length); i++) {
                target[i] = ToServices84(source[i]);
            }
            return target;
        }
        
        public static ZenreTix.Data.AddressType[] FromServices84(this AddressType[] source) {
            ZenreTix.Data.AddressType[] target = new ZenreTix.Data.AddressType[source.Length];
            for (int i = 0; (i < source.Length); i++) {
                target[i] = FromServices84(source[i]);
            }
            return target;
        }
    }
}
namespace ZenreTix.Services84.Converters {
    using System;
    
    
    /// <summary>
    /// Direct numeric cast in both directions, so each AppointmentPrivate value keeps its number.
    /// </summary>
    public static class AppointmentPrivateConverter {
        
        public static AppointmentPrivate ToServices84(this ZenreTix.Data.AppointmentPrivate source) {
            return ((AppointmentPrivate)(source));
        }
        
        public static ZenreTix.Data.AppointmentPrivate FromServices84(this AppointmentPrivate source) {
            return ((ZenreTix.Data.AppointmentPrivate)(source));
        }
        
        public static AppointmentPrivate[] ToServices84(this ZenreTix.Data.AppointmentPrivate[] source) {
            AppointmentPrivate[] target = new AppointmentPrivate[source.Length];
            for (int i = 0; (i < source.Length); i++) {
                target[i] = ToServices84(source[i]);
            }
            return target;
        }
        
        public static ZenreTix.Data.AppointmentPrivate[] FromServices84(this AppointmentPrivate[] source) {
            ZenreTix.Data.AppointmentPrivate[] target = new ZenreTix.Data.AppointmentPrivate[source.Length];
            for (int i = 0; (i < source.Length); i++) {
                target[i] = FromServices84(source[i]);
            }
            return target;
        }
    }
}
namespace ZenreTix.Services84.Converters {
    using System;
    
    
    /// <summary>
    /// AppointmentStatus values cross by number with a direct enum-to-enum cast; the arrays are
    /// converted index by index.
    /// </summary>
    public static class AppointmentStatusConverter {
        
        public static AppointmentStatus ToServices84(this ZenreTix.Data.AppointmentStatus source) {
            return ((AppointmentStatus)(source));
        }
        
        public static ZenreTix.Data.AppointmentStatus FromServices84(this AppointmentStatus source) {
            return ((ZenreTix.Data.AppointmentStatus)(source));
        }
        
        public static AppointmentStatus[] ToServices84(this ZenreTix.Data.AppointmentStatus[] source) {
            AppointmentStatus[] target = new AppointmentStatus[source.Length];
            for (int i = 0; (i < source.Length); i++) {
                target[i] = ToServices84(source[i]);
            }
            return target;
        }
        
        public static ZenreTix.Data.AppointmentStatus[] FromServices84(this AppointmentStatus[] source) {
            ZenreTix.Data.AppointmentStatus[] target = new ZenreTix.Data.AppointmentStatus[source.Length];
            for (int i = 0; (i < source.Length); i++) {
                target[i] = FromServices84(source[i]);
            }
            return target;
        }
    }
}
namespace ZenreTix.Services84.Converters {
    using System;
    
    
    /// <summary>
    /// AppointmentType is mapped by underlying value; the array overloads assume a non-null array.
    /// </summary>
    public static class AppointmentTypeConverter {
        
        public static AppointmentType ToServices84(this ZenreTix.Data.AppointmentType source) {
            return ((AppointmentType)(source));
        }
        
        public static ZenreTix.Data.AppointmentType FromServices84(this AppointmentType source) {
            return ((ZenreTix.Data.AppointmentType)(source));
        }
        
        public static AppointmentType[] ToServices84(this ZenreTix.Data.AppointmentType[] source) {
            AppointmentType[] target = new AppointmentType[source.Length];
            for (int i = 0; (i < source.Length); i++) {
                target[i] = ToServices84(source[i]);
            }
            return target;
        }
        
        public static ZenreTix.Data.AppointmentType[] FromServices84(this AppointmentType[] source) {
            ZenreTix.Data.AppointmentType[] target = new ZenreTix.Data.AppointmentType[source.Length];
            for (int i = 0; (i < source.Length); i++) {
                target[i] = FromServices84(source[i]);
            }
            return target;
        }
    }
}
namespace ZenreTix.Services84.Converters {
    using System;
    
    
    /// <summary>
    /// Casts through Int16 like ActivityStatus, so AssignmentStatus members correspond only by
    /// number.
    /// </summary>
    public static class AssignmentStatusConverter {
        
        public static AssignmentStatus ToServices84(this ZenreTix.Data.AssignmentStatus source) {
            return ((AssignmentStatus)(((System.Int16)(source))));
        }
        
        public static ZenreTix.Data.AssignmentStatus FromServices84(this AssignmentStatus source) {
            return ((ZenreTix.Data.AssignmentStatus)(((System.Int16)(source))));
        }
        
        public static AssignmentStatus[] ToServices84(this ZenreTix.Data.AssignmentStatus[] source) {
            AssignmentStatus[] target = new AssignmentStatus[source.Length];
            for (int i = 0; (i < source.Length); i++) {
                target[i] = ToServices84(source[i]);
            }
            return target;
        }
        
        public static ZenreTix.Data.AssignmentStatus[] FromServices84(this AssignmentStatus[] source) {
            ZenreTix.Data.AssignmentStatus[] target = new ZenreTix.Data.AssignmentStatus[source.Length];
            for (int i = 0; (i < source.Length); i++) {
                target[i] = FromServices84(source[i]);
            }
            return target;
        }
    }
}
namespace ZenreTix.Services84.Converters {
    using System;
    
    
    /// <summary>
    /// The source enum lives in ZenreTix.CRM.Services.Util rather than ZenreTix.Data, but the
    /// mapping is the same Int16 cast in each direction.
    /// </summary>
    public static class AssociateSourceTypeConverter {
        
        public static AssociateSourceType ToServices84(this ZenreTix.CRM.Services.Util.AssociateSourceType source) {
            return ((AssociateSourceType)(((System.Int16)(source))));
        }
        
        public static ZenreTix.CRM.Services.Util.AssociateSourceType FromServices84(this AssociateSourceType source) {
            return ((ZenreTix.CRM.Services.Util.AssociateSourceType)(((System.Int16)(source))));
        }
        
        public static AssociateSourceType[] ToServices84(this ZenreTix.CRM.Services.Util.AssociateSourceType[] source) {
            AssociateSourceType[] target = new AssociateSourceType[source.Length];
            for (int i = 0; (i < source.Length); i++) {
                target[i] = ToServices84(source[i]);
            }
            return target;
        }
        
        public static ZenreTix.CRM.Services.Util.AssociateSourceType[] FromServices84(this AssociateSourceType[] source) {
            ZenreTix.CRM.Services.Util.AssociateSourceType[] target = new ZenreTix.CRM.Services.Util.AssociateSourceType[source.Length];
            for (int i = 0; (i < source.Length); i++) {
                target[i] = FromServices84(source[i]);
            }
            return target;
        }
    }
}
namespace ZenreTix.Services84.Converters {
    using System;
    
    
    /// <summary>
    /// BatchTaskState values pass through Int16 unchanged; the array overloads keep length and
    /// order.
    /// </summary>
    public static class BatchTaskStateConverter {
        
        public static BatchTaskState ToServices84(this ZenreTix.Data.BatchTaskState source) {
            return ((BatchTaskState)(((System.Int16)(source))));
        }
        
        public static ZenreTix.Data.BatchTaskState FromServices84(this BatchTaskState source) {
            return ((ZenreTix.Data.BatchTaskState)(((System.Int16)(source))));
        }
        
        public static BatchTaskState[] ToServices84(this ZenreTix.Data.BatchTaskState[] source) {
            BatchTaskState[] target = new BatchTaskState[source.Length];
            for (int i = 0; (i < source.Length); i++) {
                target[i] = ToServices84(source[i]);
            }
            return target;
        }
        
        public static ZenreTix.Data.BatchTaskState[] FromServices84(this BatchTaskState[] source) {
            ZenreTix.Data.BatchTaskState[] target = new ZenreTix.Data.BatchTaskState[source.Length];
            for (int i = 0; (i < source.Length); i++) {
                target[i] = FromServices84(source[i]);
            }
            return target;
        }
    }
}
namespace ZenreTix.Services84.Converters {
    using System;
    
    
    /// <summary>
    /// Direct enum cast for BlobLinkType in each direction, with arrays converted element by
    /// element.
    /// </summary>
    public static class BlobLinkTypeConverter {
        
        public static BlobLinkType ToServices84(this ZenreTix.Data.BlobLinkType source) {
            return ((BlobLinkType)(source));
        }
        
        public static ZenreTix.Data.BlobLinkType FromServices84(this BlobLinkType source) {
            return ((ZenreTix.Data.BlobLinkType)(source));
        }
        
        public static BlobLinkType[] ToServices84(this ZenreTix.Data.BlobLinkType[] source) {
            BlobLinkType[] target = new BlobLinkType[source.Length];
            for (int i = 0; (i < source.Length); i++) {
                target[i] = ToServices84(source[i]);
            }
            return target;
        }
        
        public static ZenreTix.Data.BlobLinkType[] FromServices84(this BlobLinkType[] source) {
            ZenreTix.Data.BlobLinkType[] target = new ZenreTix.Data.BlobLinkType[source.Length];
            for (int i = 0; (i < source.Length); i++) {
                target[i] = FromServices84(source[i]);
            }
            return target;
        }
    }
}
namespace ZenreTix.Services84.Converters {
    using System;
    
    
    /// <summary>
    /// BookingType is mapped through an Int16 cast, so values keep their number across the
    /// boundary.
    /// </summary>
    public static class BookingTypeConverter {
        
        public static BookingType ToServices84(this ZenreTix.Data.BookingType source) {
            return ((BookingType)(((System.Int16)(source))));
        }
        
        public static ZenreTix.Data.BookingType FromServices84(this BookingType source) {
            return ((ZenreTix.Data.BookingType)(((System.Int16)(source))));
        }
        
        public static BookingType[] ToServices84(this ZenreTix.Data.BookingType[] source) {
            BookingType[] target = new BookingType[source.Length];
            for (int i = 0; (i < source.Length); i++) {
                target[i] = ToServices84(source[i]);
            }
            return target;
        }
        
        public static ZenreTix.Data.BookingType[] FromServices84(this BookingType[] source) {
            ZenreTix.Data.BookingType[] target = new ZenreTix.Data.BookingType[source.Length];
            for (int i = 0; (i < source.Length); i++) {
                target[i] = FromServices84(source[i]);
            }
            return target;
        }
    }
}
namespace ZenreTix.Services84.Converters {
    using System;
    
    
    /// <summary>
    /// CheckoutState comes from ZenreTix.CRM.Documents and is converted by its Int16 value in both
    /// directions.
    /// </summary>
    public static class CheckoutStateConverter {
        
        public static CheckoutState ToServices84(this ZenreTix.CRM.Documents.CheckoutState source) {
            return ((CheckoutState)(((System.Int16)(source))));
        }
        
        public static ZenreTix.CRM.Documents.CheckoutState FromServices84(this CheckoutState source) {
            return ((ZenreTix.CRM.Documents.CheckoutState)(((System.Int16)(source))));
        }
        
        public static CheckoutState[] ToServices84(this ZenreTix.CRM.Documents.CheckoutState[] source) {
            CheckoutState[] target = new CheckoutState[source.Length];
            for (int i = 0; (i < source.Length); i++) {
                target[i] = ToServices84(source[i]);
            }
            return target;
        }
        
        public static ZenreTix.CRM.Documents.CheckoutState[] FromServices84(this CheckoutState[] source) {
            ZenreTix.CRM.Documents.CheckoutState[] target = new ZenreTix.CRM.Documents.CheckoutState[source.Length];
            for (int i = 0; (i < source.Length); i++) {
                target[i] = FromServices84(source[i]);
            }
            return target;
        }
    }
}
namespace ZenreTix.Services84.Converters {
    using System;
    
    
    /// <summary>
    /// The only enum converter here that changes values. ToServices84 folds every internal value
    /// from 10 upward onto one of five even numbers from 0 to 8, while FromServices84 casts
    /// straight back.
    /// </summary>
    public static class ColorIndexConverter {
        
        public static ColorIndex ToServices84(this ZenreTix.Data.ColorIndex source) {
            // The thresholds are tested from highest to lowest, so each value falls into the first
            // band it reaches. For example, 25 gives 8, 20 gives 6, 17 gives 4, 14 gives 2 and 11
            // gives 0, and anything below 10, negatives included, passes through unchanged;
            // reordering the checks would break these bands.
            if ((((int)(source)) >= 22)) {
                return ((ColorIndex)(8));
            }
            if ((((int)(source)) >= 19)) {
                return ((ColorIndex)(6));
            }
            if ((((int)(source)) >= 16)) {
                return ((ColorIndex)(4));
            }
            if ((((int)(source)) >= 13)) {
                return ((ColorIndex)(2));
            }
            if ((((int)(source)) >= 10)) {
                return ((ColorIndex)(0));
            }
            return ((ColorIndex)(((System.Int16)(source))));
        }
        
        /// <summary>
        /// No reverse folding happens here, so a round trip of 20 comes back as 6 rather than 20.
        /// </summary>
        public static ZenreTix.Data.ColorIndex FromServices84(this ColorIndex source) {
            return ((ZenreTix.Data.ColorIndex)(((System.Int16)(source))));
        }
        
        /// <summary>
        /// Each element goes through the folding overload above, so an array such as {3, 20}
        /// becomes {3, 6}.
        /// </summary>
        public static ColorIndex[] ToServices84(this ZenreTix.Data.ColorIndex[] source) {
            ColorIndex[] target = new ColorIndex[source.Length];
            for (int i = 0; (i < source.Length); i++) {
                target[i] = ToServices84(source[i]);
            }
            return target;
        }
        
        public static ZenreTix.Data.ColorIndex[] FromServices84(this ColorIndex[] source) {
            ZenreTix.Data.ColorIndex[] target = new ZenreTix.Data.ColorIndex[source.Length];
            for (int i = 0; (i < source.Length); i++) {
                target[i] = FromServices84(source[i]);
            }
            return target;
        }
    }
}
