namespace ZenreTix.CRM.ArchiveLists
{
  using ZenreTix.CRM.Data;
  using ZenreTix.Data;
  using ZenreTix.Data.SQL;
  using ZenreTix.Diagnostics;
  using ZenreTix.Util;

  /// <summary>
  /// Provides the ability to easily extract the relevant fields for a person when there is a ticket associated.
  /// This extender should only be used for ticketQueryExtenders and has been renamed to TicketPersonExtender due to many issues.
  /// </summary>
  public class TicketPersonExtender : PersonExtenderBase
  {
    ///<inheritdoc/>
    public TicketPersonExtender() : base(Features.Shallow)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="TicketPersonExtender" /> class.
    /// </summary>
    /// <param name="features">Person features used in this extender</param>
    public TicketPersonExtender(Features features) : base(features)
    {
    }

    ///<inheritdoc/>
    protected override PersonTableInfo SetJoin()
    {
      // Also stored as the root query's shadow person table, so other extenders can use this same
      // person alias.
      PersonTableInfo personTable = RootQuery.ShadowPersonTableInfo = TablesInfo.GetPersonTableInfo();
      TicketTableInfo leftHandTable = (TicketTableInfo)Parent.TableToExtend;

      // Restricting on contact id means the join goes through ticket customers, and both joins are
      // inner, so tickets without a matching customer drop out.
      if (WantColumnForRestriction(_colContactId))
      {
        // if 'contactId' is used to restrict a list query, the left outer join (the normal case) between 'Person' and 'Ticket' is changed to an inner join
        // because the left outer join means that ticket values from 'Ticket' (the values for customerId and ownedby) may be NULL.
        // When restricting tickets by contactId, this is not the case, because if a ticket is owned by a person with personId=201, 201 also has a
        // contactid. The left outer join series is therefore replaced with an inner join series, which is actually more correct and faster
        TicketCustomersTableInfo intermediateTable = TablesInfo.GetTicketCustomersTableInfo();
        RootQuery.Query.JoinRestriction.InnerJoin(leftHandTable.TicketId.Equal(intermediateTable.TicketId));
        RootQuery.Query.JoinRestriction.InnerJoin(intermediateTable.CustomerId.Equal(personTable.PersonId));
      }
      else
      {
        // Without that restriction, only the ticket's CustId person is joined.
        SetLeftOuterOrInnerJoin(leftHandTable.CustId.Equal(personTable.PersonId));
      }

      return personTable;
    }
  }
}
