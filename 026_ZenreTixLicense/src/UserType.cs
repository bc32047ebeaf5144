using System.Runtime.Serialization;

namespace ZenreTix.License
{
    /// <summary>
    /// Explicit values; Unknown = 0 is the default for unset members such as AllowedUserType.
    /// </summary>
    [DataContract(Namespace = "http://license.zenretix.example/1.0")]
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
