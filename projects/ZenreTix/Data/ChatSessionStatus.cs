using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    /// <summary>
    /// This value describes the status of the Chat session.
    /// </summary>
    [DataContract(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/11.13.0.0")]
    public enum ChatSessionStatus : short
    {
        /// <summary>
        /// This status value should not be used.
        /// </summary>
        [EnumMember]
        Invalid = 0,

        /// <summary>
        /// This status value is reserved for the Web Server, and should be ignored by WebSvcBase users.
        /// </summary>
        [EnumMember]
        PreChatForm = 1,

        /// <summary>
        /// This status value is reserved for the Web Server, and should be ignored by WebSvcBase users.
        /// </summary>
        [EnumMember]
        Faq = 2,

        /// <summary>
        /// This status value is reserved for the Web Server, and should be ignored by WebSvcBase users.
        /// </summary>
        [EnumMember]
        OfflineForm = 3,

        /// <summary>
        /// This status value is reserved for the Web Server, and should be ignored by WebSvcBase users.
        /// </summary>
        [EnumMember]
        InQueue = 4,

        /// <summary>
        /// The session is open; waiting for user to respond.
        /// </summary>
        [EnumMember]
        CustomerLast = 5,

        /// <summary>
        /// The session is open; waiting for customer to respond.
        /// </summary>
        [EnumMember]
        UserLast = 6,

        /// <summary>
        /// The session chat is completed, but recording is NOT completed
        /// </summary>
        [EnumMember]
        Finished = 7,

        /// <summary>
        /// The session chat, recording not completed but customer is asking for comfirmation
        /// </summary>
        [EnumMember]
        Deleted = 8,

        /// <summary>
        /// The session is closed, recording not completed
        /// </summary>
        [EnumMember]
        Closed = 9,

        /// <summary>
        /// This status value is reserved for the Web Server, and should be ignored by WebSvcBase users.
        /// </summary>
        [EnumMember]
        RequestPosted = 10,

        /// <summary>
        /// The session is closed from queue since operators didnt accept the conversation and the timeout was exceeded
        /// </summary>
        [EnumMember]
        ClosedFromQueue = 11
    }
}
