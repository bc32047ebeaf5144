namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [DataContract(Name="RecurrenceEndType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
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
