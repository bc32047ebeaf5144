/*
 * Wrapped GetOurCurrency message with an empty body. It carries only what the base class builds
 * from the credentials and time zone.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfListService

{
    [MessageContract(WrapperName="GetOurCurrency",IsWrapped=true,WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services84")]
    public class GetOurCurrencyRequest : SoWcfAuthenticatedRequest
    {
        public GetOurCurrencyRequest() 
	{
	}

	public GetOurCurrencyRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone ) 
	{
	}

    }
}
