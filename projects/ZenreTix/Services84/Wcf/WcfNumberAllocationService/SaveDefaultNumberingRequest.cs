/*
 * Carries a RefCountEntity value for a SaveDefaultNumbering call in a wrapped WCF message derived
 * from SoWcfAuthenticatedRequest.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfNumberAllocationService
{
	[System.ServiceModel.MessageContractAttribute(WrapperName="SaveDefaultNumbering", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class SaveDefaultNumberingRequest : SoWcfAuthenticatedRequest
	{

		/// <summary>
		/// Serialized as the only child of the SaveDefaultNumbering wrapper; the member matches
		/// SaveRefCountEntityRequest, and only the wrapper name differs.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public RefCountEntity RefCountEntity;

		public SaveDefaultNumberingRequest()
		{
		}

		public SaveDefaultNumberingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Headers go to the base constructor; the entity is assigned as passed.
		/// </summary>
		public SaveDefaultNumberingRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, RefCountEntity refCountEntity) : 
				base(soCredentials, timeZone)
		{
			this.RefCountEntity = refCountEntity;
		}
	}
}
