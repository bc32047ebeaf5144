/*
 * Task kinds stored as short, implicitly numbered from Unknown 0 to Report 9, with SaintAll last
 * at 10. MailMergeDraft is 7 and MailMergeFinal is 8, so their order fixes the values.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88)]
    public enum TaskType : short
    {
        [EnumMember]
        Unknown,
        [EnumMember]
        Appointment,
        [EnumMember]
        Document,
        [EnumMember]
        Email,
        [EnumMember]
        Fax,
        [EnumMember]
        Phone,
        [EnumMember]
        ToDo,
        [EnumMember]
        MailMergeDraft,
        [EnumMember]
        MailMergeFinal,
        [EnumMember]
        Report,
        [EnumMember]
        SaintAll
    }
}
