/*
 * Builds the WCF message contract for a GetListItem call, derived from SoWcfAuthenticatedRequest,
 * carrying a list name and an item id inside a GetListItem wrapper element.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfMDOService
{
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetListItem", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class GetListItemRequest : SoWcfAuthenticatedRequest
	{

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public string ListName;

		/// <summary>
		/// Order=1 puts Id after ListName in the wrapper; swapping the Order values changes the
		/// element sequence the service reads.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
		public int Id;

		/// <summary>
		/// The parameterless form lets the serializer create an empty instance; Id then defaults to
		/// 0.
		/// </summary>
		public GetListItemRequest()
		{
		}

		public GetListItemRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}

		public GetListItemRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string listName, int id) : 
				base(soCredentials, timeZone)
		{
			this.ListName = listName;
			this.Id = id;
		}
	}
}
