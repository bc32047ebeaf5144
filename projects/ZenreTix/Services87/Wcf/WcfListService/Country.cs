using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfListService 
{
	/// <summary>
	/// Represents response from the endpoint GetCountry
	/// </summary>
	[MessageContract(WrapperName="GetCountryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class GetCountryResponse : SoWcfResponse
	{
		/// <summary>
		/// Message body for response from the endpoint GetCountry
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
		public Country Response;
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetCountryResponse() :  base(){}
		/// <summary>
		/// Full constructor
		/// </summary>
		public GetCountryResponse(SoTimeZoneHeader timeZone, Country response) :  base(timeZone)
		{
			// The country is stored as passed, with no null check and no copy. The parameterless
			// constructor leaves it null until WCF fills it when reading a message.
			this.Response = response;
		}
	}

	/// <summary>
	/// Represents response from the endpoint SaveCountry
	/// </summary>
	[MessageContract(WrapperName="SaveCountryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class SaveCountryResponse : SoWcfResponse
	{
		/// <summary>
		/// Message body for response from the endpoint SaveCountry
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
		public Country Response;
		/// <summary>
		/// Default constructor
		/// </summary>
		public SaveCountryResponse() :  base(){}
		/// <summary>
		/// Full constructor
		/// </summary>
		public SaveCountryResponse(SoTimeZoneHeader timeZone, Country response) :  base(timeZone)
		{
			// Save and get replies share one body type. Only WrapperName separates
			// SaveCountryResponse from GetCountryResponse, so the names must stay distinct.
			this.Response = response;
		}
	}

	/// <summary>
	/// Represents response from the endpoint CreateDefaultCountry
	/// </summary>
	[MessageContract(WrapperName="CreateDefaultCountryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class CreateDefaultCountryResponse : SoWcfResponse
	{
		/// <summary>
		/// Message body for response from the endpoint CreateDefaultCountry
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
		public Country Response;
		/// <summary>
		/// Default constructor
		/// </summary>
		public CreateDefaultCountryResponse() :  base(){}
		/// <summary>
		/// Full constructor
		/// </summary>
		public CreateDefaultCountryResponse(SoTimeZoneHeader timeZone, Country response) :  base(timeZone)
		{
			// Whatever Country the caller passes is sent back unchanged. Nothing here marks it as
			// a newly created default.
			this.Response = response;
		}
	}

	/// <summary>
	/// Represents response from the endpoint GetCountryList
	/// </summary>
	[MessageContract(WrapperName="GetCountryListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class GetCountryListResponse : SoWcfResponse
	{
		/// <summary>
		/// Message body for response from the endpoint GetCountryList
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
		public Country[] Response;
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetCountryListResponse() :  base(){}
		/// <summary>
		/// Full constructor
		/// </summary>
		public GetCountryListResponse(SoTimeZoneHeader timeZone, Country[] response) :  base(timeZone)
		{
			// The array is held by reference. Reusing or reordering it before the reply is written
			// changes what is sent.
			this.Response = response;
		}
	}

	/// <summary>
	/// Represents response from the endpoint GetCountries
	/// </summary>
	[MessageContract(WrapperName="GetCountriesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class GetCountriesResponse : SoWcfResponse
	{
		/// <summary>
		/// Message body for response from the endpoint GetCountries
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
		public Country[] Response;
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetCountriesResponse() :  base(){}
		/// <summary>
		/// Full constructor
		/// </summary>
		public GetCountriesResponse(SoTimeZoneHeader timeZone, Country[] response) :  base(timeZone)
		{
			// The wire body is the same as GetCountryListResponse apart from the wrapper. A null
			// array and an empty array are both accepted as given.
			this.Response = response;
		}
	}

	/// <summary>
	/// Represents response from the endpoint GetAllCountries
	/// </summary>
	[MessageContract(WrapperName="GetAllCountriesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class GetAllCountriesResponse : SoWcfResponse
	{
		/// <summary>
		/// Message body for response from the endpoint GetAllCountries
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
		public Country[] Response;
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetAllCountriesResponse() :  base(){}
		/// <summary>
		/// Full constructor
		/// </summary>
		public GetAllCountriesResponse(SoTimeZoneHeader timeZone, Country[] response) :  base(timeZone)
		{
			// Order=0 on the single body member places it first inside the wrapper. A member added
			// later needs a higher Order to come after it.
			this.Response = response;
		}
	}
}
