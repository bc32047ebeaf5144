namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [DataContract(Name="RecurrenceUpdateMode", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public enum RecurrenceUpdateMode
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        OnlyThis = 1,
        [EnumMember]
        ThisAndForward = 2,
        [EnumMember]
        StopRecurrence = 9
    }
}
