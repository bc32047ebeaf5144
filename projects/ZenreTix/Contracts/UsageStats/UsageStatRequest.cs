using System;
using System.Runtime.Serialization;

namespace ZenreTix.Contracts.UsageStats
{
    /// <summary>
    /// Base of every usage statistics request: who reports, from which database, and the versions
    /// of the assemblies loaded there.
    /// </summary>
    [DataContract(Namespace = UsageStatVersion.Namespace)]
    public class UsageStatRequest
    {
        [DataMember]
        public string ReportingMachineName { get; set; }

        [DataMember]
        public string DbServerName { get; set; }

        [DataMember]
        public string DbName { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public string FullDbServerVersion { get; set; }

        [DataMember]
        public DateTime LocalTimeAtCustomer { get; set; }

        [DataMember]
        public VersionItem[] ClientVersionInformation { get; set; }
    }
}
