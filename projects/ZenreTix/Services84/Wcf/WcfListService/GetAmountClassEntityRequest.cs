/*
 * Requests one amount class entity by integer id through a wrapped GetAmountClassEntity message.
 * AmountClassEntityId is its only body member, and the credentials and time zone pass to the base
 * class.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfListService

{
    [MessageContract(WrapperName="GetAmountClassEntity",IsWrapped=true,WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services84")]
    public class GetAmountClassEntityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order=0,Namespace="http://www.zenretix.example/ws/crm/NetServer/Services84")]
	public int AmountClassEntityId;
        
	public GetAmountClassEntityRequest() 
	{
	}

	/// <summary>
	/// AmountClassEntityId stays 0 with this constructor unless the field is assigned later.
	/// </summary>
	public GetAmountClassEntityRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone ) 
	{
	}

	public GetAmountClassEntityRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,int amountClassEntityId ) : base( soCredentials, timeZone ) 
	{
		AmountClassEntityId = amountClassEntityId;
	}

    }
}
