/*
 * Converts archive restriction groups between the CRM archive-list model and the Services87 model.
 * Name, Description and Rank are copied directly, and Restrictions goes through
 * ArchiveRestrictionInfoConverter in the matching direction. Neither single-item method calls a
 * CustomConverters hook, so each mapped value comes only from the object initializer.
 */
using ArchiveRestrictionGroup = ZenreTix.Services87.ArchiveRestrictionGroup;
using SourceArchiveRestrictionGroup = ZenreTix.CRM.ArchiveLists.ArchiveRestrictionGroup;

namespace ZenreTix.Services87.Converters
{
    public static class ArchiveRestrictionGroupConverter
    {
        public static ArchiveRestrictionGroup ToServices87(this SourceArchiveRestrictionGroup source)
        {
            // A null group becomes null; the array overload, which CriteriaInformationConverter
            // calls for RestrictionGroups, keeps the same rule.
            if (source == null)
            {
                return null;
            }

            return new ArchiveRestrictionGroup
            {
                Name = source.Name,
                Description = source.Description,
                Rank = source.Rank,
                Restrictions = ArchiveRestrictionInfoConverter.ToServices87(source.Restrictions),
            };
        }

        public static SourceArchiveRestrictionGroup FromServices87(this ArchiveRestrictionGroup source)
        {
            if (source == null)
            {
                return null;
            }

            return new SourceArchiveRestrictionGroup
            {
                Name = source.Name,
                Description = source.Description,
                Rank = source.Rank,
                Restrictions = ArchiveRestrictionInfoConverter.FromServices87(source.Restrictions),
            };
        }

        public static ArchiveRestrictionGroup[] ToServices87(this SourceArchiveRestrictionGroup[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Arrays map position by position, so the group at index 2 of the input becomes index
            // 2 of the result.
            var result = new ArchiveRestrictionGroup[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices87();
            }

            return result;
        }

        public static SourceArchiveRestrictionGroup[] FromServices87(this ArchiveRestrictionGroup[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new SourceArchiveRestrictionGroup[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                // A null element stays null, because the single-item overload returns null for it.
                result[i] = source[i].FromServices87();
            }

            return result;
        }
    }
}
