namespace ZenreTix.CRM.ArchiveLists
{
  using ZenreTix.CRM.Data;
  using ZenreTix.Data;
  using ZenreTix.Data.SQL;
  using ZenreTix.Util;

  /// <summary>
  /// Provides the ability to easily extract the relevant fields for a associate when there is a associate pressent.
  /// </summary>
  public class SystemEventRegisteredAssociateExtender : AssociateExtenderBase
  {
    private AssociateTableInfo _primaryTable = TablesInfo.GetAssociateTableInfo();

    /// <summary>
    /// Constructor
    /// </summary>
    public SystemEventRegisteredAssociateExtender()
      : base()
    {
      // do nothing!
    }

    ///<inheritdoc/>
    protected override AssociateTableInfo SetJoin()
    {
      SystemEventTableInfo systemEventTable = (SystemEventTableInfo)Parent.TableToExtend;
      // Links the event's registered associate. The base decides whether the join is outer or
      // inner.
      SetLeftOuterOrInnerJoin(systemEventTable.RegisteredAssociateId.Equal(_primaryTable.AssociateId));

      // The same instance that TableToExtend returns, so child extenders join onto this associate
      // table.
      return _primaryTable;
    }

    /// <summary>
    /// Returns main <see cref="TableInfo"/> handled by this extender
    /// </summary>
    public override TableInfo TableToExtend
    {
      get
      {
        return _primaryTable;
      }
    }
  } // class
} // namespace
