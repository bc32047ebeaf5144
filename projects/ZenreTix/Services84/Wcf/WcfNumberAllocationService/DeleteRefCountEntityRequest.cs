/*
 * Carries a RefCountEntity id for a DeleteRefCountEntity call in a wrapped WCF message derived
 * from SoWcfAuthenticatedRequest.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfNumberAllocationService
{
	[System.ServiceModel.MessageContractAttribute(WrapperName="DeleteRefCountEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class DeleteRefCountEntityRequest : SoWcfAuthenticatedRequest
	{

		/// <summary>
		/// Single body element; an instance built without the id argument sends 0.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public int RefCountEntityId;

		public DeleteRefCountEntityRequest()
		{
		}

		public DeleteRefCountEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Credentials and time zone go to the base constructor; the id is stored unchecked, so
		/// zero or negative values pass through.
		/// </summary>
		public DeleteRefCountEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int refCountEntityId) : 
				base(soCredentials, timeZone)
		{
			this.RefCountEntityId = refCountEntityId;
		}
	}
}
