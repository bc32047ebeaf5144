/*
 * Carries a RefCountEntity id for a GetRefCountEntity call in a WCF message derived from
 * SoWcfAuthenticatedRequest, wrapped in a GetRefCountEntity element.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.Services84.Wcf.WcfNumberAllocationService
{
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetRefCountEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class GetRefCountEntityRequest : SoWcfAuthenticatedRequest
	{

		/// <summary>
		/// Only body member; it defaults to 0 when either constructor without an id is used.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public int RefCountEntityId;

		public GetRefCountEntityRequest()
		{
		}

		public GetRefCountEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Headers go to the base constructor, and the id is stored as given, with no range check.
		/// </summary>
		public GetRefCountEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int refCountEntityId) : 
				base(soCredentials, timeZone)
		{
			this.RefCountEntityId = refCountEntityId;
		}
	}
}
