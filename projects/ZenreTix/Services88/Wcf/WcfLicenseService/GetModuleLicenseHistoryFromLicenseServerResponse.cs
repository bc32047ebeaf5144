/*
 * WCF reply message that carries a single string as its body inside a
 * GetModuleLicenseHistoryFromLicenseServerResponse wrapper, with the time-zone header passed to
 * the SoWcfResponse base.
 */
namespace ZenreTix.Services88.Wcf.WcfLicenseService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "GetModuleLicenseHistoryFromLicenseServerResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetModuleLicenseHistoryFromLicenseServerResponse : SoWcfResponse
    {
        public GetModuleLicenseHistoryFromLicenseServerResponse()
        {
        }

        public GetModuleLicenseHistoryFromLicenseServerResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            Response = response;
        }


        /// <summary>
        /// The string is sent as is at order 0; nothing here parses it, and it stays null after the
        /// parameterless constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public string Response;
    }
}
