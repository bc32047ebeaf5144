namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AddressSyncData", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class AddressSyncData : Carrier
    {
        [DataMember(Order=10)]
        public int AddressId {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services86.AddressType AddressType {
            get; set;
        }

        [DataMember(Order=12)]
        public string Address1 {
            get; set;
        }

        [DataMember(Order=13)]
        public string Address2 {
            get; set;
        }

        [DataMember(Order=14)]
        public string Address3 {
            get; set;
        }

        [DataMember(Order=15)]
        public string City {
            get; set;
        }

        [DataMember(Order=16)]
        public string County {
            get; set;
        }

        [DataMember(Order=17)]
        public string ZipCode {
            get; set;
        }

        [DataMember(Order=18)]
        public string State {
            get; set;
        }

        [DataMember(Order=19)]
        public double Latitude {
            get; set;
        }

        [DataMember(Order=20)]
        public double Longitude {
            get; set;
        }

        [DataMember(Order=21)]
        public string FormattedAddress {
            get; set;
        }
    }
}
