/*
 * Codes of built-in reports; members are declared out of numeric order, and no member holds 5 or
 * 8.
 */
namespace ZenreTix.Data
{
    // ReSharper disable once CheckNamespace
    public enum SystemReport
    {
        MonthCalendar = 0x1,
        Week5Calendar = 0x2,
        Week7Calendar = 0x3,
        DayList = 0x4,
        PersonReport = 0x9,
        SelectionReport = 0x6,
        Checklist = 0x7,
        ContactReport = 0xa,
        ProjectReport = 0xb,
        AppointmentReport = 0xd,
        DocumentReport = 0xe,
        SaleReport = 0xc,
        /// <summary>
        /// SelectionMembersReport is 0x10, one past SelectionLabelsReport at 0xf.
        /// </summary>
        SelectionMembersReport = 0x10,
        SelectionLabelsReport = 0xf
    }
}
