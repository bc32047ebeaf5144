using System;
using System.Runtime.Serialization;

namespace ZenreTix.Contracts.UsageStats
{
    /// <summary>
    /// One usage_stats row: uses of a function by an associate in one week.
    /// </summary>
    [DataContract(Namespace = UsageStatVersion.Namespace)]
    public class WinUsageLineRequest
    {
        [DataMember]
        public int PrimaryKey { get; set; }

        [DataMember]
        public DateTime StatisticDate { get; set; }

        [DataMember]
        public int AssocId { get; set; }

        [DataMember]
        public int FunctionId { get; set; }

        [DataMember]
        public int SubId { get; set; }

        [DataMember]
        public int Uses { get; set; }

        [DataMember]
        public int Data1 { get; set; }
    }
}
