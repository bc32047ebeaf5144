namespace ZenreTix.CRM.ArchiveLists
{
  using ZenreTix.CRM.Data;
  using ZenreTix.Data;
  using ZenreTix.Data.SQL;
  using ZenreTix.Util;

  /// <summary>
  /// Provides the ability to easily extract the relevant fields for a superListColumnSize when there is a superListColumnSize associated.
  /// </summary>
  public class SuperListColumnSizeSuperListColumnSizeExtender : SuperListColumnSizeExtenderBase
  {
    private SuperListColumnSizeTableInfo _primaryTable;
    /// <summary>
    /// Constructor
    /// </summary>
    public SuperListColumnSizeSuperListColumnSizeExtender() : base()
    {
      // Created once per instance; SetJoin and TableToExtend both return this same table.
      _primaryTable = TablesInfo.GetSuperListColumnSizeTableInfo();
    }

    ///<inheritdoc/>
    protected override SuperListColumnSizeTableInfo SetJoin()
    {
      return (SuperListColumnSizeTableInfo)TableToExtend;
    }
    
    /// <summary>
    /// Returns main <see cref="TableInfo"/> handled by this extender.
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
