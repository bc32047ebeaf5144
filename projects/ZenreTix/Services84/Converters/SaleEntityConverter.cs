/*
 * Converts full sale records between the CRM service model and Services84, together with their
 * nested associates, contact, person, project, appointment, links, stakeholders and lookup values.
 * Each nested object or array is handed to its own converter, so one call here fans out into many
 * conversions, while scalar properties are copied. Going to Services84, the five DateTime
 * properties wrapped in SpecifyKind are relabelled Unspecified, and coming back, every property is
 * copied as received. User-defined and extra fields go through CustomConverters overloads, and
 * CustomConverters then runs once more on the whole objects as Carrier.
 */
using System;
using ZenreTix.Services84;


namespace ZenreTix.Services84.Converters
{
	public static class SaleEntityConverter
	{
		public static ZenreTix.Services84.SaleEntity ToServices84(this ZenreTix.CRM.Services.SaleEntity source)
		{
			if (source == null)
			{
				return null;
			}

			// The initializer evaluates each nested conversion in the order written, so the cost
			// grows with the length of Links and SaleStakeholders. Associate, UpdatedBy and
			// CreatedBy are converted separately, even when they refer to the same associate.
			// PublishEventDate, PublishTo and PublishFrom are assigned directly rather than
			// through SpecifyKind, so they pass through unchanged.
			var destination = new ZenreTix.Services84.SaleEntity
			{
				Appointment = AppointmentConverter.ToServices84(source.Appointment),
				Associate = AssociateConverter.ToServices84(source.Associate),
				UpdatedBy = AssociateConverter.ToServices84(source.UpdatedBy),
				CreatedBy = AssociateConverter.ToServices84(source.CreatedBy),
				Contact = ContactConverter.ToServices84(source.Contact),
				Project = ProjectConverter.ToServices84(source.Project),
				SaleText = source.SaleText,
				Person = PersonConverter.ToServices84(source.Person),
				Currency = CurrencyConverter.ToServices84(source.Currency),
				Competitor = CompetitorConverter.ToServices84(source.Competitor),
				Credited = CreditedConverter.ToServices84(source.Credited),
				Rating = RatingConverter.ToServices84(source.Rating),
				Reason = ReasonConverter.ToServices84(source.Reason),
				Source = SourceConverter.ToServices84(source.Source),
				Status = SaleStatusConverter.ToServices84(source.Status),
				Saledate = System.DateTime.SpecifyKind(source.Saledate, System.DateTimeKind.Unspecified),
				Amount = source.Amount,
				SaleId = source.SaleId,
				Earning = source.Earning,
				EarningPercent = source.EarningPercent,
				Heading = source.Heading,
				Number = source.Number,
				Probability = source.Probability,
				CreatedDate = System.DateTime.SpecifyKind(source.CreatedDate, System.DateTimeKind.Unspecified),
				UpdatedDate = System.DateTime.SpecifyKind(source.UpdatedDate, System.DateTimeKind.Unspecified),
				Completed = ActivityStatusConverter.ToServices84(source.Completed),
				ActiveLinks = source.ActiveLinks,
				Links = LinkConverter.ToServices84(source.Links),
				NextDueDate = System.DateTime.SpecifyKind(source.NextDueDate, System.DateTimeKind.Unspecified),
				Postit = source.Postit,
				SaleType = SaleTypeConverter.ToServices84(source.SaleType),
				ReasonSold = ReasonSoldConverter.ToServices84(source.ReasonSold),
				ReasonStalled = ReasonStalledConverter.ToServices84(source.ReasonStalled),
				ReopenDate = System.DateTime.SpecifyKind(source.ReopenDate, System.DateTimeKind.Unspecified),
				SaleStakeholders = SaleStakeholderConverter.ToServices84(source.SaleStakeholders),
				ActiveErpLinks = source.ActiveErpLinks,
				UserDefinedFields = CustomConverters.ToServices84(source.UserDefinedFields),
				ExtraFields = CustomConverters.ToServices84(source.ExtraFields),
				PublishEventDate = source.PublishEventDate,
				PublishTo = source.PublishTo,
				PublishFrom = source.PublishFrom,
				IsPublished = source.IsPublished,
				VisibleFor = VisibleForConverter.ToServices84(source.VisibleFor)
			};

			// Called after every nested conversion above has finished, so CustomConverters sees
			// the nested values already in Services84 form.
			CustomConverters.ToServices84((ZenreTix.CRM.Services.Carrier)source, (ZenreTix.Services84.Carrier)destination);
			return destination;
		}

