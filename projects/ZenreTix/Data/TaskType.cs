/*
 * Short-backed task kinds numbered 0 to 10 with no gaps, serialized by member name under the
 * shared contract namespace.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum TaskType : short
    {
        /// <summary>
        /// Being 0, Unknown is what an unassigned TaskType field or default(TaskType) holds.
        /// </summary>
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
        SaintAll = 10,


    }
}
