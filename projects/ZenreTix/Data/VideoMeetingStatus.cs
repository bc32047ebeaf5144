/*
 * Short codes: NoChange 0 is the default of an unset field, and VideoMeetingOn 1 and
 * VideoMeetingOff 2 are the two explicit states.
 */
namespace ZenreTix.Data
{
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum VideoMeetingStatus : short
    {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoChange = 0,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VideoMeetingOn = 1,
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VideoMeetingOff = 2,
    }
}
