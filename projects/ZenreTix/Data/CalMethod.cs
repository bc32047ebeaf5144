using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    /// <summary>
    /// Descripes calender invitation methods.
    /// </summary>
    [DataContract(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/11.13.0.0")]
    public enum CalMethod : int
    {
        /// <summary>
        /// This enum value is reserved for errors/future extensions.
        /// </summary>
        [EnumMember]
        Unknown = 0,

        /// <summary>
        /// Add meeting request.
        /// </summary>
        [EnumMember]
        Add = 1,

        /// <summary>
        /// Cancel meeting request.
        /// </summary>
        [EnumMember]
        Cancel = 2,

        /// <summary>
        /// Counter-proposal to meeting request.
        /// </summary>
        [EnumMember]
        Counter = 3,

        /// <summary>
        /// Decline a counter-proposal to a meeting request.
        /// </summary>
        [EnumMember]
        DeclineCounter = 4,

        /// <summary>
        /// Published freebusy information.
        /// </summary>
        [EnumMember]
        Publish = 5,

        /// <summary>
        /// Request for updated freebusy information message.
        /// </summary>
        [EnumMember]
        Refresh = 6,

        /// <summary>
        /// The message being sent is a reply to a meeting request, forwarded by a delegate, or contains a meeting update. 
        /// </summary>
        [EnumMember]
        Reply = 7,

        /// <summary>
        /// Meeting request.
        /// </summary>
        [EnumMember]
        Request = 8
    }
}
