namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [DataContract(Name="NotificationMessageType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public enum NotificationMessageType
    {
        [EnumMember]
        Message = 0,
        [EnumMember]
        ImportantMessage = 1,
        [EnumMember]
        RemoteAction = 2,
        [EnumMember]
        YesNoQuestion = 3,
        [EnumMember]
        ShowWebPage = 4
    }
}
