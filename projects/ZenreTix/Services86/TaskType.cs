namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [DataContract(Name="TaskType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public enum TaskType : short
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        Appointment = 1,
        [EnumMember]
        Document = 2,
        [EnumMember]
        Email = 3,
        [EnumMember]
        Fax = 4,
        [EnumMember]
        Phone = 5,
        [EnumMember]
        ToDo = 6,
        [EnumMember]
        MailMergeDraft = 7,
        [EnumMember]
        MailMergeFinal = 8,
        [EnumMember]
        Report = 9,
        [EnumMember]
        SaintAll = 10
    }
}