		public static ZenreTix.CRM.Services.SaleEntity FromServices84(this ZenreTix.Services84.SaleEntity source)
		{
			if (source == null)
			{
				return null;
			}

			// Each nested converter here is the FromServices84 counterpart of the one used above.
			// The five dates are copied without touching Kind, so a Kind cleared on the way out
			// stays Unspecified.
			var destination = new ZenreTix.CRM.Services.SaleEntity
			{
				Appointment = AppointmentConverter.FromServices84(source.Appointment),
				Associate = AssociateConverter.FromServices84(source.Associate),
				UpdatedBy = AssociateConverter.FromServices84(source.UpdatedBy),
				CreatedBy = AssociateConverter.FromServices84(source.CreatedBy),
				Contact = ContactConverter.FromServices84(source.Contact),
				Project = ProjectConverter.FromServices84(source.Project),
				SaleText = source.SaleText,
				Person = PersonConverter.FromServices84(source.Person),
				Currency = CurrencyConverter.FromServices84(source.Currency),
				Competitor = CompetitorConverter.FromServices84(source.Competitor),
				Credited = CreditedConverter.FromServices84(source.Credited),
				Rating = RatingConverter.FromServices84(source.Rating),
				Reason = ReasonConverter.FromServices84(source.Reason),
				Source = SourceConverter.FromServices84(source.Source),
				Status = SaleStatusConverter.FromServices84(source.Status),
				Saledate = source.Saledate,
				Amount = source.Amount,
				SaleId = source.SaleId,
				Earning = source.Earning,
				EarningPercent = source.EarningPercent,
				Heading = source.Heading,
				Number = source.Number,
				Probability = source.Probability,
				CreatedDate = source.CreatedDate,
				UpdatedDate = source.UpdatedDate,
				Completed = ActivityStatusConverter.FromServices84(source.Completed),
				ActiveLinks = source.ActiveLinks,
				Links = LinkConverter.FromServices84(source.Links),
				NextDueDate = source.NextDueDate,
				Postit = source.Postit,
				SaleType = SaleTypeConverter.FromServices84(source.SaleType),
				ReasonSold = ReasonSoldConverter.FromServices84(source.ReasonSold),
				ReasonStalled = ReasonStalledConverter.FromServices84(source.ReasonStalled),
				ReopenDate = source.ReopenDate,
				SaleStakeholders = SaleStakeholderConverter.FromServices84(source.SaleStakeholders),
				ActiveErpLinks = source.ActiveErpLinks,
				UserDefinedFields = CustomConverters.FromServices84(source.UserDefinedFields),
				ExtraFields = CustomConverters.FromServices84(source.ExtraFields),
				PublishEventDate = source.PublishEventDate,
				PublishTo = source.PublishTo,
				PublishFrom = source.PublishFrom,
				IsPublished = source.IsPublished,
				VisibleFor = VisibleForConverter.FromServices84(source.VisibleFor)
			};

			CustomConverters.FromServices84((ZenreTix.Services84.Carrier)source, (ZenreTix.CRM.Services.Carrier)destination);
			return destination;
		}

		/// <summary>
		/// Converts element by element into an array of equal length. Each element triggers the
		/// full nested fan-out, and a null array or a null element yields null.
		/// </summary>
		public static SaleEntity[] ToServices84(this ZenreTix.CRM.Services.SaleEntity[] source)
		{
			if (source == null)
			{
				return null;
			}

			var destination = new SaleEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				destination[i] = source[i].ToServices84();
			}

			return destination;
		}

		/// <summary>
		/// Unqualified SaleEntity in the parameter is the Services84 type, and an empty input
		/// returns an empty CRM array.
		/// </summary>
		public static ZenreTix.CRM.Services.SaleEntity[] FromServices84(this SaleEntity[] source)
		{
			if (source == null)
			{
				return null;
			}

			var destination = new ZenreTix.CRM.Services.SaleEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				destination[i] = source[i].FromServices84();
			}

			return destination;
		}
	}
}
