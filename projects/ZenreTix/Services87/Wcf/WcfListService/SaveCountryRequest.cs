using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services87.Wcf.WcfListService
{
	/// <summary>
	/// <para>Saves a <code>Country</code> object.</para>
	/// </summary>
	[MessageContract(WrapperName = "SaveCountry", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class SaveCountryRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The whole Country object is the single body element at order 0 of the SaveCountry
		/// wrapper. Its namespace must match the wrapper namespace.
		/// </summary>
		[MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
		public Country Country;

		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.SaveCountryRequest" />
		/// </summary>
		public SaveCountryRequest()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.SaveCountryRequest" />
		/// </summary>
		public SaveCountryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.SaveCountryRequest" />
		/// </summary>
		public SaveCountryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Country country) : base(soCredentials, timeZone)
		{
            // The Country reference is kept, not copied. The other constructors leave it null, and
            // null is not checked here.
            this.Country = country;
		}
	}
}
