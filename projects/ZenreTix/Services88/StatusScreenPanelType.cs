/*
 * Status screen panel kinds numbered in bands. Open-request breakdowns are 1 to 7, created-request
 * counts 11 to 13, response times 21 to 23, and single lists from 101 up.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88)]
    public enum StatusScreenPanelType
    {
        [EnumMember]
        None,
        [EnumMember]
        OpenRequestsPerCategory = 1,
        [EnumMember]
        OpenRequestsPerTopCategory,
        [EnumMember]
        OpenRequestsPerUser,
        [EnumMember]
        OpenRequestsPerUserGroup,
        [EnumMember]
        OpenRequestsPerPriority,
        [EnumMember]
        OpenRequestsPerStatus,
        [EnumMember]
        OpenRequestsPerOrigin,

        /// <summary>
        /// Restarts at 11, leaving 8 to 10 unnamed. The next two members become 12 and 13.
        /// </summary>
        [EnumMember]
        NumberOfCreatedRequestsPerDay = 11,
        [EnumMember]
        NumberOfCreatedRequestsPerWeek,
        [EnumMember]
        NumberOfCreatedRequestsPerMonth,

        /// <summary>
        /// Restarts at 21, so UserReponseTimePerWeek is 22 and UserResponseTimePerMonth is 23.
        /// </summary>
        [EnumMember]
        UserResponseTimePerDay = 21,
        [EnumMember]
        UserReponseTimePerWeek,
        [EnumMember]
        UserResponseTimePerMonth,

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
