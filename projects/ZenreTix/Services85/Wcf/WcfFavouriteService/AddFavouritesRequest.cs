/*
 * Defines the wrapped AddFavourites request, the array form of AddFavourite: one table name, many
 * record ids, one associate id and one extra-info string, serialized in that order.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfFavouriteService
{
	[MessageContract(WrapperName = "AddFavourites", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class AddFavouritesRequest : SoWcfAuthenticatedRequest
	{

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string TableName;

		/// <summary>
		/// The int array is serialized as one body element. The parameterless and two-argument
		/// constructors leave it null, and the full constructor stores the caller's array without
		/// copying it.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public int[] RecordIds;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
		public int AssociateId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 3)]
		public string ExtraInfo;

		public AddFavouritesRequest()
		{
		}

		public AddFavouritesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
			base(soCredentials, timeZone)
		{
		}

		public AddFavouritesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName, int[] recordIds, int associateId, string extraInfo) :
			base(soCredentials, timeZone)
		{
			TableName = tableName;
			RecordIds = recordIds;
			AssociateId = associateId;
			ExtraInfo = extraInfo;
		}
	}
}
