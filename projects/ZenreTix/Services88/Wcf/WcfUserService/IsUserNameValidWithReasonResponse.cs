/*
 * Returns one UserValidationResult in a wrapped reply message named after the class. The second
 * constructor forwards the time-zone header to the base response and keeps the result object as
 * given.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using System.ServiceModel.Web;

namespace ZenreTix.Services88.Wcf.WcfUserService
{
    [MessageContract(WrapperName = "IsUserNameValidWithReasonResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class IsUserNameValidWithReasonResponse : SoWcfResponse
    {
        /// <summary>
        /// This is the only element inside the wrapper, at position 0. It is null after the empty
        /// constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public UserValidationResult Response;

        public IsUserNameValidWithReasonResponse()
        {
        }

        public IsUserNameValidWithReasonResponse(SoTimeZoneHeader timeZone, UserValidationResult response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
