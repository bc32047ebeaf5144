/*
 * Converts full user records between the CRM service model and the Services87 model, for single
 * objects and arrays. Simple members are copied across. License owners, role, groups, person,
 * type, credentials and ticket categories go through their own converters, and the extra and
 * custom field collections go through static CustomConverters overloads. On the way to Services87,
 * the login and logout times have their DateTimeKind reset to Unspecified. Each single-object
 * method ends with a CustomConverters call on the filled destination, and the array methods reuse
 * the single-object ones per element.
 */
namespace ZenreTix.Services87.Converters;

using System;

public static class UserConverter
{
    /// <summary>
    /// Null in gives null out. Nested members are converted one by one through their own converters
    /// before the final hook runs.
    /// </summary>
    public static ZenreTix.Services87.User ToServices87(this ZenreTix.CRM.Services.User source)
    {
        if (source == null) { return null; }
        var destination = new ZenreTix.Services87.User();
        {
            destination.AssociateId = source.AssociateId;
            destination.Name = source.Name;
            destination.Rank = source.Rank;
            destination.Tooltip = source.Tooltip;
            destination.LicenseOwners = source.LicenseOwners.ToServices87();
            destination.Role = source.Role.ToServices87();
            destination.UserGroup = source.UserGroup.ToServices87();
            destination.OtherGroups = source.OtherGroups.ToServices87();
            destination.Person = source.Person.ToServices87();
            destination.Deleted = source.Deleted;
            // SpecifyKind relabels without shifting, so a Lastlogin of 09:15 UTC becomes 09:15
            // with Unspecified kind. Lastlogout gets the same treatment.
            destination.Lastlogin = DateTime.SpecifyKind(source.Lastlogin, DateTimeKind.Unspecified);
            destination.Lastlogout = DateTime.SpecifyKind(source.Lastlogout, DateTimeKind.Unspecified);
            destination.EjUserId = source.EjUserId;
            destination.RequestSignature = source.RequestSignature;
            destination.Type = source.Type.ToServices87();
            destination.IsPersonRetired = source.IsPersonRetired;
            destination.IsOnTravel = source.IsOnTravel;
            destination.Credentials = source.Credentials.ToServices87();
            destination.UserName = source.UserName;
            destination.TicketCategories = source.TicketCategories.ToServices87();
            destination.NickName = source.NickName;
            destination.WaitingForApproval = source.WaitingForApproval;
            // ExtraFields and CustomFields use static CustomConverters overloads that take the
            // value itself, unlike the extension converters used for the other nested members.
            destination.ExtraFields = CustomConverters.ToServices87(source.ExtraFields);
            destination.CustomFields = CustomConverters.ToServices87(source.CustomFields);
            // PostSaveCommands is mapped in this direction only, and FromServices87 has no
            // assignment for it.
            destination.PostSaveCommands = source.PostSaveCommands.ToServices87();
            // Runs after all members, nested ones included, are set.
            CustomConverters.ToServices87(source, destination);
        }
        return destination;
    }

    public static ZenreTix.CRM.Services.User FromServices87(this ZenreTix.Services87.User source)
    {
        if (source == null) { return null; }
        var destination = new ZenreTix.CRM.Services.User();
        {
            destination.AssociateId = source.AssociateId;
            destination.Name = source.Name;
            destination.Rank = source.Rank;
            destination.Tooltip = source.Tooltip;
            destination.LicenseOwners = source.LicenseOwners.FromServices87();
            destination.Role = source.Role.FromServices87();
            destination.UserGroup = source.UserGroup.FromServices87();
            destination.OtherGroups = source.OtherGroups.FromServices87();
            destination.Person = source.Person.FromServices87();
            destination.Deleted = source.Deleted;
            // Login and logout times come back with whatever kind the Services87 values carry.
            destination.Lastlogin = source.Lastlogin;
            destination.Lastlogout = source.Lastlogout;
            destination.EjUserId = source.EjUserId;
            destination.RequestSignature = source.RequestSignature;
            destination.Type = source.Type.FromServices87();
            destination.IsPersonRetired = source.IsPersonRetired;
            destination.IsOnTravel = source.IsOnTravel;
            destination.Credentials = source.Credentials.FromServices87();
            destination.UserName = source.UserName;
            destination.TicketCategories = source.TicketCategories.FromServices87();
            destination.NickName = source.NickName;
            destination.WaitingForApproval = source.WaitingForApproval;
            destination.ExtraFields = CustomConverters.FromServices87(source.ExtraFields);
            destination.CustomFields = CustomConverters.FromServices87(source.CustomFields);
            CustomConverters.FromServices87(source, destination);
        }
        return destination;
    }

    public static ZenreTix.Services87.User[] ToServices87(this ZenreTix.CRM.Services.User[] source)
    {
        if (source == null) { return null; }
        // Sized to the input. An empty array gives an empty array, and a null user becomes a null
        // slot.
        var destination = new ZenreTix.Services87.User[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            destination[i] = source[i].ToServices87();
        }
        return destination;
    }

    public static ZenreTix.CRM.Services.User[] FromServices87(this ZenreTix.Services87.User[] source)
    {
        if (source == null) { return null; }
        var destination = new ZenreTix.CRM.Services.User[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            destination[i] = source[i].FromServices87();
        }
        return destination;
    }
}
