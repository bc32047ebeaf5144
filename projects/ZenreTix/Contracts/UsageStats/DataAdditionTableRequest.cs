using System.Runtime.Serialization;

namespace ZenreTix.Contracts.UsageStats
{
    /// <summary>
    /// The addition lines of one table.
    /// </summary>
    [DataContract(Namespace = UsageStatVersion.Namespace)]
    public class DataAdditionTableRequest
    {
        [DataMember]
        public string TableName { get; set; }

        [DataMember]
        public DataAdditionLineRequest[] Lines { get; set; }
    }
}
