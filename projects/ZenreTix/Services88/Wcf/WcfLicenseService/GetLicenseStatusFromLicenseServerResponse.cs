/*
 * WCF reply message whose body is one CheckLicenseStatusResult inside a
 * GetLicenseStatusFromLicenseServerResponse wrapper; the time-zone header goes to the
 * SoWcfResponse base.
 */
namespace ZenreTix.Services88.Wcf.WcfLicenseService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "GetLicenseStatusFromLicenseServerResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetLicenseStatusFromLicenseServerResponse : SoWcfResponse
    {
        public GetLicenseStatusFromLicenseServerResponse()
        {
        }

        public GetLicenseStatusFromLicenseServerResponse(SoTimeZoneHeader timeZone, CheckLicenseStatusResult response) : base(timeZone)
        {
            Response = response;
        }


        /// <summary>
        /// The one body element, ordered 0; it holds whatever the two-argument constructor was
        /// given and is null otherwise.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public CheckLicenseStatusResult Response;
    }
}
