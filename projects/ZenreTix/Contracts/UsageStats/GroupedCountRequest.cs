using System.Runtime.Serialization;

namespace ZenreTix.Contracts.UsageStats
{
    /// <summary>
    /// The older grouped count request; GroupedCountRequest2 carries the specification and counts.
    /// </summary>
    [DataContract(Namespace = UsageStatVersion.Namespace)]
    public class GroupedCountRequest : UsageStatRequest
    {
    }
}
