/*
 * Defines the wrapped IsFavourite request message: a table name, a record id and an associate id
 * in body Order 0 to 2, alongside credentials and time-zone headers set through the base
 * constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfFavouriteService
{
	[MessageContract(WrapperName = "IsFavourite", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class IsFavouriteRequest : SoWcfAuthenticatedRequest
	{

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string TableName;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public int RecordId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
		public int AssociateId;

		public IsFavouriteRequest()
		{
		}

		public IsFavouriteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
			base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Assigns the three body fields directly from the arguments with no checks, so empty names
		/// or zero ids pass through unchanged.
		/// </summary>
		public IsFavouriteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName, int recordId, int associateId) :
			base(soCredentials, timeZone)
		{
			TableName = tableName;
			RecordId = recordId;
			AssociateId = associateId;
		}
	}
}
