namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="StructuredAddress", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class StructuredAddress : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services86.AddressType AtypeIdx {
            get; set;
        }

        [DataMember(Order=11)]
        public string Address1 {
            get; set;
        }

        [DataMember(Order=12)]
        public string Address2 {
            get; set;
        }

        [DataMember(Order=13)]
        public string Address3 {
            get; set;
        }

        [DataMember(Order=14)]
        public string City {
            get; set;
        }

        [DataMember(Order=15)]
        public string County {
            get; set;
        }

        [DataMember(Order=16)]
        public string State {
            get; set;
        }

        [DataMember(Order=17)]
        public string Zipcode {
            get; set;
        }
    }
}
