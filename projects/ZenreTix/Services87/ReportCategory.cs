namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [DataContract(Name="ReportCategory", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public enum ReportCategory
    {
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
        [EnumMember]
        Favorites = 9
    }
}
