/*
 * The request pairs the shared customer info with recipients and one message to send, and the
 * reply reports success or an error string.
 */
using CentralServices.Common.Models;
using CentralServices.Data.Pocket;

namespace CentralServices.Models.Pocket
{
    public class SendPushNotificationRequestModel : CentralServiceRequestModel
    {
        public PushNotificationRecipient[] Recipients { get; set; }
        public PushNotificationMessage Message { get; set; }
    }

    public class SendPushNotificationResponseModel
    {
        public bool Successful { get; set; }
        public string Error { get; set; }
    }
}
