/*
 * Converts quote connection records between the CRM.Services and Services85 models in both
 * directions, one at a time or as arrays. Most members, including the access flags and id lists,
 * are plain assignments. InitializeResponse and PriceLists go through nested converters instead.
 * CustomConverters finishes each single-object conversion.
 */
namespace ZenreTix.Services85.Converters
{
    public static class QuoteConnectionConverter
    {
        /// <summary>
        /// A null connection gives null; otherwise a new Services85 QuoteConnection is built.
        /// </summary>
        public static QuoteConnection ToServices85(this ZenreTix.CRM.Services.QuoteConnection source)
        {
            if (source is null)
                return null;
            var destination = new QuoteConnection();
            destination.QuoteConnectionId = source.QuoteConnectionId;
            destination.ERPName = source.ERPName;
            destination.DisplayName = source.DisplayName;
            destination.DisplayDescription = source.DisplayDescription;
            destination.Rank = source.Rank;
            destination.ConnectorName = source.ConnectorName;
            destination.ErpConnectionId = source.ErpConnectionId;
            destination.ExtraData = source.ExtraData;
            destination.IsAvailable = source.IsAvailable;
            // InitializeResponse is converted by an extension call, so a null value reaches that
            // converter rather than failing here.
            destination.InitializeResponse = source.InitializeResponse.ToServices85();
            // PriceLists is converted as a whole collection rather than assigned, so the
            // destination receives the converter's result.
            destination.PriceLists = source.PriceLists.ToServices85();
            destination.AllAccess = source.AllAccess;
            destination.Deleted = source.Deleted;
            // UserGroupAccessIds and AssociateAccessIds are assigned directly, with no converter.
            destination.UserGroupAccessIds = source.UserGroupAccessIds;
            destination.AssociateAccessIds = source.AssociateAccessIds;
            // Called after every field is set, so the hook can rely on the nested conversions
            // being finished.
            CustomConverters.ToServices85(source, destination);
            return destination;
        }

        /// <summary>
        /// Maps the same fields in the same order as ToServices85, toward CRM.Services; a null
        /// connection gives null.
        /// </summary>
        public static ZenreTix.CRM.Services.QuoteConnection FromServices85(this QuoteConnection source)
        {
            if (source is null)
                return null;
            var destination = new ZenreTix.CRM.Services.QuoteConnection();
            destination.QuoteConnectionId = source.QuoteConnectionId;
            destination.ERPName = source.ERPName;
            destination.DisplayName = source.DisplayName;
            destination.DisplayDescription = source.DisplayDescription;
            destination.Rank = source.Rank;
            destination.ConnectorName = source.ConnectorName;
            destination.ErpConnectionId = source.ErpConnectionId;
            destination.ExtraData = source.ExtraData;
            destination.IsAvailable = source.IsAvailable;
            destination.InitializeResponse = source.InitializeResponse.FromServices85();
            destination.PriceLists = source.PriceLists.FromServices85();
            destination.AllAccess = source.AllAccess;
            destination.Deleted = source.Deleted;
            destination.UserGroupAccessIds = source.UserGroupAccessIds;
            destination.AssociateAccessIds = source.AssociateAccessIds;
            CustomConverters.FromServices85(source, destination);
            return destination;
        }

        /// <summary>
        /// Maps each element by index, and a null entry yields a null entry.
        /// </summary>
        public static QuoteConnection[] ToServices85(this ZenreTix.CRM.Services.QuoteConnection[] source)
        {
            if (source is null)
                return null;
            var length = source.Length;
            var destination = new QuoteConnection[length];
            for (int i = 0; i < length; i++)
            {
                destination[i] = source[i].ToServices85();
            }
            return destination;
        }

        public static ZenreTix.CRM.Services.QuoteConnection[] FromServices85(this QuoteConnection[] source)
        {
            if (source is null)
                return null;
            var length = source.Length;
            var destination = new ZenreTix.CRM.Services.QuoteConnection[length];
            for (int i = 0; i < length; i++)
            {
                destination[i] = source[i].FromServices85();
            }
            return destination;
        }
    }
}
