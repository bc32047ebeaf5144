using System;

namespace ZenreTix.CRM.Services.Util
{
    /// <summary>
    /// Where GetMyRecentContacts takes contacts from. Flags with the values of the wire enum
    /// ContactSourceType (the diary is the appointment list).
    /// </summary>
    [Flags]
    public enum ContactSourceType : short
    {
        Unknown = 0,
        History = 0x01,
        Appointment = 0x02,
        Favorites = 0x04,
        All = History | Appointment | Favorites,
    }
}
