/*
 * Requested change to a meeting's video setting, stored as a short; NoChange at 0 is the default,
 * so an unset field leaves it untouched.
 */
using System.Runtime.Serialization;

using ZenreTix.Services88;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public enum VideoMeetingStatus : short
    {
        [EnumMember]
        NoChange = 0,

        [EnumMember]
        VideoMeetingOn = 1,

        [EnumMember]
        VideoMeetingOff = 2
    }
}
