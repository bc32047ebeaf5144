/*
 * Maps quote versions between the ZenreTix.CRM.Services model and the Services84 model in both
 * directions, for single objects and for arrays. State, ArchivedState, Status and
 * QuoteAlternatives each go through their own converter. The six DateTime members have their Kind
 * reset to Unspecified on the way to Services84. The rest are assigned directly, after which
 * CustomConverters receives the source and the result. QuoteVersionValidatedConverter calls these
 * methods for its ChangedQuoteVersion member.
 */
using System;

namespace ZenreTix.Services84.Converters
{
	public static class QuoteVersionConverter
	{
		public static QuoteVersion ToServices84(this ZenreTix.CRM.Services.QuoteVersion source)
		{
			// Null input returns null, so a null ChangedQuoteVersion passed in from
			// QuoteVersionValidatedConverter stays null.
			if (source is null)
				return null;

			var converted = new QuoteVersion()
			{
				QuoteVersionId = source.QuoteVersionId,
				ERPQuoteVersionKey = source.ERPQuoteVersionKey,
				QuoteId = source.QuoteId,
				Description = source.Description,
				Number = source.Number,
				State = source.State.ToServices84(),
				ArchivedState = source.ArchivedState.ToServices84(),
				Status = source.Status.ToServices84(),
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
				QuoteAlternatives = source.QuoteAlternatives.ToServices84(),
			};

			// Runs once every member is set, including the nested alternatives, so the hook can
			// read or override the finished conversion.
			ZenreTix.Services84.Converters.CustomConverters.ToServices84(source, converted);

			return converted;
		}

		public static ZenreTix.CRM.Services.QuoteVersion FromServices84(this QuoteVersion source)
		{
			if (source is null)
				return null;

			var converted = new ZenreTix.CRM.Services.QuoteVersion()
			{
				QuoteVersionId = source.QuoteVersionId,
				ERPQuoteVersionKey = source.ERPQuoteVersionKey,
				QuoteId = source.QuoteId,
				Description = source.Description,
				Number = source.Number,
				State = source.State.FromServices84(),
				ArchivedState = source.ArchivedState.FromServices84(),
				Status = source.Status.FromServices84(),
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
				QuoteAlternatives = source.QuoteAlternatives.FromServices84(),
			};

			// Same hook placement as the outbound method: it runs after all members are copied.
			CustomConverters.FromServices84(source, converted);

			return converted;
		}

		public static QuoteVersion[] ToServices84(this ZenreTix.CRM.Services.QuoteVersion[] source)
		{
			if (source is null)
				return null;

			var converted = new QuoteVersion[source.Length];
			// Each version goes through the single-version method, so null elements stay null and
			// each version's alternatives are converted with it.
			for (int ix = 0; ix < source.Length; ix++)
				converted[ix] = source[ix].ToServices84();
			return converted;
		}

		public static ZenreTix.CRM.Services.QuoteVersion[] FromServices84(this QuoteVersion[] source)
		{
			if (source is null)
				return null;

			var converted = new ZenreTix.CRM.Services.QuoteVersion[source.Length];
			for (int ix = 0; ix < source.Length; ix++)
				converted[ix] = source[ix].FromServices84();
			return converted;
		}
	}
}
