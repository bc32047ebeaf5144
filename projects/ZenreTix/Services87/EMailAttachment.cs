namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EMailAttachment", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class EMailAttachment : Carrier
    {
        [DataMember(Order=10)]
        public string Description {
            get; set;
        }

        [DataMember(Order=11)]
        public string Filename {
            get; set;
        }

        [DataMember(Order=12)]
        public int Size {
            get; set;
        }

        [DataMember(Order=13)]
        public string Type {
            get; set;
        }

        [DataMember(Order=14)]
        public string Encoding {
            get; set;
        }

        [DataMember(Order=15)]
        public string Id {
            get; set;
        }

        [DataMember(Order=16)]
        public string Disposition {
            get; set;
        }

        [DataMember(Order=17)]
        public byte[] Stream {
            get; set;
        }
    }
}
