/*
 * Maps feature-toggle entries between the CRM contract and Services88, one at a time or as arrays.
 * Name and State are copied as they are, then CustomConverters gets the source and result. The
 * array overloads call the single-object method for each element.
 */
using CrmContract = ZenreTix.CRM.Services;
using Versioned88 = ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    public static class CsFeatureToggleConverter
    {
        public static Versioned88.CsFeatureToggle ToServices88(this CrmContract.CsFeatureToggle source)
        {
            if (source == null) return null;

            // State is assigned directly, so both sides must declare it with a compatible type.
            var result = new Versioned88.CsFeatureToggle()
            {
                Name = source.Name,
                State = source.State
            };

            // The hook runs after the copy, and any value it writes takes the place of the copied
            // one.
            CustomConverters.ToServices88(source, result);
            return result;
        }

        public static CrmContract.CsFeatureToggle FromServices88(this Versioned88.CsFeatureToggle source)
        {
            if (source == null) return null;

            // This mirrors ToServices88 with the same two properties.
            var result = new CrmContract.CsFeatureToggle()
            {
                Name = source.Name,
                State = source.State
            };

            CustomConverters.FromServices88(source, result);
            return result;
        }

        public static Versioned88.CsFeatureToggle[] ToServices88(this CrmContract.CsFeatureToggle[] source)
        {
            if (source == null) return null;

            // The result keeps the input's length and order, and null elements become null slots.
            var result = new Versioned88.CsFeatureToggle[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices88();
            }

            return result;
        }

        public static CrmContract.CsFeatureToggle[] FromServices88(this Versioned88.CsFeatureToggle[] source)
        {
            if (source == null) return null;

            var result = new CrmContract.CsFeatureToggle[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices88();
            }

            return result;
        }
    }
}
