using ZenreTix.CRM.Services;


namespace ZenreTix.Services85.Converters;

/// <summary>
/// Converts SuggestedAppointmentEntity between the current service types and the Services85 types.
/// All methods in this script are extension methods to simplify converting instances of multiple types
/// </summary>
public static class SuggestedAppointmentEntityConverter
{

    /// <summary>
    /// Converts from the current version to the Services85 version
    /// </summary>
    public static SuggestedAppointmentEntity ToServices85(this ZenreTix.CRM.Services.SuggestedAppointmentEntity source)
    {
        // A null entity maps to null.
        if (source is null)
        {
            return null;
        }
        var target = new SuggestedAppointmentEntity()
        {
            SuggestedAppointmentId = source.SuggestedAppointmentId, Name = source.Name, Tooltip = source.Tooltip, Rank = source.Rank, Deleted = source.Deleted, DaysFuture = source.DaysFuture, Duration = source.Duration, AutoSuggest = source.AutoSuggest, IsMilestone = source.IsMilestone, AssignToMember = source.AssignToMember, Text = source.Text, ProjectTypeStatusLink = source.ProjectTypeStatusLink.ToServices85(), SaleTypeStageLink = source.SaleTypeStageLink.ToServices85(), Type = source.Type.ToServices85()
        };
        ((ZenreTix.CRM.Services.Carrier)source).ToServices85((Carrier)target);
        return target;
    }

    /// <summary>
    /// Converts from the Services85 version to the current version
    /// </summary>
    public static ZenreTix.CRM.Services.SuggestedAppointmentEntity FromServices85(this SuggestedAppointmentEntity source)
    {
        // A null entity maps to null.
        if (source is null)
        {
            return null;
        }
        var target = new ZenreTix.CRM.Services.SuggestedAppointmentEntity()
        {
            SuggestedAppointmentId = source.SuggestedAppointmentId, Name = source.Name, Tooltip = source.Tooltip, Rank = source.Rank, Deleted = source.Deleted, DaysFuture = source.DaysFuture, Duration = source.Duration, AutoSuggest = source.AutoSuggest, IsMilestone = source.IsMilestone, AssignToMember = source.AssignToMember, Text = source.Text, ProjectTypeStatusLink = source.ProjectTypeStatusLink.FromServices85(), SaleTypeStageLink = source.SaleTypeStageLink.FromServices85(), Type = source.Type.FromServices85()
        };
        ((Carrier)source).FromServices85((ZenreTix.CRM.Services.Carrier)target);

        return target;
    }

    /// <summary>
    /// Converts a list of SuggestedAppointmentEntity from the current version to the Services85 version
    /// </summary>
    public static SuggestedAppointmentEntity[] ToServices85(this ZenreTix.CRM.Services.SuggestedAppointmentEntity[] source)
    {
        // A null array maps to null rather than to an empty array.
        if (source is null)
        {
            return null;
        }
        var result = new SuggestedAppointmentEntity[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            // A null element stays null at the same index.
            result[i] = source[i].ToServices85();
        }
        return result;
    }

    /// <summary>
    /// Converts a list of SuggestedAppointmentEntity from the Services85 version to the current version
    /// </summary>
    public static ZenreTix.CRM.Services.SuggestedAppointmentEntity[] FromServices85(this SuggestedAppointmentEntity[] source)
    {
        // A null array maps to null.
        if (source is null)
        {
            return null;
        }
        var result = new ZenreTix.CRM.Services.SuggestedAppointmentEntity[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            // The order of the elements is kept.
            result[i] = source[i].FromServices85();
        }
        return result;
    }

}
