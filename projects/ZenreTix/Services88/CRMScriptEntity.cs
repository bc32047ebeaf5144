namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CRMScriptEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class CRMScriptEntity : Carrier
    {
        [DataMember(Order=10)]
        public int EjscriptId {
            get; set;
        }

        [DataMember(Order=11)]
        public string UniqueIdentifier {
            get; set;
        }

        [DataMember(Order=12)]
        public string Name {
            get; set;
        }

        [DataMember(Order=13)]
        public string Description {
            get; set;
        }

        [DataMember(Order=14)]
        public string IncludeId {
            get; set;
        }

        [DataMember(Order=15)]
        public int HierarchyId {
            get; set;
        }

        [DataMember(Order=16)]
        public string Source {
            get; set;
        }

        [DataMember(Order=17)]
        public System.DateTime Registered {
            get; set;
        }

        [DataMember(Order=18)]
        public int RegisteredAssociateId {
            get; set;
        }

        [DataMember(Order=19)]
        public System.DateTime Updated {
            get; set;
        }

        [DataMember(Order=20)]
        public int UpdatedAssociateId {
            get; set;
        }
    }
}
