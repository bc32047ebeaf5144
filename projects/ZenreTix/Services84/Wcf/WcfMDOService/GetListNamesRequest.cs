/*
 * Defines the WCF message contract for a GetListNames call; its wrapper declares no body members,
 * so only the credentials and time-zone headers handed to the SoWcfAuthenticatedRequest base
 * constructor go with it.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfMDOService
{
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetListNames", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class GetListNamesRequest : SoWcfAuthenticatedRequest
	{

		public GetListNamesRequest()
		{
		}

		public GetListNamesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
	}
}
