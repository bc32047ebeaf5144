namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QuoteConnection", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class QuoteConnection : Carrier
    {
        [DataMember(Order=10)]
        public int QuoteConnectionId {
            get; set;
        }

        [DataMember(Order=11)]
        public string ERPName {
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
        public int Rank {
            get; set;
        }

        [DataMember(Order=15)]
        public string ConnectorName {
            get; set;
        }

        [DataMember(Order=16)]
        public int ErpConnectionId {
            get; set;
        }

        [DataMember(Order=17)]
        public string ExtraData {
            get; set;
        }

        [DataMember(Order=18)]
        public bool IsAvailable {
            get; set;
        }

        [DataMember(Order=19)]
        public ZenreTix.Services84.PluginResponse InitializeResponse {
            get; set;
        }

        [DataMember(Order=20)]
        public ZenreTix.Services84.PriceList[] PriceLists {
            get; set;
        }

        [DataMember(Order=21)]
        public bool AllAccess {
            get; set;
        }

        [DataMember(Order=22)]
        public bool Deleted {
            get; set;
        }

        [DataMember(Order=23)]
        public int[] UserGroupAccessIds {
            get; set;
        }

        [DataMember(Order=24)]
        public int[] AssociateAccessIds {
            get; set;
        }
    }
}
