/*
 * Holds one ticket relation's column values as public fields that callers set directly, each
 * starting at zero, an empty string or DateTime.MinValue.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
  [ExcludeFromCodeCoverage()]
  public class TicketRelationRecordData
  {
    public int TicketRelationId = 0;
    public int SourceTicketId = 0;
    public int DestinationTicketId = 0;
    public int TicketRelationDefId = 0;
    public string Comment = string.Empty;
    public DateTime Registered = DateTime.MinValue;
    public int RegisteredAssociateId = 0;
    public DateTime Updated = DateTime.MinValue;
    public int UpdatedAssociateId = 0;
    /// <summary>
    /// A short, unlike the int fields above.
    /// </summary>
    public short UpdatedCount = 0;
  }
}
