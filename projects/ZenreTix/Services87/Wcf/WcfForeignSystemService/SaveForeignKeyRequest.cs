/*
 * Defines the wrapped request message for SaveForeignKey, which sends a ForeignKey object with the
 * application name, device name and device identifier, but unlike DeleteForeignKeyRequest carries
 * no table name or record id. The full constructor copies the four arguments into body fields
 * ordered 0 to 3, and the base class receives the credentials and time zone.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfForeignSystemService
{
    [MessageContract(IsWrapped = true, WrapperName = "SaveForeignKey", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class SaveForeignKeyRequest : SoWcfAuthenticatedRequest
    {
        public SaveForeignKeyRequest()
        {
        }

        /// <summary>
        /// All four body fields stay null with this constructor.
        /// </summary>
        public SaveForeignKeyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public SaveForeignKeyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, ForeignKey foreignKey, string applicationName, string deviceName, string deviceIdentifier) : base(soCredentials, timeZone)
        {
            ForeignKey = foreignKey;
            ApplicationName = applicationName;
            DeviceName = deviceName;
            DeviceIdentifier = deviceIdentifier;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public ForeignKey ForeignKey;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string ApplicationName;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public string DeviceName;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 3)]
        public string DeviceIdentifier;
    }
}
