using System.Runtime.Serialization;

namespace ZenreTix.Contracts.UsageStats
{
    /// <summary>
    /// View usage lines of the web application.
    /// </summary>
    [DataContract(Namespace = UsageStatVersion.Namespace)]
    public class WebAppUsageRequest : UsageStatRequest
    {
        [DataMember]
        public WebAppUsageLineRequest[] UsageLines { get; set; }
    }
}
