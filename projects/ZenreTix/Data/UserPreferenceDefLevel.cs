using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    /// <summary>
    /// This value defines the 'definition level' used when making permanent user preferences.
    /// </summary>
    [DataContract(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/7.1.1000.0")]
    public enum UserPreferenceDefLevel : short
    {
        /// <summary>
        /// undefined def level
        /// </summary>
        [EnumMember]
        Undefined       = 0,

        /// <summary>
        /// hard default level; the default value of a preference
        /// </summary>
        [EnumMember]
        HardDefault     = 1,

        /// <summary>
        /// this preference is set system wide, for all users
        /// </summary>
        [EnumMember]
        SystemWide      = 2,

        /// <summary>
        /// this value sets a preference at the database level.
        /// </summary>
        [EnumMember]
        Database        = 3,

        /// <summary>
        /// this value sets a preference at the level of a group.
        /// </summary>
        [EnumMember]
        Group           = 4,

        /// <summary>
        /// this value sets a preference at the level of the individual.
        /// </summary>
        [EnumMember]
        Individual      = 5,

        /// <summary>
        /// this value sets a preference at the level of the PC.
        /// </summary>
        [EnumMember]
        PC              = 6
    }
}
