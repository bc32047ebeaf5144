using System;

namespace ZenreTix.CRM.Services.Util
{
    // The versioned web services convert these enums by number (see the Services8x converters),
    // so each value keeps the number of the versioned member with the same meaning.

    /// <summary>
    /// How a row relates to the user, for role data rights (the columns of the role rights grid).
    /// </summary>
    public enum RoleRelationToOwner
    {
        RowOwner = 0,
        RowThroughDepartment = 1,
        RowThroughGroupRelation = 2,
        RowOwnerOrRowThroughDepartment = 3,
        RowThroughExternalAccess = 4,
        RowAny = 5,
        RowThroughLinkToMyCompany = 6,
        RowThroughAccessInProject = 7
    }

    /// <summary>
    /// Which of the given values SetExternalUserInfo applies to an external user.
    /// </summary>
    [Flags]
    public enum ExternalUserInfoModification
    {
        Nothing = 0,
        ApplyUserName = 1,
        ApplyPassword = 2,
        ApplyRole = 4,
        ApplyLoginRight = 8
    }

    /// <summary>
    /// Where recently used contacts are taken from.
    /// </summary>
    [Flags]
    public enum ContactSourceType
    {
        Unknown = 0,
        History = 0x01,
        Appointment = 0x02,
        Favorites = 0x04
    }

    /// <summary>
    /// The kinds of activity on a contact that make it an active contact.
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
        CreatedDocument = 0x40
    }

    /// <summary>
    /// Where colleagues are taken from.
    /// </summary>
    [Flags]
    public enum AssociateSourceType
    {
        Unknown = 0,
        RecentList = 0x01,
        Grouplist = 0x02,
        Others = 0x04
    }
}
