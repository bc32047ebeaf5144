/*
 * Copies archive column descriptions between the ZenreTix.CRM.ArchiveLists type and the Services86
 * type, both ways, singly or as arrays. The single-item methods assign twelve members one for one
 * and make no CustomConverters call. ArchiveConfigurationConverter and
 * ArchiveRestrictionInfoConverter both call into this class for their column info, so any member
 * added here reaches both of them.
 */
namespace ZenreTix.Services86.Converters
{
    using SOVCALC = ZenreTix.CRM.ArchiveLists;
    
    public static class ArchiveColumnInfoConverter
    {
        public static ZenreTix.Services86.ArchiveColumnInfo ToServices86(this SOVCALC.ArchiveColumnInfo source)
        {
            if (source == null)
            {
                return null;
            }
            // Twelve members are copied directly, with no member converted through another
            // converter. A member added to both types is carried across only after it is listed
            // here and again in FromServices86.
            var target = new ZenreTix.Services86.ArchiveColumnInfo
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
                HeadingIconHint = source.HeadingIconHint,
            };
            return target;
        }

        /// <summary>
        /// This mirrors ToServices86 member for member. Keep the two lists in step, or a round trip
        /// drops whatever one side leaves out.
        /// </summary>
        public static SOVCALC.ArchiveColumnInfo FromServices86(this ZenreTix.Services86.ArchiveColumnInfo source)
        {
            if (source == null)
            {
                return null;
            }
            var target = new SOVCALC.ArchiveColumnInfo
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
                HeadingIconHint = source.HeadingIconHint,
            };
            return target;
        }

        public static ZenreTix.Services86.ArchiveColumnInfo[] ToServices86(this SOVCALC.ArchiveColumnInfo[] source)
        {
            if (source == null)
            {
                return null;
            }
            // The array is sized from source.Length before the loop, so an empty input gives a
            // zero-length array, not null.
            ZenreTix.Services86.ArchiveColumnInfo[] target = new ZenreTix.Services86.ArchiveColumnInfo[source.Length];
            for (int i=0; i < source.Length; i++)
            {
                target[i] = ToServices86(source[i]);
            }
            return target;
        }

        public static SOVCALC.ArchiveColumnInfo[] FromServices86(this ZenreTix.Services86.ArchiveColumnInfo[] source)
        {
            if (source == null)
            {
                return null;
            }
            SOVCALC.ArchiveColumnInfo[] target = new SOVCALC.ArchiveColumnInfo[source.Length];
            for (int i=0; i < source.Length; i++)
            {
                target[i] = FromServices86(source[i]);
            }
            return target;
        }
    }
}
