/*
 * Converts the result of resolving a user, its User and a PersonCreated flag, between the CRM
 * service model and Services84. The nested User goes through the extension converter for its type,
 * PersonCreated is copied as it is, and CustomConverters runs last. The array versions loop over
 * the single-object methods.
 */
using SC = ZenreTix.CRM.Services;
using DC = ZenreTix.Services84;
namespace ZenreTix.Services84.Converters
{
    public static class ResolvedUserConverter
    {
        public static ZenreTix.Services84.ResolvedUser ToServices84(this SC.ResolvedUser source)
        {
            if (source == null) return null;
            // The nested User is converted inside the initializer, before the CustomConverters
            // call, so that call receives a target whose User is already in the Services84 form.
            DC.ResolvedUser ret = new DC.ResolvedUser() { User = source.User.ToServices84(), PersonCreated = source.PersonCreated, };
            CustomConverters.ToServices84(source, ret);
            return ret;
        }

        public static SC.ResolvedUser FromServices84(this DC.ResolvedUser source)
        {
            if (source == null) return null;
            SC.ResolvedUser ret = new SC.ResolvedUser() { User = source.User.FromServices84(), PersonCreated = source.PersonCreated, };
            CustomConverters.FromServices84(source, ret);
            return ret;
        }

        public static ZenreTix.Services84.ResolvedUser[] ToServices84(this SC.ResolvedUser[] source)
        {
            if (source == null) return null;
            DC.ResolvedUser[] ret = new ZenreTix.Services84.ResolvedUser[source.Length];

            for (int i = 0; i < source.Length; i++)
                ret[i] = source[i].ToServices84();

            return ret;


        }

        public static SC.ResolvedUser[] FromServices84(this DC.ResolvedUser[] source)
        {
            if (source == null) return null;
            SC.ResolvedUser[] ret = new ZenreTix.CRM.Services.ResolvedUser[source.Length];

            for (int i = 0; i < source.Length; i++)
                ret[i] = source[i].FromServices84();

            return ret;


        }

    }
}
