namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RelationDefinitionEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class RelationDefinitionEntity : Carrier
    {
        [DataMember(Order=10)]
        public int ReldefId {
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
        public string PassiveText {
            get; set;
        }

        [DataMember(Order=14)]
        public bool Deleted {
            get; set;
        }

        [DataMember(Order=15)]
        public short Rank {
            get; set;
        }

        [DataMember(Order=16)]
        public ZenreTix.Services87.RelationTarget Source {
            get; set;
        }

        [DataMember(Order=17)]
        public ZenreTix.Services87.RelationTarget Destination {
            get; set;
        }
    }
}
