namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [DataContract(Name="UserType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public enum UserType
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        InternalAssociate = 1,
        [EnumMember]
        ResourceAssociate = 2,
        [EnumMember]
        ExternalAssociate = 3,
        [EnumMember]
        AnonymousAssociate = 4,
        [EnumMember]
        SystemAssociate = 5
    }
}
