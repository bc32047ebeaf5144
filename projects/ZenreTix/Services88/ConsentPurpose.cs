namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConsentPurpose", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class ConsentPurpose : Carrier
    {
        [DataMember(Order=10)]
        public int ConsentPurposeId {
            get; set;
        }

        [DataMember(Order=11)]
        public string Name {
            get; set;
        }

        [DataMember(Order=12)]
        public string ConsentText {
            get; set;
        }

        [DataMember(Order=13)]
        public string FormText {
            get; set;
        }

        [DataMember(Order=14)]
        public string Key {
            get; set;
        }

        [DataMember(Order=15)]
        public string Tooltip {
            get; set;
        }

        [DataMember(Order=16)]
        public short Active {
            get; set;
        }

        [DataMember(Order=17)]
        public System.DateTime UpdatedDate {
            get; set;
        }

        [DataMember(Order=18)]
        public ZenreTix.Services88.Associate UpdatedBy {
            get; set;
        }

        [DataMember(Order=19)]
        public bool Deleted {
            get; set;
        }

        [DataMember(Order=20)]
        public short Rank {
            get; set;
        }

        [DataMember(Order=21)]
        public string PrivacyStatementDesc {
            get; set;
        }

        [DataMember(Order=22)]
        public string PrivacyStatementUrl {
            get; set;
        }
    }
}
