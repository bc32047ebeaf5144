/*
 * Translates values in both directions between the CRM, security and exception types and the types
 * of the same names in this namespace: ToServices85 produces the local type and FromServices85
 * rebuilds the other one. Single-object converters return null for null input and build a new
 * object field by field, and the array overloads apply them element by element. Dictionary
 * overloads hand off to four generic copy helpers that differ only in key type and in which side
 * is a SortedDictionary. Nested parts such as masks, rights and field properties are converted by
 * calling the matching overload again, and strings pass through unchanged.
 */
namespace ZenreTix.Services85.Converters
{
    public static class CustomConverters
    {
    #region simple values

        /// <summary>
        /// Returns the argument itself, so null stays null and no copy is made; these overloads let
        /// generated code call ToServices85 on string members the same way it does on converted
        /// types.
        /// </summary>
        public static string ToServices85(this string source)
        {
            return source;
        }

        public static string FromServices85(this string source)
        {
            return source;
        }

        /// <summary>
        /// Returns the same array instance, so a change to one side's elements is visible through
        /// the other.
        /// </summary>
        public static string[] ToServices85(this string[] source)
        {
            return source;
        }

        public static string[] FromServices85(this string[] source)
        {
            return source;
        }
        
        

    #endregion

    #region ZenreTix.CRM.Services.Carrier

        /// <summary>
        /// Fills an existing target in place rather than creating one, so the caller constructs the
        /// object first. Both arguments must be non-null, because source is dereferenced and target
        /// is assigned without a check.
        /// </summary>
        public static void ToServices85(this ZenreTix.CRM.Services.Carrier source, Carrier target)
        {
            target.TableRight = source.TableRight.ToServices85();
            // The field properties are converted through their own overload, which returns a new
            // object instead of sharing the source's.
            target.FieldProperties = source.FieldProperties.ToServices85();
        }


        /// <summary>
        /// Mirror of the method above; it overwrites both members of target, replacing whatever
        /// they held before.
        /// </summary>
        public static void FromServices85(this Carrier source, ZenreTix.CRM.Services.Carrier target)
        {
            target.TableRight = source.TableRight.FromServices85();
            target.FieldProperties = source.FieldProperties.FromServices85();
        }


    #endregion

    #region dictionaries

    #region Dictionary<String,string>

        /// <summary>
        /// The identity lambda copies entries into a new dictionary, so the keys and the string
        /// values are the same instances as in the source.
        /// </summary>
        public static StringDictionary ToServices85(this ZenreTix.CRM.Services.StringDictionary source)
        {
            return source.Convert<
                ZenreTix.CRM.Services.StringDictionary,
                 StringDictionary,
                string,
                string
                >(sourceValue => sourceValue);
        }

        public static ZenreTix.CRM.Services.StringDictionary FromServices85(this StringDictionary source)
        {
            return source.Convert<
                StringDictionary, 
                ZenreTix.CRM.Services.StringDictionary,
                string,
                string
            >(sourceValue => sourceValue);
        }


    #endregion

    #region IntStringDictionary

        /// <summary>
        /// Same as the string-keyed case but with int keys, which is why it calls ConvertInt
        /// instead of Convert.
        /// </summary>
        public static IntStringDictionary ToServices85(this ZenreTix.CRM.Services.IntStringDictionary source)
        {
            return source.ConvertInt<
                ZenreTix.CRM.Services.IntStringDictionary,
                IntStringDictionary,
                string,
                string
                >(sourceValue => sourceValue);
        }

        public static ZenreTix.CRM.Services.IntStringDictionary FromServices85(this IntStringDictionary source)
        {
            return source.ConvertInt<
                IntStringDictionary, 
                ZenreTix.CRM.Services.IntStringDictionary,
                string,
                string
            >(sourceValue => sourceValue);
        }


    #endregion

    #region StringObjectDictionary

        /// <summary>
        /// Values are object references passed through unchanged, so a mutable value object is
        /// shared by the source and the result, not cloned.
        /// </summary>
        public static StringObjectDictionary ToServices85(this ZenreTix.CRM.Services.StringObjectDictionary source)
        {
            return source.Convert<
                ZenreTix.CRM.Services.StringObjectDictionary,
                StringObjectDictionary,
                object,
                object
                >(sourceValue => sourceValue);
        }

