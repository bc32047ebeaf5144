/*
 * Defines the wrapped request message for GetKeyByValue, carrying application name, device name,
 * key name, key value and table name, with no device identifier. The full constructor copies the
 * five strings into body fields ordered 0 to 4 in argument order, and the base class receives the
 * credentials and time zone.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfForeignSystemService
{
    [MessageContract(IsWrapped = true, WrapperName = "GetKeyByValue", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class GetKeyByValueRequest : SoWcfAuthenticatedRequest
    {
        public GetKeyByValueRequest()
        {
        }

        /// <summary>
        /// All five strings stay null until assigned.
        /// </summary>
        public GetKeyByValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetKeyByValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string applicationName, string deviceName, string keyName, string keyValue, string tableName) : base(soCredentials, timeZone)
        {
            ApplicationName = applicationName;
            DeviceName = deviceName;
            KeyName = keyName;
            KeyValue = keyValue;
            TableName = tableName;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string ApplicationName;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string DeviceName;

        /// <summary>
        /// KeyName follows DeviceName directly at Order 2, the slot where
        /// GetKeyByValueAndIdentifierRequest puts DeviceIdentifier.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public string KeyName;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 3)]
        public string KeyValue;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 4)]
        public string TableName;
    }
}
