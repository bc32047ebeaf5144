/*
 * Converts CriteriaInformation between the CRM service model and the Services85 contract in both
 * directions, for single objects and for arrays. Each direction builds a new target, fills its
 * restrictions, columns and rows through the matching element converters, and then passes source
 * and target to CustomConverters for any further mapping. The array methods reuse the
 * single-object methods element by element.
 */
namespace ZenreTix.Services85.Converters
{
    public static class CriteriaInformationConverter
    {
        /// <summary>
        /// Returns null for null input. The unqualified return type resolves to the Services85
        /// class, the same one constructed below.
        /// </summary>
        public static CriteriaInformation ToServices85(this ZenreTix.CRM.Services.CriteriaInformation source)
        {
            if (source is null) { return null; }

            var target = new ZenreTix.Services85.CriteriaInformation
            {
                Restrictions = ArchiveRestrictionInfoConverter.ToServices85(source.Restrictions),
                CriteriaArchiveColumns = ArchiveColumnInfoConverter.ToServices85(source.CriteriaArchiveColumns),
                CriteriaArchiveRows = ArchiveListItemConverter.ToServices85(source.CriteriaArchiveRows),
            };

            // This call comes after the initializer, so the hook receives a target whose three
            // collections are already mapped.
            CustomConverters.ToServices85(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.CriteriaInformation FromServices85(this ZenreTix.Services85.CriteriaInformation source)
        {
            if (source is null) { return null; }

            var target = new ZenreTix.CRM.Services.CriteriaInformation
            {
                Restrictions = ArchiveRestrictionInfoConverter.FromServices85(source.Restrictions),
                CriteriaArchiveColumns = ArchiveColumnInfoConverter.FromServices85(source.CriteriaArchiveColumns),
                CriteriaArchiveRows = ArchiveListItemConverter.FromServices85(source.CriteriaArchiveRows),
            };

            CustomConverters.FromServices85(source, target);
            return target;
        }

        /// <summary>
        /// The result has the same length and order as the input. A null element stays null because
        /// the single-object method returns null for it, and an empty array gives an empty array.
        /// </summary>
        public static CriteriaInformation[] ToServices85(this ZenreTix.CRM.Services.CriteriaInformation[] source)
        {
            if (source is null) { return null; }

            var target = new CriteriaInformation[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }

            return target;
        }

        /// <summary>
        /// This mirrors the array method above in the CRM direction, with the same null and
        /// empty-array behaviour.
        /// </summary>
        public static ZenreTix.CRM.Services.CriteriaInformation[] FromServices85(this CriteriaInformation[] source)
        {
            if (source is null) { return null; }

            var target = new ZenreTix.CRM.Services.CriteriaInformation[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }

            return target;
        }
    }
}
