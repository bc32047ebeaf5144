using System.Runtime.Serialization;

namespace ZenreTix.Contracts.UsageStats
{
    /// <summary>
    /// The older consent report; OptOut2Request carries the consent of both collections.
    /// </summary>
    [DataContract(Namespace = UsageStatVersion.Namespace)]
    public class OptOutRequest : UsageStatRequest
    {
    }
}
