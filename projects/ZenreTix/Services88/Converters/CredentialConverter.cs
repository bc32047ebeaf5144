/*
 * Converts credentials between the CRM service contract and Services88, one at a time or as
 * arrays. The nested Type goes through its own converter, while Value and DisplayValue are copied
 * as they are. CustomConverters then receives the source and the finished result. The array
 * overloads loop over the single-object method.
 */
using CrmContract = ZenreTix.CRM.Services;
using Versioned88 = ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    public static class CredentialConverter
    {
        public static Versioned88.Credential ToServices88(this CrmContract.Credential source)
        {
            if (source == null) return null;

            // Type is converted, not assigned, so the result holds the target side's type. A null
            // Type still reaches that extension method, since extension calls on null do not throw
            // at the call site.
            var result = new Versioned88.Credential()
            {
                Type = source.Type.ToServices88(),
                Value = source.Value,
                DisplayValue = source.DisplayValue
            };

            // The hook runs last, so anything it sets on result overrides the values from the
            // initializer.
            CustomConverters.ToServices88(source, result);
            return result;
        }

        public static CrmContract.Credential FromServices88(this Versioned88.Credential source)
        {
            if (source == null) return null;

            var result = new CrmContract.Credential()
            {
                Type = source.Type.FromServices88(),
                Value = source.Value,
                DisplayValue = source.DisplayValue
            };

            CustomConverters.FromServices88(source, result);
            return result;
        }

        public static Versioned88.Credential[] ToServices88(this CrmContract.Credential[] source)
        {
            if (source == null) return null;

            // Same length and order as the input; an empty array yields an empty array.
            var result = new Versioned88.Credential[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices88();
            }

            return result;
        }

        public static CrmContract.Credential[] FromServices88(this Versioned88.Credential[] source)
        {
            if (source == null) return null;

            var result = new CrmContract.Credential[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices88();
            }

            return result;
        }
    }
}
