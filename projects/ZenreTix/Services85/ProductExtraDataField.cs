namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProductExtraDataField", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class ProductExtraDataField : Carrier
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
        public ZenreTix.Services85.ExtraDataFieldType Type {
            get; set;
        }
    }
}
