/*
 * Reply message contract whose wrapped body holds one ExtendedLicenseInfo under a
 * GetLicenseFromLicenseServerResponse element, with the time zone handed to the SoWcfResponse
 * base.
 */
namespace ZenreTix.Services86.Wcf.WcfLicenseService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetLicenseFromLicenseServerResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetLicenseFromLicenseServerResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.ExtendedLicenseInfo Response;

        public GetLicenseFromLicenseServerResponse()
        {
        }

        /// <summary>
        /// Stores the given value without checks, so passing null leaves Response null in the
        /// reply.
        /// </summary>
        public GetLicenseFromLicenseServerResponse(ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services86.ExtendedLicenseInfo response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
