/*
 * Converts quote versions between ZenreTix.CRM.Services.QuoteVersion and the unqualified
 * QuoteVersion type, in both directions and for arrays. A version carries ids, ERP keys for
 * payment and delivery terms, approval details, audit stamps and its QuoteAlternatives.
 * QuoteAlternatives, State, ArchivedState and Status each go through their own converter. Going to
 * Services85, six DateTime properties have their Kind reset, while coming back they are copied
 * unchanged. As in the other converters, each single-object method finishes by passing the new
 * object to a two-argument overload on the source.
 */
using ZenreTix.Services85;
using ZenreTix.Services85.Converters;


namespace ZenreTix.Services85.Converters
{
    #pragma warning disable 1591

    public static class QuoteVersionConverter
    {
        public static QuoteVersion ToServices85(this ZenreTix.CRM.Services.QuoteVersion source)
        {
            // A null version is returned as null before any nested conversion is attempted.
            if (source is null)
                return null;

            // SentDate, ExpirationDate, ApprovedRegisteredDate, LastRecalculated, Updated and
            // Registered all pass through DateTime.SpecifyKind with Unspecified, which rewrites
            // only the Kind. A Registered value of 14:30 marked Local stays 14:30 with the same
            // ticks, just without a zone marker, and no time-zone conversion happens.
            // QuoteAlternatives is converted whole by its own ToServices85, so its null handling
            // comes from that converter.
            var result = new QuoteVersion
            {
                QuoteVersionId = source.QuoteVersionId,
                ERPQuoteVersionKey = source.ERPQuoteVersionKey,
                QuoteId = source.QuoteId,
                Description = source.Description,
                Number = source.Number,
                State = source.State.ToServices85(),
                ArchivedState = source.ArchivedState.ToServices85(),
                Status = source.Status.ToServices85(),
                Reason = source.Reason,
                LikelyQuoteAlternativeId = source.LikelyQuoteAlternativeId,
                SentDate = System.DateTime.SpecifyKind(source.SentDate, System.DateTimeKind.Unspecified),
                FollowupId = source.FollowupId,
                ExpirationDate = System.DateTime.SpecifyKind(source.ExpirationDate, System.DateTimeKind.Unspecified),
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
                ApprovedRegisteredDate = System.DateTime.SpecifyKind(source.ApprovedRegisteredDate, System.DateTimeKind.Unspecified),
                ExtraField1 = source.ExtraField1,
                ExtraField2 = source.ExtraField2,
                ExtraField3 = source.ExtraField3,
                ExtraField4 = source.ExtraField4,
                ExtraField5 = source.ExtraField5,
                LastRecalculated = System.DateTime.SpecifyKind(source.LastRecalculated, System.DateTimeKind.Unspecified),
                Updated = System.DateTime.SpecifyKind(source.Updated, System.DateTimeKind.Unspecified),
                UpdatedAssociateId = source.UpdatedAssociateId,
                Registered = System.DateTime.SpecifyKind(source.Registered, System.DateTimeKind.Unspecified),
                RegisteredAssociateId = source.RegisteredAssociateId,
                QuoteAlternatives = source.QuoteAlternatives.ToServices85(),
            };

            // The overload receives the result with every property, including the converted
            // QuoteAlternatives, already set.
            source.ToServices85(result);

            return result;
        }

        public static ZenreTix.CRM.Services.QuoteVersion FromServices85(this QuoteVersion source)
        {
            if (source is null)
                return null;

            // Dates are assigned straight across here, so a value sent to Services85 and back
            // comes back with Kind Unspecified even if it started as Utc or Local. State,
            // ArchivedState, Status and QuoteAlternatives use their FromServices85 converters.
            var result = new ZenreTix.CRM.Services.QuoteVersion
            {
                QuoteVersionId = source.QuoteVersionId,
                ERPQuoteVersionKey = source.ERPQuoteVersionKey,
                QuoteId = source.QuoteId,
                Description = source.Description,
                Number = source.Number,
                State = source.State.FromServices85(),
                ArchivedState = source.ArchivedState.FromServices85(),
                Status = source.Status.FromServices85(),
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
                QuoteAlternatives = source.QuoteAlternatives.FromServices85(),
            };

            // Final step of the reverse direction, after all properties are set.
            source.FromServices85(result);

            return result;
        }

        public static QuoteVersion[] ToServices85(this ZenreTix.CRM.Services.QuoteVersion[] source)
        {
            if (source is null)
                return null;

            // Each version in the array is converted in full, nested QuoteAlternatives included,
            // and placed at the same index.
            var result = new QuoteVersion[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }

            return result;
        }

        public static ZenreTix.CRM.Services.QuoteVersion[] FromServices85(this QuoteVersion[] source)
        {
            if (source is null)
                return null;

            // Reverse array mapping; a null array gives null and an empty one gives an empty
            // array.
            var result = new ZenreTix.CRM.Services.QuoteVersion[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }

            return result;
        }
    }
}
