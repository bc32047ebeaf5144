namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [DataContract(Name="UdefJustification", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public enum UdefJustification : short
    {
        [EnumMember]
        Default = 0,
        [EnumMember]
        Left = 1,
        [EnumMember]
        Center = 2,
        [EnumMember]
        Right = 3
    }
}
