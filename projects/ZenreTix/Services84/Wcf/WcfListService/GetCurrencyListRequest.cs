/*
 * Asks for several currencies by id. The int array is the sole body member of a wrapped
 * GetCurrencyList message, and the credentials and time zone go to the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfListService

{
    [MessageContract(WrapperName="GetCurrencyList",IsWrapped=true,WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services84")]
    public class GetCurrencyListRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order=0,Namespace="http://www.zenretix.example/ws/crm/NetServer/Services84")]
	public int[] CurrencyIds;
        
	public GetCurrencyListRequest() 
	{
	}

	/// <summary>
	/// CurrencyIds stays null with this constructor.
	/// </summary>
	public GetCurrencyListRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone ) 
	{
	}

	/// <summary>
	/// The array reference is kept as given, with no check for null or empty input.
	/// </summary>
	public GetCurrencyListRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,int[] currencyIds ) : base( soCredentials, timeZone ) 
	{
		CurrencyIds = currencyIds;
	}

    }
}
