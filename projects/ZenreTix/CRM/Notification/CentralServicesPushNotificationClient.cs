/*
 * Posts push notifications to a central services endpoint whose address is resolved once, at
 * construction. SendMessageAsync wraps a single recipient in an array and passes it to
 * SendMessagesAsync. That method serializes the recipients, the message and the current customer
 * description as JSON, then posts them with a fresh HttpClient limited by Timeout. Any non-success
 * status becomes an exception.
 */
using CentralServices.Data.Pocket;
using CentralServices.Models.Pocket;
using Newtonsoft.Json;
using ZenreTix.CRM.Notification;
using System;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Notification
{
    public class CentralServicesPushNotificationClient : INotificationHubClient
    {
        private readonly string _centralServicesUrl;

        /// <summary>
        /// Applied to each HttpClient created in SendMessagesAsync, so a change takes effect on the
        /// next send.
        /// </summary>
        public TimeSpan Timeout { get; set; } = TimeSpan.FromSeconds(30);

        public CentralServicesPushNotificationClient()
        {
            _centralServicesUrl = NetServices.GetPocketCentralServicesUrl();
            // A null or empty base url makes construction throw, so a built instance always holds
            // the full push endpoint.
            if (!string.IsNullOrEmpty(_centralServicesUrl))
                _centralServicesUrl += "/api/pushnotification/push";
            else
                throw new Exception("Unable to get pocket central services url");
        }

        public async Task SendMessageAsync(PushNotificationRecipient recipient, PushNotificationMessage message, CancellationToken cancellationToken = default(CancellationToken))
        {
            // A null recipient passes this check and is sent as a one-element array holding null.
            if (recipient != null && string.IsNullOrEmpty(recipient.DeviceIdentifier))
                throw new Exception("No deviceHandle specified");

            await SendMessagesAsync(new[] { recipient }, message, cancellationToken).ConfigureAwait(continueOnCapturedContext: false);
        }

        public async Task SendMessagesAsync(PushNotificationRecipient[] recipients, PushNotificationMessage message, CancellationToken cancellationToken = default(CancellationToken))
        {
            var model = new SendPushNotificationRequestModel()
            {
                CustomerInfoModel = CentralServicesHelper.CustomerInfoModel,
                Recipients = recipients,
                Message = message,
            };

            var content = new StringContent(JsonConvert.SerializeObject(model), Encoding.UTF8, "application/json");

            using (var client = new HttpClient())
            {
                client.Timeout = Timeout;
                using (var result = await client.PostAsync(_centralServicesUrl, content, cancellationToken).ConfigureAwait(continueOnCapturedContext: false))
                {
                    // Only the status code goes into the exception; the response body is not read.
                    if (!result.IsSuccessStatusCode)
                        throw new Exception("Failed to send message. Server response: " + result.StatusCode);
                }
            }
        }
    }
}
