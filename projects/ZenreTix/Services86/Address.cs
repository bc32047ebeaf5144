namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Address", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class Address : Carrier
    {
        [DataMember(Order=10)]
        public double Wgs84Latitude {
            get; set;
        }

        [DataMember(Order=11)]
        public double Wgs84Longitude {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services86.LocalizedField[][] LocalizedAddress {
            get; set;
        }

        [DataMember(Order=13)]
        public ZenreTix.Services86.StructuredAddress Street {
            get; set;
        }

        [DataMember(Order=14)]
        public ZenreTix.Services86.StructuredAddress Postal {
            get; set;
        }
    }
}
