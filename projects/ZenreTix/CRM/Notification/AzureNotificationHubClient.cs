/*
 * Sends push notifications through an Azure Notification Hub REST endpoint. It builds a JSON
 * payload for each platform and POSTs it with a SAS token. Both constructors call Initialize,
 * which derives the hub messages URL from the connection-string helper and sets the default expiry
 * and timeout. SendMessage addresses one device through a header, while SendMessages puts the
 * payload and a list of handles into a multipart body for the batch endpoint. Each send asks for a
 * new token and goes through PostMessage, which accepts only 201 Created and rethrows any failure
 * with the request details, token masked.
 */
using System;
using System.Net;
using System.Text;
using System.IO;
using System.Threading;
using ZenreTix.Diagnostics;
using ZenreTix.Security.Audit;
using System.Xml.Serialization;
using ZenreTix.Configuration;
using ZenreTix.Data;
using System.Collections.Generic;


namespace ZenreTix.CRM.Notification
{
    /// <summary>
    /// Client for sending push messages to a ZenreTix backend service through azure notification hub/messages.
    /// https://msdn.microsoft.com/en-us/library/dn223272.aspx
    /// https://msdn.microsoft.com/en-us/library/dn495627.aspx
    /// </summary>
    public class AzureNotificationHubClient
    {
        /// <summary>
        /// Appended to the query string of the batch endpoint, while single-device sends use the
        /// constant below.
        /// </summary>
        private const string API_VERSION_2015_08 = "api-version=2015-08"; // used with BATCH api
        private const string API_VERSION_2015_04 = "api-version=2015-04";

        private const string MULTIPART_BOUNDARY_STRING = "boundary-string";


        /// <summary>
        /// Parses the connection string, then supplies the Endpoint, the configuration check and
        /// the SAS tokens used on every send.
        /// </summary>
        private AzureConnectionStringHelper _connectionUtil;
        /// <summary>
        /// Base URL that each send method extends with its own query string.
        /// </summary>
        private string _hubUrl;

        /// <summary>
        /// Set to 10 by Initialize and passed as the expiry argument to getSaSToken on every send.
        /// </summary>
        public int NotificationMessageExpireTime { get; set; }
        /// <summary>
        /// Timeout for request to sevice in milliseconds.
        /// </summary>
        public int ServerRequestTimeout { get; set; }


        /// <summary>
        /// Constructor will load connection data from configuration files
        /// </summary>
        public AzureNotificationHubClient()
        {
            string hubName = ConfigFile.Pocket.AzureNotificationHubName;
            string connectionString = ConfigFile.Pocket.AzureNotificationHubConnectionString;

            // Initialize must run first so that _connectionUtil exists when
            // HasRequiredConfiguration is read.
            Initialize(connectionString, hubName);

            // Only this constructor validates configuration; the two-argument constructor accepts
            // whatever it is given.
            if (!_connectionUtil.HasRequiredConfiguration || string.IsNullOrEmpty(hubName))
            {
                throw new Exception("Missing or invalid configuration for azure notification hub");
            }
        }

        /// <summary>
        /// Constructor that connects to notificationHub
        /// </summary>
        /// <param name="connectionString"></param>    
        /// <param name="hubName"></param>
        public AzureNotificationHubClient(string connectionString, string hubName)
        {
            Initialize(connectionString, hubName);
        }

        /// <summary>
        /// Takes care of initializing most members
        /// </summary>
        /// <param name="connectionString"></param>    
        /// <param name="hubName"></param>        
        protected void Initialize(string connectionString, string hubName)
        {
            _connectionUtil = new AzureConnectionStringHelper(connectionString);
            NotificationMessageExpireTime = 10;
            // Default of 30000 ms, which is 30 seconds; changing either property after
            // construction affects later sends.
            ServerRequestTimeout = 30000;
            // Endpoint is joined as is, so it needs a trailing slash for the hub name to form its
            // own path segment; for endpoint E and hub h the result is E + "h/messages/".
            _hubUrl = _connectionUtil.Endpoint + hubName + "/messages/";
        }

