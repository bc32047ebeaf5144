/*
 * Translates quote connection records between the CRM service type and the Services87 type. A
 * record holds ids, ERP and display names, rank, connector and ERP connection data, availability,
 * access settings and a deleted flag. Most properties are assigned unchanged. InitializeResponse
 * goes through PluginResponseConverter, so an absent response stays null, and PriceLists goes
 * through PriceListConverter. CustomConverters runs last on each built object, and the array
 * methods reuse the single-object methods element by element.
 */
using ZenreTix.Util;
using ZenreTix.Services88.Converters;

namespace ZenreTix.Services87.Converters
{
    public static class QuoteConnectionConverter
    {
		public static QuoteConnection ToServices87(this ZenreTix.CRM.Services.QuoteConnection source)
        {
            // A null connection returns null instead of throwing while its properties are read.
            if( source is object)
            {
                // ExtraData, UserGroupAccessIds and AssociateAccessIds are assigned directly, with
                // no converter, so the result holds exactly what the source holds for them.
                QuoteConnection res = new QuoteConnection {
							QuoteConnectionId = source.QuoteConnectionId, 
							ERPName = source.ERPName, 
							DisplayName = source.DisplayName, 
							DisplayDescription = source.DisplayDescription, 
							Rank = source.Rank, 
							ConnectorName = source.ConnectorName, 
							ErpConnectionId = source.ErpConnectionId, 
							ExtraData = source.ExtraData, 
							IsAvailable = source.IsAvailable, 
							InitializeResponse = PluginResponseConverter.ToServices87(source.InitializeResponse), 
							PriceLists = PriceListConverter.ToServices87(source.PriceLists), 
							AllAccess = source.AllAccess, 
							Deleted = source.Deleted, 
							UserGroupAccessIds = source.UserGroupAccessIds, 
							AssociateAccessIds = source.AssociateAccessIds, 
					};
					// Runs after all fifteen properties are set, including the converted
					// InitializeResponse and PriceLists, so the hook can rely on them.
					CustomConverters.ToServices87(source, res);
                return res;
            }

            return null;
        }

        public static ZenreTix.CRM.Services.QuoteConnection FromServices87(this QuoteConnection source)
        {
            if( source is object)
            {
                // The reverse mapping lists the same fifteen properties, so a property added to
                // one direction but not the other is lost on a round trip.
                ZenreTix.CRM.Services.QuoteConnection res = new ZenreTix.CRM.Services.QuoteConnection {
							QuoteConnectionId = source.QuoteConnectionId, 
							ERPName = source.ERPName, 
							DisplayName = source.DisplayName, 
							DisplayDescription = source.DisplayDescription, 
							Rank = source.Rank, 
							ConnectorName = source.ConnectorName, 
							ErpConnectionId = source.ErpConnectionId, 
							ExtraData = source.ExtraData, 
							IsAvailable = source.IsAvailable, 
							InitializeResponse = PluginResponseConverter.FromServices87(source.InitializeResponse), 
							PriceLists = PriceListConverter.FromServices87(source.PriceLists), 
							AllAccess = source.AllAccess, 
							Deleted = source.Deleted, 
							UserGroupAccessIds = source.UserGroupAccessIds, 
							AssociateAccessIds = source.AssociateAccessIds, 
					};
					// The hook runs last here too, on the completed CRM object.
					CustomConverters.FromServices87(source, res);
                return res;
            }

            return null;
        }

        public static QuoteConnection[] ToServices87(this ZenreTix.CRM.Services.QuoteConnection[] source)
        {
            if( source == null)
            {
                return null;
            }

            // Output length equals input length; each element is converted at the same index, and
            // null elements stay null.
            var results = new QuoteConnection[source.Length];
            for( var i = 0; i < source.Length; i++)
            {
                results[i] = ToServices87(source[i]);
            }

            return results;
        }

        public static ZenreTix.CRM.Services.QuoteConnection[] FromServices87(this QuoteConnection[] source)
        {
            if( source == null)
            {
                return null;
            }
            var results = new ZenreTix.CRM.Services.QuoteConnection[source.Length];
            for( var i = 0; i < source.Length; i++)
            {
                results[i] = FromServices87(source[i]);
            }
            return results; 
        }

    }
}
