/*
 * Requests one currency by integer id. CurrencyId is the single body member of the wrapped
 * GetCurrency message, and the credentials and time zone are forwarded to the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfListService

{
    [MessageContract(WrapperName="GetCurrency",IsWrapped=true,WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services84")]
    public class GetCurrencyRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order=0,Namespace="http://www.zenretix.example/ws/crm/NetServer/Services84")]
	public int CurrencyId;
        
	public GetCurrencyRequest() 
	{
	}

	/// <summary>
	/// CurrencyId keeps its default of 0 here.
	/// </summary>
	public GetCurrencyRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone ) 
	{
	}

	public GetCurrencyRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,int currencyId ) : base( soCredentials, timeZone ) 
	{
		CurrencyId = currencyId;
	}

    }
}
