namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [DataContract(Name="SelectionUnionType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public enum SelectionUnionType : short
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        SubtractRightFromLeft = 1,
        [EnumMember]
        SubtractLeftFromRight = 2,
        [EnumMember]
        Intersect = 3,
        [EnumMember]
        XOR = 4,
        [EnumMember]
        Union = 5
    }
}
