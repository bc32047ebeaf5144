namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="HistoryRequest", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class HistoryRequest : Carrier
    {
        [DataMember(Order=10)]
        public string EntityName {
            get; set;
        }

        [DataMember(Order=11)]
        public int EntityOrParentId {
            get; set;
        }

        [DataMember(Order=12)]
        public bool RequestForNewRecord {
            get; set;
        }
    }
}
