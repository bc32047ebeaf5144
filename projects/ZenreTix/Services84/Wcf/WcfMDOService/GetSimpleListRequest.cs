/*
 * Wraps the list name for a GetSimpleList call in a WCF message derived from
 * SoWcfAuthenticatedRequest, whose GetSimpleList wrapper holds just that one element.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfMDOService
{
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetSimpleList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class GetSimpleListRequest : SoWcfAuthenticatedRequest
	{

		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public string Name;

		/// <summary>
		/// Lets the serializer build an empty instance; Name then stays null until set.
		/// </summary>
		public GetSimpleListRequest()
		{
		}

		public GetSimpleListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}

		public GetSimpleListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name) : 
				base(soCredentials, timeZone)
		{
			this.Name = name;
		}
	}
}
