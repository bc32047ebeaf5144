/*
 * Wrapped GetBaseCurrency message with an empty body. Only what the base class builds from the
 * credentials and time zone travels with it.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfListService

{
    [MessageContract(WrapperName="GetBaseCurrency",IsWrapped=true,WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services84")]
    public class GetBaseCurrencyRequest : SoWcfAuthenticatedRequest
    {
        public GetBaseCurrencyRequest() 
	{
	}

	public GetBaseCurrencyRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone ) 
	{
	}

    }
}
