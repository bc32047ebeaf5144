/*
 * WCF reply message that wraps one LicenseResult in a ChangeSerialNumberResponse element and hands
 * the time-zone header to the SoWcfResponse base.
 */
namespace ZenreTix.Services88.Wcf.WcfLicenseService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "ChangeSerialNumberResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ChangeSerialNumberResponse : SoWcfResponse
    {
        public ChangeSerialNumberResponse()
        {
        }

        public ChangeSerialNumberResponse(SoTimeZoneHeader timeZone, LicenseResult response) : base(timeZone)
        {
            Response = response;
        }


        /// <summary>
        /// The sole body member, at order 0; it stays null when the parameterless constructor is
        /// used.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public LicenseResult Response;
    }
}
