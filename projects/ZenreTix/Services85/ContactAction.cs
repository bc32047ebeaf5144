namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [DataContract(Name="ContactAction", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    [System.Flags]
    public enum ContactAction
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        CreatedContact = 1,
        [EnumMember]
        UpdatedContact = 2,
        [EnumMember]
        CreatedAppointment = 4,
        [EnumMember]
        DoneAppointment = 8,
        [EnumMember]
        CreatedPerson = 16,
        [EnumMember]
        UpdatedPerson = 32,
        [EnumMember]
        CreatedDocument = 64,
        [EnumMember]
        All = 127
    }
}
