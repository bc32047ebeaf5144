/*
 * Reply message contract whose SOAP body is wrapped in a GetLicenseForAllOwnersFromDBResponse
 * element and carries an ExtendedLicenseInfo array, while the time zone given to the full
 * constructor goes to the SoWcfResponse base.
 */
namespace ZenreTix.Services86.Wcf.WcfLicenseService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetLicenseForAllOwnersFromDBResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetLicenseForAllOwnersFromDBResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 makes this array the first element inside the wrapper, and it stays null when
        /// the parameterless constructor is used.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public ZenreTix.Services86.ExtendedLicenseInfo[] Response;

        public GetLicenseForAllOwnersFromDBResponse()
        {
        }

        public GetLicenseForAllOwnersFromDBResponse(ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services86.ExtendedLicenseInfo[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
