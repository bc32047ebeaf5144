namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [DataContract(Name="NotificationPlatform", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public enum NotificationPlatform : short
    {
        [EnumMember]
        Apple = 0,
        [EnumMember]
        Google = 1,
        [EnumMember]
        Microsoft = 2,
        [EnumMember]
        AppleDeveloper = 3,
        [EnumMember]
        AppleAdHoc = 4,
        [EnumMember]
        GoogleDeveloper = 5
    }
}
