namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [DataContract(Name="RecurrenceEndType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public enum RecurrenceEndType
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        EndDate = 1,
        [EnumMember]
        Counter = 2
    }
}
