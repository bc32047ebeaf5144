using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    /// <summary>
    /// This value descripes the users presence in Chat.
    /// </summary>
    [DataContract(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/11.13.0.0")]
    public enum ChatStatus : short
    {
        /// <summary>
        /// User has logged in, but is not in active Chat mode.
        /// </summary>
        [EnumMember]
        NotPresent = 0,

        /// <summary>
        /// User is in active Chat mode.
        /// </summary>
        [EnumMember]
        Present = 1
    }
}
