/*
 * WCF reply message for license activation: the LicenseResult given to the constructor becomes the
 * one body element inside an ActivateLicenseInfoResponse wrapper, and the time-zone header goes to
 * the SoWcfResponse base.
 */
namespace ZenreTix.Services88.Wcf.WcfLicenseService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "ActivateLicenseInfoResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ActivateLicenseInfoResponse : SoWcfResponse
    {
        public ActivateLicenseInfoResponse()
        {
        }

        public ActivateLicenseInfoResponse(SoTimeZoneHeader timeZone, LicenseResult response) : base(timeZone)
        {
            Response = response;
        }


        /// <summary>
        /// Order 0 makes this the first and only body element; the parameterless constructor leaves
        /// it null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public LicenseResult Response;
    }
}