        public static ZenreTix.CRM.Services.StringObjectDictionary FromServices85(this StringObjectDictionary source)
        {
            return source.Convert<
                StringObjectDictionary, 
                ZenreTix.CRM.Services.StringObjectDictionary,
                object,
                object
            >(sourceValue => sourceValue);
        }

    #endregion


    #region SoExceptionInfoParameters

        /// <summary>
        /// The exception parameter dictionary is treated as a string-to-string map and copied entry
        /// by entry.
        /// </summary>
        public static SoExceptionInfoParameters ToServices85(this ZenreTix.Exceptions.SoExceptionInfoParameters source)
        {
            return source.Convert<
                ZenreTix.Exceptions.SoExceptionInfoParameters,
                 SoExceptionInfoParameters,
                string,
                string
                >(sourceValue => sourceValue);
        }

        public static ZenreTix.Exceptions.SoExceptionInfoParameters FromServices85(this SoExceptionInfoParameters source)
        {
            return source.Convert<
                SoExceptionInfoParameters, 
                ZenreTix.Exceptions.SoExceptionInfoParameters,
                string,
                string
            >(sourceValue => sourceValue);
        }


    #endregion

        #region FieldPropertyDictionary

            /// <summary>
            /// Each FieldProperty value is converted with its own ToServices85 overload, which
            /// returns null for a null value, so a null entry stays null under the same key.
            /// </summary>
            public static FieldPropertyDictionary ToServices85(this ZenreTix.CRM.Security.FieldPropertyDictionary source)
            {
                return source.Convert<
                    ZenreTix.CRM.Security.FieldPropertyDictionary,
                     FieldPropertyDictionary,
                    ZenreTix.CRM.Security.FieldProperty,
                     FieldProperty
                    >(sourceValue => sourceValue.ToServices85());
            }

            public static ZenreTix.CRM.Security.FieldPropertyDictionary FromServices85(this FieldPropertyDictionary source)
            {
                return source.Convert<
                    FieldPropertyDictionary, 
                    ZenreTix.CRM.Security.FieldPropertyDictionary,
                    FieldProperty,
                    ZenreTix.CRM.Security.FieldProperty
                >(sourceValue => sourceValue.FromServices85());
            }


        #endregion

        #region FieldMetadataDictionary

            /// <summary>
            /// Values go through the FieldMetadata overload, so this depends on that converter for
            /// each entry.
            /// </summary>
            public static FieldMetadataDictionary ToServices85(this ZenreTix.CRM.Services.FieldMetadataDictionary source)
            {
                return source.Convert<
                    ZenreTix.CRM.Services.FieldMetadataDictionary,
                     FieldMetadataDictionary,
                    ZenreTix.CRM.Services.FieldMetadata,
                     FieldMetadata
                    >(sourceValue => sourceValue.ToServices85());
            }

            public static ZenreTix.CRM.Services.FieldMetadataDictionary FromServices85(this FieldMetadataDictionary source)
            {
                return source.Convert<
                    FieldMetadataDictionary, 
                    ZenreTix.CRM.Services.FieldMetadataDictionary,
                    FieldMetadata,
                    ZenreTix.CRM.Services.FieldMetadata
                >(sourceValue => sourceValue.FromServices85());
            }


        #endregion

        #region ColumnDataDictionary

            /// <summary>
            /// The value types live in different namespaces, the ArchiveLists one on the CRM side,
            /// and each value is converted by the ArchiveColumnData overload.
            /// </summary>
            public static ColumnDataDictionary ToServices85(this ZenreTix.CRM.Services.ColumnDataDictionary source)
            {
                return source.Convert<
                    ZenreTix.CRM.Services.ColumnDataDictionary,
                     ColumnDataDictionary,
                    ZenreTix.CRM.ArchiveLists.ArchiveColumnData,
                     ArchiveColumnData
                    >(sourceValue => sourceValue.ToServices85());
            }

