/*
 * Converts archive restriction groups between the ZenreTix.CRM.ArchiveLists type and the
 * Services86 type, both ways, singly or as arrays. Each single-item method copies Name,
 * Description and Rank, and passes Restrictions to ArchiveRestrictionInfoConverter. That converter
 * also handles sub-restrictions, so a whole restriction tree moves with its group. No
 * CustomConverters call is made.
 */
namespace ZenreTix.Services86.Converters
{
    using SOVCALC = ZenreTix.CRM.ArchiveLists;
    
    public static class ArchiveRestrictionGroupConverter
    {
        public static ZenreTix.Services86.ArchiveRestrictionGroup ToServices86(this SOVCALC.ArchiveRestrictionGroup source)
        {
            if (source == null)
            {
                return null;
            }
            // Rank is copied as given; no ordering is imposed here.
            var target = new ZenreTix.Services86.ArchiveRestrictionGroup
            {
                Name = source.Name,
                Description = source.Description,
                Rank = source.Rank,
                Restrictions = ArchiveRestrictionInfoConverter.ToServices86(source.Restrictions),
            };
            return target;
        }

        public static SOVCALC.ArchiveRestrictionGroup FromServices86(this ZenreTix.Services86.ArchiveRestrictionGroup source)
        {
            if (source == null)
            {
                return null;
            }
            var target = new SOVCALC.ArchiveRestrictionGroup
            {
                Name = source.Name,
                Description = source.Description,
                Rank = source.Rank,
                Restrictions = ArchiveRestrictionInfoConverter.FromServices86(source.Restrictions),
            };
            return target;
        }

        public static ZenreTix.Services86.ArchiveRestrictionGroup[] ToServices86(this SOVCALC.ArchiveRestrictionGroup[] source)
        {
            if (source == null)
            {
                return null;
            }
            // Group order and count are kept, including any null groups.
            ZenreTix.Services86.ArchiveRestrictionGroup[] target = new ZenreTix.Services86.ArchiveRestrictionGroup[source.Length];
            for (int i=0; i < source.Length; i++)
            {
                target[i] = ToServices86(source[i]);
            }
            return target;
        }

        public static SOVCALC.ArchiveRestrictionGroup[] FromServices86(this ZenreTix.Services86.ArchiveRestrictionGroup[] source)
        {
            if (source == null)
            {
                return null;
            }
            SOVCALC.ArchiveRestrictionGroup[] target = new SOVCALC.ArchiveRestrictionGroup[source.Length];
            for (int i=0; i < source.Length; i++)
            {
                target[i] = FromServices86(source[i]);
            }
            return target;
        }
    }
}
