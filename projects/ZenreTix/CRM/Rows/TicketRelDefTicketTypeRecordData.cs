/*
 * Declares a plain holder for the four integer column values of one ticket relation definition to
 * ticket type record.
 */
namespace ZenreTix.CRM.Rows
{
  using System.Diagnostics.CodeAnalysis;

  [ExcludeFromCodeCoverage]
  public class TicketRelDefTicketTypeRecordData
  {
    public int TicketRelDefTicketTypeId;
    public int TicketRelationDefId;
    public int SourceTicketTypeId;
    public int DestinationTicketTypeId;
  }
}
