namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [DataContract(Name="NotificationMessageType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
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
