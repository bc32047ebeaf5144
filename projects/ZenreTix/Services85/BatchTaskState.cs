namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [DataContract(Name="BatchTaskState", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public enum BatchTaskState
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        New = 1,
        [EnumMember]
        Aquired = 2,
        [EnumMember]
        Started = 3,
        [EnumMember]
        Succeeded = 4,
        [EnumMember]
        Failed = 5,
        [EnumMember]
        SucceededManualCleanup = 6,
        [EnumMember]
        All = 99999
    }
}
