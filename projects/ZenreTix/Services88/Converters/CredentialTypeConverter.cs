/*
 * Maps credential-type descriptions between the CRM contract and Services88 in both directions,
 * for single items and arrays. Only ValueControl is passed through a nested converter; the display
 * strings and the two flags are copied directly. CustomConverters runs after the initializer on
 * every non-null item.
 */
using CrmContract = ZenreTix.CRM.Services;
using Versioned88 = ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    public static class CredentialTypeConverter
    {
        public static Versioned88.CredentialType ToServices88(this CrmContract.CredentialType source)
        {
            if (source == null) return null;

            // ValueControl is the one nested object here, so it is converted through its extension
            // rather than assigned. CanCreatePerson and IsUserNameSupported are copied unchanged.
            var result = new Versioned88.CredentialType()
            {
                DisplayType = source.DisplayType,
                Type = source.Type,
                Description = source.Description,
                ValueControl = source.ValueControl.ToServices88(),
                CanCreatePerson = source.CanCreatePerson,
                IsUserNameSupported = source.IsUserNameSupported
            };

            // Called after every mapped property is set, so anything it writes replaces the copied
            // value.
            CustomConverters.ToServices88(source, result);
            return result;
        }

        public static CrmContract.CredentialType FromServices88(this Versioned88.CredentialType source)
        {
            if (source == null) return null;

            // Keep this property list in step with ToServices88, or a field added to one side will
            // survive only one direction of conversion.
            var result = new CrmContract.CredentialType()
            {
                DisplayType = source.DisplayType,
                Type = source.Type,
                Description = source.Description,
                ValueControl = source.ValueControl.FromServices88(),
                CanCreatePerson = source.CanCreatePerson,
                IsUserNameSupported = source.IsUserNameSupported
            };

            CustomConverters.FromServices88(source, result);
            return result;
        }

        public static Versioned88.CredentialType[] ToServices88(this CrmContract.CredentialType[] source)
        {
            if (source == null) return null;

            // A null input array gives null and an empty one gives an empty array. A null element
            // produces a null slot at the same index.
            var result = new Versioned88.CredentialType[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices88();
            }

            return result;
        }

        public static CrmContract.CredentialType[] FromServices88(this Versioned88.CredentialType[] source)
        {
            if (source == null) return null;

            var result = new CrmContract.CredentialType[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices88();
            }

            return result;
        }
    }
}
