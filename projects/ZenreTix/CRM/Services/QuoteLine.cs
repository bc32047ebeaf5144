/*
 * Holds a single line of a quote: ids and external keys, status, quantities, descriptive product
 * strings, prices and VAT, an array of extra data fields, subscription settings, discounts,
 * earnings, totals, and five spare text fields. All of these are data members that are set and
 * read independently, and no member is computed from another here. ToString(prefix) lists them in
 * declaration order as "Name = value \n" lines. Strings print null when missing, numbers and flags
 * use their default ToString(), and ExtraInfo expands into indexed entries that are dumped by the
 * elements themselves under a deeper prefix. ToString() is that dump with an empty prefix.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for QuoteLine; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class QuoteLine : Carrier
    {
        public QuoteLine()
        {
        }

        /// <summary>
        /// An int id that reads 0 until it is assigned. QuoteAlternativeId below is likewise a
        /// plain int.
        /// </summary>
        [DataMember]
        public virtual int QuoteLineId { get; set; }

        /// <summary>
        /// The keys with an ERP prefix are free-form strings that the dump prints verbatim; no
        /// format is checked.
        /// </summary>
        [DataMember]
        public virtual string ERPQuoteLineKey { get; set; }

        [DataMember]
        public virtual int QuoteAlternativeId { get; set; }

        [DataMember]
        public virtual string ERPProductKey { get; set; }

        /// <summary>
        /// Its text comes from its own ToString(). If it is an enum, the member name is printed, or
        /// the number when the value matches no defined name.
        /// </summary>
        [DataMember]
        public virtual ZenreTix.Data.QuoteStatus Status { get; set; }

        [DataMember]
        public virtual string Reason { get; set; }

        /// <summary>
        /// Quantity and DeliveredQuantity are independent doubles. Nothing here compares them or
        /// keeps them non-negative.
        /// </summary>
        [DataMember]
        public virtual double Quantity { get; set; }

        [DataMember]
        public virtual double DeliveredQuantity { get; set; }

        [DataMember]
        public virtual int Rank { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string Description { get; set; }

        [DataMember]
        public virtual string Code { get; set; }

        [DataMember]
        public virtual string QuantityUnit { get; set; }

        [DataMember]
        public virtual string PriceUnit { get; set; }

        [DataMember]
        public virtual string ItemNumber { get; set; }

        [DataMember]
        public virtual string Url { get; set; }

        [DataMember]
        public virtual string ProductCategoryKey { get; set; }

        [DataMember]
        public virtual string ProductFamilyKey { get; set; }

        [DataMember]
        public virtual string ProductTypeKey { get; set; }

        [DataMember]
        public virtual string Supplier { get; set; }

        [DataMember]
        public virtual string SupplierCode { get; set; }

        [DataMember]
        public virtual string Thumbnail { get; set; }

        [DataMember]
        public virtual string VATInfo { get; set; }

        /// <summary>
        /// VAT, the unit costs and the prices are plain doubles with no currency or rounding rule
        /// attached in this class, and each one keeps whatever value it was given.
        /// </summary>
        [DataMember]
        public virtual double VAT { get; set; }

        [DataMember]
        public virtual double UnitCost { get; set; }

        [DataMember]
        public virtual double UnitMinimumPrice { get; set; }

        [DataMember]
        public virtual double UnitListPrice { get; set; }

        /// <summary>
        /// ExtraInfo and RawExtraInfo sit side by side, one as an element array and one as a single
        /// string, and nothing here keeps them consistent with each other.
        /// </summary>
        [DataMember]
        public virtual ProductExtraDataField[] ExtraInfo { get; set; }

        [DataMember]
        public virtual string RawExtraInfo { get; set; }

        [DataMember]
        public virtual bool IsSubscription { get; set; }

        [DataMember]
        public virtual string SubscriptionUnit { get; set; }

        [DataMember]
        public virtual double SubscriptionQuantity { get; set; }

        /// <summary>
        /// A DateTime that is never set stays at DateTime.MinValue, which the dump prints in full
        /// rather than skipping. Whether IsSubscription is set has no effect on it.
        /// </summary>
        [DataMember]
        public virtual DateTime SubscriptionStart { get; set; }

        /// <summary>
        /// The ERP discount pair and the plain discount pair are four separate doubles. Nothing
        /// here derives an amount from a percent or checks that one agrees with the other.
        /// </summary>
        [DataMember]
        public virtual double ERPDiscountPercent { get; set; }

        [DataMember]
        public virtual double ERPDiscountAmount { get; set; }

        [DataMember]
        public virtual double DiscountPercent { get; set; }

        [DataMember]
        public virtual double DiscountAmount { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.ValueOverride UserValueOverride { get; set; }

        [DataMember]
        public virtual double EarningPercent { get; set; }

        [DataMember]
        public virtual double EarningAmount { get; set; }

        /// <summary>
        /// SubTotal and TotalPrice are stored as they were set. A change to quantity, price or
        /// discount does not recompute them here, so the caller has to keep them in step.
        /// </summary>
        [DataMember]
        public virtual double SubTotal { get; set; }

        [DataMember]
        public virtual double TotalPrice { get; set; }

        [DataMember]
        public virtual string Rights { get; set; }

        [DataMember]
        public virtual string Rule { get; set; }

        /// <summary>
        /// Each of the five spare strings is printed like any other string, and null prints as
        /// "ExtraFieldN = null".
        /// </summary>
        [DataMember]
        public virtual string ExtraField1 { get; set; }

        [DataMember]
        public virtual string ExtraField2 { get; set; }

        [DataMember]
        public virtual string ExtraField3 { get; set; }

        [DataMember]
        public virtual string ExtraField4 { get; set; }

        [DataMember]
        public virtual string ExtraField5 { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            // Without an Order on [DataMember], the data contract serializer writes members
            // alphabetically after the base type's members. The dump, by contrast, follows
            // declaration order.
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "QuoteLineId = " + this.QuoteLineId.ToString() + " \n");
            if (this.ERPQuoteLineKey != null)
                result.Append(prefix + "ERPQuoteLineKey = " + this.ERPQuoteLineKey.ToString() + " \n");
            else
                result.Append(prefix + "ERPQuoteLineKey = null \n");

            result.Append(prefix + "QuoteAlternativeId = " + this.QuoteAlternativeId.ToString() + " \n");
            if (this.ERPProductKey != null)
                result.Append(prefix + "ERPProductKey = " + this.ERPProductKey.ToString() + " \n");
            else
                result.Append(prefix + "ERPProductKey = null \n");

            result.Append(prefix + "Status = " + this.Status.ToString() + " \n");
            if (this.Reason != null)
                result.Append(prefix + "Reason = " + this.Reason.ToString() + " \n");
            else
                result.Append(prefix + "Reason = null \n");

            // Doubles are formatted with the current culture, so 1.5 prints as "1,5" under a
            // culture that uses a comma as its decimal separator, and a NaN value prints as that
            // culture's NaN symbol.
            result.Append(prefix + "Quantity = " + this.Quantity.ToString() + " \n");
            result.Append(prefix + "DeliveredQuantity = " + this.DeliveredQuantity.ToString() + " \n");
            result.Append(prefix + "Rank = " + this.Rank.ToString() + " \n");
            if (this.Name != null)
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            else
                result.Append(prefix + "Name = null \n");

            if (this.Description != null)
                result.Append(prefix + "Description = " + this.Description.ToString() + " \n");
            else
                result.Append(prefix + "Description = null \n");

            if (this.Code != null)
                result.Append(prefix + "Code = " + this.Code.ToString() + " \n");
            else
                result.Append(prefix + "Code = null \n");

            if (this.QuantityUnit != null)
                result.Append(prefix + "QuantityUnit = " + this.QuantityUnit.ToString() + " \n");
            else
                result.Append(prefix + "QuantityUnit = null \n");

            if (this.PriceUnit != null)
                result.Append(prefix + "PriceUnit = " + this.PriceUnit.ToString() + " \n");
            else
                result.Append(prefix + "PriceUnit = null \n");

            if (this.ItemNumber != null)
                result.Append(prefix + "ItemNumber = " + this.ItemNumber.ToString() + " \n");
            else
                result.Append(prefix + "ItemNumber = null \n");

            if (this.Url != null)
                result.Append(prefix + "Url = " + this.Url.ToString() + " \n");
            else
                result.Append(prefix + "Url = null \n");

            if (this.ProductCategoryKey != null)
                result.Append(prefix + "ProductCategoryKey = " + this.ProductCategoryKey.ToString() + " \n");
            else
                result.Append(prefix + "ProductCategoryKey = null \n");

            if (this.ProductFamilyKey != null)
                result.Append(prefix + "ProductFamilyKey = " + this.ProductFamilyKey.ToString() + " \n");
            else
                result.Append(prefix + "ProductFamilyKey = null \n");

            if (this.ProductTypeKey != null)
                result.Append(prefix + "ProductTypeKey = " + this.ProductTypeKey.ToString() + " \n");
            else
                result.Append(prefix + "ProductTypeKey = null \n");

            if (this.Supplier != null)
                result.Append(prefix + "Supplier = " + this.Supplier.ToString() + " \n");
            else
                result.Append(prefix + "Supplier = null \n");

            if (this.SupplierCode != null)
                result.Append(prefix + "SupplierCode = " + this.SupplierCode.ToString() + " \n");
            else
                result.Append(prefix + "SupplierCode = null \n");

            if (this.Thumbnail != null)
                result.Append(prefix + "Thumbnail = " + this.Thumbnail.ToString() + " \n");
            else
                result.Append(prefix + "Thumbnail = null \n");

            if (this.VATInfo != null)
                result.Append(prefix + "VATInfo = " + this.VATInfo.ToString() + " \n");
            else
                result.Append(prefix + "VATInfo = null \n");

            result.Append(prefix + "VAT = " + this.VAT.ToString() + " \n");
            result.Append(prefix + "UnitCost = " + this.UnitCost.ToString() + " \n");
            result.Append(prefix + "UnitMinimumPrice = " + this.UnitMinimumPrice.ToString() + " \n");
            result.Append(prefix + "UnitListPrice = " + this.UnitListPrice.ToString() + " \n");
            // As with any array here, null prints "ExtraInfo = null", while an empty array prints
            // "ExtraInfo (Length = 0): " and nothing more.
            if (this.ExtraInfo != null)
            {
                result.Append(prefix + "ExtraInfo (Length = " + this.ExtraInfo.Length.ToString() + "): \n");
                for (int i = 0; i < this.ExtraInfo.Length; i++)
                {
                    result.Append(prefix + "  ExtraInfo[" + i.ToString() + "]: \n");
                    // A null element still has an "  ExtraInfo[i]: " header line with nothing
                    // under it. Non-null elements get the prefix plus two spaces and a tab, so
                    // with prefix "\t" their lines begin "\t  \t".
                    if (this.ExtraInfo[i] != null)
                        result.Append(this.ExtraInfo[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "ExtraInfo = null \n");

            if (this.RawExtraInfo != null)
                result.Append(prefix + "RawExtraInfo = " + this.RawExtraInfo.ToString() + " \n");
            else
                result.Append(prefix + "RawExtraInfo = null \n");

            result.Append(prefix + "IsSubscription = " + this.IsSubscription.ToString() + " \n");
            if (this.SubscriptionUnit != null)
                result.Append(prefix + "SubscriptionUnit = " + this.SubscriptionUnit.ToString() + " \n");
            else
                result.Append(prefix + "SubscriptionUnit = null \n");

            result.Append(prefix + "SubscriptionQuantity = " + this.SubscriptionQuantity.ToString() + " \n");
            // The date is formatted with the current culture's default pattern, so the same value
            // can print differently on machines with different settings.
            result.Append(prefix + "SubscriptionStart = " + this.SubscriptionStart.ToString() + " \n");
            result.Append(prefix + "ERPDiscountPercent = " + this.ERPDiscountPercent.ToString() + " \n");
            result.Append(prefix + "ERPDiscountAmount = " + this.ERPDiscountAmount.ToString() + " \n");
            result.Append(prefix + "DiscountPercent = " + this.DiscountPercent.ToString() + " \n");
            result.Append(prefix + "DiscountAmount = " + this.DiscountAmount.ToString() + " \n");
            // Written like Status, through the member's own ToString() with no null check before
            // it.
            result.Append(prefix + "UserValueOverride = " + this.UserValueOverride.ToString() + " \n");
            result.Append(prefix + "EarningPercent = " + this.EarningPercent.ToString() + " \n");
            result.Append(prefix + "EarningAmount = " + this.EarningAmount.ToString() + " \n");
            result.Append(prefix + "SubTotal = " + this.SubTotal.ToString() + " \n");
            result.Append(prefix + "TotalPrice = " + this.TotalPrice.ToString() + " \n");
            if (this.Rights != null)
                result.Append(prefix + "Rights = " + this.Rights.ToString() + " \n");
            else
                result.Append(prefix + "Rights = null \n");

            if (this.Rule != null)
                result.Append(prefix + "Rule = " + this.Rule.ToString() + " \n");
            else
                result.Append(prefix + "Rule = null \n");

            if (this.ExtraField1 != null)
                result.Append(prefix + "ExtraField1 = " + this.ExtraField1.ToString() + " \n");
            else
                result.Append(prefix + "ExtraField1 = null \n");

            if (this.ExtraField2 != null)
                result.Append(prefix + "ExtraField2 = " + this.ExtraField2.ToString() + " \n");
            else
                result.Append(prefix + "ExtraField2 = null \n");

            if (this.ExtraField3 != null)
                result.Append(prefix + "ExtraField3 = " + this.ExtraField3.ToString() + " \n");
            else
                result.Append(prefix + "ExtraField3 = null \n");

            if (this.ExtraField4 != null)
                result.Append(prefix + "ExtraField4 = " + this.ExtraField4.ToString() + " \n");
            else
                result.Append(prefix + "ExtraField4 = null \n");

            if (this.ExtraField5 != null)
                result.Append(prefix + "ExtraField5 = " + this.ExtraField5.ToString() + " \n");
            else
                result.Append(prefix + "ExtraField5 = null \n");

            return result.ToString();
        }
    }
}
