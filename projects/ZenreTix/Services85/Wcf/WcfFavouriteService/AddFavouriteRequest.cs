/*
 * Defines the wrapped AddFavourite request message. It carries a table name, a record id, an
 * associate id and a free-text extra-info string as four ordered body elements, plus credentials
 * and time-zone headers passed to the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfFavouriteService
{
	[MessageContract(WrapperName = "AddFavourite", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class AddFavouriteRequest : SoWcfAuthenticatedRequest
	{

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string TableName;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public int RecordId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
		public int AssociateId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 3)]
		public string ExtraInfo;

		public AddFavouriteRequest()
		{
		}

		public AddFavouriteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
			base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// This full constructor takes every body value in the same sequence as its Order number,
		/// and the two header arguments go to the base constructor first.
		/// </summary>
		public AddFavouriteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName, int recordId, int associateId, string extraInfo) :
			base(soCredentials, timeZone)
		{
			TableName = tableName;
			RecordId = recordId;
			AssociateId = associateId;
			ExtraInfo = extraInfo;
		}
	}
}
