namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [DataContract(Name="ErpActorType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public enum ErpActorType : short
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        Customer = 1,
        [EnumMember]
        Supplier = 2,
        [EnumMember]
        Partner = 3,
        [EnumMember]
        Person = 4,
        [EnumMember]
        Project = 5,
        [EnumMember]
        Employee = 6,
        [EnumMember]
        Sale = 7
    }
}
