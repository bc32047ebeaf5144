namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Favourite", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class Favourite : Carrier
    {
        [DataMember(Order=10)]
        public string TableName {
            get; set;
        }

        [DataMember(Order=11)]
        public int RecordId {
            get; set;
        }

        [DataMember(Order=12)]
        public int AssociateId {
            get; set;
        }

        [DataMember(Order=13)]
        public string ExtraInfo {
            get; set;
        }
    }
}
