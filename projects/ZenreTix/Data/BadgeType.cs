using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    /// <summary>
    /// This values descripes what the badge represents
    /// </summary>
    [DataContract(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/11.13.0.0")]
    public enum BadgeType : short
    {
        /// <summary>
        /// The badge type has not been set explicitly.
        /// </summary>
        [EnumMember]
        Unknown = 0,

        /// <summary>
        /// The badge represents a reply
        /// </summary>
        [EnumMember]
        Reply = 1,

        /// <summary>
        /// The badge represents a forward
        /// </summary>
        [EnumMember]
        Forward = 2,

        /// <summary>
        /// The badge represents a comment
        /// </summary>
        [EnumMember]
        Comment = 3,

        /// <summary>
        /// The badge represents an incoming
        /// </summary>
        [EnumMember]
        Incoming = 4,

        /// <summary>
        /// The badge represents an outgoing
        /// </summary>
        [EnumMember]
        Outgoing = 5
    }
}
