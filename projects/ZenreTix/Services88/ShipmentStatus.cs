/*
 * Shipment processing states stored as short, implicitly numbered from None 0 to TooManyRecipients
 * 13. Ok is 1, StatusFailed 5, Deleted 8 and PopulateError 12, and inserting a member would shift
 * every later value.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88)]
    public enum ShipmentStatus : short
    {
        [EnumMember]
        None,
        [EnumMember]
        Ok,
        [EnumMember]
        Canceled,
        [EnumMember]
        Waiting,
        [EnumMember]
        Started,
        [EnumMember]
        StatusFailed,
        [EnumMember]
        Retry,
        [EnumMember]
        Populating,
        [EnumMember]
        Deleted,
        [EnumMember]
        AwaitPopulate,
        [EnumMember]
        PopulatingOnly,
        [EnumMember]
        PopulateAborted,
        [EnumMember]
        PopulateError,
        [EnumMember]
        TooManyRecipients
    }
}
