using System.Runtime.Serialization;

namespace ZenreTix.Contracts.UsageStats
{
    /// <summary>
    /// Row count and size of every table of the database.
    /// </summary>
    [DataContract(Namespace = UsageStatVersion.Namespace)]
    public class TableSizeRequest : UsageStatRequest
    {
        [DataMember]
        public TableSizeLine[] TableSizes { get; set; }
    }
}
