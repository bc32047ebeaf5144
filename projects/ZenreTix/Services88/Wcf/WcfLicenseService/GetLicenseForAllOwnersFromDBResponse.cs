/*
 * WCF reply message whose body is an array of ExtendedLicenseInfo inside a
 * GetLicenseForAllOwnersFromDBResponse wrapper, with the time-zone header passed to the
 * SoWcfResponse base.
 */
namespace ZenreTix.Services88.Wcf.WcfLicenseService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "GetLicenseForAllOwnersFromDBResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetLicenseForAllOwnersFromDBResponse : SoWcfResponse
    {
        public GetLicenseForAllOwnersFromDBResponse()
        {
        }

        /// <summary>
        /// The array reference is stored as given, not copied, so later changes by the caller show
        /// up here.
        /// </summary>
        public GetLicenseForAllOwnersFromDBResponse(SoTimeZoneHeader timeZone, ExtendedLicenseInfo[] response) : base(timeZone)
        {
            Response = response;
        }


        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public ExtendedLicenseInfo[] Response;
    }
}
