/*
 * Data contract for one usage line, sent under UsageStatVersion.Namespace with all seven
 * properties as DataMembers. Every value, AggregateBin and AggregateCount included, passes through
 * exactly as set.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Contracts.UsageStats
{
    /// <summary>
    /// One webappusage row.
    /// </summary>
    [DataContract(Namespace = UsageStatVersion.Namespace)]
    public class WebAppUsageLineRequest
    {
        [DataMember]
        public int PrimaryKey { get; set; }

        [DataMember]
        public DateTime StatisticDate { get; set; }

        [DataMember]
        public int AssocId { get; set; }

        [DataMember]
        public int Version { get; set; }

        [DataMember]
        public string ViewState { get; set; }

        [DataMember]
        public int AggregateBin { get; set; }

        [DataMember]
        public int AggregateCount { get; set; }
    }
}
