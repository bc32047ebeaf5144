/*
 * Converts a group of credential users, made of a headings value and a users collection, between
 * the two models. Headings is copied as it is, and Users goes through CredentialUserConverter in
 * the same direction. Both of that converter's overloads return null for null input, so a missing
 * Users stays null. The CustomConverters hook then runs on the filled result.
 */
using CredentialsGroupUsers = ZenreTix.Services87.CredentialsGroupUsers;
using SourceCredentialsGroupUsers = ZenreTix.CRM.Services.CredentialsGroupUsers;

namespace ZenreTix.Services87.Converters
{
    public static class CredentialsGroupUsersConverter
    {
        public static CredentialsGroupUsers ToServices87(this SourceCredentialsGroupUsers source)
        {
            // A null group gives null, so callers get no empty group with null members.
            if (source == null)
            {
                return null;
            }

            var result = new CredentialsGroupUsers
            {
                Headings = source.Headings,
                Users = CredentialUserConverter.ToServices87(source.Users),

            };

            // The hook gets both objects after every property has been set.
            CustomConverters.ToServices87(source, result);
            
            return result;
        }

        public static SourceCredentialsGroupUsers FromServices87(this CredentialsGroupUsers source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new SourceCredentialsGroupUsers
            {
                Headings = source.Headings,
                Users = CredentialUserConverter.FromServices87(source.Users),

            };

            CustomConverters.FromServices87(source, result);
            
            return result;
        }

        public static CredentialsGroupUsers[] ToServices87(this SourceCredentialsGroupUsers[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The array result has the same length and order as the input; an empty input gives an
            // empty output.
            var result = new CredentialsGroupUsers[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                // Null groups inside the array come back as null, through the single-item null
                // check.
                result[i] = source[i].ToServices87();
            }

            return result;
        }

        public static SourceCredentialsGroupUsers[] FromServices87(this CredentialsGroupUsers[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new SourceCredentialsGroupUsers[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                // Reverse conversion applies the same element rule.
                result[i] = source[i].FromServices87();
            }

            return result;
        }
    }
}
