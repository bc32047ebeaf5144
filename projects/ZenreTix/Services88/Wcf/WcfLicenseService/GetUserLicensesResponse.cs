/*
 * WCF reply message carrying an array of LicenseOwner inside a GetUserLicensesResponse wrapper,
 * with the time-zone header passed to the SoWcfResponse base.
 */
namespace ZenreTix.Services88.Wcf.WcfLicenseService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "GetUserLicensesResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetUserLicensesResponse : SoWcfResponse
    {
        public GetUserLicensesResponse()
        {
        }

        public GetUserLicensesResponse(SoTimeZoneHeader timeZone, LicenseOwner[] response) : base(timeZone)
        {
            Response = response;
        }


        /// <summary>
        /// The sole body member at order 0; the array is null after the parameterless constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public LicenseOwner[] Response;
    }
}