        /// <summary>
        /// Sends message to 1 device
        /// </summary>
        /// <param name="deviceHandle">Device handle set when registering for push notifications</param>
        /// <param name="platform">Platform to send to</param>
        /// <param name="message">Message to send</param>     
        public void SendMessage(string deviceHandle, NotificationPlatform platform, NotificationMessage message)
        {
            // An empty handle is rejected before any token or body is built.
            if (string.IsNullOrEmpty(deviceHandle))
            {
                throw new Exception("No deviceHandle specified");
            }

            // A new token, scoped to the hub messages URL, is generated for each call.
            string sasToken = _connectionUtil.getSaSToken(_hubUrl, NotificationMessageExpireTime);

            WebHeaderCollection headers = new WebHeaderCollection();
            headers.Add("ServiceBusNotification-Format", GetServiceBusNotificationFormat(platform));
            // Tells the hub which single device receives the notification.
            headers.Add("ServiceBusNotification-DeviceHandle", deviceHandle);
            string body = GetMessageBody(platform, message);
            string contentType = GetContentType(platform);

            // The direct flag sends to the handle given in the header rather than to
            // registrations.
            PostMessage(_hubUrl + "?direct&" + API_VERSION_2015_04, sasToken, headers, body, contentType);
        }

        /// <summary>
        /// Sends notification to a number of devices
        /// </summary>
        /// <param name="appleDevices"></param>
        /// <param name="googleDevices"></param>        
        /// <param name="microsoftDevices"></param>     
        /// <param name="message"></param>
        public void SendMessages(IEnumerable<string> appleDevices, IEnumerable<string> googleDevices, IEnumerable<string> microsoftDevices, NotificationMessage message)
        {
            // The calls run in order Apple, Google, Microsoft, so an exception from one, such as
            // an empty handle list, skips the ones after it.
            SendMessages(appleDevices, NotificationPlatform.Apple, message);
            SendMessages(googleDevices, NotificationPlatform.Google, message);
            SendMessages(microsoftDevices, NotificationPlatform.Microsoft, message);        
        }

        public void SendMessages(IEnumerable<string> deviceHandles, ZenreTix.Data.NotificationPlatform platform, NotificationMessage message)
        {
            string sasToken = _connectionUtil.getSaSToken(_hubUrl, NotificationMessageExpireTime);

            WebHeaderCollection headers = new WebHeaderCollection();
            // No DeviceHandle header here; the handles travel in the body's devices part.
            headers.Add("ServiceBusNotification-Format", GetServiceBusNotificationFormat(platform));            


            // The first part carries the notification payload and the second the handle list, and
            // the closing "--boundary-string--" ends the body; the literal must match the boundary
            // declared in contentType.
            string body = "--boundary-string\n";
            body += "Content-Type: " + GetContentType(platform) + "\n";
            body += "Content-Disposition: inline; name=notification\n\n";
            body += GetMessageBody(platform, message) + "\n";
            body += "--boundary-string\n";
            body += "Content-Type: application/json\n";
            body += "Content-Disposition: inline; name=devices\n\n";
            // Throws before any request is made if no usable handle is present.
            body += GetMessageBodyDeviceHandles(deviceHandles) + "\n";
            body += "--boundary-string--";
            string contentType = "multipart/mixed; boundary=\"boundary-string\"";

            PostMessage(_hubUrl + "$batch?direct&" + API_VERSION_2015_08, sasToken, headers, body, contentType);
        }

        /// <summary>
        /// Builds a bracketed list of non-empty handles, each in single quotes; for example "a",
        /// "", "b" gives "['a','b']". Null or empty handles are skipped, and if none remain it
        /// throws.
        /// </summary>
        protected string GetMessageBodyDeviceHandles(IEnumerable<string> deviceHandles)
        {
            int count = 0;
            StringBuilder result = new StringBuilder();
            result.Append("[");            
            foreach (string deviceHandle in deviceHandles)
            {
                if (!string.IsNullOrEmpty(deviceHandle))
                {
                    // ignore empty handles                    
                    result.Append("'");
                    result.Append(deviceHandle);
                    result.Append("',");
                    count++;
                }
            }
            
            if(count == 0)
            {
                throw new Exception("No deviceHandles specified");
            }

            // Because count is above zero, the last character is a comma, and removing it leaves
            // the list ready to close.
            result.Remove(result.Length - 1, 1);
            result.Append("]");

            return result.ToString();
        }

