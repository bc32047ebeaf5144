namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [DataContract(Name="FieldAccess", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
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
