namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ChangedData", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class ChangedData : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services84.ChangedDataItem[] AddedRecords {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services84.ChangedDataItem[] UpdatedRecords {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services84.ChangedDataItem[] DeletedRecords {
            get; set;
        }
    }
}
