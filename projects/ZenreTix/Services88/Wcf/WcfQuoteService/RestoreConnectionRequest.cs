/*
 * Request for RestoreConnection with the connection id as its only body element, while the
 * credentials and time-zone headers are given to the base class.
 */
using System.ServiceModel;


#line hidden

namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
	[MessageContract(WrapperName="RestoreConnection", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class RestoreConnectionRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public int QuoteConnectionId;

		public RestoreConnectionRequest()
		{
		}

		public RestoreConnectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Has the same shape as the delete-connection message; only the wrapper name differs.
		/// </summary>
		public RestoreConnectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteConnectionId) : 
				base(soCredentials, timeZone)
		{
			this.QuoteConnectionId = quoteConnectionId;
		}
	}
}
