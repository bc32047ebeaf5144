namespace ZenreTix.CRM.ArchiveLists
{
  using System;
  using ZenreTix.Data;
  using ZenreTix.CRM.Data;

  /// <summary>
  /// Provides the ability to easily extract the relevant fields for a SelectionMember when there is a SelectionMember link presented. Joins to document.
  /// </summary>
  [Obsolete("Use DoSmDocumentExtender instead", true)]
  public class SmSmDocumentExtender : SelectionMemberExtenderBase
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="SmSmDocumentExtender"/> class.
    /// </summary>
    public SmSmDocumentExtender()
      : base()
    {
      _ourTable = TablesInfo.GetSelectionMemberTableInfo();

      // A missing principal counts as unlicensed, so document columns are only added for users
      // licensed for "zenretix.document".
      if (SoContext.CurrentPrincipal?.HasLicense("zenretix.document") ?? false)
      {
        SelectionMemberDocumentExtender smDocumentExtender = new SelectionMemberDocumentExtender();
        this.AddAndInitializeExtensionProvider(smDocumentExtender);
      }
    }

    ///<inheritdoc/>
    protected override SelectionMemberTableInfo SetJoin()
    {
      return _ourTable;
    }
  } // class
} // namespace
