namespace ZenreTix.CRM.ArchiveLists
{
  using ZenreTix.Data;
  using ZenreTix.Data.SQL;
  using ZenreTix.CRM.Data;

  /// <summary>
  /// Supports selections with only static members and provides the ability to easily extract the relevant fields for persons.
  /// </summary>
  public class SelectionStaticPersonExtender : SelectionPersonExtenderBase
  {
    /// <summary>
    /// This is a SelectionMember specific column that only applies to static selections, see also <see cref="SelectionDynamicPersonExtender"/>.
    /// </summary>
    protected ArchiveColumnInfo _colSelectionId = new ArchiveColumnInfo("selectionId", "[SR_SELECTION_ID]", "[SR_SELECTION_ID_TOOLTIP]", "int", true, false, "8c", "int");

    /// <summary>
    /// Initializes a new instance of the <see cref="SelectionStaticPersonExtender"/> class.
    /// </summary>
    public SelectionStaticPersonExtender() : base(PersonExtenderBase.Features.SelectionStaticPerson)
    {
    }

    ///<inheritdoc/>
    protected override PersonTableInfo SetJoin()
    {
      PersonTableInfo tiPerson = TablesInfo.GetPersonTableInfo();
      SelectionMemberTableInfo tiMember = (SelectionMemberTableInfo)this.Parent.TableToExtend;

      // An inner join drops any member row that has no matching person.
      this.RootQuery.Query.JoinRestriction.InnerJoin(tiMember.PersonId.Equal(tiPerson.PersonId));

      // Exposes the member's selection id next to the person columns.
      MapSimpleReturnField(tiMember.SelectionId, _colSelectionId);

      return tiPerson;
    } // method
  } // class
} // namespace
