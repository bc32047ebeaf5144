namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [DataContract(Name="AssociateSourceType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [System.Flags]
    public enum AssociateSourceType : short
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        RecentList = 1,
        [EnumMember]
        Grouplist = 2,
        [EnumMember]
        Others = 4
    }
}
