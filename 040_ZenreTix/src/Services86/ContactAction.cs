namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [DataContract(Name="ContactAction", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    [System.Flags]
    public enum ContactAction
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        Created = 1,
        [EnumMember]
        Updated = 2,
        [EnumMember]
        NewActivity = 4,
        [EnumMember]
        ActivityCompleted = 8,
        [EnumMember]
        PersonAdded = 16,
        [EnumMember]
        PersonUpdated = 32,
        [EnumMember]
        DocumentAdded = 64,
        [EnumMember]
        All = 127,
        [EnumMember]
        UndefinedValue128 = 128
    }
}
