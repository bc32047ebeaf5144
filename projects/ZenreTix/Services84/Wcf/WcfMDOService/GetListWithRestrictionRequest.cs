/*
 * Carries the arguments of a GetListWithRestriction call as a wrapped WCF message derived from
 * SoWcfAuthenticatedRequest: a list name, additional info text and a search value, serialized in
 * that order.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfMDOService
{
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetListWithRestriction", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class GetListWithRestrictionRequest : SoWcfAuthenticatedRequest
	{

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public string Name;

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
		public string AdditionalInfo;

		/// <summary>
		/// Last body element (Order=2); unlike the history requests, this type has no flat-list or
		/// history-only flag.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
		public string SearchValue;

		public GetListWithRestrictionRequest()
		{
		}

		public GetListWithRestrictionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// The base constructor takes the headers; the three strings are copied as given, nulls
		/// included.
		/// </summary>
		public GetListWithRestrictionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name, string additionalInfo, string searchValue) : 
				base(soCredentials, timeZone)
		{
			this.Name = name;
			this.AdditionalInfo = additionalInfo;
			this.SearchValue = searchValue;
		}
	}
}
