namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConsentInfo", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class ConsentInfo : Carrier
    {
        [DataMember(Order=10)]
        public int ConsentPersonId {
            get; set;
        }

        [DataMember(Order=11)]
        public string Comment {
            get; set;
        }

        [DataMember(Order=12)]
        public System.DateTime Registered {
            get; set;
        }

        [DataMember(Order=13)]
        public int RegisteredAssociateId {
            get; set;
        }

        [DataMember(Order=14)]
        public System.DateTime Updated {
            get; set;
        }

        [DataMember(Order=15)]
        public int UpdatedAssociateId {
            get; set;
        }

        [DataMember(Order=16)]
        public int LegalBaseId {
            get; set;
        }

        [DataMember(Order=17)]
        public string LegalBaseKey {
            get; set;
        }

        [DataMember(Order=18)]
        public string LegalBaseName {
            get; set;
        }

        [DataMember(Order=19)]
        public int ConsentPurposeId {
            get; set;
        }

        [DataMember(Order=20)]
        public string ConsentPurposeKey {
            get; set;
        }

        [DataMember(Order=21)]
        public string ConsentPurposeName {
            get; set;
        }

        [DataMember(Order=22)]
        public int ConsentSourceId {
            get; set;
        }

        [DataMember(Order=23)]
        public string ConsentSourceKey {
            get; set;
        }

        [DataMember(Order=24)]
        public string ConsentSourceName {
            get; set;
        }
    }
}
