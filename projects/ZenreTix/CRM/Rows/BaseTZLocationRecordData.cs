using System;
using ZenreTix.CRM.Rows;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
 /// <summary>
 /// This class contains the natural key and metadata for the table <see cref="BaseTZLocation"/>.
 /// </summary>
 [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
 public class BaseTZLocationRecordData
 {
  /// <summary>
  /// BaseTZLocationId: The primary key of this table..
  /// </summary>
  public int BaseTZLocationId;
  /// <summary>
  /// TZLocationId: Foreign key to TZLocation.
  /// </summary>
  public int TZLocationId;
  /// <summary>
  /// Defaults mirror the row class: DateTime.MinValue for dates and String.Empty for the
  /// description, never null.
  /// </summary>
  public DateTime ValidFrom = DateTime.MinValue;
  public int DatabaseId;
  public string Description = string.Empty;
  public DateTime Registered = DateTime.MinValue;
  /// <summary>
  /// RegisteredAssociateId: Foreign key to Associate.
  /// </summary>
  public int RegisteredAssociateId;
  public DateTime Updated = DateTime.MinValue;
  public int UpdatedAssociateId;
  /// <summary>
  /// Kept as short, the same type as the row's UpdatedCount.
  /// </summary>
  public short UpdatedCount;
 }
}
