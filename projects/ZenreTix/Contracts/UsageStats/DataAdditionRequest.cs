using System.Runtime.Serialization;

namespace ZenreTix.Contracts.UsageStats
{
    /// <summary>
    /// Weekly counts of rows added per table and associate.
    /// </summary>
    [DataContract(Namespace = UsageStatVersion.Namespace)]
    public class DataAdditionRequest : UsageStatRequest
    {
        [DataMember]
        public DataAdditionTableRequest[] Tables { get; set; }
    }
}
