/*
 * Defines the WCF message contract for a GetNumberEachTemplate call; it declares no body members,
 * so only the credentials and time-zone headers given to the SoWcfAuthenticatedRequest base
 * constructor go with it.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfNumberAllocationService
{
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetNumberEachTemplate", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class GetNumberEachTemplateRequest : SoWcfAuthenticatedRequest
	{

		public GetNumberEachTemplateRequest()
		{
		}

		public GetNumberEachTemplateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
	}
}
