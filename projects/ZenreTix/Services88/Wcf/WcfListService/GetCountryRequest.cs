/*
 * Defines the GetCountry request message, which carries one integer id inside a GetCountry wrapper
 * element; credentials and time zone go to the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetCountry", WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetCountryRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 makes this the first wrapped body member; it stays 0 unless the three-argument
        /// constructor or a caller sets it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.netserver.example/ws/crm/NetServer/Services88", Order = 0)]
        public int CountryId;

        public GetCountryRequest()
            : base()
        {
        }

        /// <summary>
        /// Leaves CountryId at its default of 0.
        /// </summary>
        public GetCountryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetCountryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int countryId)
            : base(soCredentials, timeZone)
        {
            this.CountryId = countryId;
        }
    }
}
