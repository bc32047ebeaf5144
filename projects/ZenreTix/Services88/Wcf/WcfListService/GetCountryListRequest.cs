/*
 * Defines the GetCountryList request message, which carries an id array inside a GetCountryList
 * wrapper element; credentials and time zone go to the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetCountryList", WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetCountryListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 makes this the first wrapped body member; it stays null unless the
        /// three-argument constructor or a caller assigns an array.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.netserver.example/ws/crm/NetServer/Services88", Order = 0)]
        public int[] CountryIds;

        public GetCountryListRequest()
            : base()
        {
        }

        public GetCountryListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetCountryListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] countryIds)
            : base(soCredentials, timeZone)
        {
            // Stores the caller's array reference as given, so a null or empty array is kept as it
            // is.
            this.CountryIds = countryIds;
        }
    }
}
