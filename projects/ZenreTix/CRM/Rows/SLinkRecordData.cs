/*
 * Holds one link record as a plain mutable class of public fields with no logic. Its defaults are
 * set so a fresh instance has no null strings: every string starts empty and every date starts at
 * DateTime.MinValue.
 */
using ZenreTix.Data;

namespace ZenreTix.CRM.Rows
{
/// <summary>
/// Keeps this field-only class out of code coverage measurement.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class SLinkRecordData
{
    public int SLinkId;

    public string Url = string.Empty;
    public int Hits;
    public short Status;
    public System.DateTime LastReset = System.DateTime.MinValue;

    public string Description = string.Empty;

    public string ExtraField = string.Empty;

    public ShipmentLinkAction ActionFlags;

    /// <summary>
    /// Folder and script ids default to -1, unlike most int fields here, which start at 0.
    /// </summary>
    public int FolderId = -1;
    public int ScriptId = -1;

    public int AddContactInterest;
    public int RemoveContactInterest;
    public int AddPersonInterest;
    public int RemovePersonInterest;
    public int AddContactSelection;
    public int RemoveContactSelection;
    public int AddProject;
    public int RemoveProject;

    public string TicketTitle = string.Empty;
    /// <summary>
    /// Category and priority default to -1, while the ticket owner defaults to 1.
    /// </summary>
    public int TicketCategory = -1;
    public int TicketPriority = -1;
    public int TicketOwnedBy = 1;

    public int TaskIdx;
    public ShipmentLinkTaskFlags TaskFlags;
    public int TaskAssociateId;
    public int TaskCreatingAssociateId;
    public int TaskProject;
    public int TaskDuration;
    /// <summary>
    /// Both selection fields default to -1, unlike AddContactSelection and RemoveContactSelection,
    /// which start at 0.
    /// </summary>
    public int RemoveFromSelection = -1;
    public int AddToSelection = -1;

    public int RegisteredAssociateId;
    public int UpdatedAssociateId;
    public short UpdatedCount;

    public string TemplateText = string.Empty;

    public string TaskText = string.Empty;
    public System.DateTime TaskStart = System.DateTime.MinValue;

    /// <summary>
    /// Registration and update times share the DateTime.MinValue default used by LastReset and
    /// TaskStart.
    /// </summary>
    public System.DateTime Registered = System.DateTime.MinValue;
    public System.DateTime Updated = System.DateTime.MinValue;

    public string LinkValue = string.Empty;
    public int LocalLink;

    public string LinkParameters = string.Empty;

    public ShipmentLinkRedirectKind RedirectKind;

    public int FormId;
    public string FormParameters = string.Empty;
}
}
