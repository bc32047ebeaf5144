namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ForeignKey", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class ForeignKey : Carrier
    {
        [DataMember(Order=10)]
        public string Key {
            get; set;
        }

        [DataMember(Order=11)]
        public string Value {
            get; set;
        }

        [DataMember(Order=12)]
        public int RecordId {
            get; set;
        }

        [DataMember(Order=13)]
        public System.DateTime CreatedDate {
            get; set;
        }

        [DataMember(Order=14)]
        public System.DateTime UpdatedDate {
            get; set;
        }

        [DataMember(Order=15)]
        public int UpdatedBy {
            get; set;
        }

        [DataMember(Order=16)]
        public int CreatedBy {
            get; set;
        }

        [DataMember(Order=17)]
        public string TableName {
            get; set;
        }
    }
}
