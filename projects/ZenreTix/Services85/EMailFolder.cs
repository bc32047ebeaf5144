namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EMailFolder", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class EMailFolder : Carrier
    {
        [DataMember(Order=10)]
        public string Name {
            get; set;
        }

        [DataMember(Order=11)]
        public string Delimiter {
            get; set;
        }

        [DataMember(Order=12)]
        public string Flags {
            get; set;
        }

        [DataMember(Order=13)]
        public int TotalItems {
            get; set;
        }

        [DataMember(Order=14)]
        public int UnreadItems {
            get; set;
        }

        [DataMember(Order=15)]
        public bool Subscribed {
            get; set;
        }

        [DataMember(Order=16)]
        public int EmailFolderId {
            get; set;
        }
    }
}
