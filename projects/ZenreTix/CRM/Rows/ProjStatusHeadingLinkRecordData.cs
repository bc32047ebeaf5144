/*
 * Holds one record's column values as plain public fields with no change tracking; both DateTime
 * fields start at DateTime.MinValue rather than being left unset.
 */
using System;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
  [ExcludeFromCodeCoverage]
  public class ProjStatusHeadingLinkRecordData
  {
    public int ProjstatusheadinglinkId;
    public int ProjStatusId;
    public int HeadingId;
    public DateTime Registered = DateTime.MinValue;
    public int RegisteredAssociateId;
    public DateTime Updated = DateTime.MinValue;
    public int UpdatedAssociateId;
    public short UpdatedCount;
  }
}
