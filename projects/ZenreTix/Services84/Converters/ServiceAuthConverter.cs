/*
 * Carries service authentication settings (an id, a server, a port, an auth type, a username and a
 * password) between the CRM service type and the Services84 type in both directions. All six
 * properties are assigned one to one, and then CustomConverters receives the source and the
 * target. Arrays are converted element by element through the single-object methods.
 */
using SC = ZenreTix.CRM.Services;
using DC = ZenreTix.Services84;
namespace ZenreTix.Services84.Converters
{
    public static class ServiceAuthConverter
    {
        public static ZenreTix.Services84.ServiceAuth ToServices84(this SC.ServiceAuth source)
        {
            if (source == null) return null;
            // Username and Password are copied exactly as they are held in the source; this method
            // does no encoding or masking.
            DC.ServiceAuth ret = new DC.ServiceAuth() { ServiceAuthId = source.ServiceAuthId, Server = source.Server, Port = source.Port, AuthType = source.AuthType, Username = source.Username, Password = source.Password, };
            CustomConverters.ToServices84(source, ret);
            return ret;
        }

        public static SC.ServiceAuth FromServices84(this DC.ServiceAuth source)
        {
            if (source == null) return null;
            SC.ServiceAuth ret = new SC.ServiceAuth() { ServiceAuthId = source.ServiceAuthId, Server = source.Server, Port = source.Port, AuthType = source.AuthType, Username = source.Username, Password = source.Password, };
            CustomConverters.FromServices84(source, ret);
            return ret;
        }

        public static ZenreTix.Services84.ServiceAuth[] ToServices84(this SC.ServiceAuth[] source)
        {
            if (source == null) return null;
            // There is one slot per source element, filled in order, so the result length always
            // equals source.Length.
            DC.ServiceAuth[] ret = new ZenreTix.Services84.ServiceAuth[source.Length];

            for (int i = 0; i < source.Length; i++)
                ret[i] = source[i].ToServices84();

            return ret;


        }

        public static SC.ServiceAuth[] FromServices84(this DC.ServiceAuth[] source)
        {
            if (source == null) return null;
            SC.ServiceAuth[] ret = new ZenreTix.CRM.Services.ServiceAuth[source.Length];

            for (int i = 0; i < source.Length; i++)
                ret[i] = source[i].FromServices84();

            return ret;


        }

    }
}
