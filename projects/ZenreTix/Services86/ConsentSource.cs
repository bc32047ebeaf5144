namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConsentSource", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class ConsentSource : Carrier
    {
        [DataMember(Order=10)]
        public int ConsentSourceId {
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
        public string Key {
            get; set;
        }

        [DataMember(Order=15)]
        public int MailTemplateId {
            get; set;
        }

        [DataMember(Order=16)]
        public bool Deleted {
            get; set;
        }
    }
}
