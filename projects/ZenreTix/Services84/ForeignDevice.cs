namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ForeignDevice", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class ForeignDevice : Carrier
    {
        [DataMember(Order=10)]
        public int ForeignDeviceId {
            get; set;
        }

        [DataMember(Order=11)]
        public string Name {
            get; set;
        }

        [DataMember(Order=12)]
        public System.DateTime CreatedDate {
            get; set;
        }

        [DataMember(Order=13)]
        public System.DateTime UpdatedDate {
            get; set;
        }

        [DataMember(Order=14)]
        public string AssociateFullName {
            get; set;
        }

        [DataMember(Order=15)]
        public int CreatedBy {
            get; set;
        }

        [DataMember(Order=16)]
        public int UpdatedBy {
            get; set;
        }

        [DataMember(Order=17)]
        public string DeviceIdentifier {
            get; set;
        }

        [DataMember(Order=18)]
        public int ForeignAppId {
            get; set;
        }
    }
}
