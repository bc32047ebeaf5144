/*
 * Wraps a CreateDefaultCountry call whose body has no members, so the message carries only what
 * the base class builds from the credentials and time zone given to its constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfListService

{
    [MessageContract(WrapperName="CreateDefaultCountry",IsWrapped=true,WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services84")]
    public class CreateDefaultCountryRequest : SoWcfAuthenticatedRequest
    {
        public CreateDefaultCountryRequest() 
	{
	}

	public CreateDefaultCountryRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone ) 
	{
	}

    }
}
