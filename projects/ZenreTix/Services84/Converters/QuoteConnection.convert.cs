/*
 * Converts quote connection descriptions between the CRM service types and the Services84 types,
 * in both directions, for single objects and arrays. Identity, display, access and availability
 * fields are assigned directly. InitializeResponse and PriceLists are the members sent through
 * nested converter overloads, so converting a connection also maps its price lists. Each
 * single-object method then calls CustomConverters with both objects viewed as Carrier.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services84.Converters
{
    public static class QuoteConnectionConverter
    {
        public static QuoteConnection ToServices84(this ZenreTix.CRM.Services.QuoteConnection source)
        {
            if (source == null) return null;

            var result = new QuoteConnection()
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
                InitializeResponse = source.InitializeResponse.ToServices84(),
                PriceLists = source.PriceLists.ToServices84(),
                AllAccess = source.AllAccess,
                Deleted = source.Deleted,
                UserGroupAccessIds = source.UserGroupAccessIds,
                AssociateAccessIds = source.AssociateAccessIds
            };
            // This is called after every member, including the converted price lists, is set.
            CustomConverters.ToServices84((ZenreTix.CRM.Services.Carrier)source, (Carrier)result);
            return result;
        }

        public static ZenreTix.CRM.Services.QuoteConnection FromServices84(this QuoteConnection source)
        {
            if (source == null) return null;

            var result = new ZenreTix.CRM.Services.QuoteConnection()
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
                InitializeResponse = source.InitializeResponse.FromServices84(),
                PriceLists = source.PriceLists.FromServices84(),
                AllAccess = source.AllAccess,
                Deleted = source.Deleted,
                UserGroupAccessIds = source.UserGroupAccessIds,
                AssociateAccessIds = source.AssociateAccessIds
            };
            CustomConverters.FromServices84((Carrier)source, (ZenreTix.CRM.Services.Carrier)result);
            return result;
        }

        public static QuoteConnection[] ToServices84(this ZenreTix.CRM.Services.QuoteConnection[] source)
        {
            if (source == null) return null;

            // The result has one slot per source connection, filled in index order.
            var result = new QuoteConnection[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices84();
            }
            return result;
        }

        public static ZenreTix.CRM.Services.QuoteConnection[] FromServices84(this QuoteConnection[] source)
        {
            if (source == null) return null;

            var result = new ZenreTix.CRM.Services.QuoteConnection[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices84();
            }
            return result;
        }
    }
}
