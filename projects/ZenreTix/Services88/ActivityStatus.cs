namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [DataContract(Name="ActivityStatus", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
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
