namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Address", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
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
        public ZenreTix.Services84.LocalizedField[][] LocalizedAddress {
            get; set;
        }
    }
}
