namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [DataContract(Name="AppointmentType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public enum AppointmentType : short
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        inDiary = 1,
        [EnumMember]
        inChecklist = 2,
        [EnumMember]
        Note = 3,
        [EnumMember]
        Document = 4,
        [EnumMember]
        SavedReport = 5,
        [EnumMember]
        BookingForDiary = 6,
        [EnumMember]
        BookingForChecklist = 7,
        [EnumMember]
        MergeDraft = 8,
        [EnumMember]
        MergeFinal = 9
    }
}
