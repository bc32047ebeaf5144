/*
 * Defines the wrapped RemoveAllFavourites request, which gives its scope only by table name and
 * associate id, with no record id. It is sent with the base class's credentials and time-zone
 * headers.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfFavouriteService
{
	[MessageContract(WrapperName = "RemoveAllFavourites", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class RemoveAllFavouritesRequest : SoWcfAuthenticatedRequest
	{

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string TableName;

		/// <summary>
		/// Because of Order = 1, this is serialized second inside the wrapper element, after
		/// TableName.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public int AssociateId;

		public RemoveAllFavouritesRequest()
		{
		}

		public RemoveAllFavouritesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
			base(soCredentials, timeZone)
		{
		}

		public RemoveAllFavouritesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName, int associateId) :
			base(soCredentials, timeZone)
		{
			TableName = tableName;
			AssociateId = associateId;
		}
	}
}
