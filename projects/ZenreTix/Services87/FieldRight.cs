namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FieldRight", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class FieldRight : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services87.EFieldRight Mask {
            get; set;
        }

        [DataMember(Order=11)]
        public string Reason {
            get; set;
        }
    }
}
