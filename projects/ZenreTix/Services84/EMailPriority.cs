namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [DataContract(Name="EMailPriority", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public enum EMailPriority : short
    {
        [EnumMember]
        NoPriority = 0,
        [EnumMember]
        Highest = 1,
        [EnumMember]
        High = 2,
        [EnumMember]
        Normal = 3,
        [EnumMember]
        Low = 4,
        [EnumMember]
        Lowest = 5
    }
}
