namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [DataContract(Name="RecurrenceDailyPattern", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public enum RecurrenceDailyPattern
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        EveryWorkday = 1,
        [EnumMember]
        EveryWeekday = 2,
        [EnumMember]
        EveryCyclicDay = 3
    }
}
