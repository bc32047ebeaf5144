/*
 * Carries a RefCountEntity for a SaveRefCountEntity call in a WCF message derived from
 * SoWcfAuthenticatedRequest, wrapped in a SaveRefCountEntity element.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfNumberAllocationService
{
	[System.ServiceModel.MessageContractAttribute(WrapperName="SaveRefCountEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class SaveRefCountEntityRequest : SoWcfAuthenticatedRequest
	{

		/// <summary>
		/// Only body element; it is the same member as in SaveDefaultNumberingRequest, so the
		/// wrapper name alone separates the two calls in the body.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public RefCountEntity RefCountEntity;

		public SaveRefCountEntityRequest()
		{
		}

		public SaveRefCountEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Headers go to the base constructor before the entity is stored.
		/// </summary>
		public SaveRefCountEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, RefCountEntity refCountEntity) : 
				base(soCredentials, timeZone)
		{
			this.RefCountEntity = refCountEntity;
		}
	}
}
