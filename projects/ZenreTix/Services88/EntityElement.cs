namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EntityElement", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class EntityElement : Carrier
    {
        [DataMember(Order=10)]
        public string Value {
            get; set;
        }

        [DataMember(Order=11)]
        public string StrippedValue {
            get; set;
        }

        [DataMember(Order=12)]
        public string Description {
            get; set;
        }
    }
}
