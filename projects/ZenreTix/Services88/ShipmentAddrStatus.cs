/*
 * Per-address shipment statuses stored as short, implicitly numbered from Unknown 0 to
 * TooManyBounces 11. For example, Sent is 4, Bounced 5 and SoftBounced 8, so member order fixes
 * the values.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88)]
    public enum ShipmentAddrStatus : short
    {
        [EnumMember]
        Unknown,
        [EnumMember]
        Ready,
        [EnumMember]
        Duplicate,
        [EnumMember]
        Blocked,
        [EnumMember]
        Sent,
        [EnumMember]
        Bounced,
        [EnumMember]
        Opened,
        [EnumMember]
        Clicked,
        [EnumMember]
        SoftBounced,
        [EnumMember]
        NoSubscription,
        [EnumMember]
        Complained,
        [EnumMember]
        TooManyBounces
    }
}
