/*
 * Asks for several countries by id. The int array is the only body member of a wrapped
 * GetCountryList message, and the credentials and time zone go to the base class constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfListService

{
    [MessageContract(WrapperName="GetCountryList",IsWrapped=true,WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services84")]
    public class GetCountryListRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order=0,Namespace="http://www.zenretix.example/ws/crm/NetServer/Services84")]
	public int[] CountryIds;
        
	public GetCountryListRequest() 
	{
	}

	/// <summary>
	/// CountryIds stays null with this constructor.
	/// </summary>
	public GetCountryListRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone ) 
	{
	}

	/// <summary>
	/// The array reference is stored as given, with no check for null or empty input.
	/// </summary>
	public GetCountryListRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,int[] countryIds ) : base( soCredentials, timeZone ) 
	{
		CountryIds = countryIds;
	}

    }
}
