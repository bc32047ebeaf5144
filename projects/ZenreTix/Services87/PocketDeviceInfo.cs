namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PocketDeviceInfo", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class PocketDeviceInfo : Carrier
    {
        [DataMember(Order=10)]
        public string DeviceName {
            get; set;
        }

        [DataMember(Order=11)]
        public string DeviceIdentifier {
            get; set;
        }

        [DataMember(Order=12)]
        public string PocketVersion {
            get; set;
        }

        [DataMember(Order=13)]
        public string Language {
            get; set;
        }

        [DataMember(Order=14)]
        public string PNSHandle {
            get; set;
        }

        [DataMember(Order=15)]
        public ZenreTix.Services87.NotificationPlatform Platform {
            get; set;
        }

        [DataMember(Order=16)]
        public string OSVersion {
            get; set;
        }
    }
}
