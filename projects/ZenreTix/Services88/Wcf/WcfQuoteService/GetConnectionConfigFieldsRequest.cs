/*
 * Request for GetConnectionConfigFields, whose body holds only the connection id, while the
 * headers are given to the base authenticated request.
 */
using System.ServiceModel;


#line hidden

namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
	[MessageContract(WrapperName="GetConnectionConfigFields", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetConnectionConfigFieldsRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public int QuoteConnectionId;

		public GetConnectionConfigFieldsRequest()
		{
		}

		public GetConnectionConfigFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Only this overload sets the id; the others leave it at 0 until the public field is
		/// assigned.
		/// </summary>
		public GetConnectionConfigFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int quoteConnectionId) : 
				base(soCredentials, timeZone)
		{
			this.QuoteConnectionId = quoteConnectionId;
		}
	}
}
