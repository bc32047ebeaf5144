/*
 * Defines the SaveCountry request message, which carries one Country object inside a SaveCountry
 * wrapper element; credentials and time zone go to the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService
{
    [MessageContract(WrapperName = "SaveCountry", WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveCountryRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 makes this the first wrapped body member; it stays null unless the
        /// three-argument constructor or a caller assigns an object.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.netserver.example/ws/crm/NetServer/Services88", Order = 0)]
        public Country Country;

        public SaveCountryRequest()
            : base()
        {
        }

        /// <summary>
        /// Leaves Country null, so a caller must assign it before the request carries anything to
        /// save.
        /// </summary>
        public SaveCountryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public SaveCountryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, Country country)
            : base(soCredentials, timeZone)
        {
            // Stores the caller's reference as given, with no copy and no null check.
            this.Country = country;
        }
    }
}
