/*
 * Levels used by PreferenceDescription's MaxLevel and SysMaxLevel, sent by data contract under
 * their member names with short backing values.
 */
namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [DataContract(Name="PreferenceLevel", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public enum PreferenceLevel : short
    {
        /// <summary>
        /// Zero is the enum default, so an unset MaxLevel or SysMaxLevel serializes as Undefined.
        /// </summary>
        [EnumMember]
        Undefined = 0,
        [EnumMember]
        HardDefault = 1,
        [EnumMember]
        SystemWide = 2,
        [EnumMember]
        Database = 3,
        [EnumMember]
        Group = 4,
        [EnumMember]
        Individual = 5,
        [EnumMember]
        PC = 6
    }
}
