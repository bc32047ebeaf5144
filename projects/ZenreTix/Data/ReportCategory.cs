using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    // ReSharper disable once CheckNamespace
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum ReportCategory
    {
        /// <summary>
        /// None and All are separate values, so filtering code must treat All as a wildcard rather
        /// than a category.
        /// </summary>
        [EnumMember]
        None = 0,
        [EnumMember]
        All = 1,
        [EnumMember]
        Contact = 2,
        [EnumMember]
        Project = 3,
        [EnumMember]
        Sale = 4,
        [EnumMember]
        Appointment = 5,
        [EnumMember]
        Selection = 6,
        [EnumMember]
        Person = 7,
        [EnumMember]
        Diary = 8,
        /// <summary>
        /// Favorites is a grouping of reports, not an entity type like the others.
        /// </summary>
        [EnumMember]
        Favorites = 9,
        /// <summary>
        /// The category of reports kept on the report clipboard; the reports list never shows them.
        /// </summary>
        [EnumMember]
        Clipboard = 10
    }
}
