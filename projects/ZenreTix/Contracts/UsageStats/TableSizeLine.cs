using System.Runtime.Serialization;

namespace ZenreTix.Contracts.UsageStats
{
    /// <summary>
    /// Row count and size in kilobytes of one table.
    /// </summary>
    [DataContract(Namespace = UsageStatVersion.Namespace)]
    public class TableSizeLine
    {
        [DataMember]
        public string TableName { get; set; }

        [DataMember]
        public int Rows { get; set; }

        [DataMember]
        public int KiloBytes { get; set; }
    }
}
