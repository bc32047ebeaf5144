namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [DataContract(Name="DocTmplType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public enum DocTmplType : short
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
        Todo = 6,
        [EnumMember]
        MergeDraft = 7,
        [EnumMember]
        MergeFinal = 8,
        [EnumMember]
        SavedReport = 9
    }
}
