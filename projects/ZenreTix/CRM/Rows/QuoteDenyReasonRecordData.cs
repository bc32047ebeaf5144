/*
 * Holds one QuoteDenyReason record as ten public fields and no methods, so callers copy values in
 * and out directly.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM;
using CRM = ZenreTix.CRM;
using ZenreTix.CRM.Data;
using SO = ZenreTix.CRM;
using ZenreTix.CRM.CacheManagement;
using ZenreTix.Exceptions;
using ZenreTix.Globalization;
using ZenreTix.MarketingRules;
using ZenreTix.ErrorHandling;
using ZenreTix.Util.Logging;
using ZenreTix.Text;
using ZenreTix.CRM.CORE.CODE;
using S = ZenreTix.Data.S;
using ZenreTix.Security;
using ZenreTix.SystemCore;
using ZenreTix.Types;
using ZenreTix.Types.Internal;
using ZenreTix.Rows;
using ZenreTix.CRM.SDK;
using ZenreTix.CRM.Data.Internal;
using ZenreTix.CRM.Logging;
using ZenreTix.CRM.RowHandling;
using ZenreTix.CRM.Dynamic.Utils;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Plain field-for-field copy of the QuoteDenyReason columns, with no change tracking or rights
    /// masking. The defaults match the row's field defaults: empty strings, zeros and
    /// DateTime.MinValue.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class QuoteDenyReasonRecordData
    {
                    /// <summary>
                    /// Left at 0, this matches the persisted id value that QuoteDenyReasonRow.IsNew
                    /// reads as a new row.
                    /// </summary>
                    public int QuoteDenyReasonId;
                      public string Name = string.Empty;
                  /// <summary>
                  /// Rank, Deleted and UpdatedCount are shorts, so each holds only -32768 to 32767;
                  /// QuoteDenyReasonRow's name-based setter needs a boxed short for them, not a
                  /// boxed int.
                  /// </summary>
                  public short Rank;
                  public string Tooltip = string.Empty;
                  public short Deleted;
                  /// <summary>
                  /// Registered and Updated keep the DateTime Kind of whatever value is assigned,
                  /// since nothing here converts between local time and UTC.
                  /// </summary>
                  public DateTime Registered = DateTime.MinValue;
                  public int RegisteredAssociateId;
                  public DateTime Updated = DateTime.MinValue;
                  public int UpdatedAssociateId;
                  public short UpdatedCount;
        
    }
}
