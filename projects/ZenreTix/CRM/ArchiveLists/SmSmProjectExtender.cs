namespace ZenreTix.CRM.ArchiveLists
{
  using System;
  using ZenreTix.Data;
  using ZenreTix.CRM.Data;

  /// <summary>
  /// Provides the ability to easily extract the relevant fields for a SelectionMember when there is a SelectionMember link presented. Joins to project.
  /// </summary>
  [Obsolete("Use PrSmProjectExtender instead", true)]
  public class SmSmProjectExtender : SelectionMemberExtenderBase
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="SmSmProjectExtender"/> class.
    /// </summary>
    public SmSmProjectExtender()
      : base()
    {
      _ourTable = TablesInfo.GetSelectionMemberTableInfo();

      // A missing principal counts as unlicensed, so project columns are only added with the
      // "zenretix.project" licence.
      if (SoContext.CurrentPrincipal?.HasLicense("zenretix.project") ?? false)
      {
        SelectionMemberProjectExtender smProjectExtender = new SelectionMemberProjectExtender();
        this.AddAndInitializeExtensionProvider(smProjectExtender);
      }
    }

    ///<inheritdoc/>
    protected override SelectionMemberTableInfo SetJoin()
    {
      return _ourTable;
    }
  } // class
} // namespace
