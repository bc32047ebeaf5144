using System;
using System.Runtime.Serialization;

namespace ZenreTix.Contracts.UsageStats
{
    /// <summary>
    /// A count the server asks for: rows of a table grouped by some fields, optionally limited
    /// to dates on one field (DateTime.MinValue means no limit).
    /// </summary>
    [DataContract(Namespace = UsageStatVersion.Namespace)]
    public class GroupedCountSpecification2
    {
        [DataMember]
        public string TableName { get; set; }

        [DataMember]
        public string[] GroupByFields { get; set; }

        [DataMember]
        public string DateLimitField { get; set; }

        [DataMember]
        public DateTime FromDate { get; set; }

        [DataMember]
        public DateTime ToDate { get; set; }
    }
}
