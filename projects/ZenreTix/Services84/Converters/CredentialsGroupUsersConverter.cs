/*
 * Converts a group of credential users, made of Headings and a Users collection, between the CRM
 * service model and Services84 in either direction. Headings is assigned as it is, while Users
 * goes through the extension converter chosen by its type. CustomConverters is called last on each
 * source and target pair.
 */
using SC = ZenreTix.CRM.Services;
using DC = ZenreTix.Services84;
namespace ZenreTix.Services84.Converters
{
    public static class CredentialsGroupUsersConverter
    {
        public static ZenreTix.Services84.CredentialsGroupUsers ToServices84(this SC.CredentialsGroupUsers source)
        {
            if (source == null) return null;
            // Users is converted inside the initializer, so by the time CustomConverters is called
            // the target already holds the converted users.
            DC.CredentialsGroupUsers ret = new DC.CredentialsGroupUsers() { Headings = source.Headings, Users = source.Users.ToServices84(), };
            CustomConverters.ToServices84(source, ret);
            return ret;
        }

        public static SC.CredentialsGroupUsers FromServices84(this DC.CredentialsGroupUsers source)
        {
            if (source == null) return null;
            SC.CredentialsGroupUsers ret = new SC.CredentialsGroupUsers() { Headings = source.Headings, Users = source.Users.FromServices84(), };
            CustomConverters.FromServices84(source, ret);
            return ret;
        }

        public static ZenreTix.Services84.CredentialsGroupUsers[] ToServices84(this SC.CredentialsGroupUsers[] source)
        {
            if (source == null) return null;
            // The result array has exactly source.Length slots and is filled in the same order;
            // for example, three groups in give three converted groups out.
            DC.CredentialsGroupUsers[] ret = new ZenreTix.Services84.CredentialsGroupUsers[source.Length];

            for (int i = 0; i < source.Length; i++)
                ret[i] = source[i].ToServices84();

            return ret;


        }

        public static SC.CredentialsGroupUsers[] FromServices84(this DC.CredentialsGroupUsers[] source)
        {
            if (source == null) return null;
            SC.CredentialsGroupUsers[] ret = new ZenreTix.CRM.Services.CredentialsGroupUsers[source.Length];

            for (int i = 0; i < source.Length; i++)
                ret[i] = source[i].FromServices84();

            return ret;


        }

    }
}
