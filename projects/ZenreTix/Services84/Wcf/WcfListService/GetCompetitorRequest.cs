/*
 * Requests a single competitor by integer id. CompetitorId is the sole body member of the wrapped
 * GetCompetitor message, and the credentials and time zone are forwarded to the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfListService

{
    [MessageContract(WrapperName="GetCompetitor",IsWrapped=true,WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services84")]
    public class GetCompetitorRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order=0,Namespace="http://www.zenretix.example/ws/crm/NetServer/Services84")]
	public int CompetitorId;
        
	public GetCompetitorRequest() 
	{
	}

	/// <summary>
	/// CompetitorId keeps its default of 0 here.
	/// </summary>
	public GetCompetitorRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone ) 
	{
	}

	public GetCompetitorRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,int competitorId ) : base( soCredentials, timeZone ) 
	{
		CompetitorId = competitorId;
	}

    }
}
