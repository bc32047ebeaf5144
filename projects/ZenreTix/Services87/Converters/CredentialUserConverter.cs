/*
 * Converts credential user entries between the CRM services model and Services87: value, display
 * value, columns and the person-creation flag. The single-item methods copy these four properties
 * and then call the CustomConverters hook with source and result. The array methods loop over the
 * single-item ones, and CredentialsGroupUsersConverter uses this class for its Users property.
 */
using CredentialUser = ZenreTix.Services87.CredentialUser;
using SourceCredentialUser = ZenreTix.CRM.Services.CredentialUser;

namespace ZenreTix.Services87.Converters
{
    public static class CredentialUserConverter
    {
        public static CredentialUser ToServices87(this SourceCredentialUser source)
        {
            // For a null input the method returns null before anything is allocated or the hook is
            // called.
            if (source == null)
            {
                return null;
            }

            var result = new CredentialUser
            {
                Value = source.Value,
                DisplayValue = source.DisplayValue,
                Columns = source.Columns,
                CanCreatePerson = source.CanCreatePerson,

            };

            // The hook runs last, so anything it changes on result is what the caller receives.
            CustomConverters.ToServices87(source, result);
            
            return result;
        }

        public static SourceCredentialUser FromServices87(this CredentialUser source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new SourceCredentialUser
            {
                Value = source.Value,
                DisplayValue = source.DisplayValue,
                Columns = source.Columns,
                CanCreatePerson = source.CanCreatePerson,

            };

            // Mirrors the forward hook call, with the Services87 object as source.
            CustomConverters.FromServices87(source, result);
            
            return result;
        }

        public static CredentialUser[] ToServices87(this SourceCredentialUser[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The output array has exactly source.Length slots, filled in the same order.
            var result = new CredentialUser[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                // A null element is handed to the extension method, which returns null instead of
                // throwing.
                result[i] = source[i].ToServices87();
            }

            return result;
        }

        public static SourceCredentialUser[] FromServices87(this CredentialUser[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new SourceCredentialUser[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                // Reverse conversion uses the same per-element rule, including nulls.
                result[i] = source[i].FromServices87();
            }

            return result;
        }
    }
}
