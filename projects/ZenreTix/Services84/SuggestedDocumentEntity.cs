namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SuggestedDocumentEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class SuggestedDocumentEntity : Carrier
    {
        [DataMember(Order=10)]
        public int SuggestedDocumentId {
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
        public short Rank {
            get; set;
        }

        [DataMember(Order=14)]
        public int DoctmplId {
            get; set;
        }

        [DataMember(Order=15)]
        public string Header {
            get; set;
        }

        [DataMember(Order=16)]
        public string OurRef {
            get; set;
        }

        [DataMember(Order=17)]
        public bool Deleted {
            get; set;
        }

        [DataMember(Order=18)]
        public ZenreTix.Services84.DocumentTemplate DocTmpl {
            get; set;
        }

        [DataMember(Order=19)]
        public ZenreTix.Services84.ProjectTypeStatusLink ProjectTypeStatusLink {
            get; set;
        }

        [DataMember(Order=20)]
        public ZenreTix.Services84.SaleTypeStageLink SaleTypeStageLink {
            get; set;
        }
    }
}
