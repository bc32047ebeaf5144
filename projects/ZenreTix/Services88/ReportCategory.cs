/*
 * Report categories numbered implicitly from None at 0 to Favorites at 9. Inserting a member would
 * shift every value after it.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88)]
    public enum ReportCategory
    {
        [EnumMember]
        None,
        [EnumMember]
        All,
        [EnumMember]
        Contact,
        [EnumMember]
        Project,
        [EnumMember]
        Sale,
        [EnumMember]
        Appointment,
        [EnumMember]
        Selection,
        [EnumMember]
        Person,
        [EnumMember]
        Diary,
        [EnumMember]
        Favorites
    }
}
