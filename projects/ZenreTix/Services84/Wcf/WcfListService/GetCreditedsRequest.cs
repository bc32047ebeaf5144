/*
 * Wrapped GetCrediteds message with no body members. It carries only what the base class builds
 * from the credentials and time zone.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfListService

{
    [MessageContract(WrapperName="GetCrediteds",IsWrapped=true,WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services84")]
    public class GetCreditedsRequest : SoWcfAuthenticatedRequest
    {
        public GetCreditedsRequest() 
	{
	}

	public GetCreditedsRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone ) 
	{
	}

    }
}
