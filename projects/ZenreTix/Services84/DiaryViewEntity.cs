namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DiaryViewEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class DiaryViewEntity : Carrier
    {
        [DataMember(Order=10)]
        public int DiaryViewId {
            get; set;
        }

        [DataMember(Order=11)]
        public string Name {
            get; set;
        }

        [DataMember(Order=12)]
        public string Tooltip {
            get; set;
        }

        [DataMember(Order=13)]
        public short VisibleColumns {
            get; set;
        }

        [DataMember(Order=14)]
        public short Rank {
            get; set;
        }

        [DataMember(Order=15)]
        public int AssocId {
            get; set;
        }

        [DataMember(Order=16)]
        public ZenreTix.Services84.SelectableMDOListItem[] AssociateList {
            get; set;
        }

        [DataMember(Order=17)]
        public int TzLocationId {
            get; set;
        }
    }
}
