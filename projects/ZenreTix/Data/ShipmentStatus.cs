/*
 * Data-contract, short-backed status of a shipment, numbered 0 to 13 with None as the default.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    // ReSharper disable once CheckNamespace
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum ShipmentStatus : short
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        Ok = 1,
        [EnumMember]
        Canceled = 2,
        [EnumMember]
        Waiting = 3,
        [EnumMember]
        Started = 4,
        [EnumMember]
        StatusFailed = 5,
        [EnumMember]
        Retry = 6,
        /// <summary>
        /// The populate states are Populating (7) and 9 to 12; Deleted sits at 8 between them, so
        /// no single numeric range covers them without it.
        /// </summary>
        [EnumMember]
        Populating = 7,
        [EnumMember]
        Deleted = 8,
        [EnumMember]
        AwaitPopulate = 9,
        [EnumMember]
        PopulatingOnly = 10,
        [EnumMember]
        PopulateAborted = 11,
        [EnumMember]
        PopulateError = 12,
        [EnumMember]
        TooManyRecipients = 13
    }
}
