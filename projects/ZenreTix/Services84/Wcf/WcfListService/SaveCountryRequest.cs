/*
 * Sends a Country object to be saved inside a wrapped SaveCountry message. The object is the
 * single body member, and the credentials and time zone go to the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfListService

{
    [MessageContract(WrapperName="SaveCountry",IsWrapped=true,WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services84")]
    public class SaveCountryRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order=0,Namespace="http://www.zenretix.example/ws/crm/NetServer/Services84")]
	public Country Country;

	public SaveCountryRequest() 
	{
	}

	/// <summary>
	/// Country stays null with this constructor.
	/// </summary>
	public SaveCountryRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone ) 
	{
	}

	/// <summary>
	/// The Country reference is stored as passed in, without any null check.
	/// </summary>
	public SaveCountryRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Country country ) : base( soCredentials, timeZone ) 
	{		
		this.Country = country;
	}

    }
}
