/*
 * Declares the assignment status values exchanged through data contracts, with fixed numbers that
 * leave a gap between 1 and 11.
 */
namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    /// <summary>
    /// The contract name and namespace set the serialized identity, so changing them breaks
    /// matching with existing callers.
    /// </summary>
    [DataContract(Name="AssignmentStatus", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public enum AssignmentStatus
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        None = 1,
        [EnumMember]
        Assigning = 11,
        [EnumMember]
        Seen = 12,
        [EnumMember]
        Declined = 13
    }
}
