namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DocumentTemplate", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class DocumentTemplate : Carrier
    {
        [DataMember(Order=10)]
        public int DocumentTemplateId {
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
        public short SaveInDb {
            get; set;
        }

        [DataMember(Order=14)]
        public string Filename {
            get; set;
        }

        [DataMember(Order=15)]
        public string DefaultOref {
            get; set;
        }

        [DataMember(Order=16)]
        public ZenreTix.Services84.DocTmplType RecordType {
            get; set;
        }

        [DataMember(Order=17)]
        public short Deleted {
            get; set;
        }

        [DataMember(Order=18)]
        public ZenreTix.Services84.DocTmplDirection Direction {
            get; set;
        }

        [DataMember(Order=19)]
        public int AutoeventId {
            get; set;
        }

        [DataMember(Order=20)]
        public ZenreTix.Services84.DocTmplQuoteType QuoteDocType {
            get; set;
        }
    }
}
