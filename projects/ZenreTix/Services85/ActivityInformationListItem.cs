/*
 * Serializable data contract pairing a date with an ActivitySummary. The DataMember Order values
 * set the sequence of the two elements when serialized.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Services85
{
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    [Serializable()]
    public class ActivityInformationListItem : Carrier
    {
        [DataMember(Order = 10)]
        public DateTime Date { get; set; }
        [DataMember(Order = 11)]
        public ActivitySummary ActivityInformation { get; set; }
    }
}
