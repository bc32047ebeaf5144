/*
 * Maps credential groups between the CRM and Services85 models. Each single conversion copies Name
 * and DisplayName and then defers to CustomConverters, and each array conversion applies the
 * single conversion per element. Null input at either level returns null instead of throwing.
 */
namespace ZenreTix.Services85.Converters
{
    public static class CredentialsGroupConverter
    {
        public static ZenreTix.Services85.CredentialsGroup ToServices85(this ZenreTix.CRM.Services.CredentialsGroup source)
        {
            if (source == null)
            {
                return null;
            }

            // Only two fields are carried over here; any further data on either type is left to
            // CustomConverters or to the type's defaults.
            ZenreTix.Services85.CredentialsGroup destination = new()
            { 
                Name = source.Name, 
                DisplayName = source.DisplayName
            };
            CustomConverters.ToServices85(source, destination);

            return destination;
        }

        public static ZenreTix.CRM.Services.CredentialsGroup FromServices85(this ZenreTix.Services85.CredentialsGroup source)
        {
            if (source == null)
            {
                return null;
            }

            ZenreTix.CRM.Services.CredentialsGroup destination = new()
            { 
                Name = source.Name, 
                DisplayName = source.DisplayName
            };
            CustomConverters.FromServices85(source, destination);

            return destination;
        }

        public static ZenreTix.Services85.CredentialsGroup[] ToServices85(this ZenreTix.CRM.Services.CredentialsGroup[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Allocating to source.Length first keeps positions aligned, so a caller can match
            // groups by index across the two arrays.
            var destination = new ZenreTix.Services85.CredentialsGroup[source.Length];
            for (int j = 0; j < source.Length; j++)
            {
                destination[j] = source[j].ToServices85();
            }

            return destination;
        }

        public static ZenreTix.CRM.Services.CredentialsGroup[] FromServices85(this ZenreTix.Services85.CredentialsGroup[] source)
        {
            if (source == null)
            {
                return null;
            }

            // This mirrors the forward array conversion; an empty input gives an empty output, not
            // null.
            var destination = new ZenreTix.CRM.Services.CredentialsGroup[source.Length];
            for (int j = 0; j < source.Length; j++)
            {
                destination[j] = source[j].FromServices85();
            }

            return destination;
        }
    }
}
