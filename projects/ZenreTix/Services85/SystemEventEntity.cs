namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SystemEventEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class SystemEventEntity : Carrier
    {
        [DataMember(Order=10)]
        public int SystemEventId {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services85.SystemEventScope Scope {
            get; set;
        }

        [DataMember(Order=12)]
        public System.DateTime Eta {
            get; set;
        }

        [DataMember(Order=13)]
        public string Eventkey {
            get; set;
        }

        [DataMember(Order=14)]
        public string Eventmess {
            get; set;
        }

        [DataMember(Order=15)]
        public int ExtraInfo {
            get; set;
        }

        [DataMember(Order=16)]
        public int Owner {
            get; set;
        }

        [DataMember(Order=17)]
        public short UpdatedCount {
            get; set;
        }

        [DataMember(Order=18)]
        public System.DateTime Registered {
            get; set;
        }

        [DataMember(Order=19)]
        public ZenreTix.Services85.Associate ActivatedBy {
            get; set;
        }
    }
}
