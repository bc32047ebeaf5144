/*
 * Defines the wrapped request message for DeleteForeignKeyOnName, which names the key by string
 * instead of sending a ForeignKey object. The full constructor copies six values, five strings and
 * a record id, into public body fields whose Order attributes fix their sequence inside the
 * wrapper, while the credentials and time zone go to the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfForeignSystemService
{
    [MessageContract(IsWrapped = true, WrapperName = "DeleteForeignKeyOnName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class DeleteForeignKeyOnNameRequest : SoWcfAuthenticatedRequest
    {
        public DeleteForeignKeyOnNameRequest()
        {
        }

        /// <summary>
        /// The string body fields stay null and RecordId stays 0 until they are set.
        /// </summary>
        public DeleteForeignKeyOnNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Argument order matches the body Order values 0 through 5.
        /// </summary>
        public DeleteForeignKeyOnNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string applicationName, string deviceName, string deviceIdentifier, string keyName, string tableName, int recordId) : base(soCredentials, timeZone)
        {
            ApplicationName = applicationName;
            DeviceName = deviceName;
            DeviceIdentifier = deviceIdentifier;
            KeyName = keyName;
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
        public string KeyName;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 4)]
        public string TableName;

        /// <summary>
        /// Last body member, at Order 5; left unassigned it holds 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 5)]
        public int RecordId;
    }
}
