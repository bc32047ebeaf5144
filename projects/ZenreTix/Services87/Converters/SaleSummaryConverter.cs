/*
 * Copies sale summary figures between the CRM.Services and Services87 models, for single objects
 * or arrays. Every one of the twenty-eight properties is a direct assignment in both directions.
 * There are no nested objects and no dates, so the values cross unchanged, and CustomConverters is
 * then given each source and result pair. The array methods simply apply the single-object methods
 * slot by slot.
 */
#pragma warning disable 660, 661
namespace ZenreTix.Services87.Converters
{

	public static    class SaleSummaryConverter
	{
		public static ZenreTix.Services87.SaleSummary ToServices87(this ZenreTix.CRM.Services.SaleSummary source)
		{
			// Casting to object makes the null test a plain reference check, whatever equality
			// operators the type defines.
			if ((object)source == null)
				{ return null; }

			// The properties come in groups: two currency fields, then Sold and Lost, each with a
			// count and totals in base and own currency, then Open, PreviousOverdue,
			// CurrentOverdue and FutureOpen. The last four each add weighted base and own values,
			// giving five members per group. A new figure must be added to both initializers to
			// survive conversion.
			var r = new ZenreTix.Services87.SaleSummary
			{
				BaseCurrency = source.BaseCurrency,
				OwnCurrency = source.OwnCurrency,
				SoldTotalBaseCurrency = source.SoldTotalBaseCurrency,
				Sold = source.Sold,
				SoldTotalOwnCurrency = source.SoldTotalOwnCurrency,
				Lost = source.Lost,
				LostTotalBaseCurrency = source.LostTotalBaseCurrency,
				LostTotalOwnCurrency = source.LostTotalOwnCurrency,
				Open = source.Open,
				OpenTotalBaseCurrency = source.OpenTotalBaseCurrency,
				OpenTotalOwnCurrency = source.OpenTotalOwnCurrency,
				OpenWeightedBaseCurrency = source.OpenWeightedBaseCurrency,
				OpenWeightedOwnCurrency = source.OpenWeightedOwnCurrency,
				PreviousOverdue = source.PreviousOverdue,
				PreviousOverdueTotalBaseCurrency = source.PreviousOverdueTotalBaseCurrency,
				PreviousOverdueTotalOwnCurrency = source.PreviousOverdueTotalOwnCurrency,
				PreviousOverdueWeightedBaseCurrency = source.PreviousOverdueWeightedBaseCurrency,
				PreviousOverdueWeightedOwnCurrency = source.PreviousOverdueWeightedOwnCurrency,
				CurrentOverdue = source.CurrentOverdue,
				CurrentOverdueTotalBaseCurrency = source.CurrentOverdueTotalBaseCurrency,
				CurrentOverdueTotalOwnCurrency = source.CurrentOverdueTotalOwnCurrency,
				CurrentOverdueWeightedBaseCurrency = source.CurrentOverdueWeightedBaseCurrency,
				CurrentOverdueWeightedOwnCurrency = source.CurrentOverdueWeightedOwnCurrency,
				FutureOpen = source.FutureOpen,
				FutureOpenTotalBaseCurrency = source.FutureOpenTotalBaseCurrency,
				FutureOpenTotalOwnCurrency = source.FutureOpenTotalOwnCurrency,
				FutureOpenWeightedBaseCurrency = source.FutureOpenWeightedBaseCurrency,
				FutureOpenWeightedOwnCurrency = source.FutureOpenWeightedOwnCurrency,
			};

			// Called after the initializer, so any correction it makes to r, for example to a
			// total, is the value the caller receives.
			ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, r);

			return r;
		}

		public static ZenreTix.CRM.Services.SaleSummary FromServices87(this ZenreTix.Services87.SaleSummary source)
		{
			if ((object)source == null)
				{ return null; }

			// Identical property list to the outgoing initializer; keep the two in the same order,
			// so a missing line is easy to spot.
			var r = new ZenreTix.CRM.Services.SaleSummary
			{
				BaseCurrency = source.BaseCurrency,
				OwnCurrency = source.OwnCurrency,
				SoldTotalBaseCurrency = source.SoldTotalBaseCurrency,
				Sold = source.Sold,
				SoldTotalOwnCurrency = source.SoldTotalOwnCurrency,
				Lost = source.Lost,
				LostTotalBaseCurrency = source.LostTotalBaseCurrency,
				LostTotalOwnCurrency = source.LostTotalOwnCurrency,
				Open = source.Open,
				OpenTotalBaseCurrency = source.OpenTotalBaseCurrency,
				OpenTotalOwnCurrency = source.OpenTotalOwnCurrency,
				OpenWeightedBaseCurrency = source.OpenWeightedBaseCurrency,
				OpenWeightedOwnCurrency = source.OpenWeightedOwnCurrency,
				PreviousOverdue = source.PreviousOverdue,
				PreviousOverdueTotalBaseCurrency = source.PreviousOverdueTotalBaseCurrency,
				PreviousOverdueTotalOwnCurrency = source.PreviousOverdueTotalOwnCurrency,
				PreviousOverdueWeightedBaseCurrency = source.PreviousOverdueWeightedBaseCurrency,
				PreviousOverdueWeightedOwnCurrency = source.PreviousOverdueWeightedOwnCurrency,
				CurrentOverdue = source.CurrentOverdue,
				CurrentOverdueTotalBaseCurrency = source.CurrentOverdueTotalBaseCurrency,
				CurrentOverdueTotalOwnCurrency = source.CurrentOverdueTotalOwnCurrency,
				CurrentOverdueWeightedBaseCurrency = source.CurrentOverdueWeightedBaseCurrency,
				CurrentOverdueWeightedOwnCurrency = source.CurrentOverdueWeightedOwnCurrency,
				FutureOpen = source.FutureOpen,
				FutureOpenTotalBaseCurrency = source.FutureOpenTotalBaseCurrency,
				FutureOpenTotalOwnCurrency = source.FutureOpenTotalOwnCurrency,
				FutureOpenWeightedBaseCurrency = source.FutureOpenWeightedBaseCurrency,
				FutureOpenWeightedOwnCurrency = source.FutureOpenWeightedOwnCurrency,
			};

			ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, r);

			return r;
		}

		/// <summary>
		/// A null array returns null and an empty one returns an empty array. Otherwise element i
		/// maps to result i, and null elements stay null.
		/// </summary>
		public static ZenreTix.Services87.SaleSummary[] ToServices87(this ZenreTix.CRM.Services.SaleSummary[] source)
		{
			if (source == null) { return null; }

			var r = new ZenreTix.Services87.SaleSummary[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				r[i] = source[i].ToServices87();
			}

			return r;
		}

		/// <summary>
		/// Same loop in the incoming direction.
		/// </summary>
		public static ZenreTix.CRM.Services.SaleSummary[] FromServices87(this ZenreTix.Services87.SaleSummary[] source)
		{
			if (source == null) { return null; }

			var r = new ZenreTix.CRM.Services.SaleSummary[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				r[i] = source[i].FromServices87();
			}

			return r;
		}
	}
}
