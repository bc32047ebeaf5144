namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DuplicateEntry", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class DuplicateEntry : Carrier
    {
        [DataMember(Order=10)]
        public string RuleName {
            get; set;
        }

        [DataMember(Order=11)]
        public string SoPrimaryKey {
            get; set;
        }

        [DataMember(Order=12)]
        public string EntryName {
            get; set;
        }

        [DataMember(Order=13)]
        public string EntryIdentifier {
            get; set;
        }

        [DataMember(Order=14)]
        public string RuleDisplayName {
            get; set;
        }
    }
}
