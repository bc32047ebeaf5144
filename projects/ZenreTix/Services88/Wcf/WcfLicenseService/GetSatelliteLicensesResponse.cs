/*
 * WCF reply message whose body is an array of LicenseOwner inside a GetSatelliteLicensesResponse
 * wrapper; the time-zone header goes to the SoWcfResponse base.
 */
namespace ZenreTix.Services88.Wcf.WcfLicenseService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "GetSatelliteLicensesResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetSatelliteLicensesResponse : SoWcfResponse
    {
        public GetSatelliteLicensesResponse()
        {
        }

        /// <summary>
        /// Stores the caller's array reference itself, so the caller and this message share one
        /// array.
        /// </summary>
        public GetSatelliteLicensesResponse(SoTimeZoneHeader timeZone, LicenseOwner[] response) : base(timeZone)
        {
            Response = response;
        }


        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public LicenseOwner[] Response;
    }
}
