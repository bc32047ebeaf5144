/*
 * Requests one credited entry by integer id. CreditedId is the single body member of the wrapped
 * GetCredited message, and the credentials and time zone are forwarded to the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfListService

{
    [MessageContract(WrapperName="GetCredited",IsWrapped=true,WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services84")]
    public class GetCreditedRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order=0,Namespace="http://www.zenretix.example/ws/crm/NetServer/Services84")]
	public int CreditedId;
        
	public GetCreditedRequest() 
	{
	}

	/// <summary>
	/// CreditedId keeps its default of 0 here.
	/// </summary>
	public GetCreditedRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone ) 
	{
	}

	public GetCreditedRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,int creditedId ) : base( soCredentials, timeZone ) 
	{
		CreditedId = creditedId;
	}

    }
}
