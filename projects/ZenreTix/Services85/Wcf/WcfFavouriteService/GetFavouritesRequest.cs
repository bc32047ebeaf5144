/*
 * Defines the wrapped GetFavourites request message, whose body is a table name followed by an
 * associate id, sent under the service namespace with the base class's headers.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfFavouriteService
{
	[MessageContract(WrapperName = "GetFavourites", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetFavouritesRequest : SoWcfAuthenticatedRequest
	{

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string TableName;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public int AssociateId;

		/// <summary>
		/// Leaves TableName null and AssociateId 0; both fields are public and can be filled in
		/// afterwards.
		/// </summary>
		public GetFavouritesRequest()
		{
		}

		public GetFavouritesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
			base(soCredentials, timeZone)
		{
		}

		public GetFavouritesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName, int associateId) :
			base(soCredentials, timeZone)
		{
			TableName = tableName;
			AssociateId = associateId;
		}
	}
}
