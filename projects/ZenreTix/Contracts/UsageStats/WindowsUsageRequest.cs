using System.Runtime.Serialization;

namespace ZenreTix.Contracts.UsageStats
{
    /// <summary>
    /// Feature usage lines of the Windows client.
    /// </summary>
    [DataContract(Namespace = UsageStatVersion.Namespace)]
    public class WindowsUsageRequest : UsageStatRequest
    {
        [DataMember]
        public WinUsageLineRequest[] UsageLines { get; set; }
    }
}
