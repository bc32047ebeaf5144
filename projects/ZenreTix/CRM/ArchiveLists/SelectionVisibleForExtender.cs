namespace ZenreTix.CRM.ArchiveLists
{
  using ZenreTix.Data;
  using ZenreTix.Data.SQL;
  using ZenreTix.CRM.Data;

  /// <summary>
  /// Provides the ability to easily extract the relevant fields for a visibleFor when there is a visibleFor presented.
  /// </summary>
  public class SelectionVisibleForExtender : VisibleForExtenderBase
  {
    private VisibleForTableInfo _ourVisibleFor;

    /// <summary>
    /// Initializes a new instance of the <see cref="SelectionVisibleForExtender"/> class.
    /// </summary>
    public SelectionVisibleForExtender(): base()
    {
      SetIconHint("Selection");
    }

    ///<inheritdoc/>
    protected override VisibleForTableInfo SetJoin()
    {
      // This is cached in a field because TableToExtend returns it. It is null until SetJoin has
      // run.
      _ourVisibleFor = TablesInfo.GetVisibleForTableInfo();
      SelectionTableInfo tiSelection = Parent.TableToExtend as SelectionTableInfo;
      // An inner join, so only selections that have at least one visibility row appear.
      this.RootQuery.Query.JoinRestriction.InnerJoin(tiSelection.SelectionId.Equal(_ourVisibleFor.SelectionId));
      
      return _ourVisibleFor;
    }

    /// <inheritdoc/>
    public override TableInfo TableToExtend
    {
      get
      {
        return _ourVisibleFor;
      }
    }
  }
}
