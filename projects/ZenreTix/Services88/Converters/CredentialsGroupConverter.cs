/*
 * Maps credential groups between the CRM contract and Services88 in both directions, for one group
 * or an array. Only Name and DisplayName are copied, and then CustomConverters gets the source and
 * result. The array methods apply the single-object method to each element in order.
 */
using CrmContract = ZenreTix.CRM.Services;
using Versioned88 = ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    public static class CredentialsGroupConverter
    {
        public static Versioned88.CredentialsGroup ToServices88(this CrmContract.CredentialsGroup source)
        {
            if (source == null) return null;

            // Both properties are copied unchanged, and no nested conversion is needed.
            var result = new Versioned88.CredentialsGroup()
            {
                Name = source.Name,
                DisplayName = source.DisplayName
            };

            // It runs after the copy, so any value the hook sets replaces the copied one.
            CustomConverters.ToServices88(source, result);
            return result;
        }

        public static CrmContract.CredentialsGroup FromServices88(this Versioned88.CredentialsGroup source)
        {
            if (source == null) return null;

            // This mirrors ToServices88; a field added to one direction must be added here too.
            var result = new CrmContract.CredentialsGroup()
            {
                Name = source.Name,
                DisplayName = source.DisplayName
            };

            CustomConverters.FromServices88(source, result);
            return result;
        }

        public static Versioned88.CredentialsGroup[] ToServices88(this CrmContract.CredentialsGroup[] source)
        {
            if (source == null) return null;

            // Same length and order as the input; a null input gives null and an empty input gives
            // an empty array.
            var result = new Versioned88.CredentialsGroup[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices88();
            }

            return result;
        }

        public static CrmContract.CredentialsGroup[] FromServices88(this Versioned88.CredentialsGroup[] source)
        {
            if (source == null) return null;

            var result = new CrmContract.CredentialsGroup[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices88();
            }

            return result;
        }
    }
}
