using ZenreTix.CRM.Services;


namespace ZenreTix.Services85.Converters;

/// <summary>
/// Converts SuggestedAppointment between the current service types and the Services85 types.
/// All methods in this script are extension methods to simplify converting instances of multiple types
/// </summary>
public static class SuggestedAppointmentConverter
{

    /// <summary>
    /// Converts from the current version to the Services85 version
    /// </summary>
    public static SuggestedAppointment ToServices85(this ZenreTix.CRM.Services.SuggestedAppointment source)
    {
        // A null appointment maps to null.
        if (source is null)
        {
            return null;
        }
        var target = new SuggestedAppointment()
        {
            AutoSuggest = source.AutoSuggest, Deleted = source.Deleted, DaysFuture = source.DaysFuture, Tooltip = source.Tooltip, Text = source.Text, TaskId = source.TaskId, SuggestedAppointmentId = source.SuggestedAppointmentId, SaleTypeStageLinkId = source.SaleTypeStageLinkId, RegisteredAssociateId = source.RegisteredAssociateId, Rank = source.Rank, ProjectTypeStatusLinkId = source.ProjectTypeStatusLinkId, Name = source.Name, Duration = source.Duration, Associate = source.Associate.ToServices85()
        };
        ((ZenreTix.CRM.Services.Carrier)source).ToServices85((Carrier)target);
        return target;
    }

    /// <summary>
    /// Converts from the Services85 version to the current version
    /// </summary>
    public static ZenreTix.CRM.Services.SuggestedAppointment FromServices85(this SuggestedAppointment source)
    {
        // A null appointment maps to null.
        if (source is null)
        {
            return null;
        }
        var target = new ZenreTix.CRM.Services.SuggestedAppointment()
        {
            AutoSuggest = source.AutoSuggest, Deleted = source.Deleted, DaysFuture = source.DaysFuture, Tooltip = source.Tooltip, Text = source.Text, TaskId = source.TaskId, SuggestedAppointmentId = source.SuggestedAppointmentId, SaleTypeStageLinkId = source.SaleTypeStageLinkId, RegisteredAssociateId = source.RegisteredAssociateId, Rank = source.Rank, ProjectTypeStatusLinkId = source.ProjectTypeStatusLinkId, Name = source.Name, Duration = source.Duration, Associate = source.Associate.FromServices85()
        };
        ((Carrier)source).FromServices85((ZenreTix.CRM.Services.Carrier)target);

        return target;
    }

    /// <summary>
    /// Converts a list of SuggestedAppointment from the current version to the Services85 version
    /// </summary>
    public static SuggestedAppointment[] ToServices85(this ZenreTix.CRM.Services.SuggestedAppointment[] source)
    {
        // A null array maps to null, and an empty array maps to an empty array.
        if (source is null)
        {
            return null;
        }
        var result = new SuggestedAppointment[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            // A null element maps to null at the same index.
            result[i] = source[i].ToServices85();
        }
        return result;
    }

    /// <summary>
    /// Converts a list of SuggestedAppointment from the Services85 version to the current version
    /// </summary>
    public static ZenreTix.CRM.Services.SuggestedAppointment[] FromServices85(this SuggestedAppointment[] source)
    {
        // A null array maps to null.
        if (source is null)
        {
            return null;
        }
        var result = new ZenreTix.CRM.Services.SuggestedAppointment[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            // The length and order of the array are kept.
            result[i] = source[i].FromServices85();
        }
        return result;
    }

}
