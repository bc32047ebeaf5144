using System;

namespace ZenreTix.CRM.Services.Util
{
    /// <summary>
    /// What happened to a contact, as asked for by GetMyActiveContacts. Flags: the values match the
    /// wire enum ContactAction bit for bit, so the converters cast between them.
    /// </summary>
    [Flags]
    public enum ContactAction
    {
        Unknown = 0,
        CreatedContact = 0x01,
        UpdatedContact = 0x02,
        CreatedAppointment = 0x04,
        DoneAppointment = 0x08,
        CreatedPerson = 0x10,
        UpdatedPerson = 0x20,
        CreatedDocument = 0x40,
        All = CreatedContact | UpdatedContact | CreatedAppointment | DoneAppointment | CreatedPerson | UpdatedPerson | CreatedDocument,
    }
}