        /// <summary>
        /// Apple gets an explicit UTF-8 charset; any other enum value throws.
        /// </summary>
        protected string GetContentType(NotificationPlatform platform)
        {
            switch (platform)
            {
                case NotificationPlatform.Apple:
                    return "application/json;charset=utf-8";

                case NotificationPlatform.Google:
                case NotificationPlatform.Microsoft:
                    return "application/json";

                default:
                    throw new Exception("Unknown notification platform: " + platform);
            }
        }

        /// <summary>
        /// Only Google gets a priority: "high" for ImportantMessage and MeetingInvitation,
        /// otherwise "normal". Other platforms get null, which makes GetMessageBody leave the key
        /// out.
        /// </summary>
        protected string GetPriority(NotificationPlatform platform, NotificationType type)
        {
            string priority = null;
            switch (platform)
            {                             
                case NotificationPlatform.Google:
                    if (type == NotificationType.ImportantMessage ||
                        type == NotificationType.MeetingInvitation)
                    {
                        priority = "high";
                    } else {
                        priority = "normal";
                    }
                    break;
            }
            return priority;
        }

        /// <summary>
        /// Builds the JSON by concatenation. Title and message are included when not null, badge
        /// when it is zero or more, and link_url when not empty. Every optional entry ends in a
        /// comma, and TrimEnd strips the last one before the braces close. Category is the
        /// lower-cased enum name, so ImportantMessage becomes "importantmessage". Url is written
        /// without GetCleanTextContent.
        /// </summary>
        protected string GetMessageBody(NotificationPlatform platform, NotificationMessage message)
        {
            //
            // Text name must match NotificationType enum value
            //
            string typeString = message.Type.ToString().ToLower();
            string priority = GetPriority(platform, message.Type);

            string body;
            switch (platform)
            {
                // Title and body sit in aps.alert, and badge, category and sound sit directly in
                // aps.
                case NotificationPlatform.Apple:
                    // apple
                    // see https://developer.apple.com/library/ios/documentation/NetworkingInternet/Conceptual/RemoteNotificationsPG/Chapters/ApplePushService.html
                    // or https://developer.apple.com/library/ios/documentation/NetworkingInternet/Conceptual/RemoteNotificationsPG/Contents.html
                    body = "{";
                    body += " \"aps\" : {";
                    body += "   \"alert\" : {";
                    if (message.Title != null)
                    {
                        body += "        \"title\"  : \"" + GetCleanTextContent(message.Title) + "\",";
                    }
                    if (message.Message != null)
                    {
                        body += "        \"body\" : \"" + GetCleanTextContent(message.Message) + "\"";
                    }
                    body += "    },";
                    if (message.BadgeCount >= 0)
                    {
                        body += "    \"badge\" : " + message.BadgeCount + ",";
                    }
                    body += "    \"category\" : \"" + typeString + "\",";
                    body += "    \"sound\" : \"default\",";
                    // GetPriority returns null for Apple, so this entry is skipped.
                    if (priority != null)
                    {
                        body += "    \"priority\" : \"" + priority + "\",";
                    }
                    if (!string.IsNullOrEmpty(message.Url))
                    {
                        body += "    \"link_url\" : \"" + message.Url + "\",";
                    }
                    // For example, a body ending in "sound" : "default", becomes "sound" :
                    // "default"}}, which closes both aps and the outer object.
                    body = body.TrimEnd(',') + "}}";

                    break;

                case NotificationPlatform.Microsoft:
                    throw new NotImplementedException("NotificationPlatform.Microsoft is currently not supported");

                // All fields go flat under "data", with a fixed vibrate value of 0.
                case NotificationPlatform.Google:
                    body = "{";
                    body += " \"data\" : {";
                    if (message.Title != null)
                    {
                        body += "   \"title\"  : \"" + GetCleanTextContent(message.Title) + "\",";
                    }
                    if (message.Message != null)
                    {
                        body += "   \"message\"  : \"" + GetCleanTextContent(message.Message) + "\",";
                    }
                    if (message.BadgeCount >= 0)
                    {
                        body += "   \"badge\" : " + message.BadgeCount + ",";
                    }
                    body += "   \"category\" : \"" + typeString + "\",";
                    body += "   \"sound\" : \"default\",";
                    body += "   \"vibrate\" : 0,";
                    if (priority != null)
                    {
                        body += "   \"priority\" : \"" + priority + "\",";
                    }
                    if (!string.IsNullOrEmpty(message.Url))
                    {
                        body += "	\"link_url\" : \"" + message.Url + "\",";
                    }
                    body = body.TrimEnd(',') + "}}";

                    break;

                default:
                    throw new Exception("Unknown notification platform: " + platform);
            }

            return body;
        }

