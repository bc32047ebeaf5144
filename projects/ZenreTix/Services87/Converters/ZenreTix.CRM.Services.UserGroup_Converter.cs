/*
 * Converts user group entries, made of a value, tooltip, id, rank and deleted flag, between the
 * CRM service model and the Services87 model. Both single-object methods copy these five members
 * straight across and then call CustomConverters, and the array methods apply them to each
 * element.
 */
namespace ZenreTix.Services87.Converters;


public static class UserGroupConverter
{
    /// <summary>
    /// Null in gives null out. Otherwise a new group object is returned on every call.
    /// </summary>
    public static ZenreTix.Services87.UserGroup ToServices87(this ZenreTix.CRM.Services.UserGroup source)
    {
        if (source == null) { return null; }
        var destination = new ZenreTix.Services87.UserGroup();
        {
            destination.Value = source.Value;
            destination.Tooltip = source.Tooltip;
            destination.Id = source.Id;
            destination.Rank = source.Rank;
            destination.Deleted = source.Deleted;
            // The hook runs after the copies, so whatever it sets overrides the plain values.
            CustomConverters.ToServices87(source, destination);
        }
        return destination;
    }

    /// <summary>
    /// Reverse mapping of the same five members.
    /// </summary>
    public static ZenreTix.CRM.Services.UserGroup FromServices87(this ZenreTix.Services87.UserGroup source)
    {
        if (source == null) { return null; }
        var destination = new ZenreTix.CRM.Services.UserGroup();
        {
            destination.Value = source.Value;
            destination.Tooltip = source.Tooltip;
            destination.Id = source.Id;
            destination.Rank = source.Rank;
            destination.Deleted = source.Deleted;
            CustomConverters.FromServices87(source, destination);
        }
        return destination;
    }

    public static ZenreTix.Services87.UserGroup[] ToServices87(this ZenreTix.CRM.Services.UserGroup[] source)
    {
        if (source == null) { return null; }
        // Length and order follow the input, and null entries remain null.
        var destination = new ZenreTix.Services87.UserGroup[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            destination[i] = source[i].ToServices87();
        }
        return destination;
    }

    public static ZenreTix.CRM.Services.UserGroup[] FromServices87(this ZenreTix.Services87.UserGroup[] source)
    {
        if (source == null) { return null; }
        var destination = new ZenreTix.CRM.Services.UserGroup[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            destination[i] = source[i].FromServices87();
        }
        return destination;
    }
}
