/*
 * Request for GetConnectorCapabilityNames, whose body is a single connection id, with the
 * credentials and time-zone headers handed to the base.
 */
using System.ServiceModel;


#line hidden

namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
	[MessageContract(WrapperName="GetConnectorCapabilityNames", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetConnectorCapabilityNamesRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public int QuoteConnectionId;

		/// <summary>
		/// Creates the message with QuoteConnectionId at 0, so the field has to be assigned
		/// afterwards to target a real connection.
		/// </summary>
		public GetConnectorCapabilityNamesRequest()
		{
		}

		public GetConnectorCapabilityNamesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}

		public GetConnectorCapabilityNamesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteConnectionId) : 
				base(soCredentials, timeZone)
		{
			this.QuoteConnectionId = quoteConnectionId;
		}
	}
}
