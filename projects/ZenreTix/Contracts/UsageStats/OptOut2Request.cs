using System;
using System.Runtime.Serialization;

namespace ZenreTix.Contracts.UsageStats
{
    /// <summary>
    /// Reports the consent given or denied for usage statistics and for user sync, with who
    /// changed it and when.
    /// </summary>
    [DataContract(Namespace = UsageStatVersion.Namespace)]
    public class OptOut2Request : UsageStatRequest
    {
        [DataMember]
        public bool OptOutUsageStats { get; set; }

        [DataMember]
        public string NameUsageStats { get; set; }

        [DataMember]
        public DateTime ChangeDateUsageStats { get; set; }

        [DataMember]
        public bool OptOutUserSync { get; set; }

        [DataMember]
        public string NameUserSync { get; set; }

        [DataMember]
        public DateTime ChangeDateUserSync { get; set; }
    }
}
