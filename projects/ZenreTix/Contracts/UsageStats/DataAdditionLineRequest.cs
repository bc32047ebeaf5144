using System;
using System.Runtime.Serialization;

namespace ZenreTix.Contracts.UsageStats
{
    /// <summary>
    /// Rows added by one associate in the week starting at StatisticDate.
    /// </summary>
    [DataContract(Namespace = UsageStatVersion.Namespace)]
    public class DataAdditionLineRequest
    {
        [DataMember]
        public DateTime StatisticDate { get; set; }

        [DataMember]
        public int Additions { get; set; }

        [DataMember]
        public int AssociateId { get; set; }
    }
}
