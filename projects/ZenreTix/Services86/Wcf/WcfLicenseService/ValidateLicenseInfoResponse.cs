namespace ZenreTix.Services86.Wcf.WcfLicenseService
{
    /// <summary>
    /// Reply message contract wrapping one LicenseResult in a ValidateLicenseInfoResponse element,
    /// with the time zone passed to the SoWcfResponse base.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ValidateLicenseInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class ValidateLicenseInfoResponse : SoWcfResponse
    {
        /// <summary>
        /// As a public field with Order 0, Response is the first body member and can be assigned
        /// after either constructor runs.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.LicenseResult Response;

        public ValidateLicenseInfoResponse()
        {
        }

        public ValidateLicenseInfoResponse(ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services86.LicenseResult response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
