/*
 * Carries the arguments of a CanConnectorProvideCapability call as a wrapped message. A connection
 * id and a capability name are serialized as the two body elements, in that order. The credentials
 * and time-zone headers are handed to the inherited authenticated-request base.
 */
using System.ServiceModel;


#line hidden

namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
	/// <summary>
	/// IsWrapped puts both body members inside one element with this wrapper name and namespace.
	/// </summary>
	[MessageContract(WrapperName="CanConnectorProvideCapability", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class CanConnectorProvideCapabilityRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public int QuoteConnectionId;

		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
		public string CapabilityName;

		public CanConnectorProvideCapabilityRequest()
		{
		}

		public CanConnectorProvideCapabilityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Sets both body members directly, and a null capabilityName is stored as given.
		/// </summary>
		public CanConnectorProvideCapabilityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteConnectionId, string capabilityName) : 
				base(soCredentials, timeZone)
		{
			this.QuoteConnectionId = quoteConnectionId;
			this.CapabilityName = capabilityName;
		}
	}
}
