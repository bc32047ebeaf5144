/*
 * Converts sale records between the CRM.Services model and the Services87 model, in both
 * directions, either one object at a time or as whole arrays. Each single-object method builds a
 * new target with an object initializer. It copies scalar properties directly and passes nested
 * objects through their own ToServices87 or FromServices87 extensions. Then it hands the source
 * and the result to CustomConverters for a last adjustment. The array methods only loop over the
 * single-object methods. Dates are treated differently by direction: the outgoing path resets
 * their Kind to Unspecified, while the incoming path copies them unchanged.
 */
#pragma warning disable 660, 661
namespace ZenreTix.Services87.Converters
{

	public static    class SaleEntityConverter
	{
		public static ZenreTix.Services87.SaleEntity ToServices87(this ZenreTix.CRM.Services.SaleEntity source)
		{
			// Casting to object forces a reference comparison, so an == operator overloaded on the
			// entity type is not involved in the null test.
			if ((object)source == null)
				{ return null; }

			// Nested members such as Appointment or Currency call extension methods on values that
			// may be null. That does not throw by itself, and every converter in this document
			// returns null for null. SpecifyKind keeps the ticks and changes only the Kind, so a
			// Utc Saledate of 14:00 arrives as 14:00 Unspecified, with no shift to local time.
			// PublishEventDate is not passed through SpecifyKind and goes across as is.
			var r = new ZenreTix.Services87.SaleEntity
			{
				Appointment = source.Appointment.ToServices87(),
				Associate = source.Associate.ToServices87(),
				UpdatedBy = source.UpdatedBy.ToServices87(),
				CreatedBy = source.CreatedBy.ToServices87(),
				Contact = source.Contact.ToServices87(),
				Project = source.Project.ToServices87(),
				SaleText = source.SaleText,
				Person = source.Person.ToServices87(),
				Currency = source.Currency.ToServices87(),
				Competitor = source.Competitor.ToServices87(),
				Credited = source.Credited.ToServices87(),
				Rating = source.Rating.ToServices87(),
				Reason = source.Reason.ToServices87(),
				Source = source.Source.ToServices87(),
				Status = source.Status.ToServices87(),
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
				Completed = source.Completed.ToServices87(),
				ActiveLinks = source.ActiveLinks,
				Links = source.Links.ToServices87(),
				NextDueDate = System.DateTime.SpecifyKind(source.NextDueDate, System.DateTimeKind.Unspecified),
				Postit = source.Postit,
				SaleType = source.SaleType.ToServices87(),
				ReasonSold = source.ReasonSold.ToServices87(),
				ReasonStalled = source.ReasonStalled.ToServices87(),
				ReopenDate = System.DateTime.SpecifyKind(source.ReopenDate, System.DateTimeKind.Unspecified),
				SaleStakeholders = source.SaleStakeholders.ToServices87(),
				ActiveErpLinks = source.ActiveErpLinks,
				UserDefinedFields = source.UserDefinedFields.ToServices87(),
				ExtraFields = source.ExtraFields.ToServices87(),
				CustomFields = source.CustomFields.ToServices87(),
				PublishEventDate = source.PublishEventDate,
				PublishTo = source.PublishTo,
				PublishFrom = source.PublishFrom,
				IsPublished = source.IsPublished,
				VisibleFor = source.VisibleFor.ToServices87(),
			};

			// Runs after every mapped property is set, so it can read all of them, and anything
			// CustomConverters writes into r replaces the copies made above.
			ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, r);

			return r;
		}

		public static ZenreTix.CRM.Services.SaleEntity FromServices87(this ZenreTix.Services87.SaleEntity source)
		{
			if ((object)source == null)
				{ return null; }

			// Dates come back exactly as the Services87 object holds them, with no SpecifyKind. A
			// Utc value that is sent out and read back therefore returns with Kind Unspecified.
			var r = new ZenreTix.CRM.Services.SaleEntity
			{
				Appointment = source.Appointment.FromServices87(),
				Associate = source.Associate.FromServices87(),
				UpdatedBy = source.UpdatedBy.FromServices87(),
				CreatedBy = source.CreatedBy.FromServices87(),
				Contact = source.Contact.FromServices87(),
				Project = source.Project.FromServices87(),
				SaleText = source.SaleText,
				Person = source.Person.FromServices87(),
				Currency = source.Currency.FromServices87(),
				Competitor = source.Competitor.FromServices87(),
				Credited = source.Credited.FromServices87(),
				Rating = source.Rating.FromServices87(),
				Reason = source.Reason.FromServices87(),
				Source = source.Source.FromServices87(),
				Status = source.Status.FromServices87(),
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
				Completed = source.Completed.FromServices87(),
				ActiveLinks = source.ActiveLinks,
				Links = source.Links.FromServices87(),
				NextDueDate = source.NextDueDate,
				Postit = source.Postit,
				SaleType = source.SaleType.FromServices87(),
				ReasonSold = source.ReasonSold.FromServices87(),
				ReasonStalled = source.ReasonStalled.FromServices87(),
				ReopenDate = source.ReopenDate,
				SaleStakeholders = source.SaleStakeholders.FromServices87(),
				ActiveErpLinks = source.ActiveErpLinks,
				UserDefinedFields = source.UserDefinedFields.FromServices87(),
				ExtraFields = source.ExtraFields.FromServices87(),
				CustomFields = source.CustomFields.FromServices87(),
				PublishEventDate = source.PublishEventDate,
				PublishTo = source.PublishTo,
				PublishFrom = source.PublishFrom,
				IsPublished = source.IsPublished,
				VisibleFor = source.VisibleFor.FromServices87(),
			};

			// Same hook as on the outgoing path, again called only after the whole initializer has
			// run.
			ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, r);

			return r;
		}

		/// <summary>
		/// Keeps length and order: slot i of the result holds the conversion of slot i of the
		/// source, so [a, null] becomes [a', null]. A null array gives null, and an empty array
		/// gives a new empty array.
		/// </summary>
		public static ZenreTix.Services87.SaleEntity[] ToServices87(this ZenreTix.CRM.Services.SaleEntity[] source)
		{
			if (source == null) { return null; }

			var r = new ZenreTix.Services87.SaleEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				r[i] = source[i].ToServices87();
			}

			return r;
		}

		/// <summary>
		/// Mirror of the array method above for the incoming direction, with the same behaviour for
		/// null arrays, empty arrays and null elements.
		/// </summary>
		public static ZenreTix.CRM.Services.SaleEntity[] FromServices87(this ZenreTix.Services87.SaleEntity[] source)
		{
			if (source == null) { return null; }

			var r = new ZenreTix.CRM.Services.SaleEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				r[i] = source[i].FromServices87();
			}

			return r;
		}
	}
}
