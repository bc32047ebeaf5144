/*
 * Request for GetConnectionStartupErrors with no body members, so the wrapper element is empty and
 * only the credentials and time-zone headers, passed to the base, carry data.
 */
using System.ServiceModel;


#line hidden

namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
	[MessageContract(WrapperName="GetConnectionStartupErrors", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetConnectionStartupErrorsRequest : SoWcfAuthenticatedRequest
	{
		public GetConnectionStartupErrorsRequest()
		{
		}

		public GetConnectionStartupErrorsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
	}
}
