/*
 * Converts enum values and enum arrays between the ZenreTix.Data types and the same-named
 * ZenreTix.Services87 types, in both directions; LicenseType pairs ZenreTix.License with
 * Services87 instead. Every conversion is a numeric cast, so a value keeps its underlying number,
 * and the two enums must agree on numbers, not names, for a result to mean the same thing. Each
 * static class has four extension methods. The element ToServices87 and FromServices87 do the
 * cast, and the array forms allocate a new array of equal length and fill it by calling the
 * element form index by index. No state is shared, so the methods can be called in any order.
 */
using ZenreTix.License;

namespace ZenreTix.Services87.Converters
{
    /// <summary>
    /// Pairs ZenreTix.Data.AppointmentType with ZenreTix.Services87.AppointmentType. The same
    /// four-method shape repeats in every class below, so a change to the pattern here usually
    /// applies to all of them.
    /// </summary>
    public static class AppointmentTypeConverter
    {
        /// <summary>
        /// Casts by underlying number, so Data value 2 becomes the Services87 member numbered 2
        /// whatever its name. C# does not check that the number is a defined member.
        /// </summary>
        public static ZenreTix.Services87.AppointmentType ToServices87(this ZenreTix.Data.AppointmentType source)
        {
            return (ZenreTix.Services87.AppointmentType)source;
        }

        /// <summary>
        /// Reverse cast. A Services87 number with no Data member still passes through as an unnamed
        /// Data value rather than failing.
        /// </summary>
        public static ZenreTix.Data.AppointmentType FromServices87(this ZenreTix.Services87.AppointmentType source)
        {
            return (ZenreTix.Data.AppointmentType)source;
        }
        
        /// <summary>
        /// Builds a new array instead of converting in place, so the caller's Data array is left
        /// untouched and the two arrays can be changed independently.
        /// </summary>
        public static ZenreTix.Services87.AppointmentType[] ToServices87(this ZenreTix.Data.AppointmentType[] source)
        {
            // Reading source.Length on a null array throws NullReferenceException here, before
            // anything is allocated.
            var target = new ZenreTix.Services87.AppointmentType[source.Length];
            // For an empty array the body never runs, and a new zero-length array is returned.
            for (int i = 0; i < source.Length; i++)
            {
                // Binds to the element overload, not back to this array method, because source[i]
                // is a single AppointmentType. Index i in maps to index i out, so order is kept.
                target[i] = ToServices87(source[i]);
            }
            return target;
        }
        
        /// <summary>
        /// Mirrors the array ToServices87 with the same length, the same order and one element cast
        /// per index. For input values {1, 4}, the result holds the Data members numbered 1 and 4.
        /// </summary>
        public static ZenreTix.Data.AppointmentType[] FromServices87(this ZenreTix.Services87.AppointmentType[] source)
        {
            var target = new ZenreTix.Data.AppointmentType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }

    /// <summary>
    /// Converts FieldAccess values between the Data and Services87 enums with the same
    /// cast-and-copy scheme.
    /// </summary>
    public static class FieldAccessConverter
    {
        /// <summary>
        /// The extension form lets callers write access.ToServices87(). The result carries exactly
        /// the source's numeric value.
        /// </summary>
        public static ZenreTix.Services87.FieldAccess ToServices87(this ZenreTix.Data.FieldAccess source)
        {
            return (ZenreTix.Services87.FieldAccess)source;
        }

        /// <summary>
        /// Calling ToServices87 and then FromServices87 returns the starting number, as long as
        /// both underlying types can hold it.
        /// </summary>
        public static ZenreTix.Data.FieldAccess FromServices87(this ZenreTix.Services87.FieldAccess source)
        {
            return (ZenreTix.Data.FieldAccess)source;
        }
        
        /// <summary>
        /// The returned array's Length equals source.Length, so a three-element input yields a
        /// fresh three-element output.
        /// </summary>
        public static ZenreTix.Services87.FieldAccess[] ToServices87(this ZenreTix.Data.FieldAccess[] source)
        {
            var target = new ZenreTix.Services87.FieldAccess[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // Each slot is filled once from the matching source slot, and no element is
                // skipped or reordered.
                target[i] = ToServices87(source[i]);
            }
            return target;
        }
        
