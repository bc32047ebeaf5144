using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    // ReSharper disable once CheckNamespace
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum ShipmentAddrStatus : short
    {
        /// <summary>
        /// These are states for each recipient. Sent, Opened and Clicked are delivery progress, and
        /// the rest mark why a mail was not delivered.
        /// </summary>
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        Ready = 1,
        [EnumMember]
        Duplicate = 2,
        [EnumMember]
        Blocked = 3,
        [EnumMember]
        Sent = 4,
        [EnumMember]
        Bounced = 5,
        [EnumMember]
        Opened = 6,
        [EnumMember]
        Clicked = 7,
        /// <summary>
        /// SoftBounced is separate from Bounced (5), and TooManyBounces (11) is a third state.
        /// </summary>
        [EnumMember]
        SoftBounced = 8,
        [EnumMember]
        NoSubscription = 9,
        [EnumMember]
        Complained = 10,
        [EnumMember]
        TooManyBounces = 11,
        [EnumMember]
        TestMail = 12,
        /// <summary>
        /// The address failed in the mail merge and is skipped by it (CSMailMergeBatchPlugin); 13,
        /// the next free value.
        /// </summary>
        [EnumMember]
        Error = 13,
        /// <summary>
        /// Delivery was put off by the receiving server and is tried again later; counted as sent
        /// in the mailing preview.
        /// </summary>
        [EnumMember]
        DeliveryPostponed = 14,
        /// <summary>
        /// Counted as delivered by hand, whatever the delivery reports say.
        /// </summary>
        [EnumMember]
        ForcedCountAsDelivered = 15
    }
}
