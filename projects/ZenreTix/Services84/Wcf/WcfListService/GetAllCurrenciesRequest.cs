/*
 * Builds the GetAllCurrencies message, whose single body member is the IncludeDeleted flag. The
 * flag sits inside a wrapper element of the Services84 namespace, and the credentials and time
 * zone go to the base class constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfListService

{
    [MessageContract(WrapperName="GetAllCurrencies",IsWrapped=true,WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services84")]
    public class GetAllCurrenciesRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order=0,Namespace="http://www.zenretix.example/ws/crm/NetServer/Services84")]
	public bool IncludeDeleted;

	public GetAllCurrenciesRequest() 
	{
	}		

	/// <summary>
	/// With this constructor IncludeDeleted keeps its default of false.
	/// </summary>
	public GetAllCurrenciesRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone ) 
	{
	}		

	public GetAllCurrenciesRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool includeDeleted ) : base( soCredentials, timeZone ) 
	{
		IncludeDeleted = includeDeleted;
	}	
    }
}
