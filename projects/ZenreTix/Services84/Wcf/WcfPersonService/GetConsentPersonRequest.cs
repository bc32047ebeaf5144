/*
 * Carries a consent person id for a GetConsentPerson call in a WCF message derived from
 * SoWcfAuthenticatedRequest, wrapped in a GetConsentPerson element.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfPersonService
{
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetConsentPerson", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class GetConsentPersonRequest : SoWcfAuthenticatedRequest
	{

		/// <summary>
		/// Only body element; it is 0 when the instance is built without an id.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public int ConsentPersonId;

		public GetConsentPersonRequest()
		{
		}

		public GetConsentPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Headers go to the base constructor; the id is stored without any range check.
		/// </summary>
		public GetConsentPersonRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int consentPersonId) : 
				base(soCredentials, timeZone)
		{
			this.ConsentPersonId = consentPersonId;
		}
	}
}
