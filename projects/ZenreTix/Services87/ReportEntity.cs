namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReportEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class ReportEntity : Carrier
    {
        [DataMember(Order=10)]
        public int ReportId {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services87.ReportCategory ReportCategory {
            get; set;
        }

        [DataMember(Order=12)]
        public string Description {
            get; set;
        }

        [DataMember(Order=13)]
        public ZenreTix.Services87.ReportLayout ReportLayout {
            get; set;
        }

        [DataMember(Order=14)]
        public string Name {
            get; set;
        }

        [DataMember(Order=15)]
        public int AssociateId {
            get; set;
        }

        [DataMember(Order=16)]
        public int TemplateId {
            get; set;
        }

        [DataMember(Order=17)]
        public string Published {
            get; set;
        }
    }
}
