/*
 * Defines the wrapped request message for DeleteForeignKey, which sends a ForeignKey object
 * together with the application name, device name, device identifier, table name and record id.
 * The full constructor copies each argument into a public body field, and the Order values 0 to 5
 * fix the element sequence inside the DeleteForeignKey wrapper; the credentials and time zone are
 * handed to the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfForeignSystemService
{
    [MessageContract(IsWrapped = true, WrapperName = "DeleteForeignKey", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class DeleteForeignKeyRequest : SoWcfAuthenticatedRequest
    {
        public DeleteForeignKeyRequest()
        {
        }

        /// <summary>
        /// With this constructor ForeignKey and the strings stay null and RecordId stays 0.
        /// </summary>
        public DeleteForeignKeyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public DeleteForeignKeyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier, string tableName, int recordId) : base(soCredentials, timeZone)
        {
            ForeignKey = foreignKey;
            ApplicationName = applicationName;
            DeviceName = deviceName;
            DeviceIdentifier = deviceIdentifier;
            TableName = tableName;
            RecordId = recordId;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ForeignKey ForeignKey;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string ApplicationName;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public string DeviceName;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 3)]
        public string DeviceIdentifier;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 4)]
        public string TableName;

        /// <summary>
        /// Integer field, so it can't be null and defaults to 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 5)]
        public int RecordId;
    }
}
