/*
 * Maps archive column descriptions between the CRM.ArchiveLists model and the Services84 model in
 * both directions, one object or an array. All twelve properties are assigned directly, with no
 * nested conversion and no CustomConverters step. The matching properties on the two types must
 * therefore stay assignment-compatible for this to compile.
 */
namespace ZenreTix.Services84.Converters
{
    public static class ArchiveColumnInfoConverter
    {
        /// <summary>
        /// Null yields null. A property added to either type is not carried across until it is
        /// assigned here, because nothing touches the target after the initializer.
        /// </summary>
        public static ArchiveColumnInfo ToServices84(this ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ArchiveColumnInfo
            {
                DisplayName = source.DisplayName,
                DisplayTooltip = source.DisplayTooltip,
                DisplayType = source.DisplayType,
                CanOrderBy = source.CanOrderBy,
                Name = source.Name,
                CanRestrictBy = source.CanRestrictBy,
                RestrictionType = source.RestrictionType,
                RestrictionListName = source.RestrictionListName,
                IsVisible = source.IsVisible,
                Width = source.Width,
                IconHint = source.IconHint,
                HeadingIconHint = source.HeadingIconHint
            };
            return target;
        }

        /// <summary>
        /// Assigns the same twelve properties in the opposite direction. A property listed in one
        /// method but not the other would be lost on a round trip.
        /// </summary>
        public static ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo FromServices84(this ArchiveColumnInfo source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo
            {
                DisplayName = source.DisplayName,
                DisplayTooltip = source.DisplayTooltip,
                DisplayType = source.DisplayType,
                CanOrderBy = source.CanOrderBy,
                Name = source.Name,
                CanRestrictBy = source.CanRestrictBy,
                RestrictionType = source.RestrictionType,
                RestrictionListName = source.RestrictionListName,
                IsVisible = source.IsVisible,
                Width = source.Width,
                IconHint = source.IconHint,
                HeadingIconHint = source.HeadingIconHint
            };
            return target;
        }

        /// <summary>
        /// Converts element by element into a new array of the same length. Null elements map to
        /// null, and a null array maps to null.
        /// </summary>
        public static ArchiveColumnInfo[] ToServices84(this ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[] source)
        {
            if (source == null)
            {
                return null;
            }

            var targetArray = new ArchiveColumnInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                targetArray[i] = ToServices84(source[i]);
            }

            return targetArray;
        }

        /// <summary>
        /// Reverse of the array method above. An empty input gives an empty output rather than
        /// null.
        /// </summary>
        public static ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[] FromServices84(this ArchiveColumnInfo[] source)
        {
            if (source == null)
            {
                return null;
            }

            var targetArray = new ZenreTix.CRM.ArchiveLists.ArchiveColumnInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                targetArray[i] = FromServices84(source[i]);
            }

            return targetArray;
        }
    }

}
