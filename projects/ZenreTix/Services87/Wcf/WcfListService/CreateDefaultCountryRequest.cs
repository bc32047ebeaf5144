using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services87.Wcf.WcfListService
{
	/// <summary>
	/// <para>Creates an instance of a <code>Country</code> using default values.</para>
	/// </summary>
	[MessageContract(WrapperName = "CreateDefaultCountry", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class CreateDefaultCountryRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.CreateDefaultCountryRequest" />
		/// </summary>
        public CreateDefaultCountryRequest()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.CreateDefaultCountryRequest" />
		/// </summary>
        public CreateDefaultCountryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
	}
}
