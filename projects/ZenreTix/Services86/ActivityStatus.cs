namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [DataContract(Name="ActivityStatus", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public enum ActivityStatus
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        NotStarted = 1,
        [EnumMember]
        Started = 2,
        [EnumMember]
        Completed = 3
    }
}
