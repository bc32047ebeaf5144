namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Credited", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class Credited : Carrier
    {
        [DataMember(Order=10)]
        public int Id {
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
    }
}
