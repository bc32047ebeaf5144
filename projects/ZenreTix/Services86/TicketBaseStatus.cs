namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [DataContract(Name="TicketBaseStatus", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public enum TicketBaseStatus : short
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        Active = 1,
        [EnumMember]
        Closed = 2,
        [EnumMember]
        Postponed = 3,
        [EnumMember]
        Deleted = 4,
        [EnumMember]
        Merged = 5,
        [EnumMember]
        Spam = 6,
        [EnumMember]
        PostponedSpecific = 1001,
        [EnumMember]
        Postponed1Hour = 1002,
        [EnumMember]
        Postponed2Hours = 1003,
        [EnumMember]
        Postponed3Hours = 1004,
        [EnumMember]
        Postponed4Hours = 1005,
        [EnumMember]
        PostponedDay = 1006,
        [EnumMember]
        PostponedWeek = 1007,
        [EnumMember]
        PostponedMonth = 1008
    }
}
