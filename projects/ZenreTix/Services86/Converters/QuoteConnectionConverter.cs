/*
 * Converts quote connection records between the CRM.Services and Services86 models.
 * InitializeResponse and PriceLists are the only members converted through their own extensions.
 * Everything else crosses unchanged, including the Deleted and AllAccess flags and both access-id
 * members. CustomConverters is called last, and the array overloads convert each connection at the
 * same index.
 */
namespace ZenreTix.Services86.Converters
{
    public static class QuoteConnectionConverter
	{

		public static QuoteConnection ToServices86(this ZenreTix.CRM.Services.QuoteConnection source)
		{
			if (source == null)
				return null;

			var target = new QuoteConnection()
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
				InitializeResponse = source.InitializeResponse.ToServices86(), 
				PriceLists = source.PriceLists.ToServices86(), 
				AllAccess = source.AllAccess,
				Deleted = source.Deleted,
				UserGroupAccessIds = source.UserGroupAccessIds,
				AssociateAccessIds = source.AssociateAccessIds,
			};
			CustomConverters.ToServices86(source, target);

			return target;

		}

		public static ZenreTix.CRM.Services.QuoteConnection FromServices86(this QuoteConnection source)
		{
			if (source == null)
				return null;

			var target = new ZenreTix.CRM.Services.QuoteConnection()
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
				InitializeResponse = source.InitializeResponse.FromServices86(),
				PriceLists = source.PriceLists.FromServices86(),
				AllAccess = source.AllAccess,
				Deleted = source.Deleted,
				UserGroupAccessIds = source.UserGroupAccessIds,
				AssociateAccessIds = source.AssociateAccessIds,
			};
			CustomConverters.FromServices86(source, target);

			return target;

		}

		public static QuoteConnection[] ToServices86(this ZenreTix.CRM.Services.QuoteConnection[] source)
		{
			if (source == null)
				return null;

			var target = new QuoteConnection[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = ToServices86(source[i]);
			}
			return target;

		}

		public static ZenreTix.CRM.Services.QuoteConnection[] FromServices86(this QuoteConnection[] source)
		{
			if (source == null)
				return null;

			var target = new ZenreTix.CRM.Services.QuoteConnection[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = FromServices86(source[i]);
			}
			return target;

		}


	}
}
