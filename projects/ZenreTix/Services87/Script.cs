namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Script", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class Script : Carrier
    {
        [DataMember(Order=10)]
        public string UniqueIdentifier {
            get; set;
        }

        [DataMember(Order=11)]
        public string Name {
            get; set;
        }

        [DataMember(Order=12)]
        public string Description {
            get; set;
        }

        [DataMember(Order=13)]
        public string IncludeId {
            get; set;
        }

        [DataMember(Order=14)]
        public string Source {
            get; set;
        }

        [DataMember(Order=15)]
        public System.DateTime Registered {
            get; set;
        }

        [DataMember(Order=16)]
        public string RegisteredBy {
            get; set;
        }

        [DataMember(Order=17)]
        public System.DateTime Updated {
            get; set;
        }

        [DataMember(Order=18)]
        public string UpdatedBy {
            get; set;
        }

        [DataMember(Order=19)]
        public string Path {
            get; set;
        }
    }
}
