/*
 * Defines the wrapped RemoveFavourite request message, which has the same three body members in
 * the same order as IsFavouriteRequest: table name, record id and associate id, plus the base
 * class's headers.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfFavouriteService
{
	[MessageContract(WrapperName = "RemoveFavourite", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class RemoveFavouriteRequest : SoWcfAuthenticatedRequest
	{

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string TableName;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public int RecordId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
		public int AssociateId;

		public RemoveFavouriteRequest()
		{
		}

		public RemoveFavouriteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
			base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Passes the credentials and time zone to the base constructor, then copies the table name
		/// and both ids into the body fields.
		/// </summary>
		public RemoveFavouriteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName, int recordId, int associateId) :
			base(soCredentials, timeZone)
		{
			TableName = tableName;
			RecordId = recordId;
			AssociateId = associateId;
		}
	}
}
