/*
 * Converts AccessGatewayInfo in both directions between the ZenreTix.CRM.Services model and the
 * Services88 model, as extension methods. A single object gets ClientId and RedirectUri copied
 * field by field, and then the source and target are passed to CustomConverters. The array
 * overloads loop over the single-object methods.
 */
namespace ZenreTix.Services88.Converters
{
    public static class AccessGatewayInfoConverter
    {
        public static AccessGatewayInfo ToServices88(this ZenreTix.CRM.Services.AccessGatewayInfo source)
        {
            if (source == null) return null;

            AccessGatewayInfo
            target = new AccessGatewayInfo
            {
                ClientId = source.ClientId,
                RedirectUri = source.RedirectUri,
            };
            // This runs after the initializer, so CustomConverters gets a target whose ClientId
            // and RedirectUri are already set and may overwrite or add to them.
            ZenreTix.Services88.Converters.CustomConverters.ToServices88(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.AccessGatewayInfo FromServices88(this AccessGatewayInfo source)
        {
            if (source == null) return null;

            ZenreTix.CRM.Services.AccessGatewayInfo
            target = new ZenreTix.CRM.Services.AccessGatewayInfo
            {
                ClientId = source.ClientId,
                RedirectUri = source.RedirectUri,
            };
            ZenreTix.Services88.Converters.CustomConverters.FromServices88(source, target);
            return target;
        }

        public static AccessGatewayInfo[] ToServices88(this ZenreTix.CRM.Services.AccessGatewayInfo[] source)
        {
            if (source == null) return null;
            // The result has the same length and order as the input. A null element becomes null
            // through the element converter's own null check, and an empty array gives an empty
            // array.
            AccessGatewayInfo[] target = new AccessGatewayInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices88();
            return target;
        }

        public static ZenreTix.CRM.Services.AccessGatewayInfo[] FromServices88(this AccessGatewayInfo[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.AccessGatewayInfo[] target = new ZenreTix.CRM.Services.AccessGatewayInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices88();
            return target;
        }
    }
}
