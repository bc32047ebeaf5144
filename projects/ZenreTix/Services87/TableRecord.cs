namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TableRecord", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class TableRecord : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services87.StringDictionary Values {
            get; set;
        }
    }
}
