/*
 * Serializable data contract holding busy and free activity counts plus a busy percentage. No code
 * here derives the percentage from the two counts, so callers must set all three.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Services85
{
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    [Serializable()]
    public class ActivitySummary : Carrier
    {
        [DataMember(Order = 10)]
        public int NumBusyActivities { get; set; }
        [DataMember(Order = 11)]
        public int NumFreeActivities { get; set; }
        [DataMember(Order = 12)]
        public int PercentageBusy { get; set; }
    }
}
