/*
 * Wrapped GetCountries message with an empty body. It carries only what the base class builds from
 * the credentials and time zone.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfListService

{
    [MessageContract(WrapperName="GetCountries",IsWrapped=true,WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services84")]
    public class GetCountriesRequest : SoWcfAuthenticatedRequest
    {
        public GetCountriesRequest() 
	{
	}

	public GetCountriesRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone ) 
	{
	}

    }
}
