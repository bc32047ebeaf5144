using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfListService 
{
	/// <summary>
	/// Represents response from the endpoint GetCurrency
	/// </summary>
	[MessageContract(WrapperName="GetCurrencyResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class GetCurrencyResponse : SoWcfResponse
	{
		/// <summary>
		/// Message body for response from the endpoint GetCurrency
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
		public Currency Response;
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetCurrencyResponse() :  base(){}
		/// <summary>
		/// Full constructor
		/// </summary>
		public GetCurrencyResponse(SoTimeZoneHeader timeZone, Currency response) :  base(timeZone)
		{
			// The item is stored by reference and unchecked, so a null Currency is kept as is.
			// GetCurrency, GetOurCurrency and GetOwnerCompanysCurrency all carry this same body
			// type and differ only in wrapper name.
			this.Response = response;
		}
	}

	/// <summary>
	/// Represents response from the endpoint GetOurCurrency
	/// </summary>
	[MessageContract(WrapperName="GetOurCurrencyResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class GetOurCurrencyResponse : SoWcfResponse
	{
		/// <summary>
		/// Message body for response from the endpoint GetOurCurrency
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
		public Currency Response;
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetOurCurrencyResponse() :  base(){}
		/// <summary>
		/// Full constructor
		/// </summary>
		public GetOurCurrencyResponse(SoTimeZoneHeader timeZone, Currency response) :  base(timeZone)
		{
			// The body is the same as GetCurrencyResponse. Keep the wrapper name unique, since the
			// replies are told apart by it alone.
			this.Response = response;
		}
	}

	/// <summary>
	/// Represents response from the endpoint ChangeCurrency
	/// </summary>
	[MessageContract(WrapperName="ChangeCurrencyResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class ChangeCurrencyResponse : SoWcfResponse
	{
		/// <summary>
		/// Message body for response from the endpoint ChangeCurrency
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
		public double Response;
		/// <summary>
		/// Default constructor
		/// </summary>
		public ChangeCurrencyResponse() :  base(){}
		/// <summary>
		/// Full constructor
		/// </summary>
		public ChangeCurrencyResponse(SoTimeZoneHeader timeZone, double response) :  base(timeZone)
		{
			// A double is copied by value, unlike the other bodies here. The parameterless
			// constructor leaves it at 0, so a zero result looks the same as an unset one.
			this.Response = response;
		}
	}

	/// <summary>
	/// Represents response from the endpoint GetOwnerCompanysCurrency
	/// </summary>
	[MessageContract(WrapperName="GetOwnerCompanysCurrencyResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class GetOwnerCompanysCurrencyResponse : SoWcfResponse
	{
		/// <summary>
		/// Message body for response from the endpoint GetOwnerCompanysCurrency
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
		public Currency Response;
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetOwnerCompanysCurrencyResponse() :  base(){}
		/// <summary>
		/// Full constructor
		/// </summary>
		public GetOwnerCompanysCurrencyResponse(SoTimeZoneHeader timeZone, Currency response) :  base(timeZone)
		{
			// This reply carries a Currency, while GetBaseCurrencyResponse carries a
			// CurrencyEntity.
			this.Response = response;
		}
	}
}
