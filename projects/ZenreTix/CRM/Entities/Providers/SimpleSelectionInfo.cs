namespace ZenreTix.CRM.Entities.Providers;

/// <summary>
/// Plain data holder for a selection's id, name and members.
/// </summary>
public class SimpleSelectionInfo : ISelectionInfo
{
    #region Properties

    /// <summary>
    /// The selectionId
    /// </summary>
    public int SelectionId { get; set; }

    /// <summary>
    /// Name of selection
    /// </summary>
    public string Name { get; set; }

    /// <summary>
    /// Members are held as one string; no format is imposed here.
    /// </summary>
    public string SelectedMembers { get; set; }

    #endregion
}
