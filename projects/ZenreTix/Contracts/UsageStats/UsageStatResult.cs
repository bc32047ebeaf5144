using System;
using System.Runtime.Serialization;

namespace ZenreTix.Contracts.UsageStats
{
    /// <summary>
    /// The collection server's answer: whether the data was taken, when to collect next, and
    /// what else it asks of the client.
    /// </summary>
    [DataContract(Namespace = UsageStatVersion.Namespace)]
    public class UsageStatResult
    {
        [DataMember]
        public bool IsOk { get; set; }

        [DataMember]
        public TimeSpan SuggestedNextCollection { get; set; }

        [DataMember]
        public string AdditionalInfo { get; set; }

        [DataMember]
        public bool PleaseCheckLicense { get; set; }

        [DataMember]
        public string NextCollectionUrl { get; set; }
    }
}
