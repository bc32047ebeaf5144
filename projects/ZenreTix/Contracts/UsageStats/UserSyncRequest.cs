using System.Runtime.Serialization;

namespace ZenreTix.Contracts.UsageStats
{
    /// <summary>
    /// The older user sync request; UserSyncRequest2 carries the persons.
    /// </summary>
    [DataContract(Namespace = UsageStatVersion.Namespace)]
    public class UserSyncRequest : UsageStatRequest
    {
    }
}
