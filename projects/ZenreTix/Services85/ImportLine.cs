namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ImportLine", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class ImportLine : Carrier
    {
        [DataMember(Order=10)]
        public string[] Values {
            get; set;
        }

        [DataMember(Order=11)]
        public bool Selected {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services85.ImportAction Operation {
            get; set;
        }

        [DataMember(Order=13)]
        public ZenreTix.Services85.ImportEntityType Type {
            get; set;
        }

        [DataMember(Order=14)]
        public string ExternalKey {
            get; set;
        }
    }
}
