/*
 * Carries the arguments of a ChangeCurrency call as a wrapped WCF message. The amount and the two
 * currency strings are written as body elements in Order 0, 1, 2 inside a ChangeCurrency element
 * of the Services84 namespace. Credentials and time zone are handed to the base class constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfListService

{
    [MessageContract(WrapperName="ChangeCurrency",IsWrapped=true,WrapperNamespace="http://www.zenretix.example/ws/crm/NetServer/Services84")]
    public class ChangeCurrencyRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Order=0,Namespace="http://www.zenretix.example/ws/crm/NetServer/Services84")]
	public double Amount;
	
	[MessageBodyMember(Order=1,Namespace="http://www.zenretix.example/ws/crm/NetServer/Services84")]
	public string FromCurrency;

	[MessageBodyMember(Order=2,Namespace="http://www.zenretix.example/ws/crm/NetServer/Services84")]
	public string ToCurrency;
	
	/// <summary>
	/// Kept explicit because declaring the other constructors removes the implicit parameterless
	/// one, and a serializer may need it to create an empty instance.
	/// </summary>
	public ChangeCurrencyRequest() 
	{
	}

	/// <summary>
	/// Amount stays 0 and both currency strings stay null unless they are set afterwards.
	/// </summary>
	public ChangeCurrencyRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone ) : base( soCredentials, timeZone ) 
	{
	}
	
	public ChangeCurrencyRequest( SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, double amount, string fromCurrency, string toCurrency ) : base( soCredentials, timeZone ) 
	{
		Amount = amount;
		FromCurrency = fromCurrency;
		ToCurrency = toCurrency;
	}
    }
}
