/*
 * Turns quote, quote version, quote alternative and quote line rows into their info objects by
 * copying fields one by one. Stored numeric flags become bools through != 0, and stored codes are
 * cast to the info enums. It also clones quote-related rows: each clone is a fresh row from
 * CreateNew, and CopyFields fills it field by field from the table's field list. The primary key
 * and the bookkeeping fields picked out by IsBookkeepingField are skipped. ToAddressRow goes the
 * other way and builds an address row from an address info, with empty strings in place of nulls.
 */
using System;
using System.Linq;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Sale
{
    /// <summary>
    /// Conversions of the quote rows to the info objects the quote connectors and tags work on,
    /// and copies of the rows a quote is cloned from.
    /// </summary>
    public static class QuoteExtensions
    {
        public static QuoteInfo GetQuoteInfo(this QuoteRow row)
        {
            // The row's PreferredEmailCulture becomes the info's PreferredCulture; the other
            // properties map to fields of the same name.
            return new QuoteInfo
            {
                QuoteId = row.QuoteId,
                SaleId = row.SaleId,
                QuoteConnectionId = row.QuoteConnectionId,
                ERPQuoteKey = row.ERPQuoteKey,
                ERPOrderKey = row.ERPOrderKey,
                ActiveQuoteVersionId = row.ActiveQuoteVersionId,
                AcceptedQuoteAlternativeId = row.AcceptedQuoteAlternativeId,
                DocumentId = row.DocumentId,
                PoNumber = row.PoNumber,
                OrderComment = row.OrderComment,
                PreferredCulture = row.PreferredEmailCulture,
            };
        }

        public static QuoteVersionInfo GetQuoteVersionInfo(this QuoteVersionRow row)
        {
            // The casts keep the stored number as it is, so a value with no named enum member
            // still passes through unchanged.
            return new QuoteVersionInfo
            {
                QuoteVersionId = row.QuoteVersionId,
                ERPQuoteVersionKey = row.ERPQuoteVersionKey,
                QuoteId = row.QuoteId,
                Description = row.Description,
                Number = row.Number,
                State = (QuoteVersionStateInfo)row.State,
                ArchivedState = (QuoteVersionStateInfo)row.ArchivedState,
                LikelyQuoteAlternativeId = row.LikelyQuoteAlternativeId,
                SentDate = row.SentDate,
                FollowupId = row.FollowupId,
                ExpirationDate = row.ExpirationDate,
                DeliveryCountryId = row.DeliveryCountryId,
                HasOwnDeliveryAddress = row.HasOwnDeliveryAddress != 0,
                InvoiceCountryId = row.InvoiceCountryId,
                HasOwnInvoiceAddress = row.HasOwnInvoiceAddress != 0,
                ERPPaymentTermsKey = row.ERPPaymentTermsKey,
                ERPPaymentTypeKey = row.ERPPaymentTypeKey,
                ERPDeliveryTermsKey = row.ERPDeliveryTermsKey,
                ERPDeliveryTypeKey = row.ERPDeliveryTypeKey,
                Rank = row.Rank,
                Status = (QuoteStatusInfo)row.Status,
                Reason = row.Reason,
                ApprovedBy = row.ApprovedBy,
                ApprovedText = row.ApprovedText,
                ApprovedRegisteredBy = row.ApprovedRegisteredBy,
                ApprovedRegisteredDate = row.ApprovedRegisteredDate,
                ExtraField1 = row.ExtraField1,
                ExtraField2 = row.ExtraField2,
                ExtraField3 = row.ExtraField3,
                ExtraField4 = row.ExtraField4,
                ExtraField5 = row.ExtraField5,
                LastRecalculated = row.LastRecalculated,
                Updated = row.Updated,
            };
        }

        public static QuoteAlternativeInfo GetQuoteAlternativeInfo(this QuoteAlternativeRow row)
        {
            return new QuoteAlternativeInfo
            {
                QuoteAlternativeId = row.QuoteAlternativeId,
                ERPQuoteAlternativeKey = row.ERPQuoteAlternativeKey,
                QuoteVersionId = row.QuoteVersionId,
                Name = row.Name,
                Description = row.Description,
                Status = (QuoteStatusInfo)row.Status,
                Reason = row.Reason,
                ERPDiscountPercent = row.ERPDiscountPercent,
                ERPDiscountAmount = row.ERPDiscountAmount,
                DiscountPercent = row.DiscountPercent,
                DiscountAmount = row.DiscountAmount,
                UserValueOverride = (ValueOverrideInfo)row.UserValueOverride,
                VATInfo = row.VATInfo,
                VAT = row.VAT,
                EarningAmount = row.EarningAmount,
                EarningPercent = row.EarningPercent,
                TotalPrice = row.TotalPrice,
                ExtraField1 = row.ExtraField1,
                ExtraField2 = row.ExtraField2,
                ExtraField3 = row.ExtraField3,
                ExtraField4 = row.ExtraField4,
                ExtraField5 = row.ExtraField5,
            };
        }

        public static QuoteLineInfo GetQuoteLineInfo(this QuoteLineRow row)
        {
            return new QuoteLineInfo
            {
                QuoteLineId = row.QuoteLineId,
                ERPQuoteLineKey = row.ERPQuoteLineKey,
                QuoteAlternativeId = row.QuoteAlternativeId,
                Status = (QuoteStatusInfo)row.Status,
                Reason = row.Reason,
                Quantity = row.Quantity,
                SubscriptionQuantity = row.SubscriptionQuantity,
                SubscriptionStart = row.SubscriptionStart,
                DeliveredQuantity = row.DeliveredQuantity,
                Rank = row.Rank,
                ERPDiscountAmount = row.ERPDiscountAmount,
                ERPDiscountPercent = row.ERPDiscountPercent,
                DiscountAmount = row.DiscountAmount,
                DiscountPercent = row.DiscountPercent,
                UserValueOverride = (ValueOverrideInfo)row.UserValueOverride,
                EarningAmount = row.EarningAmount,
                EarningPercent = row.EarningPercent,
                TotalPrice = row.TotalPrice,
                ERPProductKey = row.ERPProductKey,
                Name = row.Name,
                Description = row.Description,
                Code = row.Code,
                ItemNumber = row.ItemNumber,
                QuantityUnit = row.QuantityUnit,
                PriceUnit = row.PriceUnit,
                IsSubscription = row.IsSubscription != 0,
                SubscriptionUnit = row.SubscriptionUnit,
                Url = row.Url,
                ProductCategoryKey = row.ProductCategoryKey,
                ProductFamilyKey = row.ProductFamilyKey,
                ProductTypeKey = row.ProductTypeKey,
                VAT = row.VAT,
                VATInfo = row.VATInfo,
                UnitCost = row.UnitCost,
                UnitMinimumPrice = row.UnitMinimumPrice,
                UnitListPrice = row.UnitListPrice,
                Supplier = row.Supplier,
                SupplierCode = row.SupplierCode,
                Rights = row.Rights,
                Rule = row.Rule,
                RawExtraInfo = row.ExtraInfo,
                ExtraField1 = row.ExtraField1,
                ExtraField2 = row.ExtraField2,
                ExtraField3 = row.ExtraField3,
                ExtraField4 = row.ExtraField4,
                ExtraField5 = row.ExtraField5,
            };
        }

        public static QuoteLineInfo[] GetQuoteLineInfos(this QuoteLineRows rows)
        {
            // Keeps the collection's order, and an empty collection gives an empty array.
            return rows.ToArray().Select(r => r.GetQuoteLineInfo()).ToArray();
        }

        /// <summary>
        /// The clone gets no primary key from the source, so it keeps the key value that CreateNew
        /// gave it.
        /// </summary>
        public static QuoteRow CloneQuoteRow(this QuoteRow row) => CopyFields(row, QuoteRow.CreateNew());

        public static QuoteVersionRow CloneQuoteVersionRow(this QuoteVersionRow row) => CopyFields(row, QuoteVersionRow.CreateNew());

        public static QuoteAlternativeRow CloneQuoteAlternativeRow(this QuoteAlternativeRow row) => CopyFields(row, QuoteAlternativeRow.CreateNew());

        public static QuoteLineRow CloneQuoteLineRow(this QuoteLineRow row) => CopyFields(row, QuoteLineRow.CreateNew());

        public static AddressRow CloneAddress(this AddressRow row) => CopyFields(row, AddressRow.CreateNew());

        public static BinaryObjectRow CloneBinaryObjectRow(this BinaryObjectRow row) => CopyFields(row, BinaryObjectRow.CreateNew());

        /// <summary>
        /// Foreign-key fields are not primary keys, so they are copied unchanged and still point at
        /// the source's parents until the caller re-points them.
        /// </summary>
        public static BinaryObjectLinkRow CloneBinaryObjectLinkRow(this BinaryObjectLinkRow row) => CopyFields(row, BinaryObjectLinkRow.CreateNew());

        /// <summary>
        /// New attachment rows with the fields of the given ones, for a copied quote version.
        /// </summary>
        public static QuoteVersionAttachmentRows CloneQuoteVersionAttachmentRows(this QuoteVersionAttachmentRows rows)
        {
            // The source rows are left alone, and the copies are added in the same order. An empty
            // source gives an empty collection.
            var copy = QuoteVersionAttachmentRows.CreateNew();
            foreach (QuoteVersionAttachmentRow row in rows)
                copy.Add(CopyFields(row, QuoteVersionAttachmentRow.CreateNew()));
            return copy;
        }

        /// <summary>
        /// A new address row with the lines, city and zip code of an address the quote connector
        /// gives; the country is set on the quote version by the caller.
        /// </summary>
        public static AddressRow ToAddressRow(this AddressInfo address)
        {
            var row = AddressRow.CreateNew();
            // Each null line becomes an empty string, so the row never holds null in these fields.
            row.Address1 = address.AddressLine1 ?? string.Empty;
            row.Address2 = address.AddressLine2 ?? string.Empty;
            row.Address3 = address.AddressLine3 ?? string.Empty;
            row.City = address.City ?? string.Empty;
            row.Zipcode = address.ZipCode ?? string.Empty;
            return row;
        }

        /// <summary>
        /// Copies every field of <paramref name="source"/> into the new row <paramref name="copy"/>,
        /// except the primary key and the registered/updated bookkeeping, which the copy gets when
        /// it is saved.
        /// </summary>
        private static T CopyFields<T>(T source, T copy) where T : TableRowBase
        {
            // Fields are matched by name through the row indexers. Both rows share type T, so they
            // share the same field list.
            foreach (FieldInfo field in source.TableInfo.All)
            {
                // Because the primary key is skipped, the copy stays a separate record from the
                // source.
                if (field.IsPrimaryKey || IsBookkeepingField(field.Name))
                    continue;
                copy[field.Name] = source[field.Name];
            }
            return copy;
        }

        private static bool IsBookkeepingField(string fieldName)
        {
            // Matching ignores case and underscores, so "Updated_Associate_Id" and
            // "updatedassociateid" both become "updatedassociateid". The match must be exact after
            // that: a name such as "registered_by" becomes "registeredby", which is not listed, so
            // that field is still copied.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "registered":
                case "registeredassociateid":
                case "updated":
                case "updatedassociateid":
                case "updatedcount":
                    return true;
                default:
                    return false;
            }
        }
    }
}
