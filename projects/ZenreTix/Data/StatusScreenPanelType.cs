/*
 * Data-contract enum of panel kinds for the status screen, grouped in numeric blocks: 1 to 7 break
 * open requests down, 11 to 13 and 21 to 23 are time series, and 101 to 103 and 111 are single
 * panels.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    // ReSharper disable once CheckNamespace
    /// <summary>
    /// Type of panel in Status Information Screen
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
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

        /// <summary>
        /// In each time block the last digit gives the period, 1 day, 2 week, 3 month, as 12 and 22
        /// are both weekly.
        /// </summary>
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