            public static ZenreTix.CRM.Services.ColumnDataDictionary FromServices85(this ColumnDataDictionary source)
            {
                return source.Convert<
                    ColumnDataDictionary, 
                    ZenreTix.CRM.Services.ColumnDataDictionary,
                    ArchiveColumnData,
                    ZenreTix.CRM.ArchiveLists.ArchiveColumnData
                >(sourceValue => sourceValue.FromServices85());
            }


        #endregion



        #region TimeZoneRuleDictionary



            /// <summary>
            /// The source is a SortedDictionary keyed by DateTime and the result is a plain
            /// Dictionary. This direction returns null for a null source.
            /// </summary>
            public static TimeZoneRuleDictionary ToServices85(this ZenreTix.CRM.TimeZoneRuleDictionary source)
            {
                return source.ConvertFromSorted<
                    ZenreTix.CRM.TimeZoneRuleDictionary,
                     TimeZoneRuleDictionary,
                    System.DateTime,
                    ZenreTix.CRM.TimeZoneRule,
                     TimeZoneRule
                    >(sourceValue => sourceValue.ToServices85());
            }

            /// <summary>
            /// Rebuilding a SortedDictionary means the rules enumerate in ascending key order
            /// whatever order the incoming dictionary had. A null source becomes an empty
            /// dictionary, so callers on this side never see null.
            /// </summary>
            public static ZenreTix.CRM.TimeZoneRuleDictionary FromServices85(this TimeZoneRuleDictionary source)
            {
                return source.ConvertToSorted<
                    TimeZoneRuleDictionary, 
                    ZenreTix.CRM.TimeZoneRuleDictionary,
                    System.DateTime,
                    TimeZoneRule,
                    ZenreTix.CRM.TimeZoneRule
                >(sourceValue => sourceValue.FromServices85()) ?? new ZenreTix.CRM.TimeZoneRuleDictionary();
            }


        #endregion

    #region utility

        /// <summary>
        /// Copies a string-keyed dictionary into a newly constructed TTarget, converting each value
        /// with convertValue and keeping every key. The source's comparer is not passed on, so key
        /// matching in the result follows TTarget's parameterless constructor. For example, {"a":
        /// x} becomes {"a": convertValue(x)}.
        /// </summary>
        public static TTarget Convert<TSource,TTarget,TSourceValue,TTargetValue>(this TSource source, System.Func<TSourceValue,TTargetValue> convertValue)
            where TSource : System.Collections.Generic.Dictionary<string,TSourceValue>
            where TTarget : System.Collections.Generic.Dictionary<string,TTargetValue>, new()
        {
            if (source is null)
            {
                return null;
            }

            // The new() constraint is what allows constructing the concrete target dictionary type
            // here.
            var result = new TTarget();

            foreach( var key in source.Keys )
            {
                // Assigning through the indexer instead of Add cannot throw on a key that already
                // exists; the source keys are unique, so no entry is lost. Each key is looked up a
                // second time to fetch its value.
                result[key] = convertValue(source[key]);
            }
            
            return result;
        }

        /// <summary>
        /// Identical to Convert except that the dictionaries are keyed by int.
        /// </summary>
        public static TTarget ConvertInt<TSource,TTarget,TSourceValue,TTargetValue>(this TSource source, System.Func<TSourceValue,TTargetValue> convertValue)
            where TSource : System.Collections.Generic.Dictionary<int,TSourceValue>
            where TTarget : System.Collections.Generic.Dictionary<int,TTargetValue>, new()
        {
            if (source is null)
            {
                return null;
            }

            var result = new TTarget();

            foreach( var key in source.Keys )
            {
                result[key] = convertValue(source[key]);
            }
            
            return result;
        }




