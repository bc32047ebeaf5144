/*
 * Moves a quote connection between the CRM service model and the Services88 model in both
 * directions, singly or as arrays, including its display data, rank, availability, access lists
 * and price lists. InitializeResponse and PriceLists are converted through their own extensions,
 * while the access id lists and the other members are assigned as they are. A custom hook runs
 * after each single-object copy and can alter the result.
 */
namespace ZenreTix.Services88.Converters
{
    public static class QuoteConnectionConverter
    {
        public static ZenreTix.Services88.QuoteConnection ToServices88(this ZenreTix.CRM.Services.QuoteConnection source)
        {
            // A null connection converts to null, so a missing connection in a parent object stays
            // missing.
            if (source == null) {
				return null;
			}

            var destination = new ZenreTix.Services88.QuoteConnection
            {
                QuoteConnectionId = source.QuoteConnectionId,
                ERPName = source.ERPName,
                DisplayName = source.DisplayName,
                DisplayDescription = source.DisplayDescription,
                Rank = source.Rank,
                ConnectorName = source.ConnectorName,
                ErpConnectionId = source.ErpConnectionId,
                ExtraData = source.ExtraData,
                IsAvailable = source.IsAvailable,
                InitializeResponse = source.InitializeResponse.ToServices88(),
                PriceLists = source.PriceLists.ToServices88(),
                AllAccess = source.AllAccess,
                Deleted = source.Deleted,
                UserGroupAccessIds = source.UserGroupAccessIds,
                AssociateAccessIds = source.AssociateAccessIds
            };

            // Runs once every member is set, so a value the hook writes wins over the copied one.
            CustomConverters.ToServices88((ZenreTix.CRM.Services.Carrier)source, destination);
            
            return destination;
        }
        public static ZenreTix.CRM.Services.QuoteConnection FromServices88(this ZenreTix.Services88.QuoteConnection source)
        {
            if (source == null) {
				return null;
			}

            var destination = new ZenreTix.CRM.Services.QuoteConnection
            {
                QuoteConnectionId = source.QuoteConnectionId,
                ERPName = source.ERPName,
                DisplayName = source.DisplayName,
                DisplayDescription = source.DisplayDescription,
                Rank = source.Rank,
                ConnectorName = source.ConnectorName,
                ErpConnectionId = source.ErpConnectionId,
                ExtraData = source.ExtraData,
                IsAvailable = source.IsAvailable,
                InitializeResponse = source.InitializeResponse.FromServices88(),
                PriceLists = source.PriceLists.FromServices88(),
                AllAccess = source.AllAccess,
                Deleted = source.Deleted,
                UserGroupAccessIds = source.UserGroupAccessIds,
                AssociateAccessIds = source.AssociateAccessIds
            };

            // The reverse-direction hook is called last for the same reason: the initializer above
            // cannot overwrite its writes.
            source.FromServices88(destination);
            
            return destination;
        }
        public static ZenreTix.Services88.QuoteConnection[] ToServices88(this ZenreTix.CRM.Services.QuoteConnection[] source)
        {
            if (source == null) {
                return null;
            }

            // The result keeps source's length and order. An empty input gives an empty array, not
            // null.
            var destination = new ZenreTix.Services88.QuoteConnection[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].ToServices88();
            }
            return destination;
        }
        public static ZenreTix.CRM.Services.QuoteConnection[] FromServices88(this ZenreTix.Services88.QuoteConnection[] source)
        {
            if (source == null) {
                return null;
            }

            // Applies the same per-index conversion back to the CRM model, so null elements come
            // back as null.
            var destination = new ZenreTix.CRM.Services.QuoteConnection[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].FromServices88();
            }
            return destination;
        }
    }

}
