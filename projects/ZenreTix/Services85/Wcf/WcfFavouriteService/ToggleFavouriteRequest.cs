/*
 * Defines the wrapped ToggleFavourite request message, with the same four ordered body members as
 * AddFavouriteRequest: table name, record id, associate id and extra-info text, plus headers
 * handed to the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfFavouriteService
{
	[MessageContract(WrapperName = "ToggleFavourite", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class ToggleFavouriteRequest : SoWcfAuthenticatedRequest
	{

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string TableName;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public int RecordId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
		public int AssociateId;

		/// <summary>
		/// This is the last body element, at Order = 3. Like the other string fields, it is null
		/// unless the full constructor or the caller sets it.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 3)]
		public string ExtraInfo;

		public ToggleFavouriteRequest()
		{
		}

		public ToggleFavouriteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
			base(soCredentials, timeZone)
		{
		}

		public ToggleFavouriteRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string tableName, int recordId, int associateId, string extraInfo) :
			base(soCredentials, timeZone)
		{
			TableName = tableName;
			RecordId = recordId;
			AssociateId = associateId;
			ExtraInfo = extraInfo;
		}
	}
}
