/*
 * Converts free-text search settings between CRM and Services84 types. Both operator properties go
 * through FreeTextOperatorConverter, and LastGenerated is re-tagged as Unspecified on the outbound
 * path only. Every other property is assigned directly. After the copy, each single-object method
 * calls the matching CustomConverters hook, and the array methods apply the single-object methods
 * element by element.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.Services84.Converters
{
    public static class FreeTextConverter
    {
        public static FreeText ToServices84(this ZenreTix.CRM.Services.FreeText source)
        {
            if(source == null)
            {
                return null;
            }

            // LastGenerated keeps its clock reading. SpecifyKind only drops the Kind, so a Utc or
            // Local value arrives as Unspecified with the same hour.
            var retval = new FreeText{
                FreeTextEnabled = source.FreeTextEnabled,
                SingleWordOperator = FreeTextOperatorConverter.ToServices84(source.SingleWordOperator),
                MultiWordOperator = FreeTextOperatorConverter.ToServices84(source.MultiWordOperator),
                CountWords = source.CountWords,
                Occurrences = source.Occurrences,
                LastGenerated = DateTime.SpecifyKind(source.LastGenerated, DateTimeKind.Unspecified),
                AutoEnableTravelAreas = source.AutoEnableTravelAreas,
            };
            // The hook is called last, once both operators and the date have already been
            // converted.
            CustomConverters.ToServices84(source, retval);

            return retval;
        }
        /// <summary>
        /// Reverse mapping: both operators use FreeTextOperatorConverter.FromServices84 and
        /// LastGenerated is taken as it stands.
        /// </summary>
        public static ZenreTix.CRM.Services.FreeText FromServices84(this FreeText source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new ZenreTix.CRM.Services.FreeText{
                FreeTextEnabled = source.FreeTextEnabled,
                SingleWordOperator = FreeTextOperatorConverter.FromServices84(source.SingleWordOperator),
                MultiWordOperator = FreeTextOperatorConverter.FromServices84(source.MultiWordOperator),
                CountWords = source.CountWords,
                Occurrences = source.Occurrences,
                LastGenerated = source.LastGenerated,
                AutoEnableTravelAreas = source.AutoEnableTravelAreas,
            };
            CustomConverters.FromServices84(source, retval);

            return retval;
        }
        /// <summary>
        /// Keeps the array length and the position of each element. Null entries stay null.
        /// </summary>
        public static FreeText[] ToServices84(this ZenreTix.CRM.Services.FreeText[] source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new FreeText[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = FreeTextConverter.ToServices84(source[i]);
            }
            return retval;
        }
        /// <summary>
        /// Same element-by-element rule in the reverse direction.
        /// </summary>
        public static ZenreTix.CRM.Services.FreeText[] FromServices84(this FreeText[] source)
        {
            if(source == null)
            {
                return null;
            }

            var retval = new ZenreTix.CRM.Services.FreeText[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                retval[i] = FreeTextConverter.FromServices84(source[i]);
            }
            return retval;
        }
    }
}
