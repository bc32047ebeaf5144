/*
 * Defines the WCF message contract for a CreateDefaultRefCountEntity call; the wrapper has no body
 * members, so the request consists of the credentials and time-zone headers passed to the
 * SoWcfAuthenticatedRequest base constructor.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfNumberAllocationService
{
	[System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultRefCountEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class CreateDefaultRefCountEntityRequest : SoWcfAuthenticatedRequest
	{

		public CreateDefaultRefCountEntityRequest()
		{
		}

		public CreateDefaultRefCountEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
	}
}
