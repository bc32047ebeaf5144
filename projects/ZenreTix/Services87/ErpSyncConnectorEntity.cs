namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ErpSyncConnectorEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class ErpSyncConnectorEntity : Carrier
    {
        [DataMember(Order=10)]
        public int ErpConnectorId {
            get; set;
        }

        [DataMember(Order=11)]
        public string DisplayName {
            get; set;
        }

        [DataMember(Order=12)]
        public string URL {
            get; set;
        }

        [DataMember(Order=13)]
        public bool Deleted {
            get; set;
        }
    }
}
