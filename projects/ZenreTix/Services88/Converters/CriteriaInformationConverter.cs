/*
 * Converts criteria information between the CRM contract and Services88, singly or as arrays. All
 * four members are collections that are rebuilt through their own extension converters, so every
 * nested item also changes to the target side's types. CustomConverters then receives the outer
 * source and result.
 */
using CrmContract = ZenreTix.CRM.Services;
using Versioned88 = ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    public static class CriteriaInformationConverter
    {
        public static Versioned88.CriteriaInformation ToServices88(this CrmContract.CriteriaInformation source)
        {
            if (source == null) return null;

            // Each member is converted independently, so the order of these four assignments does
            // not matter. As extension calls, null members reach their converters instead of
            // throwing here.
            var result = new Versioned88.CriteriaInformation()
            {
                Restrictions = source.Restrictions.ToServices88(),
                CriteriaArchiveColumns = source.CriteriaArchiveColumns.ToServices88(),
                CriteriaArchiveRows = source.CriteriaArchiveRows.ToServices88(),
                RestrictionGroups = source.RestrictionGroups.ToServices88()
            };

            // This runs after all four nested conversions, so the hook sees a fully built result.
            CustomConverters.ToServices88(source, result);
            return result;
        }

        public static CrmContract.CriteriaInformation FromServices88(this Versioned88.CriteriaInformation source)
        {
            if (source == null) return null;

            // The reverse of ToServices88: each collection goes back through FromServices88. The
            // member list must match the forward method.
            var result = new CrmContract.CriteriaInformation()
            {
                Restrictions = source.Restrictions.FromServices88(),
                CriteriaArchiveColumns = source.CriteriaArchiveColumns.FromServices88(),
                CriteriaArchiveRows = source.CriteriaArchiveRows.FromServices88(),
                RestrictionGroups = source.RestrictionGroups.FromServices88()
            };

            CustomConverters.FromServices88(source, result);
            return result;
        }

        public static Versioned88.CriteriaInformation[] ToServices88(this CrmContract.CriteriaInformation[] source)
        {
            if (source == null) return null;

            // The output has the input's length and order, an empty input gives an empty array,
            // and null items stay null.
            var result = new Versioned88.CriteriaInformation[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices88();
            }

            return result;
        }

        public static CrmContract.CriteriaInformation[] FromServices88(this Versioned88.CriteriaInformation[] source)
        {
            if (source == null) return null;

            var result = new CrmContract.CriteriaInformation[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices88();
            }

            return result;
        }
    }
}
