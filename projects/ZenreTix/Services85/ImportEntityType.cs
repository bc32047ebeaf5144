namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [DataContract(Name="ImportEntityType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    [System.Flags]
    public enum ImportEntityType
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        Person = 1,
        [EnumMember]
        Contact = 2,
        [EnumMember]
        Product = 4
    }
}
