namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [DataContract(Name="EFieldRight", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [System.Flags]
    public enum EFieldRight
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        Read = 1,
        [EnumMember]
        Write = 2,
        [EnumMember]
        Update = 3,
        [EnumMember]
        Unused1 = 4,
        [EnumMember]
        Unused2 = 8,
        [EnumMember]
        Unused3 = 16,
        [EnumMember]
        Unused4 = 32,
        [EnumMember]
        Nullable = 32,
        [EnumMember]
        UIHintMandatory = 64,
        [EnumMember]
        UIHintReadOnly = 128,
        [EnumMember]
        FULL = 3,
        [EnumMember]
        UIHints = 192
    }
}
