/*
 * Defines the GetAllCountries request message, with one body flag inside a wrapper element named
 * GetAllCountries; credentials and time zone go to the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfListService
{
    [MessageContract(WrapperName = "GetAllCountries", WrapperNamespace = "http://www.netserver.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetAllCountriesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 makes this the first member inside the wrapper; it stays false unless the
        /// three-argument constructor or a caller sets it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.netserver.example/ws/crm/NetServer/Services88", Order = 0)]
        public bool IncludeDeleted;

        public GetAllCountriesRequest()
            : base()
        {
        }

        /// <summary>
        /// Leaves IncludeDeleted at its default of false.
        /// </summary>
        public GetAllCountriesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public GetAllCountriesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool includeDeleted)
            : base(soCredentials, timeZone)
        {
            this.IncludeDeleted = includeDeleted;
        }
    }
}
