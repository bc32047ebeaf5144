/*
 * Maps a quote version between the CRM service model and the Services88 model; it is the widest
 * record in this group. Ids, ERP keys, approval data and extra fields are copied directly. State
 * and ArchivedState go through QuoteVersionStateConverter, Status goes through
 * QuoteStatusConverter, and QuoteAlternatives goes through QuoteAlternativeConverter. The two
 * directions treat dates differently: toward Services88 every DateTime has its Kind reset to
 * Unspecified, while the reverse direction copies dates as they are.
 * QuoteVersionValidatedConverter calls this converter for its ChangedQuoteVersion.
 */
using System;

using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    public static class QuoteVersionConverter
    {
        public static QuoteVersion ToServices88(this ZenreTix.CRM.Services.QuoteVersion source)
        {
            if (source == null)
                return null;
            // When a property is added to either model, it has to be added to both initializers
            // here. Anything not listed keeps its default value in the output unless the
            // CustomConverters hook sets it.
            var output = new QuoteVersion
            {
                QuoteVersionId = source.QuoteVersionId,
                ERPQuoteVersionKey = source.ERPQuoteVersionKey,
                QuoteId = source.QuoteId,
                Description = source.Description,
                Number = source.Number,
                State = QuoteVersionStateConverter.ToServices88(source.State),
                ArchivedState = QuoteVersionStateConverter.ToServices88(source.ArchivedState),
                Status = QuoteStatusConverter.ToServices88(source.Status),
                Reason = source.Reason,
                LikelyQuoteAlternativeId = source.LikelyQuoteAlternativeId,
                SentDate = DateTime.SpecifyKind(source.SentDate, DateTimeKind.Unspecified),
                FollowupId = source.FollowupId,
                ExpirationDate = DateTime.SpecifyKind(source.ExpirationDate, DateTimeKind.Unspecified),
                DeliveryCountryId = source.DeliveryCountryId,
                HasOwnDeliveryAddress = source.HasOwnDeliveryAddress,
                InvoiceCountryId = source.InvoiceCountryId,
                HasOwnInvoiceAddress = source.HasOwnInvoiceAddress,
                ERPPaymentTermsKey = source.ERPPaymentTermsKey,
                ERPPaymentTypeKey = source.ERPPaymentTypeKey,
                ERPDeliveryTermsKey = source.ERPDeliveryTermsKey,
                ERPDeliveryTypeKey = source.ERPDeliveryTypeKey,
                Rank = source.Rank,
                ApprovedBy = source.ApprovedBy,
                ApprovedText = source.ApprovedText,
                ApprovedRegisteredBy = source.ApprovedRegisteredBy,
                ApprovedRegisteredDate = DateTime.SpecifyKind(source.ApprovedRegisteredDate, DateTimeKind.Unspecified),
                ExtraField1 = source.ExtraField1,
                ExtraField2 = source.ExtraField2,
                ExtraField3 = source.ExtraField3,
                ExtraField4 = source.ExtraField4,
                ExtraField5 = source.ExtraField5,
                LastRecalculated = DateTime.SpecifyKind(source.LastRecalculated, DateTimeKind.Unspecified),
                Updated = DateTime.SpecifyKind(source.Updated, DateTimeKind.Unspecified),
                UpdatedAssociateId = source.UpdatedAssociateId,
                Registered = DateTime.SpecifyKind(source.Registered, DateTimeKind.Unspecified),
                RegisteredAssociateId = source.RegisteredAssociateId,
                QuoteAlternatives = QuoteAlternativeConverter.ToServices88(source.QuoteAlternatives)
            };
            // The hook sees the dates already relabelled to Unspecified and the nested collections
            // already converted.
            CustomConverters.ToServices88(source, output);
            return output;
        }

        public static ZenreTix.CRM.Services.QuoteVersion FromServices88(this QuoteVersion source)
        {
            if (source == null)
                return null;
            var output = new ZenreTix.CRM.Services.QuoteVersion
            {
                QuoteVersionId = source.QuoteVersionId,
                ERPQuoteVersionKey = source.ERPQuoteVersionKey,
                QuoteId = source.QuoteId,
                Description = source.Description,
                Number = source.Number,
                State = QuoteVersionStateConverter.FromServices88(source.State),
                ArchivedState = QuoteVersionStateConverter.FromServices88(source.ArchivedState),
                Status = QuoteStatusConverter.FromServices88(source.Status),
                Reason = source.Reason,
                LikelyQuoteAlternativeId = source.LikelyQuoteAlternativeId,
                SentDate = source.SentDate,
                FollowupId = source.FollowupId,
                ExpirationDate = source.ExpirationDate,
                DeliveryCountryId = source.DeliveryCountryId,
                HasOwnDeliveryAddress = source.HasOwnDeliveryAddress,
                InvoiceCountryId = source.InvoiceCountryId,
                HasOwnInvoiceAddress = source.HasOwnInvoiceAddress,
                ERPPaymentTermsKey = source.ERPPaymentTermsKey,
                ERPPaymentTypeKey = source.ERPPaymentTypeKey,
                ERPDeliveryTermsKey = source.ERPDeliveryTermsKey,
                ERPDeliveryTypeKey = source.ERPDeliveryTypeKey,
                Rank = source.Rank,
                ApprovedBy = source.ApprovedBy,
                ApprovedText = source.ApprovedText,
                ApprovedRegisteredBy = source.ApprovedRegisteredBy,
                ApprovedRegisteredDate = source.ApprovedRegisteredDate,
                ExtraField1 = source.ExtraField1,
                ExtraField2 = source.ExtraField2,
                ExtraField3 = source.ExtraField3,
                ExtraField4 = source.ExtraField4,
                ExtraField5 = source.ExtraField5,
                LastRecalculated = source.LastRecalculated,
                Updated = source.Updated,
                UpdatedAssociateId = source.UpdatedAssociateId,
                Registered = source.Registered,
                RegisteredAssociateId = source.RegisteredAssociateId,
                QuoteAlternatives = QuoteAlternativeConverter.FromServices88(source.QuoteAlternatives)
            };
            CustomConverters.FromServices88(source, output);
            return output;
        }

        public static QuoteVersion[] ToServices88(this ZenreTix.CRM.Services.QuoteVersion[] source)
        {
            if (source == null)
                return null;
            // The result has the same length and order as the input. Each element goes through the
            // single-object method, so every element gets the same date relabelling, and a null
            // element stays null.
            var output = new QuoteVersion[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].ToServices88();
            }

            return output;
        }

        public static ZenreTix.CRM.Services.QuoteVersion[] FromServices88(this QuoteVersion[] source)
        {
            if (source == null)
                return null;
            var output = new ZenreTix.CRM.Services.QuoteVersion[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].FromServices88();
            }

            return output;
        }
    }
}
