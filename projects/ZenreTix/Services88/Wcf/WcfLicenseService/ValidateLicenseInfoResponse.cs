/*
 * WCF reply message that wraps one LicenseResult in a ValidateLicenseInfoResponse element and
 * hands the time-zone header to the SoWcfResponse base.
 */
namespace ZenreTix.Services88.Wcf.WcfLicenseService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "ValidateLicenseInfoResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ValidateLicenseInfoResponse : SoWcfResponse
    {
        public ValidateLicenseInfoResponse()
        {
        }

        public ValidateLicenseInfoResponse(SoTimeZoneHeader timeZone, LicenseResult response) : base(timeZone)
        {
            Response = response;
        }


        /// <summary>
        /// The only body element, at order 0; it is null unless the two-argument constructor set
        /// it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public LicenseResult Response;
    }
}
