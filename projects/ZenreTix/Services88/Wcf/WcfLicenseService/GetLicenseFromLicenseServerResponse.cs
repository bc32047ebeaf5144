/*
 * WCF reply message that wraps one ExtendedLicenseInfo in a GetLicenseFromLicenseServerResponse
 * element, with the time-zone header passed through to the SoWcfResponse base constructor.
 */
namespace ZenreTix.Services88.Wcf.WcfLicenseService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "GetLicenseFromLicenseServerResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetLicenseFromLicenseServerResponse : SoWcfResponse
    {
        public GetLicenseFromLicenseServerResponse()
        {
        }

        public GetLicenseFromLicenseServerResponse(SoTimeZoneHeader timeZone, ExtendedLicenseInfo response) : base(timeZone)
        {
            Response = response;
        }


        /// <summary>
        /// Single body member at order 0 in the shared namespace; the parameterless constructor
        /// leaves it null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public ExtendedLicenseInfo Response;
    }
}
