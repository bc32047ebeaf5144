using System.Runtime.Serialization;

namespace ZenreTix.Contracts.UsageStats
{
    /// <summary>
    /// The count of one group, with the group-by values in the order of the specification.
    /// </summary>
    [DataContract(Namespace = UsageStatVersion.Namespace)]
    public class GroupedCountData2
    {
        [DataMember]
        public string[] GroupByFieldValues { get; set; }

        [DataMember]
        public int Count { get; set; }
    }
}
