namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [DataContract(Name="RecurrencePattern", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public enum RecurrencePattern : short
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        Daily = 1,
        [EnumMember]
        Weekly = 2,
        [EnumMember]
        Monthly = 3,
        [EnumMember]
        Yearly = 4,
        [EnumMember]
        Custom = 5
    }
}
