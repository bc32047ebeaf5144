/*
 * Requests one country by integer id. CountryId is the single body member of the wrapped
 * GetCountry message, and the credentials and time zone are forwarded to the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfListService

{
    [MessageContract(WrapperName="GetCountry",IsWrapped=true,WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services84")]
    public class GetCountryRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order=0,Namespace="http://www.zenretix.example/ws/crm/NetServer/Services84")]
	public int CountryId;
        
	public GetCountryRequest() 
	{
	}

	/// <summary>
	/// CountryId keeps its default of 0 here.
	/// </summary>
	public GetCountryRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone ) 
	{
	}

	public GetCountryRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,int countryId ) : base( soCredentials, timeZone ) 
	{
		CountryId = countryId;
	}

    }
}
