/*
 * Wrapped GetCompetitors message with no body members. It carries only what the base class builds
 * from the credentials and time zone.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfListService

{
    [MessageContract(WrapperName="GetCompetitors",IsWrapped=true,WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services84")]
    public class GetCompetitorsRequest : SoWcfAuthenticatedRequest
    {
        public GetCompetitorsRequest() 
	{
	}

	public GetCompetitorsRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone ) 
	{
	}

    }
}
