/*
 * Converts quote versions in both directions between the CRM service contract and the Services86
 * contract, either one object or a whole array at a time. Each single-object method builds a new
 * target in one initializer and sends the three enum-like fields and the nested QuoteAlternatives
 * through their own ToServices86 or FromServices86 extensions. It then hands the source and the
 * finished target to the CustomConverters hook. The array methods loop over the single-object
 * methods, so every rule for one version also holds inside an array.
 */
using System;
using ZenreTix.Services86;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
    /// <summary>
    /// Maps quote versions, with their enums, dates and nested alternatives, between the CRM and
    /// Services86 types.
    /// </summary>
    public static class QuoteVersionConverter
    {
        /// <summary>
        /// Every DateTime field is set to Unspecified kind on the way out; other fields are copied
        /// or sent through their own converters.
        /// </summary>
        public static QuoteVersion ToServices86(this global::ZenreTix.CRM.Services.QuoteVersion source)
        {
            // A null quote version gives null, so a missing version nested in another record stays
            // absent instead of becoming an empty object.
            if (source == null)
            {
                return null;
            }
            // SpecifyKind keeps the ticks and changes only the kind tag. A SentDate of 09:30 Local
            // leaves as 09:30 Unspecified, and DateTime.MinValue stays MinValue.
            var retVal = new QuoteVersion
            {
                QuoteVersionId = source.QuoteVersionId,
                ERPQuoteVersionKey = source.ERPQuoteVersionKey,
                QuoteId = source.QuoteId,
                Description = source.Description,
                Number = source.Number,
                State = source.State.ToServices86(),
                ArchivedState = source.ArchivedState.ToServices86(),
                Status = source.Status.ToServices86(),
                Reason = source.Reason,
                LikelyQuoteAlternativeId = source.LikelyQuoteAlternativeId,
                SentDate = DateTime.SpecifyKind(source.SentDate, System.DateTimeKind.Unspecified),
                FollowupId = source.FollowupId,
                ExpirationDate = DateTime.SpecifyKind(source.ExpirationDate, System.DateTimeKind.Unspecified),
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
                ApprovedRegisteredDate = DateTime.SpecifyKind(source.ApprovedRegisteredDate, System.DateTimeKind.Unspecified),
                ExtraField1 = source.ExtraField1,
                ExtraField2 = source.ExtraField2,
                ExtraField3 = source.ExtraField3,
                ExtraField4 = source.ExtraField4,
                ExtraField5 = source.ExtraField5,
                LastRecalculated = DateTime.SpecifyKind(source.LastRecalculated, System.DateTimeKind.Unspecified),
                Updated = DateTime.SpecifyKind(source.Updated, System.DateTimeKind.Unspecified),
                UpdatedAssociateId = source.UpdatedAssociateId,
                Registered = DateTime.SpecifyKind(source.Registered, System.DateTimeKind.Unspecified),
                RegisteredAssociateId = source.RegisteredAssociateId,
                QuoteAlternatives = source.QuoteAlternatives.ToServices86()
            };
            // The custom hook runs after all fields, including the nested alternatives, are set.
            global::ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, retVal);

            // Returns the same object the hook received, so any field the hook changed reaches the
            // caller.
            return retVal;
        }

        /// <summary>
        /// The reverse mapping copies the dates as they are, with no kind change, so the incoming
        /// kind is kept. The mapping is not symmetric with ToServices86.
        /// </summary>
        public static global::ZenreTix.CRM.Services.QuoteVersion FromServices86(this QuoteVersion source)
        {
            // The null check must come before the initializer, because reading any field of a null
            // source would throw.
            if (source == null)
            {
                return null;
            }
            // Inside this namespace the bare name QuoteVersion binds to the Services86 type,
            // because enclosing namespaces are searched before the file's using directives. The
            // CRM type therefore has to be named in full with global::.
            var retVal = new global::ZenreTix.CRM.Services.QuoteVersion
            {
                QuoteVersionId = source.QuoteVersionId,
                ERPQuoteVersionKey = source.ERPQuoteVersionKey,
                QuoteId = source.QuoteId,
                Description = source.Description,
                Number = source.Number,
                State = source.State.FromServices86(),
                ArchivedState = source.ArchivedState.FromServices86(),
                Status = source.Status.FromServices86(),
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
                QuoteAlternatives = source.QuoteAlternatives.FromServices86()
            };
            // The hook gets the Services86 source and the CRM target after every field is set, so
            // whatever it writes wins over the plain copy.
            global::ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, retVal);

            return retVal;
        }

        /// <summary>
        /// Keeps length and order, maps null elements to null, and returns null for a null array.
        /// </summary>
        public static QuoteVersion[] ToServices86(this global::ZenreTix.CRM.Services.QuoteVersion[] source)
        {
            if (source == null)
            {
                return null;
            }
            // An empty input gives a new empty array rather than null; only a null array returns
            // null.
            QuoteVersion[] retVal = new QuoteVersion[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // A null element does not throw here. Calling the extension on null enters the
                // single-object overload, which returns null for that index.
                retVal[i] = source[i].ToServices86();
            }
            return retVal;
        }

        /// <summary>
        /// The reverse array mapping follows the same rules.
        /// </summary>
        public static global::ZenreTix.CRM.Services.QuoteVersion[] FromServices86(this QuoteVersion[] source)
        {
            if (source == null)
            {
                return null;
            }
            global::ZenreTix.CRM.Services.QuoteVersion[] retVal = new global::ZenreTix.CRM.Services.QuoteVersion[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // Runs the same per-element path in reverse through the single FromServices86
                // overload, so null entries stay null at their index and order is kept.
                retVal[i] = source[i].FromServices86();
            }
            return retVal;
        }
    }
}
