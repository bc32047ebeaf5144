namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [DataContract(Name="CrmActorType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public enum CrmActorType : short
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        Contact = 1,
        [EnumMember]
        Person = 2,
        [EnumMember]
        Project = 3,
        [EnumMember]
        Sale = 4
    }
}
