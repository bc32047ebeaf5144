/*
 * Copies service authentication settings (ServiceAuthId, Server, Port, AuthType, Username and
 * Password) between the CRM and Services85 models. Each single conversion assigns the six fields
 * one to one and then hands both objects to CustomConverters. Each array conversion runs the
 * single conversion for every element.
 */
namespace ZenreTix.Services85.Converters
{
    public static class ServiceAuthConverter
    {
        public static ZenreTix.Services85.ServiceAuth ToServices85(this ZenreTix.CRM.Services.ServiceAuth source)
        {
            if (source == null)
            {
                return null;
            }

            // Every field, Password included, is assigned as it is with no conversion or check, so
            // the destination carries the same values as the source.
            ZenreTix.Services85.ServiceAuth destination = new()
            { 
                ServiceAuthId = source.ServiceAuthId, 
                Server = source.Server, 
                Port = source.Port, 
                AuthType = source.AuthType, 
                Username = source.Username, 
                Password = source.Password
            };
            // This runs last, so it may alter any of the six copied fields.
            CustomConverters.ToServices85(source, destination);

            return destination;
        }

        public static ZenreTix.CRM.Services.ServiceAuth FromServices85(this ZenreTix.Services85.ServiceAuth source)
        {
            if (source == null)
            {
                return null;
            }

            // The reverse direction assigns the same six fields in the same order.
            ZenreTix.CRM.Services.ServiceAuth destination = new()
            { 
                ServiceAuthId = source.ServiceAuthId, 
                Server = source.Server, 
                Port = source.Port, 
                AuthType = source.AuthType, 
                Username = source.Username, 
                Password = source.Password
            };
            CustomConverters.FromServices85(source, destination);

            return destination;
        }

        public static ZenreTix.Services85.ServiceAuth[] ToServices85(this ZenreTix.CRM.Services.ServiceAuth[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The output keeps the input's length and order, and a null entry becomes a null
            // entry.
            var destination = new ZenreTix.Services85.ServiceAuth[source.Length];
            for (int j = 0; j < source.Length; j++)
            {
                destination[j] = source[j].ToServices85();
            }

            return destination;
        }

        public static ZenreTix.CRM.Services.ServiceAuth[] FromServices85(this ZenreTix.Services85.ServiceAuth[] source)
        {
            if (source == null)
            {
                return null;
            }

            var destination = new ZenreTix.CRM.Services.ServiceAuth[source.Length];
            for (int j = 0; j < source.Length; j++)
            {
                destination[j] = source[j].FromServices85();
            }

            return destination;
        }
    }
}
