namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LocalizedField", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class LocalizedField : Carrier
    {
        [DataMember(Order=10)]
        public string Name {
            get; set;
        }

        [DataMember(Order=11)]
        public string Value {
            get; set;
        }

        [DataMember(Order=12)]
        public string Tooltip {
            get; set;
        }

        [DataMember(Order=13)]
        public string Label {
            get; set;
        }

        [DataMember(Order=14)]
        public int ValueLength {
            get; set;
        }

        [DataMember(Order=15)]
        public string AddressType {
            get; set;
        }
    }
}
