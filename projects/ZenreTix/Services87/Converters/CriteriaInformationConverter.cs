/*
 * Converts criteria information, a bundle of restrictions, archive columns, archive rows and
 * restriction groups, between the CRM services model and Services87. Each of the four collections
 * is handed to its own converter in the same direction, and no field is copied directly.
 * RestrictionGroups goes through ArchiveRestrictionGroupConverter, which in turn converts each
 * group's Restrictions, so one call converts a two-level tree. CustomConverters runs last on the
 * assembled result.
 */
using CriteriaInformation = ZenreTix.Services87.CriteriaInformation;
using SourceCriteriaInformation = ZenreTix.CRM.Services.CriteriaInformation;

namespace ZenreTix.Services87.Converters
{
    public static class CriteriaInformationConverter
    {
        public static CriteriaInformation ToServices87(this SourceCriteriaInformation source)
        {
            // A null criteria object gives null, so none of the nested converters is called.
            if (source == null)
            {
                return null;
            }

            var result = new CriteriaInformation
            {
                Restrictions = ArchiveRestrictionInfoConverter.ToServices87(source.Restrictions),
                CriteriaArchiveColumns = ArchiveColumnInfoConverter.ToServices87(source.CriteriaArchiveColumns),
                CriteriaArchiveRows = ArchiveListItemConverter.ToServices87(source.CriteriaArchiveRows),
                RestrictionGroups = ArchiveRestrictionGroupConverter.ToServices87(source.RestrictionGroups),

            };

            // The hook runs after all four nested conversions, so it sees fully converted
            // collections.
            CustomConverters.ToServices87(source, result);
            
            return result;
        }

        public static SourceCriteriaInformation FromServices87(this CriteriaInformation source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new SourceCriteriaInformation
            {
                Restrictions = ArchiveRestrictionInfoConverter.FromServices87(source.Restrictions),
                CriteriaArchiveColumns = ArchiveColumnInfoConverter.FromServices87(source.CriteriaArchiveColumns),
                CriteriaArchiveRows = ArchiveListItemConverter.FromServices87(source.CriteriaArchiveRows),
                RestrictionGroups = ArchiveRestrictionGroupConverter.FromServices87(source.RestrictionGroups),

            };

            // The reverse hook is also called only after every nested collection has been
            // converted.
            CustomConverters.FromServices87(source, result);
            
            return result;
        }

        public static CriteriaInformation[] ToServices87(this SourceCriteriaInformation[] source)
        {
            if (source == null)
            {
                return null;
            }

            // One slot per input element, in input order.
            var result = new CriteriaInformation[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                // A null element becomes null without reaching the nested converters.
                result[i] = source[i].ToServices87();
            }

            return result;
        }

        public static SourceCriteriaInformation[] FromServices87(this CriteriaInformation[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new SourceCriteriaInformation[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                // Per-element reverse conversion, with the same null rule.
                result[i] = source[i].FromServices87();
            }

            return result;
        }
    }
}
