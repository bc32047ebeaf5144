namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EntityName", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class EntityName : Carrier
    {
        [DataMember(Order=10)]
        public string TableName {
            get; set;
        }

        [DataMember(Order=11)]
        public string TableDescription {
            get; set;
        }
    }
}
