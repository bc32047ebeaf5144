/*
 * Defines the wrapped request message for GetKeyByValueAndIdentifier, which extends the
 * GetKeyByValue fields with a device identifier placed after the device name. The full constructor
 * copies six strings into body fields ordered 0 to 5, in the same order as its arguments, while
 * the credentials and time zone go to the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfForeignSystemService
{
    [MessageContract(IsWrapped = true, WrapperName = "GetKeyByValueAndIdentifier", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class GetKeyByValueAndIdentifierRequest : SoWcfAuthenticatedRequest
    {
        public GetKeyByValueAndIdentifierRequest()
        {
        }

        /// <summary>
        /// All six strings stay null with this constructor.
        /// </summary>
        public GetKeyByValueAndIdentifierRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetKeyByValueAndIdentifierRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string applicationName, string deviceName, string deviceIdentifier, string keyName, string keyValue, string tableName) : base(soCredentials, timeZone)
        {
            ApplicationName = applicationName;
            DeviceName = deviceName;
            DeviceIdentifier = deviceIdentifier;
            KeyName = keyName;
            KeyValue = keyValue;
            TableName = tableName;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string ApplicationName;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string DeviceName;

        /// <summary>
        /// Taking Order 2 here shifts KeyName, KeyValue and TableName to 3, 4 and 5, compared with
        /// 2, 3 and 4 in GetKeyByValueRequest.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public string DeviceIdentifier;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 3)]
        public string KeyName;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 4)]
        public string KeyValue;

        /// <summary>
        /// TableName closes the body at Order 5.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 5)]
        public string TableName;
    }
}
