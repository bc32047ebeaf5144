using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services87.Wcf.WcfListService
{
	/// <summary>
	/// <para>Gets a <code>Country</code> object referenced by the specified ID.</para>
	/// </summary>
	[MessageContract(WrapperName = "GetCountry", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetCountryRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// This is the sole body element of the GetCountry wrapper, in the Services87 namespace.
		/// Renaming the field or changing its namespace changes what clients must send.
		/// </summary>
		[MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
		public int CountryId;

		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.GetCountryRequest" />
		/// </summary>
		public GetCountryRequest()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.GetCountryRequest" />
		/// </summary>
		public GetCountryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.GetCountryRequest" />
		/// </summary>
		public GetCountryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int countryId) : base(soCredentials, timeZone)
		{
            // Without this constructor CountryId keeps the int default of 0; nothing here rejects
            // 0 or negative ids.
            this.CountryId = countryId;
		}
	}
}
