/*
 * Converts credential-group user listings between the CRM contract and Services88, singly or as
 * arrays. Headings is copied directly, while Users is rebuilt through an array extension
 * conversion. CustomConverters then receives each source and result.
 */
using CrmContract = ZenreTix.CRM.Services;
using Versioned88 = ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    public static class CredentialsGroupUsersConverter
    {
        public static Versioned88.CredentialsGroupUsers ToServices88(this CrmContract.CredentialsGroupUsers source)
        {
            if (source == null) return null;

            // Users goes through its own ToServices88 extension, so each listed user becomes the
            // target side's type. A null Users is handed to that method rather than failing here.
            // Headings is assigned as it stands.
            var result = new Versioned88.CredentialsGroupUsers()
            {
                Headings = source.Headings,
                Users = source.Users.ToServices88()
            };

            // The hook sees the finished result and can override anything set above.
            CustomConverters.ToServices88(source, result);
            return result;
        }

        public static CrmContract.CredentialsGroupUsers FromServices88(this Versioned88.CredentialsGroupUsers source)
        {
            if (source == null) return null;

            // The reverse of ToServices88, with the same two properties.
            var result = new CrmContract.CredentialsGroupUsers()
            {
                Headings = source.Headings,
                Users = source.Users.FromServices88()
            };

            CustomConverters.FromServices88(source, result);
            return result;
        }

        public static Versioned88.CredentialsGroupUsers[] ToServices88(this CrmContract.CredentialsGroupUsers[] source)
        {
            if (source == null) return null;

            // The result keeps the input's length and order, and a null element becomes a null
            // slot.
            var result = new Versioned88.CredentialsGroupUsers[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices88();
            }

            return result;
        }

        public static CrmContract.CredentialsGroupUsers[] FromServices88(this Versioned88.CredentialsGroupUsers[] source)
        {
            if (source == null) return null;

            var result = new CrmContract.CredentialsGroupUsers[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices88();
            }

            return result;
        }
    }
}
