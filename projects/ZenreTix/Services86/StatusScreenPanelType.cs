namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [DataContract(Name="StatusScreenPanelType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public enum StatusScreenPanelType
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        OpenRequestsPerCategory = 1,
        [EnumMember]
        OpenRequestsPerTopCategory = 2,
        [EnumMember]
        OpenRequestsPerUser = 3,
        [EnumMember]
        OpenRequestsPerUserGroup = 4,
        [EnumMember]
        OpenRequestsPerPriority = 5,
        [EnumMember]
        OpenRequestsPerStatus = 6,
        [EnumMember]
        OpenRequestsPerOrigin = 7,
        [EnumMember]
        NumberOfCreatedRequestsPerDay = 11,
        [EnumMember]
        NumberOfCreatedRequestsPerWeek = 12,
        [EnumMember]
        NumberOfCreatedRequestsPerMonth = 13,
        [EnumMember]
        UserResponseTimePerDay = 21,
        [EnumMember]
        UserReponseTimePerWeek = 22,
        [EnumMember]
        UserResponseTimePerMonth = 23,
        [EnumMember]
        OwnOpenRequests = 101,
        [EnumMember]
        UnassignedRequests = 102,
        [EnumMember]
        Hotlist = 103,
        [EnumMember]
        StatusScreen = 111
    }
}
