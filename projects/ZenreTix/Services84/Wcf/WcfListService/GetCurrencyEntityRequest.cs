/*
 * Requests one currency entity by integer id. CurrencyEntityId is the only body member of a
 * wrapped GetCurrencyEntity message, and the credentials and time zone are handed to the base
 * class.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfListService

{
    [MessageContract(WrapperName="GetCurrencyEntity",IsWrapped=true,WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services84")]
    public class GetCurrencyEntityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order=0,Namespace="http://www.zenretix.example/ws/crm/NetServer/Services84")]
	public int CurrencyEntityId;
        
	public GetCurrencyEntityRequest() 
	{
	}

	/// <summary>
	/// CurrencyEntityId stays 0 with this constructor unless the field is assigned later.
	/// </summary>
	public GetCurrencyEntityRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone ) 
	{
	}

	public GetCurrencyEntityRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,int currencyEntityId ) : base( soCredentials, timeZone ) 
	{
		CurrencyEntityId = currencyEntityId;
	}

    }
}