        /// <summary>
        /// Converts a Services87 FieldAccess array back to Data. A null argument throws as soon as
        /// Length is read.
        /// </summary>
        public static ZenreTix.Data.FieldAccess[] FromServices87(this ZenreTix.Services87.FieldAccess[] source)
        {
            var target = new ZenreTix.Data.FieldAccess[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }

    /// <summary>
    /// Maps FieldMetadataType between the Data and Services87 layers by number.
    /// </summary>
    public static class FieldMetadataTypeConverter
    {
        /// <summary>
        /// There is no lookup table or switch here. A member added to only one of the two enums
        /// still converts: its number simply arrives without a matching name.
        /// </summary>
        public static ZenreTix.Services87.FieldMetadataType ToServices87(this ZenreTix.Data.FieldMetadataType source)
        {
            return (ZenreTix.Services87.FieldMetadataType)source;
        }

        /// <summary>
        /// Inverse of ToServices87 for a single value, again a plain cast.
        /// </summary>
        public static ZenreTix.Data.FieldMetadataType FromServices87(this ZenreTix.Services87.FieldMetadataType source)
        {
            return (ZenreTix.Data.FieldMetadataType)source;
        }
        
        /// <summary>
        /// Allocates the whole target before the loop, so every index already exists when it is
        /// assigned.
        /// </summary>
        public static ZenreTix.Services87.FieldMetadataType[] ToServices87(this ZenreTix.Data.FieldMetadataType[] source)
        {
            var target = new ZenreTix.Services87.FieldMetadataType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // The loop runs source.Length times, for example with i = 0, 1, 2 for a
                // three-element array.
                target[i] = ToServices87(source[i]);
            }
            return target;
        }
        
        /// <summary>
        /// Does the same per-index copy in the Services87-to-Data direction.
        /// </summary>
        public static ZenreTix.Data.FieldMetadataType[] FromServices87(this ZenreTix.Services87.FieldMetadataType[] source)
        {
            var target = new ZenreTix.Data.FieldMetadataType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }

    /// <summary>
    /// Numeric bridge for DocTmplDirection values and arrays between the two namespaces.
    /// </summary>
    public static class DocTmplDirectionConverter
    {
        /// <summary>
        /// Value 0, the default of any enum, maps to the Services87 value 0 even if neither enum
        /// names it.
        /// </summary>
        public static ZenreTix.Services87.DocTmplDirection ToServices87(this ZenreTix.Data.DocTmplDirection source)
        {
            return (ZenreTix.Services87.DocTmplDirection)source;
        }

        /// <summary>
        /// Converts one Services87 DocTmplDirection back to the Data enum.
        /// </summary>
        public static ZenreTix.Data.DocTmplDirection FromServices87(this ZenreTix.Services87.DocTmplDirection source)
        {
            return (ZenreTix.Data.DocTmplDirection)source;
        }
        
        /// <summary>
        /// The returned array is never the input instance, even when the input is empty.
        /// </summary>
        public static ZenreTix.Services87.DocTmplDirection[] ToServices87(this ZenreTix.Data.DocTmplDirection[] source)
        {
            var target = new ZenreTix.Services87.DocTmplDirection[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // Delegates to the single-value converter, so array and element conversions give
                // identical results.
                target[i] = ToServices87(source[i]);
            }
            return target;
        }
        
        /// <summary>
        /// Converts a Services87 array to a Data array, index for index.
        /// </summary>
        public static ZenreTix.Data.DocTmplDirection[] FromServices87(this ZenreTix.Services87.DocTmplDirection[] source)
        {
            var target = new ZenreTix.Data.DocTmplDirection[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }

    /// <summary>
    /// Casts DocTmplQuoteType between Data and Services87.
    /// </summary>
    public static class DocTmplQuoteTypeConverter
    {
        /// <summary>
        /// The result depends only on the number stored in source.
        /// </summary>
        public static ZenreTix.Services87.DocTmplQuoteType ToServices87(this ZenreTix.Data.DocTmplQuoteType source)
        {
            return (ZenreTix.Services87.DocTmplQuoteType)source;
        }

        public static ZenreTix.Data.DocTmplQuoteType FromServices87(this ZenreTix.Services87.DocTmplQuoteType source)
        {
            return (ZenreTix.Data.DocTmplQuoteType)source;
        }
        
        /// <summary>
        /// A new array's elements start at 0. The loop overwrites every index, so for a non-empty
        /// input no default value remains in the result.
        /// </summary>
        public static ZenreTix.Services87.DocTmplQuoteType[] ToServices87(this ZenreTix.Data.DocTmplQuoteType[] source)
        {
            var target = new ZenreTix.Services87.DocTmplQuoteType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // Writing target[i] from source[i] keeps the input order.
                target[i] = ToServices87(source[i]);
            }
            return target;
        }
        
        /// <summary>
        /// Runs the Services87-to-Data direction for a whole array.
        /// </summary>
        public static ZenreTix.Data.DocTmplQuoteType[] FromServices87(this ZenreTix.Services87.DocTmplQuoteType[] source)
        {
            var target = new ZenreTix.Data.DocTmplQuoteType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }

    /// <summary>
    /// Converts DocTmplType between the Data and Services87 enums.
    /// </summary>
    public static class DocTmplTypeConverter
    {
        /// <summary>
        /// A value outside the named members, such as a number read from storage, passes through
        /// unchanged.
        /// </summary>
        public static ZenreTix.Services87.DocTmplType ToServices87(this ZenreTix.Data.DocTmplType source)
        {
            return (ZenreTix.Services87.DocTmplType)source;
        }

        /// <summary>
        /// Single-value reverse cast.
        /// </summary>
        public static ZenreTix.Data.DocTmplType FromServices87(this ZenreTix.Services87.DocTmplType source)
        {
            return (ZenreTix.Data.DocTmplType)source;
        }
        
        /// <summary>
        /// An input of length n gives an output of length n, with the same numbers in the same
        /// positions.
        /// </summary>
        public static ZenreTix.Services87.DocTmplType[] ToServices87(this ZenreTix.Data.DocTmplType[] source)
        {
            var target = new ZenreTix.Services87.DocTmplType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // Each iteration performs one element cast, with no filtering.
                target[i] = ToServices87(source[i]);
            }
            return target;
        }
        
        /// <summary>
        /// Converts a Services87 DocTmplType array back to Data and throws on a null array.
        /// </summary>
        public static ZenreTix.Data.DocTmplType[] FromServices87(this ZenreTix.Services87.DocTmplType[] source)
        {
            var target = new ZenreTix.Data.DocTmplType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }

    /// <summary>
    /// Converts ExecuteOnEvent between Data and Services87.
    /// </summary>
    public static class ExecuteOnEventConverter
    {
        /// <summary>
        /// Keeps the numeric value, so bit combinations and unnamed numbers survive the cast.
        /// </summary>
        public static ZenreTix.Services87.ExecuteOnEvent ToServices87(this ZenreTix.Data.ExecuteOnEvent source)
        {
            return (ZenreTix.Services87.ExecuteOnEvent)source;
        }

        /// <summary>
        /// Reverse cast for a single value.
        /// </summary>
        public static ZenreTix.Data.ExecuteOnEvent FromServices87(this ZenreTix.Services87.ExecuteOnEvent source)
        {
            return (ZenreTix.Data.ExecuteOnEvent)source;
        }
        
        /// <summary>
        /// Allocates a new Services87 array sized to the source.
        /// </summary>
        public static ZenreTix.Services87.ExecuteOnEvent[] ToServices87(this ZenreTix.Data.ExecuteOnEvent[] source)
        {
            var target = new ZenreTix.Services87.ExecuteOnEvent[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // Uses the element overload for index i.
                target[i] = ToServices87(source[i]);
            }
            return target;
        }
        
        /// <summary>
        /// Mirror of the array ToServices87.
        /// </summary>
        public static ZenreTix.Data.ExecuteOnEvent[] FromServices87(this ZenreTix.Services87.ExecuteOnEvent[] source)
        {
            var target = new ZenreTix.Data.ExecuteOnEvent[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }

    /// <summary>
    /// Converts ExtraDataFieldType. Unlike most classes here, both directions pass through short on
    /// the way.
    /// </summary>
    public static class ExtraDataFieldTypeConverter
    {
        /// <summary>
        /// Converts first to short, then to the Services87 enum. If the Data enum's underlying type
        /// is wider than short, the default unchecked conversion keeps only the low 16 bits: for
        /// example 65537 arrives as 1, while any value from -32768 to 32767 keeps its number.
        /// </summary>
        public static ZenreTix.Services87.ExtraDataFieldType ToServices87(this ZenreTix.Data.ExtraDataFieldType source)
        {
            return (ZenreTix.Services87.ExtraDataFieldType)(short)source;
        }

        /// <summary>
        /// Takes the same short step on the way back, so a value within the short range survives a
        /// round trip unchanged.
        /// </summary>
        public static ZenreTix.Data.ExtraDataFieldType FromServices87(this ZenreTix.Services87.ExtraDataFieldType source)
        {
            return (ZenreTix.Data.ExtraDataFieldType)(short)source;
        }
        
        /// <summary>
        /// Converts the array element by element through the short-based element cast.
        /// </summary>
        public static ZenreTix.Services87.ExtraDataFieldType[] ToServices87(this ZenreTix.Data.ExtraDataFieldType[] source)
        {
            var target = new ZenreTix.Services87.ExtraDataFieldType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // Each element goes through the double cast above, not a direct enum cast.
                target[i] = ToServices87(source[i]);
            }
            return target;
        }
        
        /// <summary>
        /// Converts a Services87 ExtraDataFieldType array back to Data through the short step.
        /// </summary>
        public static ZenreTix.Data.ExtraDataFieldType[] FromServices87(this ZenreTix.Services87.ExtraDataFieldType[] source)
        {
            var target = new ZenreTix.Data.ExtraDataFieldType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }

    /// <summary>
    /// Converts Navigation between Data and Services87.
    /// </summary>
    public static class NavigationConverter
    {
        /// <summary>
        /// Direct numeric cast with no range check.
        /// </summary>
        public static ZenreTix.Services87.Navigation ToServices87(this ZenreTix.Data.Navigation source)
        {
            return (ZenreTix.Services87.Navigation)source;
        }

        /// <summary>
        /// Reverse direct cast.
        /// </summary>
        public static ZenreTix.Data.Navigation FromServices87(this ZenreTix.Services87.Navigation source)
        {
            return (ZenreTix.Data.Navigation)source;
        }
        
        /// <summary>
        /// The new array has the source's length, and an empty input gives an empty output.
        /// </summary>
        public static ZenreTix.Services87.Navigation[] ToServices87(this ZenreTix.Data.Navigation[] source)
        {
            var target = new ZenreTix.Services87.Navigation[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // Input order is preserved.
                target[i] = ToServices87(source[i]);
            }
            return target;
        }
        
        /// <summary>
        /// Converts a Services87 Navigation array back to Data.
        /// </summary>
        public static ZenreTix.Data.Navigation[] FromServices87(this ZenreTix.Services87.Navigation[] source)
        {
            var target = new ZenreTix.Data.Navigation[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }

    /// <summary>
    /// Converts PrefDescAccessFlags between Data and Services87.
    /// </summary>
    public static class PrefDescAccessFlagsConverter
    {
        /// <summary>
        /// The cast copies the whole number, so a combination such as 1 | 4 = 5 arrives as 5 with
        /// both bits still set. It is not split or reduced to a single member.
        /// </summary>
        public static ZenreTix.Services87.PrefDescAccessFlags ToServices87(this ZenreTix.Data.PrefDescAccessFlags source)
        {
            return (ZenreTix.Services87.PrefDescAccessFlags)source;
        }

        /// <summary>
        /// Reverse cast, which likewise keeps every set bit.
        /// </summary>
        public static ZenreTix.Data.PrefDescAccessFlags FromServices87(this ZenreTix.Services87.PrefDescAccessFlags source)
        {
            return (ZenreTix.Data.PrefDescAccessFlags)source;
        }
        
        /// <summary>
        /// Each array element keeps its own bit combination.
        /// </summary>
        public static ZenreTix.Services87.PrefDescAccessFlags[] ToServices87(this ZenreTix.Data.PrefDescAccessFlags[] source)
        {
            var target = new ZenreTix.Services87.PrefDescAccessFlags[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // Converts one combined value per index.
                target[i] = ToServices87(source[i]);
            }
            return target;
        }
        
        /// <summary>
        /// Converts a Services87 flags array back to Data, index for index.
        /// </summary>
        public static ZenreTix.Data.PrefDescAccessFlags[] FromServices87(this ZenreTix.Services87.PrefDescAccessFlags[] source)
        {
            var target = new ZenreTix.Data.PrefDescAccessFlags[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }

    /// <summary>
    /// Converts PrefDescValueType between Data and Services87.
    /// </summary>
    public static class PrefDescValueTypeConverter
    {
        /// <summary>
        /// The number is unchanged, so value 3 maps to Services87 value 3.
        /// </summary>
        public static ZenreTix.Services87.PrefDescValueType ToServices87(this ZenreTix.Data.PrefDescValueType source)
        {
            return (ZenreTix.Services87.PrefDescValueType)source;
        }

        /// <summary>
        /// Reverse cast for a single value.
        /// </summary>
        public static ZenreTix.Data.PrefDescValueType FromServices87(this ZenreTix.Services87.PrefDescValueType source)
        {
            return (ZenreTix.Data.PrefDescValueType)source;
        }
        
        /// <summary>
        /// Returns a new array, leaving the source array untouched.
        /// </summary>
        public static ZenreTix.Services87.PrefDescValueType[] ToServices87(this ZenreTix.Data.PrefDescValueType[] source)
        {
            var target = new ZenreTix.Services87.PrefDescValueType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // Calls the element converter for each index.
                target[i] = ToServices87(source[i]);
            }
            return target;
        }
        
        /// <summary>
        /// Converts a Services87 array back to Data.
        /// </summary>
        public static ZenreTix.Data.PrefDescValueType[] FromServices87(this ZenreTix.Services87.PrefDescValueType[] source)
        {
            var target = new ZenreTix.Data.PrefDescValueType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }

    /// <summary>
    /// Converts SaleStatus between Data and Services87.
    /// </summary>
    public static class SaleStatusConverter
    {
        /// <summary>
        /// Keeps the numeric value, with no check that the target enum defines it.
        /// </summary>
        public static ZenreTix.Services87.SaleStatus ToServices87(this ZenreTix.Data.SaleStatus source)
        {
            return (ZenreTix.Services87.SaleStatus)source;
        }

        /// <summary>
        /// Reverse cast.
        /// </summary>
        public static ZenreTix.Data.SaleStatus FromServices87(this ZenreTix.Services87.SaleStatus source)
        {
            return (ZenreTix.Data.SaleStatus)source;
        }
        
        /// <summary>
        /// Produces an output array of equal length; a null input throws when Length is read.
        /// </summary>
        public static ZenreTix.Services87.SaleStatus[] ToServices87(this ZenreTix.Data.SaleStatus[] source)
        {
            var target = new ZenreTix.Services87.SaleStatus[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // The element at index i maps to index i.
                target[i] = ToServices87(source[i]);
            }
            return target;
        }
        
        /// <summary>
        /// Converts a Services87 SaleStatus array back to Data.
        /// </summary>
        public static ZenreTix.Data.SaleStatus[] FromServices87(this ZenreTix.Services87.SaleStatus[] source)
        {
            var target = new ZenreTix.Data.SaleStatus[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }

    /// <summary>
    /// Converts ShowState between Data and Services87.
    /// </summary>
    public static class ShowStateConverter
    {
        /// <summary>
        /// Cast by number.
        /// </summary>
        public static ZenreTix.Services87.ShowState ToServices87(this ZenreTix.Data.ShowState source)
        {
            return (ZenreTix.Services87.ShowState)source;
        }

        /// <summary>
        /// Reverse cast by number.
        /// </summary>
        public static ZenreTix.Data.ShowState FromServices87(this ZenreTix.Services87.ShowState source)
        {
            return (ZenreTix.Data.ShowState)source;
        }
        
        /// <summary>
        /// Copies into a freshly allocated array.
        /// </summary>
        public static ZenreTix.Services87.ShowState[] ToServices87(this ZenreTix.Data.ShowState[] source)
        {
            var target = new ZenreTix.Services87.ShowState[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // One element cast per iteration.
                target[i] = ToServices87(source[i]);
            }
            return target;
        }
        
        /// <summary>
        /// Converts a Services87 ShowState array back to Data.
        /// </summary>
        public static ZenreTix.Data.ShowState[] FromServices87(this ZenreTix.Services87.ShowState[] source)
        {
            var target = new ZenreTix.Data.ShowState[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }

    /// <summary>
    /// Converts TaskDirection between Data and Services87.
    /// </summary>
    public static class TaskDirectionConverter
    {
        /// <summary>
        /// Numeric cast; an unnamed value is kept as is.
        /// </summary>
        public static ZenreTix.Services87.TaskDirection ToServices87(this ZenreTix.Data.TaskDirection source)
        {
            return (ZenreTix.Services87.TaskDirection)source;
        }

        /// <summary>
        /// Reverse numeric cast.
        /// </summary>
        public static ZenreTix.Data.TaskDirection FromServices87(this ZenreTix.Services87.TaskDirection source)
        {
            return (ZenreTix.Data.TaskDirection)source;
        }
        
        /// <summary>
        /// The output has the same length and order as the input.
        /// </summary>
        public static ZenreTix.Services87.TaskDirection[] ToServices87(this ZenreTix.Data.TaskDirection[] source)
        {
            var target = new ZenreTix.Services87.TaskDirection[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // Uses the single-value converter.
                target[i] = ToServices87(source[i]);
            }
            return target;
        }
        
        /// <summary>
        /// Converts a Services87 TaskDirection array back to Data.
        /// </summary>
        public static ZenreTix.Data.TaskDirection[] FromServices87(this ZenreTix.Services87.TaskDirection[] source)
        {
            var target = new ZenreTix.Data.TaskDirection[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }

    /// <summary>
    /// Converts TaskType between Data and Services87.
    /// </summary>
    public static class TaskTypeConverter
    {
        /// <summary>
        /// Keeps the source's number.
        /// </summary>
        public static ZenreTix.Services87.TaskType ToServices87(this ZenreTix.Data.TaskType source)
        {
            return (ZenreTix.Services87.TaskType)source;
        }

        /// <summary>
        /// Reverse cast.
        /// </summary>
        public static ZenreTix.Data.TaskType FromServices87(this ZenreTix.Services87.TaskType source)
        {
            return (ZenreTix.Data.TaskType)source;
        }
        
        /// <summary>
        /// An empty input yields a new empty array.
        /// </summary>
        public static ZenreTix.Services87.TaskType[] ToServices87(this ZenreTix.Data.TaskType[] source)
        {
            var target = new ZenreTix.Services87.TaskType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // Converts index i.
                target[i] = ToServices87(source[i]);
            }
            return target;
        }
        
        /// <summary>
        /// Converts a Services87 TaskType array back to Data.
        /// </summary>
        public static ZenreTix.Data.TaskType[] FromServices87(this ZenreTix.Services87.TaskType[] source)
        {
            var target = new ZenreTix.Data.TaskType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }

    /// <summary>
    /// Converts PreferenceLevel between Data and Services87.
    /// </summary>
    public static class PreferenceLevelConverter
    {
        /// <summary>
        /// Direct cast; both enums must number their members alike for the meaning to carry over.
        /// </summary>
        public static ZenreTix.Services87.PreferenceLevel ToServices87(this ZenreTix.Data.PreferenceLevel source)
        {
            return (ZenreTix.Services87.PreferenceLevel)source;
        }

        /// <summary>
        /// Reverse cast.
        /// </summary>
        public static ZenreTix.Data.PreferenceLevel FromServices87(this ZenreTix.Services87.PreferenceLevel source)
        {
            return (ZenreTix.Data.PreferenceLevel)source;
        }
        
        /// <summary>
        /// Allocates and fills a new array of the same length.
        /// </summary>
        public static ZenreTix.Services87.PreferenceLevel[] ToServices87(this ZenreTix.Data.PreferenceLevel[] source)
        {
            var target = new ZenreTix.Services87.PreferenceLevel[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // One element per iteration, in order.
                target[i] = ToServices87(source[i]);
            }
            return target;
        }
        
        /// <summary>
        /// Converts a Services87 PreferenceLevel array back to Data.
        /// </summary>
        public static ZenreTix.Data.PreferenceLevel[] FromServices87(this ZenreTix.Services87.PreferenceLevel[] source)
        {
            var target = new ZenreTix.Data.PreferenceLevel[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }

    /// <summary>
    /// Converts DurationUnit between Data and Services87.
    /// </summary>
    public static class DurationUnitConverter
    {
        /// <summary>
        /// Numeric cast with no validation.
        /// </summary>
        public static ZenreTix.Services87.DurationUnit ToServices87(this ZenreTix.Data.DurationUnit source)
        {
            return (ZenreTix.Services87.DurationUnit)source;
        }

        /// <summary>
        /// Reverse numeric cast.
        /// </summary>
        public static ZenreTix.Data.DurationUnit FromServices87(this ZenreTix.Services87.DurationUnit source)
        {
            return (ZenreTix.Data.DurationUnit)source;
        }
        
        /// <summary>
        /// The output length equals the input length.
        /// </summary>
        public static ZenreTix.Services87.DurationUnit[] ToServices87(this ZenreTix.Data.DurationUnit[] source)
        {
            var target = new ZenreTix.Services87.DurationUnit[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // Delegates to the element overload.
                target[i] = ToServices87(source[i]);
            }
            return target;
        }
        
        /// <summary>
        /// Converts a Services87 DurationUnit array back to Data.
        /// </summary>
        public static ZenreTix.Data.DurationUnit[] FromServices87(this ZenreTix.Services87.DurationUnit[] source)
        {
            var target = new ZenreTix.Data.DurationUnit[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }

    /// <summary>
    /// Converts SelectionUnionType between Data and Services87.
    /// </summary>
    public static class SelectionUnionTypeConverter
    {
        /// <summary>
        /// Value-preserving cast.
        /// </summary>
        public static ZenreTix.Services87.SelectionUnionType ToServices87(this ZenreTix.Data.SelectionUnionType source)
        {
            return (ZenreTix.Services87.SelectionUnionType)source;
        }

        /// <summary>
        /// Reverse value-preserving cast.
        /// </summary>
        public static ZenreTix.Data.SelectionUnionType FromServices87(this ZenreTix.Services87.SelectionUnionType source)
        {
            return (ZenreTix.Data.SelectionUnionType)source;
        }
        
        /// <summary>
        /// Returns a new array; the input is not modified.
        /// </summary>
        public static ZenreTix.Services87.SelectionUnionType[] ToServices87(this ZenreTix.Data.SelectionUnionType[] source)
        {
            var target = new ZenreTix.Services87.SelectionUnionType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // Index order is kept.
                target[i] = ToServices87(source[i]);
            }
            return target;
        }
        
        /// <summary>
        /// Converts a Services87 array back to Data.
        /// </summary>
        public static ZenreTix.Data.SelectionUnionType[] FromServices87(this ZenreTix.Services87.SelectionUnionType[] source)
        {
            var target = new ZenreTix.Data.SelectionUnionType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }

    /// <summary>
    /// Converts TicketOrigin between Data and Services87.
    /// </summary>
    public static class TicketOriginConverter
    {
        /// <summary>
        /// The number passes through unchanged.
        /// </summary>
        public static ZenreTix.Services87.TicketOrigin ToServices87(this ZenreTix.Data.TicketOrigin source)
        {
            return (ZenreTix.Services87.TicketOrigin)source;
        }

        /// <summary>
        /// Reverse cast.
        /// </summary>
        public static ZenreTix.Data.TicketOrigin FromServices87(this ZenreTix.Services87.TicketOrigin source)
        {
            return (ZenreTix.Data.TicketOrigin)source;
        }
        
        /// <summary>
        /// A null argument throws on Length; an empty one gives an empty result.
        /// </summary>
        public static ZenreTix.Services87.TicketOrigin[] ToServices87(this ZenreTix.Data.TicketOrigin[] source)
        {
            var target = new ZenreTix.Services87.TicketOrigin[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // Converts one element per index.
                target[i] = ToServices87(source[i]);
            }
            return target;
        }
        
        /// <summary>
        /// Converts a Services87 TicketOrigin array back to Data.
        /// </summary>
        public static ZenreTix.Data.TicketOrigin[] FromServices87(this ZenreTix.Services87.TicketOrigin[] source)
        {
            var target = new ZenreTix.Data.TicketOrigin[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }

    /// <summary>
    /// Converts TicketStatusTimeCounter between Data and Services87.
    /// </summary>
    public static class TicketStatusTimeCounterConverter
    {
        /// <summary>
        /// Cast by underlying number.
        /// </summary>
        public static ZenreTix.Services87.TicketStatusTimeCounter ToServices87(this ZenreTix.Data.TicketStatusTimeCounter source)
        {
            return (ZenreTix.Services87.TicketStatusTimeCounter)source;
        }

        /// <summary>
        /// Reverse cast.
        /// </summary>
        public static ZenreTix.Data.TicketStatusTimeCounter FromServices87(this ZenreTix.Services87.TicketStatusTimeCounter source)
        {
            return (ZenreTix.Data.TicketStatusTimeCounter)source;
        }
        
        /// <summary>
        /// Allocates a target array matching the source length.
        /// </summary>
        public static ZenreTix.Services87.TicketStatusTimeCounter[] ToServices87(this ZenreTix.Data.TicketStatusTimeCounter[] source)
        {
            var target = new ZenreTix.Services87.TicketStatusTimeCounter[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // Fills index i from source index i.
                target[i] = ToServices87(source[i]);
            }
            return target;
        }
        
        /// <summary>
        /// Converts a Services87 array back to Data.
        /// </summary>
        public static ZenreTix.Data.TicketStatusTimeCounter[] FromServices87(this ZenreTix.Services87.TicketStatusTimeCounter[] source)
        {
            var target = new ZenreTix.Data.TicketStatusTimeCounter[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }

    /// <summary>
    /// Converts QuoteVersionState between Data and Services87.
    /// </summary>
    public static class QuoteVersionStateConverter
    {
        /// <summary>
        /// Numeric cast; names are not compared.
        /// </summary>
        public static ZenreTix.Services87.QuoteVersionState ToServices87(this ZenreTix.Data.QuoteVersionState source)
        {
            return (ZenreTix.Services87.QuoteVersionState)source;
        }

        /// <summary>
        /// Reverse cast.
        /// </summary>
        public static ZenreTix.Data.QuoteVersionState FromServices87(this ZenreTix.Services87.QuoteVersionState source)
        {
            return (ZenreTix.Data.QuoteVersionState)source;
        }
        
        /// <summary>
        /// Builds a new array of equal length.
        /// </summary>
        public static ZenreTix.Services87.QuoteVersionState[] ToServices87(this ZenreTix.Data.QuoteVersionState[] source)
        {
            var target = new ZenreTix.Services87.QuoteVersionState[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // Element-wise conversion in input order.
                target[i] = ToServices87(source[i]);
            }
            return target;
        }
        
        /// <summary>
        /// Converts a Services87 QuoteVersionState array back to Data.
        /// </summary>
        public static ZenreTix.Data.QuoteVersionState[] FromServices87(this ZenreTix.Services87.QuoteVersionState[] source)
        {
            var target = new ZenreTix.Data.QuoteVersionState[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }

    /// <summary>
    /// Converts BlobLinkType between Data and Services87.
    /// </summary>
    public static class BlobLinkTypeConverter
    {
        /// <summary>
        /// Keeps the numeric value.
        /// </summary>
        public static ZenreTix.Services87.BlobLinkType ToServices87(this ZenreTix.Data.BlobLinkType source)
        {
            return (ZenreTix.Services87.BlobLinkType)source;
        }

        /// <summary>
        /// Reverse cast.
        /// </summary>
        public static ZenreTix.Data.BlobLinkType FromServices87(this ZenreTix.Services87.BlobLinkType source)
        {
            return (ZenreTix.Data.BlobLinkType)source;
        }
        
        /// <summary>
        /// Produces a fresh array, so later changes to either array do not affect the other.
        /// </summary>
        public static ZenreTix.Services87.BlobLinkType[] ToServices87(this ZenreTix.Data.BlobLinkType[] source)
        {
            var target = new ZenreTix.Services87.BlobLinkType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // Uses the element converter.
                target[i] = ToServices87(source[i]);
            }
            return target;
        }
        
        /// <summary>
        /// Converts a Services87 BlobLinkType array back to Data.
        /// </summary>
        public static ZenreTix.Data.BlobLinkType[] FromServices87(this ZenreTix.Services87.BlobLinkType[] source)
        {
            var target = new ZenreTix.Data.BlobLinkType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }

    /// <summary>
    /// Converts QuoteStatus between Data and Services87.
    /// </summary>
    public static class QuoteStatusConverter
    {
        /// <summary>
        /// Direct cast with no range check.
        /// </summary>
        public static ZenreTix.Services87.QuoteStatus ToServices87(this ZenreTix.Data.QuoteStatus source)
        {
            return (ZenreTix.Services87.QuoteStatus)source;
        }

        /// <summary>
        /// Reverse direct cast.
        /// </summary>
        public static ZenreTix.Data.QuoteStatus FromServices87(this ZenreTix.Services87.QuoteStatus source)
        {
            return (ZenreTix.Data.QuoteStatus)source;
        }
        
        /// <summary>
        /// The output has the same length and order.
        /// </summary>
        public static ZenreTix.Services87.QuoteStatus[] ToServices87(this ZenreTix.Data.QuoteStatus[] source)
        {
            var target = new ZenreTix.Services87.QuoteStatus[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // One cast per index.
                target[i] = ToServices87(source[i]);
            }
            return target;
        }
        
        /// <summary>
        /// Converts a Services87 QuoteStatus array back to Data.
        /// </summary>
        public static ZenreTix.Data.QuoteStatus[] FromServices87(this ZenreTix.Services87.QuoteStatus[] source)
        {
            var target = new ZenreTix.Data.QuoteStatus[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }

    /// <summary>
    /// Converts ValueOverride between Data and Services87.
    /// </summary>
    public static class ValueOverrideConverter
    {
        /// <summary>
        /// Value-preserving numeric cast.
        /// </summary>
        public static ZenreTix.Services87.ValueOverride ToServices87(this ZenreTix.Data.ValueOverride source)
        {
            return (ZenreTix.Services87.ValueOverride)source;
        }

        /// <summary>
        /// Reverse cast.
        /// </summary>
        public static ZenreTix.Data.ValueOverride FromServices87(this ZenreTix.Services87.ValueOverride source)
        {
            return (ZenreTix.Data.ValueOverride)source;
        }
        
        /// <summary>
        /// Allocates a new array and leaves the source as is.
        /// </summary>
        public static ZenreTix.Services87.ValueOverride[] ToServices87(this ZenreTix.Data.ValueOverride[] source)
        {
            var target = new ZenreTix.Services87.ValueOverride[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // Converts index i.
                target[i] = ToServices87(source[i]);
            }
            return target;
        }
        
        /// <summary>
        /// Converts a Services87 ValueOverride array back to Data.
        /// </summary>
        public static ZenreTix.Data.ValueOverride[] FromServices87(this ZenreTix.Services87.ValueOverride[] source)
        {
            var target = new ZenreTix.Data.ValueOverride[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }

    /// <summary>
    /// Converts ErpActorType between Data and Services87.
    /// </summary>
    public static class ErpActorTypeConverter
    {
        /// <summary>
        /// Cast by number.
        /// </summary>
        public static ZenreTix.Services87.ErpActorType ToServices87(this ZenreTix.Data.ErpActorType source)
        {
            return (ZenreTix.Services87.ErpActorType)source;
        }

        /// <summary>
        /// Reverse cast.
        /// </summary>
        public static ZenreTix.Data.ErpActorType FromServices87(this ZenreTix.Services87.ErpActorType source)
        {
            return (ZenreTix.Data.ErpActorType)source;
        }
        
        /// <summary>
        /// An empty input gives a new empty array.
        /// </summary>
        public static ZenreTix.Services87.ErpActorType[] ToServices87(this ZenreTix.Data.ErpActorType[] source)
        {
            var target = new ZenreTix.Services87.ErpActorType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // In-order element conversion.
                target[i] = ToServices87(source[i]);
            }
            return target;
        }
        
        /// <summary>
        /// Converts a Services87 ErpActorType array back to Data.
        /// </summary>
        public static ZenreTix.Data.ErpActorType[] FromServices87(this ZenreTix.Services87.ErpActorType[] source)
        {
            var target = new ZenreTix.Data.ErpActorType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }

    /// <summary>
    /// Converts CrmActorType between Data and Services87.
    /// </summary>
    public static class CrmActorTypeConverter
    {
        /// <summary>
        /// Numeric cast; an unnamed value survives unchanged.
        /// </summary>
        public static ZenreTix.Services87.CrmActorType ToServices87(this ZenreTix.Data.CrmActorType source)
        {
            return (ZenreTix.Services87.CrmActorType)source;
        }

        /// <summary>
        /// Reverse cast.
        /// </summary>
        public static ZenreTix.Data.CrmActorType FromServices87(this ZenreTix.Services87.CrmActorType source)
        {
            return (ZenreTix.Data.CrmActorType)source;
        }
        
        /// <summary>
        /// Equal-length output array.
        /// </summary>
        public static ZenreTix.Services87.CrmActorType[] ToServices87(this ZenreTix.Data.CrmActorType[] source)
        {
            var target = new ZenreTix.Services87.CrmActorType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // Delegates per element.
                target[i] = ToServices87(source[i]);
            }
            return target;
        }
        
        /// <summary>
        /// Converts a Services87 CrmActorType array back to Data.
        /// </summary>
        public static ZenreTix.Data.CrmActorType[] FromServices87(this ZenreTix.Services87.CrmActorType[] source)
        {
            var target = new ZenreTix.Data.CrmActorType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }

    /// <summary>
    /// Converts PublishType between Data and Services87.
    /// </summary>
    public static class PublishTypeConverter
    {
        /// <summary>
        /// Keeps the number.
        /// </summary>
        public static ZenreTix.Services87.PublishType ToServices87(this ZenreTix.Data.PublishType source)
        {
            return (ZenreTix.Services87.PublishType)source;
        }

        /// <summary>
        /// Reverse cast.
        /// </summary>
        public static ZenreTix.Data.PublishType FromServices87(this ZenreTix.Services87.PublishType source)
        {
            return (ZenreTix.Data.PublishType)source;
        }
        
        /// <summary>
        /// Returns a new array; a null input throws on Length.
        /// </summary>
        public static ZenreTix.Services87.PublishType[] ToServices87(this ZenreTix.Data.PublishType[] source)
        {
            var target = new ZenreTix.Services87.PublishType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // Converts index i.
                target[i] = ToServices87(source[i]);
            }
            return target;
        }
        
        /// <summary>
        /// Converts a Services87 PublishType array back to Data.
        /// </summary>
        public static ZenreTix.Data.PublishType[] FromServices87(this ZenreTix.Services87.PublishType[] source)
        {
            var target = new ZenreTix.Data.PublishType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }

    /// <summary>
    /// Converts UdefJustification between Data and Services87.
    /// </summary>
    public static class UdefJustificationConverter
    {
        /// <summary>
        /// Direct numeric cast.
        /// </summary>
        public static ZenreTix.Services87.UdefJustification ToServices87(this ZenreTix.Data.UdefJustification source)
        {
            return (ZenreTix.Services87.UdefJustification)source;
        }

        /// <summary>
        /// Reverse cast.
        /// </summary>
        public static ZenreTix.Data.UdefJustification FromServices87(this ZenreTix.Services87.UdefJustification source)
        {
            return (ZenreTix.Data.UdefJustification)source;
        }
        
        /// <summary>
        /// Same-length new array.
        /// </summary>
        public static ZenreTix.Services87.UdefJustification[] ToServices87(this ZenreTix.Data.UdefJustification[] source)
        {
            var target = new ZenreTix.Services87.UdefJustification[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // One element per iteration.
                target[i] = ToServices87(source[i]);
            }
            return target;
        }
        
        /// <summary>
        /// Converts a Services87 UdefJustification array back to Data.
        /// </summary>
        public static ZenreTix.Data.UdefJustification[] FromServices87(this ZenreTix.Services87.UdefJustification[] source)
        {
            var target = new ZenreTix.Data.UdefJustification[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }

    /// <summary>
    /// Converts RoleType between Data and Services87.
    /// </summary>
    public static class RoleTypeConverter
    {
        /// <summary>
        /// Value-preserving cast.
        /// </summary>
        public static ZenreTix.Services87.RoleType ToServices87(this ZenreTix.Data.RoleType source)
        {
            return (ZenreTix.Services87.RoleType)source;
        }

        /// <summary>
        /// Reverse cast.
        /// </summary>
        public static ZenreTix.Data.RoleType FromServices87(this ZenreTix.Services87.RoleType source)
        {
            return (ZenreTix.Data.RoleType)source;
        }
        
        /// <summary>
        /// Builds a separate output array.
        /// </summary>
        public static ZenreTix.Services87.RoleType[] ToServices87(this ZenreTix.Data.RoleType[] source)
        {
            var target = new ZenreTix.Services87.RoleType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // Input order is kept.
                target[i] = ToServices87(source[i]);
            }
            return target;
        }
        
        /// <summary>
        /// Converts a Services87 RoleType array back to Data.
        /// </summary>
        public static ZenreTix.Data.RoleType[] FromServices87(this ZenreTix.Services87.RoleType[] source)
        {
            var target = new ZenreTix.Data.RoleType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }

    /// <summary>
    /// Converts RecurrencePattern between Data and Services87.
    /// </summary>
    public static class RecurrencePatternConverter
    {
        /// <summary>
        /// Cast by number, with no check for defined members.
        /// </summary>
        public static ZenreTix.Services87.RecurrencePattern ToServices87(this ZenreTix.Data.RecurrencePattern source)
        {
            return (ZenreTix.Services87.RecurrencePattern)source;
        }

        /// <summary>
        /// Reverse cast.
        /// </summary>
        public static ZenreTix.Data.RecurrencePattern FromServices87(this ZenreTix.Services87.RecurrencePattern source)
        {
            return (ZenreTix.Data.RecurrencePattern)source;
        }
        
        /// <summary>
        /// Equal-length copy into a new array.
        /// </summary>
        public static ZenreTix.Services87.RecurrencePattern[] ToServices87(this ZenreTix.Data.RecurrencePattern[] source)
        {
            var target = new ZenreTix.Services87.RecurrencePattern[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // Uses the element converter.
                target[i] = ToServices87(source[i]);
            }
            return target;
        }
        
        /// <summary>
        /// Converts a Services87 RecurrencePattern array back to Data.
        /// </summary>
        public static ZenreTix.Data.RecurrencePattern[] FromServices87(this ZenreTix.Services87.RecurrencePattern[] source)
        {
            var target = new ZenreTix.Data.RecurrencePattern[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }

    /// <summary>
    /// Converts ShowWindowState between Data and Services87.
    /// </summary>
    public static class ShowWindowStateConverter
    {
        /// <summary>
        /// Numeric cast.
        /// </summary>
        public static ZenreTix.Services87.ShowWindowState ToServices87(this ZenreTix.Data.ShowWindowState source)
        {
            return (ZenreTix.Services87.ShowWindowState)source;
        }

        /// <summary>
        /// Reverse cast.
        /// </summary>
        public static ZenreTix.Data.ShowWindowState FromServices87(this ZenreTix.Services87.ShowWindowState source)
        {
            return (ZenreTix.Data.ShowWindowState)source;
        }
        
        /// <summary>
        /// An empty input yields an empty new array.
        /// </summary>
        public static ZenreTix.Services87.ShowWindowState[] ToServices87(this ZenreTix.Data.ShowWindowState[] source)
        {
            var target = new ZenreTix.Services87.ShowWindowState[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // Converts index i.
                target[i] = ToServices87(source[i]);
            }
            return target;
        }
        
        /// <summary>
        /// Converts a Services87 ShowWindowState array back to Data.
        /// </summary>
        public static ZenreTix.Data.ShowWindowState[] FromServices87(this ZenreTix.Services87.ShowWindowState[] source)
        {
            var target = new ZenreTix.Data.ShowWindowState[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }

    /// <summary>
    /// Converts LicenseType between ZenreTix.License, not ZenreTix.Data, and Services87. The two
    /// directions are not symmetric.
    /// </summary>
    public static class LicenseTypeConverter
    {
        /// <summary>
        /// Passes through short before the Services87 cast. A value from -32768 to 32767 keeps its
        /// number; a wider one keeps only its low 16 bits in the default unchecked context.
        /// </summary>
        public static ZenreTix.Services87.LicenseType ToServices87(this ZenreTix.License.LicenseType source)
        {
            return (ZenreTix.Services87.LicenseType)(short)source;
        }

        /// <summary>
        /// Casts directly from Services87 to License with no short step, unlike ToServices87.
        /// </summary>
        public static ZenreTix.License.LicenseType FromServices87(this ZenreTix.Services87.LicenseType source)
        {
            return (ZenreTix.License.LicenseType)source;
        }
        
        /// <summary>
        /// Each element goes through the short-based cast above.
        /// </summary>
        public static ZenreTix.Services87.LicenseType[] ToServices87(this ZenreTix.License.LicenseType[] source)
        {
            var target = new ZenreTix.Services87.LicenseType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // Fills index i through the short step.
                target[i] = ToServices87(source[i]);
            }
            return target;
        }
        
        /// <summary>
        /// Converts a Services87 LicenseType array back to License with the direct element cast.
        /// </summary>
        public static ZenreTix.License.LicenseType[] FromServices87(this ZenreTix.Services87.LicenseType[] source)
        {
            var target = new ZenreTix.License.LicenseType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // Uses the direct reverse cast for each index.
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }
}
