using System.Runtime.Serialization;

namespace ZenreTix.Contracts.UsageStats
{
    /// <summary>
    /// Without a specification it asks the server which counts to make (sent back as JSON in
    /// AdditionalInfo); with one it carries the counts made for it.
    /// </summary>
    [DataContract(Namespace = UsageStatVersion.Namespace)]
    public class GroupedCountRequest2 : UsageStatRequest
    {
        [DataMember]
        public GroupedCountSpecification2 Specification { get; set; }

        [DataMember]
        public GroupedCountData2[] Counts { get; set; }
    }
}
