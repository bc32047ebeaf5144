namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [DataContract(Name="ImportAction", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    [System.Flags]
    public enum ImportAction
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        PersonAdded = 1,
        [EnumMember]
        PersonUpdated = 2,
        [EnumMember]
        PersonNoChange = 4,
        [EnumMember]
        ContactAdded = 8,
        [EnumMember]
        ContactUpdated = 16,
        [EnumMember]
        ContactNoChange = 32,
        [EnumMember]
        ProductAdded = 64,
        [EnumMember]
        ProductUpdated = 128,
        [EnumMember]
        ProductNoChange = 256,
        [EnumMember]
        Obs = 512,
        [EnumMember]
        ObsERPDuplicate = 1024
    }
}
