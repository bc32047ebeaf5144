/*
 * Maps archive restriction groups between the CRM archive-list contract and the Services88 types,
 * singly or as arrays. Unlike the other converters here, neither single-object method calls
 * CustomConverters. Only Name, Description, Rank and the converted Restrictions reach the result.
 */
using CrmContract = ZenreTix.CRM.ArchiveLists;
using Versioned88 = ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    public static class ArchiveRestrictionGroupConverter
    {
        public static Versioned88.ArchiveRestrictionGroup ToServices88(this CrmContract.ArchiveRestrictionGroup source)
        {
            if (source == null) return null;

            // Restrictions is rebuilt through its own ToServices88 extension instead of being
            // assigned across. Because that is an extension call, a null Restrictions is passed to
            // that converter and does not throw here.
            var result = new Versioned88.ArchiveRestrictionGroup()
            {
                Name = source.Name,
                Description = source.Description,
                Rank = source.Rank,
                Restrictions = source.Restrictions.ToServices88(),
            };

            return result;
        }

        public static CrmContract.ArchiveRestrictionGroup FromServices88(this Versioned88.ArchiveRestrictionGroup source)
        {
            if (source == null) return null;

            // This mirrors ToServices88. Restrictions goes back through FromServices88, and no
            // custom hook runs afterwards.
            var result = new CrmContract.ArchiveRestrictionGroup()
            {
                Name = source.Name,
                Description = source.Description,
                Rank = source.Rank,
                Restrictions = source.Restrictions.FromServices88(),
            };

            return result;
        }

        public static Versioned88.ArchiveRestrictionGroup[] ToServices88(this CrmContract.ArchiveRestrictionGroup[] source)
        {
            if (source == null) return null;

            // The result has the same length and order as the input, and null entries stay null
            // because the single-object overload returns null for them.
            var result = new Versioned88.ArchiveRestrictionGroup[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices88();
            }

            return result;
        }

        public static CrmContract.ArchiveRestrictionGroup[] FromServices88(this Versioned88.ArchiveRestrictionGroup[] source)
        {
            if (source == null) return null;

            var result = new CrmContract.ArchiveRestrictionGroup[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices88();
            }

            return result;
        }
    }
}
