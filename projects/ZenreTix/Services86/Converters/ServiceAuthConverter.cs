/*
 * Converts service authentication settings between the CRM.Services and Services86 types in both
 * directions. All six members, ServiceAuthId, Server, Port, AuthType, Username and Password, are
 * assigned directly with no nested conversion, so AuthType carries the same value on both sides.
 * Each single-object method then passes the filled target to a two-argument overload of the same
 * name. The array methods convert each element in order.
 */
namespace ZenreTix.Services86.Converters
{
    public static class ServiceAuthConverter
    {
        public static ZenreTix.Services86.ServiceAuth ToServices86(this ZenreTix.CRM.Services.ServiceAuth source)
        {
            // Null input returns null rather than an object with empty settings.
            if (source == null)
            {
                return null;
            }
            ZenreTix.Services86.ServiceAuth data1 = new ZenreTix.Services86.ServiceAuth();
            data1.ServiceAuthId = source.ServiceAuthId;
            data1.Server = source.Server;
            // Port and AuthType are plain assignments, with no range check or mapping between the
            // two sides.
            data1.Port = source.Port;
            data1.AuthType = source.AuthType;
            data1.Username = source.Username;
            // Password is assigned as is in both directions; nothing here encodes or clears it.
            data1.Password = source.Password;
            ZenreTix.Services86.ServiceAuth data = data1;
            // Runs after all six members are set, so the overload sees the complete settings.
            source.ToServices86(data);
            return data;
        }

        public static ZenreTix.CRM.Services.ServiceAuth FromServices86(this ZenreTix.Services86.ServiceAuth source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.CRM.Services.ServiceAuth data1 = new ZenreTix.CRM.Services.ServiceAuth();
            data1.ServiceAuthId = source.ServiceAuthId;
            data1.Server = source.Server;
            data1.Port = source.Port;
            data1.AuthType = source.AuthType;
            data1.Username = source.Username;
            data1.Password = source.Password;
            ZenreTix.CRM.Services.ServiceAuth data = data1;
            source.FromServices86(data);
            return data;
        }


        /// <summary>
        /// Same length and order as the input, and a null element gives a null slot.
        /// </summary>
        public static ZenreTix.Services86.ServiceAuth[] ToServices86(this ZenreTix.CRM.Services.ServiceAuth[] source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.Services86.ServiceAuth[] data = new ZenreTix.Services86.ServiceAuth[source.Length];
            for (int index = 0; (index < source.Length) ; index = (index + 1))
            {
                data[index] = source[index].ToServices86();
            }
            return data;
        }

        public static ZenreTix.CRM.Services.ServiceAuth[] FromServices86(this ZenreTix.Services86.ServiceAuth[] source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.CRM.Services.ServiceAuth[] data = new ZenreTix.CRM.Services.ServiceAuth[source.Length];
            for (int index = 0; (index < source.Length) ; index = (index + 1))
            {
                data[index] = source[index].FromServices86();
            }
            return data;
        }
    }
}
