namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ErpConnection", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class ErpConnection : Carrier
    {
        [DataMember(Order=10)]
        public int ErpConnectionId {
            get; set;
        }

        [DataMember(Order=11)]
        public int ErpConnectorId {
            get; set;
        }

        [DataMember(Order=12)]
        public string DisplayName {
            get; set;
        }

        [DataMember(Order=13)]
        public string DisplayDescription {
            get; set;
        }

        [DataMember(Order=14)]
        public bool Active {
            get; set;
        }

        [DataMember(Order=15)]
        public string ConnectionId {
            get; set;
        }

        [DataMember(Order=16)]
        public string MostRecentTimestamp {
            get; set;
        }

        [DataMember(Order=17)]
        public ZenreTix.Services88.StringDictionary ConfigFields {
            get; set;
        }

        [DataMember(Order=18)]
        public bool Deleted {
            get; set;
        }

        [DataMember(Order=19)]
        public bool AllAccess {
            get; set;
        }

        [DataMember(Order=20)]
        public int[] UserGroupAccessIds {
            get; set;
        }

        [DataMember(Order=21)]
        public int[] AssociateAccessIds {
            get; set;
        }
    }
}
