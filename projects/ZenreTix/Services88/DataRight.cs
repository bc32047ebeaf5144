namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DataRight", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class DataRight : Carrier
    {
        [DataMember(Order=10)]
        public string Value {
            get; set;
        }

        [DataMember(Order=11)]
        public string Description {
            get; set;
        }
    }
}
