/*
 * Holds one shipment row as public fields with no behaviour; the initializers set a new instance's
 * defaults: -1 for the message and folder ids, DateTime.MinValue for every date, empty strings for
 * all text, and 25 for the SMTP port.
 */
using ZenreTix.Data;
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Coverage tools skip this class, which has only fields.
/// </summary>
[ExcludeFromCodeCoverage]
public class SShipmentRecordData
{
    public int SShipmentId;

    public int MessageId = -1;

    public string Description = string.Empty;

    public DateTime StartDate = DateTime.MinValue;

    public DateTime EndDate = DateTime.MinValue;

    public int SendRate;

    public string FromAddr = string.Empty;

    public string ReplyAddr = string.Empty;

    public string EnvelopeFrom = string.Empty;

    public string SmtpServ = string.Empty;

    /// <summary>
    /// 25 is the standard SMTP port, kept unless a row sets another.
    /// </summary>
    public int SmtpPort = 25;

    public ShipmentStatus Status;

    public int Recipients;

    public DateTime ActualTime = DateTime.MinValue;

    public int ActualRate;

    public int ActualCount;

    public int CurrentSender;

    public int TicketOwner;

    public int TicketCategory;

    public uint Flags;

    public int Configuration;

    public int SelectionId;

    public int ProjectId;

    public int FolderId = -1;

    public int GeneratedDocumentId;

    public DateTime Registered = DateTime.MinValue;

    public int RegisteredAssociateId;

    public DateTime Updated = DateTime.MinValue;

    public int UpdatedAssociateId;

    public short UpdatedCount;

    public int ActivePane;

    public RecipientSorting Sorting;

    /// <summary>
    /// None of the counts and rates below has an initializer, so each starts at zero.
    /// </summary>
    public int DeliveredNum;
    public int OpenNum;
    public double OpenRate;
    public int ClickNum;
    public double ClickRate;
    public int HardbounceNum;
    public double HardbounceRate;
    public int SoftbounceNum;
    public double SoftbounceRate;
    public int TotalbounceNum;
    public double TotalbounceRate;
    public int SentNum;
    public int ShipmenttypeId;
    /// <summary>
    /// Starts at 1, not 0, so a new instance begins with this value set; it is stored as a short
    /// rather than a bool.
    /// </summary>
    public short AreStatisticsDirty = 1;
}
