namespace ZenreTix.CRM.ArchiveLists
{
  using System;
  using ZenreTix.Data;
  using ZenreTix.CRM.Data;

  /// <summary>
  /// Provides the ability to easily extract the relevant fields for a SelectionMembers when there is a SelectionMember link presented. Joins to sale.
  /// </summary>
  [Obsolete("Use SaSmSaleExtender instead", true)]
  public class SmSmSaleExtender : SelectionMemberExtenderBase
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="SmSmSaleExtender"/> class.
    /// </summary>
    public SmSmSaleExtender()
      : base()
    {
      _ourTable = TablesInfo.GetSelectionMemberTableInfo();

      // A missing principal counts as unlicensed, so sale columns are only added with the
      // "zenretix.sale" licence.
      if (ZenreTix.SoContext.CurrentPrincipal?.HasLicense("zenretix.sale") ?? false)
      {
        SelectionMemberSaleExtender smSaleExtender = new SelectionMemberSaleExtender();
        this.AddAndInitializeExtensionProvider(smSaleExtender);
      }
    }

    ///<inheritdoc/>
    protected override SelectionMemberTableInfo SetJoin()
    {
      return _ourTable;
    }
  } // class
} // namespace