        /// <summary>
        /// Turns newlines and tabs into the JSON escapes \n and \t, drops carriage returns, and
        /// replaces both quote characters with spaces so they cannot end the string. For example,
        /// Hi "Bob" followed by CR LF becomes "Hi  Bob " plus a literal backslash-n. Null and empty
        /// input is returned unchanged.
        /// </summary>
        protected string GetCleanTextContent(string input)
        {
            if (!string.IsNullOrEmpty(input))
            {
                return input
                    .Replace("\n", "\\n")
                    .Replace("\t", "\\t")
                    .Replace("\r", "")
                    .Replace('"', ' ')
                    .Replace('\'', ' ');
            }
            return input;
        }


        /// <summary>
        /// Value of the ServiceBusNotification-Format header that tells the hub which push service
        /// to use.
        /// </summary>
        protected string GetServiceBusNotificationFormat(NotificationPlatform platform)
        {
            switch (platform)
            {
                case NotificationPlatform.Apple:
                    return "apple";
                case NotificationPlatform.Google:
                    return "gcm";
                case NotificationPlatform.Microsoft:
                    return "windows";

                default:
                    throw new Exception("Unknown notification platform: " + platform);
            }
        }


        /// <summary>
        /// Sends one POST request, blocking until the response arrives or ServerRequestTimeout
        /// expires.
        /// </summary>
        private void PostMessage(string uri, string sasToken, WebHeaderCollection headers, string body, string contentType)
        {

            try
            {
                const string method = "POST";

                HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(uri);
                webRequest.ProtocolVersion = HttpVersion.Version11;
                webRequest.Method = method;
                webRequest.ContentType = contentType;
                webRequest.ContentLength = 0;
                if (sasToken  != null)
                {
                    // The SAS token is sent as the Authorization header exactly as generated.
                    webRequest.Headers.Add("Authorization", sasToken);
                }
                if (headers != null)
                {
                    webRequest.Headers.Add(headers);
                }


                // ContentLength counts UTF-8 bytes, not characters, and HttpWebRequest requires it
                // to be set before GetRequestStream.
                byte[] bodyBytes = Encoding.UTF8.GetBytes(body);
                webRequest.ContentLength = bodyBytes.Length;
                webRequest.Timeout = ServerRequestTimeout;

                // write content    
                Stream stream = webRequest.GetRequestStream();
                stream.Write(bodyBytes, 0, bodyBytes.Length);
                // The request stream is closed before GetResponse so that the body is complete
                // when the request is sent.
                stream.Close();

                //
                //send and wait for response                
                HttpWebResponse webResponse = (HttpWebResponse)webRequest.GetResponse(); // blocks
                // GetResponse throws WebException for error status codes, so those go straight to
                // the catch block; the check below also rejects any success code other than 201
                // Created.
                if (webResponse == null)
                {
                    throw new Exception("Unknown error posting message");
                }
                else
                {
                    //
                    // validate response
                    if (webResponse.StatusCode != HttpStatusCode.Created)
                    {
                        throw new Exception(webResponse.StatusCode + " - " + webResponse.StatusDescription);
                    }

                    // The success log records the headers and body but never the token.
                    SoLogger.LogInformation(GetType(), "Push notification sent",
                        "Headers: " + headers.ToString() + "\n" +
                        "Body: " + body, false
                    );


                    webResponse.Close();
                }
            }
            catch (Exception e)
            {
                // Every failure, including the exceptions thrown above, is rewrapped with the
                // request details, and the original is kept as the inner exception.
                StringBuilder message = new StringBuilder();
                message.AppendLine("Uri: '" + uri + "'");
                // The token is masked with the same number of asterisks as its length, so a
                // 40-character token shows 40 asterisks and null shows ''.
                message.AppendLine("SasToken: '" + new string('*', sasToken != null ? sasToken.Length : 0) + "'");
                message.AppendLine("Headers: " + headers.ToString());
                message.AppendLine("Body: " + body);
                message.AppendLine("ContentType: '" + contentType + "'");

                throw new Exception(message.ToString(), e);
            }
        }

        
    }
}
