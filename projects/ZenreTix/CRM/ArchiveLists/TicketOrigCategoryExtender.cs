namespace ZenreTix.CRM.ArchiveLists
{
  using ZenreTix.CRM.Data;
  using ZenreTix.Data;
  using ZenreTix.Data.SQL;
  using ZenreTix.Util;

  /// <summary>
  /// Provides the ability to easily extract the relevant fields for a category when there is a ticket.
  /// </summary>
  public class TicketOrigCategoryExtender : EjCategoryExtenderBase
  {
    private EjCategoryTableInfo _primaryTable = TablesInfo.GetEjCategoryTableInfo();

    /// <summary>Constructor</summary>
    public TicketOrigCategoryExtender()
      : base(ArchiveLists.EjCategoryExtenderBase.Features.None)
    {
    }

    ///<inheritdoc/>
    protected override EjCategoryTableInfo SetJoin()
    {
      TicketTableInfo leftHandTable = (TicketTableInfo)Parent.TableToExtend;
      // Uses the original category rather than the current one, so both can be listed side by
      // side.
      SetLeftOuterOrInnerJoin(leftHandTable.OrigCategory.Equal(_primaryTable.EjCategoryId));
      return _primaryTable;
    }

    /// <inheritdoc />
    public override TableInfo TableToExtend
    {
      get
      {
        return _primaryTable;
      }
    }
  }
}
