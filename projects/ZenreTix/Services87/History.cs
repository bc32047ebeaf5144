namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="History", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class History : Carrier
    {
        [DataMember(Order=10)]
        public int Rank {
            get; set;
        }

        [DataMember(Order=11)]
        public int Id {
            get; set;
        }

        [DataMember(Order=12)]
        public string HistoryName {
            get; set;
        }

        [DataMember(Order=13)]
        public int HistoryId {
            get; set;
        }

        [DataMember(Order=14)]
        public int AssociateId {
            get; set;
        }

        [DataMember(Order=15)]
        public string Name {
            get; set;
        }

        [DataMember(Order=16)]
        public string ItemInfo {
            get; set;
        }
    }
}
