/*
 * Defines the wrapped request message for GetDeviceKeysOnDeviceIdentifierTableRecordId, which
 * extends the fields of GetDeviceKeysOnDeviceIdentifierTableRequest with an integer record id. The
 * full constructor copies application name, device name, device identifier, table name and record
 * id into body fields ordered 0 to 4, matching its argument order, and passes the credentials and
 * time zone to the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfForeignSystemService
{
    [MessageContract(IsWrapped = true, WrapperName = "GetDeviceKeysOnDeviceIdentifierTableRecordId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class GetDeviceKeysOnDeviceIdentifierTableRecordIdRequest : SoWcfAuthenticatedRequest
    {
        public GetDeviceKeysOnDeviceIdentifierTableRecordIdRequest()
        {
        }

        /// <summary>
        /// Strings stay null and RecordId stays 0 until they are assigned.
        /// </summary>
        public GetDeviceKeysOnDeviceIdentifierTableRecordIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetDeviceKeysOnDeviceIdentifierTableRecordIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId) : base(soCredentials, timeZone)
        {
            ApplicationName = applicationName;
            DeviceName = deviceName;
            DeviceIdentifier = deviceIdentifier;
            TableName = tableName;
            RecordId = recordId;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string ApplicationName;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string DeviceName;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public string DeviceIdentifier;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 3)]
        public string TableName;

        /// <summary>
        /// Value-type field, so an unset record id is 0 rather than null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 4)]
        public int RecordId;
    }
}
