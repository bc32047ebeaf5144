namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RefCountEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class RefCountEntity : Carrier
    {
        [DataMember(Order=10)]
        public int RefCountsId {
            get; set;
        }

        [DataMember(Order=11)]
        public string Field {
            get; set;
        }

        [DataMember(Order=12)]
        public int RecordId {
            get; set;
        }

        [DataMember(Order=13)]
        public ZenreTix.Services84.MDOListItem[] SuggestedRecords {
            get; set;
        }

        [DataMember(Order=14)]
        public int CurrentValue {
            get; set;
        }

        [DataMember(Order=15)]
        public uint TravelPrefix {
            get; set;
        }

        [DataMember(Order=16)]
        public uint SatPrefix {
            get; set;
        }

        [DataMember(Order=17)]
        public bool Allocate {
            get; set;
        }

        [DataMember(Order=18)]
        public bool Unique {
            get; set;
        }

        [DataMember(Order=19)]
        public bool ReadOnly {
            get; set;
        }

        [DataMember(Order=20)]
        public bool AllowBlank {
            get; set;
        }
    }
}