        /// <summary>
        /// Builds a SortedDictionary from a plain Dictionary, so the result enumerates by ascending
        /// key. The key type is a type parameter, so callers must name all five type arguments
        /// explicitly, as the TimeZoneRuleDictionary overload does.
        /// </summary>
        public static TTarget ConvertToSorted<TSource,TTarget,TKey,TSourceValue,TTargetValue>(this TSource source, System.Func<TSourceValue,TTargetValue> convertValue)
            where TSource : System.Collections.Generic.Dictionary<TKey,TSourceValue>
            where TTarget : System.Collections.Generic.SortedDictionary<TKey,TTargetValue>, new()
        {
            if (source is null)
            {
                return null;
            }

            var result = new TTarget();

            foreach( var key in source.Keys )
            {
                result[key] = convertValue(source[key]);
            }
            
            return result;
        }

        /// <summary>
        /// The reverse of ConvertToSorted. The source is read in ascending key order and each entry
        /// is written into a plain Dictionary.
        /// </summary>
        public static TTarget ConvertFromSorted<TSource,TTarget,TKey,TSourceValue,TTargetValue>(this TSource source, System.Func<TSourceValue,TTargetValue> convertValue)
            where TSource : System.Collections.Generic.SortedDictionary<TKey,TSourceValue>
            where TTarget : System.Collections.Generic.Dictionary<TKey,TTargetValue>, new()
        {
            if (source is null)
            {
                return null;
            }

            var result = new TTarget();

            foreach( var key in source.Keys )
            {
                result[key] = convertValue(source[key]);
            }
            
            return result;
        }


    #endregion



    #endregion



        /// <summary>
        /// Converts a jagged array of localized fields. The helper's type arguments are given as
        /// target first, then source.
        /// </summary>
        public static LocalizedField[][] ToServices85(this ZenreTix.CRM.Services.LocalizedField[][] source)
        {
            return Convert<LocalizedField, ZenreTix.CRM.Services.LocalizedField>(source, item => item.ToServices85());
        }

        public static ZenreTix.CRM.Services.LocalizedField[][] FromServices85(this LocalizedField[][] source)
        {
            return Convert<ZenreTix.CRM.Services.LocalizedField, LocalizedField>(source, item => item.FromServices85());
        }

        /// <summary>
        /// The same jagged-array conversion for data rights, one row at a time.
        /// </summary>
        public static DataRight[][] ToServices85(this ZenreTix.CRM.Services.DataRight[][] source)
        {
            return Convert<DataRight, ZenreTix.CRM.Services.DataRight>(source, item => item.ToServices85());
        }

        public static ZenreTix.CRM.Services.DataRight[][] FromServices85(this DataRight[][] source)
        {
            return Convert<ZenreTix.CRM.Services.DataRight, DataRight>(source, item => item.FromServices85());
        }

        /// <summary>
        /// The type parameters are ordered target before source, the reverse of the dictionary
        /// helpers, and callers spell them out explicitly. Unlike the other collection converters
        /// there is no null check, so a null outer array or a null row throws instead of returning
        /// null.
        /// </summary>
        public static TTarget[][] Convert<TTarget, TSource>(TSource[][] source, System.Func<TSource, TTarget> convert)
        {
            // The ragged shape is preserved. For example, rows of lengths 2 and 1 produce a result
            // whose rows also have lengths 2 and 1.
            var result = new TTarget[source.Length][];

            for (int markForDeletion2 = 0; markForDeletion2 < source.Length; markForDeletion2 ++)
            {
                // Each row gets its own array sized to the source row, because rows may differ in
                // length.
                result[markForDeletion2] = new TTarget[source[markForDeletion2].Length];

                for (int innerIndex = 0; innerIndex < source[markForDeletion2].Length; innerIndex ++)
                {
                    result[markForDeletion2][innerIndex] = convert(source[markForDeletion2][innerIndex]);
                }
            }

            return result;
        }


        #region TableRight


        /// <summary>
        /// Mask goes through its own converter and Reason is copied as is; a null right maps to
        /// null.
        /// </summary>
        public static TableRight ToServices85(this ZenreTix.CRM.Security.TableRight source)
        {
            if (source is null)
            {
                return null;
            }

            return new TableRight(){
                Mask = source.Mask.ToServices85(),
                Reason = source.Reason
                };
        }

