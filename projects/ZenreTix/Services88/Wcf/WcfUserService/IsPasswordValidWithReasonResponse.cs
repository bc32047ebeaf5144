/*
 * Carries one UserValidationResult object in a reply wrapped in an element named after the class.
 * The full constructor hands the time-zone header to the base response and stores the result.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using System.ServiceModel.Web;

namespace ZenreTix.Services88.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "IsPasswordValidWithReasonResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class IsPasswordValidWithReasonResponse : SoWcfResponse
    {
        /// <summary>
        /// This is the sole body element, at Order 0. It stays null when the empty constructor is
        /// used, until it is assigned.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public UserValidationResult Response;

        public IsPasswordValidWithReasonResponse()
        {
        }

        public IsPasswordValidWithReasonResponse(SoTimeZoneHeader timeZone, UserValidationResult response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
