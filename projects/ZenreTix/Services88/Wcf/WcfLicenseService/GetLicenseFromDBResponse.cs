/*
 * WCF reply message carrying a single ExtendedLicenseInfo inside a GetLicenseFromDBResponse
 * wrapper; the time-zone header is handed to the SoWcfResponse base.
 */
namespace ZenreTix.Services88.Wcf.WcfLicenseService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "GetLicenseFromDBResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetLicenseFromDBResponse : SoWcfResponse
    {
        public GetLicenseFromDBResponse()
        {
        }

        public GetLicenseFromDBResponse(SoTimeZoneHeader timeZone, ExtendedLicenseInfo response) : base(timeZone)
        {
            Response = response;
        }


        /// <summary>
        /// The only body element, at order 0; it is null after the parameterless constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public ExtendedLicenseInfo Response;
    }
}
