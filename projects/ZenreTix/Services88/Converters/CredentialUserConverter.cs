/*
 * Converts credential users between the CRM contract and Services88, one at a time or as arrays.
 * All four mapped properties are copied as they are, with none passed through a nested converter.
 * CustomConverters then receives each source and result pair, and the array overloads reuse the
 * single-object conversion per element.
 */
using CrmContract = ZenreTix.CRM.Services;
using Versioned88 = ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    public static class CredentialUserConverter
    {
        public static Versioned88.CredentialUser ToServices88(this CrmContract.CredentialUser source)
        {
            if (source == null) return null;

            // Columns is assigned directly, unlike the nested objects in the other converters, so
            // both sides must declare it with a compatible type.
            var result = new Versioned88.CredentialUser()
            {
                Value = source.Value,
                DisplayValue = source.DisplayValue,
                Columns = source.Columns,
                CanCreatePerson = source.CanCreatePerson
            };

            // It runs after the initializer, so the hook sees every copied property and can
            // overwrite any of them.
            CustomConverters.ToServices88(source, result);
            return result;
        }

        public static CrmContract.CredentialUser FromServices88(this Versioned88.CredentialUser source)
        {
            if (source == null) return null;

            // This reverses ToServices88 with the same four properties.
            var result = new CrmContract.CredentialUser()
            {
                Value = source.Value,
                DisplayValue = source.DisplayValue,
                Columns = source.Columns,
                CanCreatePerson = source.CanCreatePerson
            };

            CustomConverters.FromServices88(source, result);
            return result;
        }

        public static Versioned88.CredentialUser[] ToServices88(this CrmContract.CredentialUser[] source)
        {
            if (source == null) return null;

            // The output array matches the input in length and order, and null entries stay null.
            var result = new Versioned88.CredentialUser[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices88();
            }

            return result;
        }

        public static CrmContract.CredentialUser[] FromServices88(this Versioned88.CredentialUser[] source)
        {
            if (source == null) return null;

            var result = new CrmContract.CredentialUser[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices88();
            }

            return result;
        }
    }
}
