using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    /// <summary>
    /// This enum describes the direction and content of the message.
    /// </summary>
    [DataContract(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/11.13.0.0")]
    public enum ChatMessageType : short
    {
        /// <summary>
        /// This value should never come from WebSvcBase.
        /// </summary>
        [EnumMember]
        Invalid = 0,

        /// <summary>
        /// This chat message was sent to the customer.
        /// </summary>
        [EnumMember]
        ToCustomer = 1,

        /// <summary>
        /// This chat message was sent from a user.
        /// </summary>
        [EnumMember]
        ToUser = 2,

        /// <summary>
        /// The message contains special information.
        /// SpecialType is used, and the format of text can vary.
        /// </summary>
        [EnumMember]
        Special = 3
    }
}
