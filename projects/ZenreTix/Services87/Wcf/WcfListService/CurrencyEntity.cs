using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfListService 
{
	/// <summary>
	/// Represents response from the endpoint GetCurrencyEntity
	/// </summary>
	[MessageContract(WrapperName="GetCurrencyEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class GetCurrencyEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// Message body for response from the endpoint GetCurrencyEntity
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
		public CurrencyEntity Response;
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetCurrencyEntityResponse() :  base(){}
		/// <summary>
		/// Full constructor
		/// </summary>
		public GetCurrencyEntityResponse(SoTimeZoneHeader timeZone, CurrencyEntity response) :  base(timeZone)
		{
			// The body type is CurrencyEntity, not Currency as in GetCurrencyResponse. The item is
			// stored by reference with no null check.
			this.Response = response;
		}
	}

	/// <summary>
	/// Represents response from the endpoint GetBaseCurrency
	/// </summary>
	[MessageContract(WrapperName="GetBaseCurrencyResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class GetBaseCurrencyResponse : SoWcfResponse
	{
		/// <summary>
		/// Message body for response from the endpoint GetBaseCurrency
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
		public CurrencyEntity Response;
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetBaseCurrencyResponse() :  base(){}
		/// <summary>
		/// Full constructor
		/// </summary>
		public GetBaseCurrencyResponse(SoTimeZoneHeader timeZone, CurrencyEntity response) :  base(timeZone)
		{
			// The shape is the same as GetCurrencyEntityResponse, and only WrapperName marks this
			// as a base currency reply. The parameterless constructor leaves Response null for WCF
			// to fill.
			this.Response = response;
		}
	}
}
