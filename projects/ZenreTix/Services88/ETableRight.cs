namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [DataContract(Name="ETableRight", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    [System.Flags]
    public enum ETableRight
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        Select = 1,
        [EnumMember]
        Update = 2,
        [EnumMember]
        Insert = 4,
        [EnumMember]
        Delete = 8,
        [EnumMember]
        Filtering = 16,
        [EnumMember]
        RestrictedUpdate = 32,
        [EnumMember]
        Unused1 = 64,
        [EnumMember]
        Uninitialized = 128,
        [EnumMember]
        FULL = 15,
        [EnumMember]
        WRITE = 38,
        [EnumMember]
        URU = 34,
        [EnumMember]
        UDR = 11,
        [EnumMember]
        UR = 3,
        [EnumMember]
        URI = 7,
        [EnumMember]
        R = 1,
        [EnumMember]
        RI = 5,
        [EnumMember]
        RF = 17,
        [EnumMember]
        F = 16,
        [EnumMember]
        FI = 20
    }
}
