namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Link", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class Link : Carrier
    {
        [DataMember(Order=10)]
        public string EntityName {
            get; set;
        }

        [DataMember(Order=11)]
        public int Id {
            get; set;
        }

        [DataMember(Order=12)]
        public string Description {
            get; set;
        }

        [DataMember(Order=13)]
        public string ExtraInfo {
            get; set;
        }

        [DataMember(Order=14)]
        public int LinkId {
            get; set;
        }
    }
}
