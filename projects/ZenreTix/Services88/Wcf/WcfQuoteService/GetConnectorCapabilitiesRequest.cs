/*
 * Request for GetConnectorCapabilities, holding one connection id as its sole body element and
 * passing the credentials and time zone to the base class.
 */
using System.ServiceModel;


#line hidden

namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
	/// <summary>
	/// Shares its body layout with the capability-names message, so only the wrapper name tells the
	/// service which operation is meant.
	/// </summary>
	[MessageContract(WrapperName="GetConnectorCapabilities", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetConnectorCapabilitiesRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public int QuoteConnectionId;

		public GetConnectorCapabilitiesRequest()
		{
		}

		public GetConnectorCapabilitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}

		public GetConnectorCapabilitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteConnectionId) : 
				base(soCredentials, timeZone)
		{
			this.QuoteConnectionId = quoteConnectionId;
		}
	}
}
