using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    /// <summary>
    /// Calendar reply status.
    /// </summary>
    [DataContract(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/11.13.0.0")]
    public enum CalReplyStatus : int
    {
        /// <summary>
        /// Unkown value, this should not be used.
        /// </summary>
        [EnumMember]
        Unknown = 0,

        /// <summary>
        /// Participant has accepted this.
        /// </summary>
        [EnumMember]
        Accepted = 1,

        /// <summary>
        /// Participant has declined this.
        /// </summary>
        [EnumMember]
        Declined = 2,

        /// <summary>
        /// Participant has accepted this tentativly.
        /// </summary>
        [EnumMember]
        Tentative = 3
    }
}
