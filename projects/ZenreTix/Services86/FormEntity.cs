namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FormEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class FormEntity : Carrier
    {
        [DataMember(Order=10)]
        public int FormId {
            get; set;
        }

        [DataMember(Order=11)]
        public string FormKey {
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
        public string Config {
            get; set;
        }

        [DataMember(Order=15)]
        public int FolderId {
            get; set;
        }

        [DataMember(Order=16)]
        public int ScriptId {
            get; set;
        }

        [DataMember(Order=17)]
        public int ResponseShipmentId {
            get; set;
        }

        [DataMember(Order=18)]
        public bool Active {
            get; set;
        }

        [DataMember(Order=19)]
        public System.DateTime Expires {
            get; set;
        }

        [DataMember(Order=20)]
        public string MaxSubmits {
            get; set;
        }

        [DataMember(Order=21)]
        public ZenreTix.Services86.FormType Type {
            get; set;
        }

        [DataMember(Order=22)]
        public string Recipe {
            get; set;
        }

        [DataMember(Order=23)]
        public int GroupId {
            get; set;
        }

        [DataMember(Order=24)]
        public System.DateTime Registered {
            get; set;
        }

        [DataMember(Order=25)]
        public int RegisteredAssociateId {
            get; set;
        }

        [DataMember(Order=26)]
        public System.DateTime Updated {
            get; set;
        }

        [DataMember(Order=27)]
        public int UpdatedAssociateId {
            get; set;
        }

        [DataMember(Order=28)]
        public short UpdatedCount {
            get; set;
        }

        [DataMember(Order=29)]
        public string FolderName {
            get; set;
        }
    }
}
