/*
 * Copies a role, made of an Id, a Value and a Tooltip, between the CRM service model and
 * Services84 in both directions. Each single-object method assigns the three properties and then
 * calls CustomConverters with the source and the result. The array methods build an array of the
 * same length and convert each element through those methods.
 */
using SC = ZenreTix.CRM.Services;
using DC = ZenreTix.Services84;
namespace ZenreTix.Services84.Converters
{
    public static class RoleConverter
    {
        public static ZenreTix.Services84.Role ToServices84(this SC.Role source)
        {
            if (source == null) return null;
            // The three properties are assigned unchanged, so a round trip through ToServices84
            // and FromServices84 gives back the same Id, Value and Tooltip unless CustomConverters
            // changes them.
            DC.Role ret = new DC.Role() { Id = source.Id, Value = source.Value, Tooltip = source.Tooltip, };
            CustomConverters.ToServices84(source, ret);
            return ret;
        }

        public static SC.Role FromServices84(this DC.Role source)
        {
            if (source == null) return null;
            SC.Role ret = new SC.Role() { Id = source.Id, Value = source.Value, Tooltip = source.Tooltip, };
            CustomConverters.FromServices84(source, ret);
            return ret;
        }

        public static ZenreTix.Services84.Role[] ToServices84(this SC.Role[] source)
        {
            if (source == null) return null;
            DC.Role[] ret = new ZenreTix.Services84.Role[source.Length];

            for (int i = 0; i < source.Length; i++)
                ret[i] = source[i].ToServices84();

            return ret;


        }

        public static SC.Role[] FromServices84(this DC.Role[] source)
        {
            if (source == null) return null;
            SC.Role[] ret = new ZenreTix.CRM.Services.Role[source.Length];

            for (int i = 0; i < source.Length; i++)
                ret[i] = source[i].FromServices84();

            return ret;


        }

    }
}
