namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FieldProperty", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class FieldProperty : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services84.FieldRight FieldRight {
            get; set;
        }

        [DataMember(Order=11)]
        public string FieldType {
            get; set;
        }

        [DataMember(Order=12)]
        public int FieldLength {
            get; set;
        }
    }
}
