namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AudienceConfigParameter", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class AudienceConfigParameter : Carrier
    {
        [DataMember(Order=10)]
        public int AudienceLayoutId {
            get; set;
        }

        [DataMember(Order=11)]
        public string Name {
            get; set;
        }

        [DataMember(Order=12)]
        public string Value {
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
        public string CreatedBy {
            get; set;
        }

        [DataMember(Order=16)]
        public string UpdatedBy {
            get; set;
        }
    }
}
