namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TemplateVariablesParameters", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class TemplateVariablesParameters : Carrier
    {
        [DataMember(Order=10)]
        public string SourceInput {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services87.GeneratorEncoding Encoding {
            get; set;
        }

        [DataMember(Order=12)]
        public string CultureName {
            get; set;
        }

        [DataMember(Order=13)]
        public int ContactId {
            get; set;
        }

        [DataMember(Order=14)]
        public int PersonId {
            get; set;
        }

        [DataMember(Order=15)]
        public int ProjectId {
            get; set;
        }

        [DataMember(Order=16)]
        public int SelectionId {
            get; set;
        }

        [DataMember(Order=17)]
        public int AppointmentId {
            get; set;
        }

        [DataMember(Order=18)]
        public int DocumentId {
            get; set;
        }

        [DataMember(Order=19)]
        public int SaleId {
            get; set;
        }

        [DataMember(Order=20)]
        public int QuoteLineId {
            get; set;
        }

        [DataMember(Order=21)]
        public int QuoteAlternativeId {
            get; set;
        }

        [DataMember(Order=22)]
        public string ProductKey {
            get; set;
        }

        [DataMember(Order=23)]
        public string[][] CustomTags {
            get; set;
        }

        [DataMember(Order=24)]
        public ZenreTix.Services87.DocumentEntity DocumentEntity {
            get; set;
        }
    }
}