        public static ZenreTix.CRM.Security.TableRight FromServices85(this TableRight source)
        {
            if (source is null)
            {
                return null;
            }

            // The CRM-side type is built through its constructor taking mask and reason, not
            // through an object initializer.
            return new ZenreTix.CRM.Security.TableRight(
                source.Mask.FromServices85(),
                source.Reason
                );
        }

        /// <summary>
        /// A null array returns null, and null elements come back as null through the single-item
        /// overload.
        /// </summary>
        public static TableRight[] ToServices85(this ZenreTix.CRM.Security.TableRight[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new TableRight[source.Length];

            for (int i = 0; i < source.Length; i ++)
            {
                result[i] = ToServices85(source[i]);
            }

            return result;
        }

        public static ZenreTix.CRM.Security.TableRight[] FromServices85(this TableRight[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Security.TableRight[source.Length];

            for (int i = 0; i < source.Length; i ++)
            {
                result[i] = FromServices85(source[i]);
            }
            
            return result;
        }

        #endregion

        #region FieldRight


        public static FieldRight ToServices85(this ZenreTix.CRM.Security.FieldRight source)
        {
            if (source is null)
            {
                return null;
            }

            return new FieldRight(){
                Mask = source.Mask.ToServices85(),
                Reason = source.Reason
                };
        }

        public static ZenreTix.CRM.Security.FieldRight FromServices85(this FieldRight source)
        {
            if (source is null)
            {
                return null;
            }

            // The CRM-side right is obtained from RightsFactory.Get given the converted mask and
            // the reason, rather than constructed directly.
            return ZenreTix.CRM.Security.RightsFactory.Get(
                source.Mask.FromServices85(),
                source.Reason
                );
        }

        public static FieldRight[] ToServices85(this ZenreTix.CRM.Security.FieldRight[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new FieldRight[source.Length];

            for (int i = 0; i < source.Length; i ++)
            {
                result[i] = ToServices85(source[i]);
            }

            return result;
        }

        public static ZenreTix.CRM.Security.FieldRight[] FromServices85(this FieldRight[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Security.FieldRight[source.Length];

            for (int i = 0; i < source.Length; i ++)
            {
                result[i] = FromServices85(source[i]);
            }
            
            return result;
        }

        #endregion

        #region FieldProperty



        /// <summary>
        /// FieldType crosses the boundary as text: the Type's ToString output, such as
        /// "System.String" for the string type. A null FieldType stays null.
        /// </summary>
        public static FieldProperty ToServices85(this ZenreTix.CRM.Security.FieldProperty source)
        {
            if (source is null)
            {
                return null;
            }

            return new FieldProperty(){
                FieldRight = source.FieldRight.ToServices85(),
                FieldType = source.FieldType?.ToString(),
                FieldLength = source.FieldLength
                };
        }

        public static ZenreTix.CRM.Security.FieldProperty FromServices85(this FieldProperty source)
        {
            if (source is null)
            {
                return null;
            }

            // The text is resolved back with throwOnError false and ignoreCase true, so a name
            // that cannot be resolved gives a null type instead of an exception. A name with no
            // assembly part, such as "System.String", is only found in the calling assembly or the
            // core library.
            System.Type fieldType = (source.FieldType != null ? System.Type.GetType(source.FieldType,false,true) : null);

            // The field right is converted first and passed to the constructor together with the
            // resolved type and the unchanged length.
            return new ZenreTix.CRM.Security.FieldProperty(
                source.FieldRight.FromServices85(),
                fieldType,
                source.FieldLength
                );
        }

        /// <summary>
        /// Null-safe array form; each element goes through the single FieldProperty converter, so a
        /// null element stays null.
        /// </summary>
        public static FieldProperty[] ToServices85(this ZenreTix.CRM.Security.FieldProperty[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new FieldProperty[source.Length];

            for (int i = 0; i < source.Length; i ++)
            {
                result[i] = ToServices85(source[i]);
            }

            return result;
        }

        public static ZenreTix.CRM.Security.FieldProperty[] FromServices85(this FieldProperty[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Security.FieldProperty[source.Length];

            for (int i = 0; i < source.Length; i ++)
            {
                result[i] = FromServices85(source[i]);
            }
            
            return result;
        }




        #endregion

    }
}
