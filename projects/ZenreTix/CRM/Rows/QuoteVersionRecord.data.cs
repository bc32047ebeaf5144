/*
 * Holds one quote version row as public, mutable fields; every string starts empty and every date
 * starts at DateTime.MinValue, so a new instance has no null strings, while numeric and enum
 * fields start at zero.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// The attribute keeps this class out of code coverage results.
/// </summary>
[ExcludeFromCodeCoverage]
public class QuoteVersionRecordData {
    public int QuoteVersionId;
    public int QuoteId;
    public string ERPQuoteVersionKey = string.Empty;
    public string Description = string.Empty;
    public string Number = string.Empty;
    public string Reason = string.Empty;
    /// <summary>
    /// Until assigned, both dates stay at DateTime.MinValue rather than a real date.
    /// </summary>
    public DateTime SentDate = DateTime.MinValue;
    public DateTime ExpirationDate = DateTime.MinValue;
    public string ERPPaymentTermsKey = string.Empty;
    public string ERPPaymentTypeKey = string.Empty;
    public string ERPDeliveryTermsKey = string.Empty;
    public string ERPDeliveryTypeKey = string.Empty;
    /// <summary>
    /// State and ArchivedState share one enum type, and each starts at that enum's zero value.
    /// </summary>
    public QuoteVersionState State;
    public QuoteVersionState ArchivedState;
    public QuoteStatus Status;
    public int LikelyQuoteAlternativeId;
    public int FollowupId;
    public int DeliveryCountryId;
    /// <summary>
    /// The HasOwn fields are typed short, not bool, and start at zero.
    /// </summary>
    public short HasOwnDeliveryAddress;
    public int InvoiceCountryId;
    public short HasOwnInvoiceAddress;
    public int Rank;
    public int ApprovedBy;
    public string ApprovedText = string.Empty;
    public DateTime ApprovedRegisteredDate = DateTime.MinValue;
    public int ApprovedRegisteredBy;
    public string ExtraField1 = string.Empty;
    public string ExtraField2 = string.Empty;
    public string ExtraField3 = string.Empty;
    public string ExtraField4 = string.Empty;
    public string ExtraField5 = string.Empty;
    public DateTime LastRecalculated = DateTime.MinValue;
    public int RegisteredAssociateId;
    public DateTime Registered = DateTime.MinValue;
    public int UpdatedAssociateId;
    public DateTime Updated = DateTime.MinValue;
    /// <summary>
    /// Being a short, this count holds at most 32767.
    /// </summary>
    public short UpdatedCount;
    public int RequestAssociateId;
    public string RequestComment = string.Empty;
}
