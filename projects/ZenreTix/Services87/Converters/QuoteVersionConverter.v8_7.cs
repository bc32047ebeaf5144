/*
 * Translates quote versions between CRM and Services87 types field by field in both directions,
 * with array overloads that apply the single-object conversion to each element. State,
 * ArchivedState, Status and the nested QuoteAlternatives go through their own converters, and the
 * other fields are copied as they are. Going toward Services87, every DateTime field has its Kind
 * reset to Unspecified. Coming back, the dates are copied unchanged, so a Utc or Local value that
 * goes out returns with Kind Unspecified. After the fields are copied, CustomConverters receives
 * both objects and can adjust the result.
 */
#pragma warning disable CS0618
using ZenreTix.CRM.Services;
using System.CodeDom.Compiler;
namespace ZenreTix.Services87.Converters
{
    public static class QuoteVersionConverter
    {
        /// <summary>
        /// Converts a <see cref="ZenreTix.CRM.Services.QuoteVersion"/> to a <see cref="Services87.QuoteVersion"/>.
        /// </summary>
        public static Services87.QuoteVersion ToServices87(this ZenreTix.CRM.Services.QuoteVersion source)
        {
            // Null in gives null out, so a null ChangedQuoteVersion in
            // QuoteVersionValidatedConverter stays null.
            if (source == null)
            {
                return null;
            }

            // SpecifyKind keeps the ticks and changes only the Kind flag. A Utc value reading
            // 14:00 still reads 14:00 afterwards, labelled Unspecified, with no time-zone shift.
            // State and ArchivedState share QuoteVersionStateConverter, so both follow the same
            // value mapping. QuoteAlternatives is converted as a whole by
            // QuoteAlternativeConverter, so the destination holds the Services87 alternative type
            // rather than the CRM one.
            var destination = new Services87.QuoteVersion
            {
                QuoteVersionId = source.QuoteVersionId,
                ERPQuoteVersionKey = source.ERPQuoteVersionKey,
                QuoteId = source.QuoteId,
                Description = source.Description,
                Number = source.Number,
                State = QuoteVersionStateConverter.ToServices87(source.State),
                ArchivedState = QuoteVersionStateConverter.ToServices87(source.ArchivedState),
                Status = QuoteStatusConverter.ToServices87(source.Status),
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
                QuoteAlternatives = QuoteAlternativeConverter.ToServices87(source.QuoteAlternatives)
            };

            // Called last, so it sees a fully populated destination that already includes the
            // converted alternatives, and anything it assigns overrides the copied values.
            CustomConverters.ToServices87(source, destination);

            return destination;
        }
        /// <summary>
        /// Converts a <see cref="Services87.QuoteVersion"/> to a <see cref="ZenreTix.CRM.Services.QuoteVersion"/>.
        /// </summary>
        public static ZenreTix.CRM.Services.QuoteVersion FromServices87(this Services87.QuoteVersion source)
        {
            if (source == null)
            {
                return null;
            }

            // The dates are assigned directly here, without SpecifyKind, so each keeps whatever
            // Kind the Services87 object carries. The enum-like fields and QuoteAlternatives go
            // back through the FromServices87 side of the same converters used outbound.
            var destination = new ZenreTix.CRM.Services.QuoteVersion
            {
                QuoteVersionId = source.QuoteVersionId,
                ERPQuoteVersionKey = source.ERPQuoteVersionKey,
                QuoteId = source.QuoteId,
                Description = source.Description,
                Number = source.Number,
                State = QuoteVersionStateConverter.FromServices87(source.State),
                ArchivedState = QuoteVersionStateConverter.FromServices87(source.ArchivedState),
                Status = QuoteStatusConverter.FromServices87(source.Status),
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
                QuoteAlternatives = QuoteAlternativeConverter.FromServices87(source.QuoteAlternatives)
            };

            // Runs after the whole initializer, so the hook for this direction can rely on every
            // mapped field and the converted alternatives already being present.
            CustomConverters.FromServices87(source, destination);

            return destination;
        }
        /// <summary>
        /// Converts a <see cref="ZenreTix.CRM.Services.QuoteVersion"/> to a <see cref="Services87.QuoteVersion"/>.
        /// </summary>
        public static Services87.QuoteVersion[] ToServices87(this ZenreTix.CRM.Services.QuoteVersion[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Allocated at the input's length; index i of the result always corresponds to index i
            // of the source, and an empty array yields an empty array.
            var destination = new Services87.QuoteVersion[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                // Each element takes the full single-object path, including the nested alternative
                // conversion and the CustomConverters hook.
                destination[i] = ToServices87(source[i]);
            }

            return destination;
        }
        /// <summary>
        /// Converts a <see cref="Services87.QuoteVersion"/> to a <see cref="ZenreTix.CRM.Services.QuoteVersion"/>.
        /// </summary>
        public static ZenreTix.CRM.Services.QuoteVersion[] FromServices87(this Services87.QuoteVersion[] source)
        {
            if (source == null)
            {
                return null;
            }

            var destination = new ZenreTix.CRM.Services.QuoteVersion[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                // A null element stays null at the same position instead of being skipped.
                destination[i] = FromServices87(source[i]);
            }

            return destination;
        }
    }
}
