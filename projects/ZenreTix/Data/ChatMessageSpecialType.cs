/*
 * Serializable kinds of special chat message, stored as a short. Values run from 0 to 18 and are
 * given explicitly, so inserting a member never shifts the others.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    /// <summary>
    /// These values tell the type of the special
    /// </summary>
    [DataContract(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/11.13.0.0")]
    public enum ChatMessageSpecialType : short
    {
        [EnumMember]
        None = 0,

        [EnumMember]
        Welcome = 1,

        [EnumMember]
        Url = 2,

        [EnumMember]
        Block = 3,

        /// <summary>
        /// Numbering resumes at 5 after Block at 3. No member has the value 4, so casting 4 to this
        /// type yields an unnamed value.
        /// </summary>
        [EnumMember]
        NewSession = 5,

        [EnumMember]
        TransferedSession = 6,

        [EnumMember]
        Error = 7,

        [EnumMember]
        SessionDeleted = 8,

        [EnumMember]
        FaqSuccessQuestion = 9,

        [EnumMember]
        ClosedByUser = 10,

        [EnumMember]
        ClosedByCustomer = 11,

        [EnumMember]
        ClosedByIdle = 12,

        [EnumMember]
        TransferRejected = 13,

        [EnumMember]
        ReopenedByCustomer = 14,

        [EnumMember]
        ClickedOption = 15,

        [EnumMember]
        BotMessage = 16,

        [EnumMember]
        Options = 17,

        [EnumMember]
        IllegalFileType = 18
    }
}
