namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [DataContract(Name="SenderMailMode", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public enum SenderMailMode : short
    {
        [EnumMember]
        UseDefaultSender = 0,
        [EnumMember]
        UseOurContact = 1,
        [EnumMember]
        UseSupportContact = 2,
        [EnumMember]
        UseLoggedInUser = 3
    }
}
