namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [DataContract(Name="FieldAccess", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public enum FieldAccess : short
    {
        [EnumMember]
        Normal = 0,
        [EnumMember]
        Mandatory = 1,
        [EnumMember]
        ReadOnly = 2
    }
}
