/*
 * Requests one customer language by integer id. CustomerLanguageId is the only body member of a
 * wrapped GetCustomerLanguage message, and the credentials and time zone pass to the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfListService

{
    [MessageContract(WrapperName="GetCustomerLanguage",IsWrapped=true,WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services84")]
    public class GetCustomerLanguageRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order=0,Namespace="http://www.zenretix.example/ws/crm/NetServer/Services84")]
	public int CustomerLanguageId;
        
	public GetCustomerLanguageRequest() 
	{
	}

	/// <summary>
	/// CustomerLanguageId stays 0 with this constructor unless the field is assigned later.
	/// </summary>
	public GetCustomerLanguageRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone ) 
	{
	}

	public GetCustomerLanguageRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,int customerLanguageId ) : base( soCredentials, timeZone ) 
	{
		CustomerLanguageId = customerLanguageId;
	}
    }
}
