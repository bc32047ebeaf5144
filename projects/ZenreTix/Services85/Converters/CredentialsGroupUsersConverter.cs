/*
 * Converts a table of credential users, made of Headings plus a Users array, between the CRM and
 * Services85 models. Users is converted through the CredentialUser array extension, so each row
 * becomes a new object and the row-level null rules carry through; Headings is assigned directly.
 * The array overloads repeat the single conversion per element, and CustomConverters gets the last
 * word on each object.
 */
namespace ZenreTix.Services85.Converters
{
    public static class CredentialsGroupUsersConverter
    {
        public static ZenreTix.Services85.CredentialsGroupUsers ToServices85(this ZenreTix.CRM.Services.CredentialsGroupUsers source)
        {
            if (source == null)
            {
                return null;
            }

            // A null Users array stays null and null rows stay null, since the CredentialUser
            // converters return null for null input.
            ZenreTix.Services85.CredentialsGroupUsers destination = new()
            { 
                Headings = source.Headings,
                Users = source.Users.ToServices85()
            };
            // This runs once Users has already been converted, so it sees the finished row list.
            CustomConverters.ToServices85(source, destination);

            return destination;
        }

        public static ZenreTix.CRM.Services.CredentialsGroupUsers FromServices85(this ZenreTix.Services85.CredentialsGroupUsers source)
        {
            if (source == null)
            {
                return null;
            }

            ZenreTix.CRM.Services.CredentialsGroupUsers destination = new()
            { 
                Headings = source.Headings,
                Users = source.Users.FromServices85()
            };
            CustomConverters.FromServices85(source, destination);

            return destination;
        }

        public static ZenreTix.Services85.CredentialsGroupUsers[] ToServices85(this ZenreTix.CRM.Services.CredentialsGroupUsers[] source)
        {
            if (source == null)
            {
                return null;
            }

            // There is one output slot per input element, filled in order.
            var destination = new ZenreTix.Services85.CredentialsGroupUsers[source.Length];
            for (int j = 0; j < source.Length; j++)
            {
                destination[j] = source[j].ToServices85();
            }

            return destination;
        }

        public static ZenreTix.CRM.Services.CredentialsGroupUsers[] FromServices85(this ZenreTix.Services85.CredentialsGroupUsers[] source)
        {
            if (source == null)
            {
                return null;
            }

            var destination = new ZenreTix.CRM.Services.CredentialsGroupUsers[source.Length];
            for (int j = 0; j < source.Length; j++)
            {
                destination[j] = source[j].FromServices85();
            }

            return destination;
        }
    }
}
