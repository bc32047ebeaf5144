/*
 * Asks for several competitors at once. The id array is the only body member of a wrapped
 * GetCompetitorList message, and the credentials and time zone go to the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfListService

{
    [MessageContract(WrapperName="GetCompetitorList",IsWrapped=true,WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services84")]
    public class GetCompetitorListRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order=0,Namespace="http://www.zenretix.example/ws/crm/NetServer/Services84")]
	public int[] CompetitorIds;
        
	public GetCompetitorListRequest() 
	{
	}

	/// <summary>
	/// CompetitorIds stays null with this constructor.
	/// </summary>
	public GetCompetitorListRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone ) 
	{
	}

	/// <summary>
	/// Stores the array reference as given, without any check for null, empty or duplicate ids.
	/// </summary>
	public GetCompetitorListRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,int[] competitorIds ) : base( soCredentials, timeZone ) 
	{
		CompetitorIds = competitorIds;
	}

    }
}
