namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Project", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class Project : Carrier
    {
        [DataMember(Order=10)]
        public int ProjectId {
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
        public string URL {
            get; set;
        }

        [DataMember(Order=14)]
        public string Type {
            get; set;
        }

        [DataMember(Order=15)]
        public int AssociateId {
            get; set;
        }

        [DataMember(Order=16)]
        public string AssociateFullName {
            get; set;
        }

        [DataMember(Order=17)]
        public int TypeId {
            get; set;
        }

        [DataMember(Order=18)]
        public System.DateTime Updated {
            get; set;
        }

        [DataMember(Order=19)]
        public int StatusId {
            get; set;
        }

        [DataMember(Order=20)]
        public string Status {
            get; set;
        }

        [DataMember(Order=21)]
        public int TextId {
            get; set;
        }

        [DataMember(Order=22)]
        public System.DateTime PublishTo {
            get; set;
        }

        [DataMember(Order=23)]
        public System.DateTime PublishFrom {
            get; set;
        }

        [DataMember(Order=24)]
        public bool IsPublished {
            get; set;
        }

        [DataMember(Order=25)]
        public string URLName {
            get; set;
        }

        [DataMember(Order=26)]
        public string ProjectNumber {
            get; set;
        }

        [DataMember(Order=27)]
        public int ActiveErpLinks {
            get; set;
        }
    }
}
