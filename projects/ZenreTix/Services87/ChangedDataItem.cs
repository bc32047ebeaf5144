namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ChangedDataItem", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class ChangedDataItem : Carrier
    {
        [DataMember(Order=10)]
        public string Tablename {
            get; set;
        }

        [DataMember(Order=11)]
        public int RecordId {
            get; set;
        }
    }
}
