/*
 * Short-backed text kinds with explicit values 0 to 27 and no gaps, serialized by member name
 * under the shared contract namespace.
 */
using System.Runtime.Serialization;

#pragma warning disable 169

namespace ZenreTix.Data
{
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum TextType : short
    {
        [EnumMember]
        Unknown = 0,

        [EnumMember]
        ContactInfo = 1,

        [EnumMember]
        PersonInfo = 2,

        /// <summary>
        /// The Reserved entries hold 3, 9 and 10 like any other member; since each value is written
        /// out, deleting one would leave a gap rather than renumber the rest.
        /// </summary>
        [EnumMember]
        Reserved1 = 3,

        [EnumMember]
        AppointmentText = 4,

        [EnumMember]
        DocumentText = 5,

        [EnumMember]
        ProjectText = 6,

        [EnumMember]
        SaleText = 7,

        [EnumMember]
        Notepad = 8,

        [EnumMember]
        Reserved2 = 9,

        [EnumMember]
        Reserved3 = 10,

        [EnumMember]
        ProjectInfo = 11,

        [EnumMember]
        SelectionInfo = 12,

        [EnumMember]
        ProjectMemberText = 13,

        [EnumMember]
        SelectionText = 14,

        [EnumMember]
        DayInfo = 15,

        [EnumMember]
        LongPreference = 16,

        [EnumMember]
        SearchCriteriaInfo = 17,

        [EnumMember]
        SearchCriteriaGroupInfo = 18,

        [EnumMember]
        RoleInfo = 19,

        /// <summary>
        /// UdefListSQL keeps its capital SQL, and as an EnumMember without a Value that exact
        /// spelling is the serialized name.
        /// </summary>
        [EnumMember]
        UdefListSQL = 20,

        [EnumMember]
        StatusMonitorInfo = 21,

        [EnumMember]
        AudienceSignOnConfirmation = 22,

        [EnumMember]
        AudienceSignOffConfirmation = 23,

        [EnumMember]
        StatusMonitorDefaultTaskText = 24,

        [EnumMember]
        SaleInfo = 25,

        [EnumMember]
        NameExtension = 26,

        /// <summary>
        /// TooltipExtension is the highest value, 27, so a new member needs 28 to avoid sharing a
        /// number.
        /// </summary>
        [EnumMember]
        TooltipExtension = 27,


    }
}
