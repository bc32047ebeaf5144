/*
 * Data-contract enum of report layout kinds, one value each from 0 to 8, with Unknown as the zero
 * default.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    // ReSharper disable once CheckNamespace
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum ReportLayout
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        List= 1,
        [EnumMember]
        Label= 2,
        [EnumMember]
        GroupList =3,
        [EnumMember]
        CrossTable= 4,
        /// <summary>
        /// CalendarWeek5 is 5 but CalendarWeek7 is 6, so the digit in a member name is not its
        /// value.
        /// </summary>
        [EnumMember]
        CalendarWeek5= 5,
        [EnumMember]
        CalendarWeek7= 6,
        [EnumMember]
        CalendarMonth= 7,
        [EnumMember]
        Text = 8
    }
}
