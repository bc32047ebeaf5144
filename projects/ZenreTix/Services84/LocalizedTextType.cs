namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [DataContract(Name="LocalizedTextType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public enum LocalizedTextType
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        Label = 1,
        [EnumMember]
        Table = 2,
        [EnumMember]
        Column = 3,
        [EnumMember]
        ImportField = 4,
        [EnumMember]
        ImportObject = 5,
        [EnumMember]
        ImportGUICategory = 6,
        [EnumMember]
        StartupHints = 7,
        [EnumMember]
        FunctionRightLabel = 11,
        [EnumMember]
        FunctionRightDesc = 12,
        [EnumMember]
        StatusMonitorName = 16,
        [EnumMember]
        UdefContactLabel = 19,
        [EnumMember]
        UdefPersonLabel = 20,
        [EnumMember]
        UdefProjectLabel = 21,
        [EnumMember]
        UdefSaleLabel = 22,
        [EnumMember]
        UdefAppointmentLabel = 23,
        [EnumMember]
        UdefDocumentLabel = 24,
        [EnumMember]
        PushNotificationText = 41
    }
}
