namespace ZenreTix.CRM.ArchiveLists
{
  using ZenreTix.CRM.Data;
  using ZenreTix.Data;
  using ZenreTix.Data.SQL;

  /// <summary>
  /// Provides the ability to easily extract the relevant fields for a person when there is a ticket message pressent.
  /// </summary>
  public class TicketMessagePersonExtender : PersonExtenderBase
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="TicketMessagePersonExtender"/> class.
    /// </summary>
    public TicketMessagePersonExtender() : base(PersonExtenderBase.Features.None)
    {
    }

    ///<inheritdoc/>
    protected override PersonTableInfo SetJoin()
    {
      PersonTableInfo tiPerson = TablesInfo.GetPersonTableInfo();
      EjMessageTableInfo tiTM = (EjMessageTableInfo)Parent.TableToExtend;

      // Always a left outer join, so messages without a customer are kept.
      this.RootQuery.Query.JoinRestriction.LeftOuterJoin(tiTM.CustomerId.Equal(tiPerson.PersonId));
      return tiPerson;
    }
  }
}
