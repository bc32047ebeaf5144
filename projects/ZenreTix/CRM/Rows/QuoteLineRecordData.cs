/*
 * Holds one quote line's values as public mutable fields with no logic of its own; strings start
 * empty, dates start at DateTime.MinValue, and uninitialized fields take their type's default.
 */
using ZenreTix.Data;
using System;
using System.Diagnostics.CodeAnalysis;
namespace ZenreTix.CRM.Rows;

/// <summary>
/// The attribute keeps this class out of code coverage measurement, which fits a type with no
/// behaviour to test.
/// </summary>
[ExcludeFromCodeCoverage]
public class QuoteLineRecordData
{
    public int QuoteLineId;
    public int QuoteAlternativeId;
    /// <summary>
    /// Strings start as empty rather than null, so code reading a new instance needs no null check,
    /// though callers may still assign null later.
    /// </summary>
    public string ERPQuoteLineKey = string.Empty;
    public string ERPProductKey = string.Empty;
    public QuoteStatus Status;
    public string Reason = string.Empty;
    public string Name = string.Empty;
    public string Description = string.Empty;
    public string Code = string.Empty;
    public double Quantity;
    public double DeliveredQuantity;
    public int Rank;
    public string QuantityUnit = string.Empty;
    public string PriceUnit = string.Empty;
    public string SubscriptionUnit = string.Empty;
    /// <summary>
    /// Held as a short, not a bool; the code here gives no meaning to its values.
    /// </summary>
    public short IsSubscription;
    public double SubscriptionQuantity;
    /// <summary>
    /// DateTime.MinValue marks the unset starting value here, as it does for Registered and
    /// Updated.
    /// </summary>
    public DateTime SubscriptionStart = DateTime.MinValue;
    public double VAT;
    public double UnitCost;
    public double UnitMinimumPrice;
    public double UnitListPrice;
    public double ERPDiscountPercent;
    public double ERPDiscountAmount;
    public double DiscountPercent;
    public double DiscountAmount;
    /// <summary>
    /// This field and Status have no initializer, so they start at their type's default value.
    /// </summary>
    public ValueOverride UserValueOverride;
    public string ItemNumber = string.Empty;
    public string Url = string.Empty;
    public string ProductCategoryKey = string.Empty;
    public string ProductFamilyKey = string.Empty;
    public string ProductTypeKey = string.Empty;
    public string Supplier = string.Empty;
    public string SupplierCode = string.Empty;
    public double EarningPercent;
    public double EarningAmount;
    public double TotalPrice;
    public string VATInfo = string.Empty;
    public string ExtraInfo = string.Empty;
    public string Rights = string.Empty;
    public string Rule = string.Empty;
    public string ExtraField1 = string.Empty;
    public string ExtraField2 = string.Empty;
    public string ExtraField3 = string.Empty;
    public string ExtraField4 = string.Empty;
    public string ExtraField5 = string.Empty;
    public DateTime Registered = DateTime.MinValue;
    public int RegisteredAssociateId;
    public DateTime Updated = DateTime.MinValue;
    public int UpdatedAssociateId;
    public short UpdatedCount;
}
