/*
 * Copies amount-class records between ZenreTix.CRM.Services.AmountClassEntity and the Services85
 * AmountClassEntity, in both directions, for single objects and for arrays. Each single-object
 * method builds a new target with every listed field copied unchanged, including both AmountFrom
 * and AmountTo. It then passes source and target to a same-named two-argument overload before
 * returning. Each array method maps element by element through the single-object method.
 */
namespace ZenreTix.Services85.Converters
{
	public static class AmountClassEntityConverter
	{
		public static AmountClassEntity ToServices85(this ZenreTix.CRM.Services.AmountClassEntity source)
		{
			if (source == null) return null;

			var target = new AmountClassEntity
			{
				AmountClassId = source.AmountClassId,		// System.Int32
				Name = source.Name,		// System.String
				Tooltip = source.Tooltip,		// System.String
				Rank = source.Rank,		// System.Int32
				AmountFrom = source.AmountFrom,		// System.Double
				AmountTo = source.AmountTo,		// System.Double
			Deleted = source.Deleted,		// System.Boolean
				CurrencyId = source.CurrencyId,		// System.Int32
			};

			// Runs after the initializer, so anything this overload writes to target replaces the
			// copied values and is part of the returned object.
			source.ToServices85(target);

			return target;
		}

		public static ZenreTix.CRM.Services.AmountClassEntity FromServices85(this AmountClassEntity source)
		{
			if (source == null) return null;

			var target = new ZenreTix.CRM.Services.AmountClassEntity
			{
				AmountClassId = source.AmountClassId,		// System.Int32
				Name = source.Name,		// System.String
				Tooltip = source.Tooltip,		// System.String
				Rank = source.Rank,		// System.Int32
				AmountFrom = source.AmountFrom,		// System.Double
				AmountTo = source.AmountTo,		// System.Double
			Deleted = source.Deleted,		// System.Boolean
				CurrencyId = source.CurrencyId,		// System.Int32
			};

			source.FromServices85(target);

			return target;
		}

		public static AmountClassEntity[] ToServices85(this ZenreTix.CRM.Services.AmountClassEntity[] source)
		{
			if (source == null) return null;

			var target = new AmountClassEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				// A null element passes through the single-object null check and stays null at the
				// same index, and an empty array gives an empty array.
				target[i] = source[i].ToServices85();
			}

			return (target);
		}
		
		public static ZenreTix.CRM.Services.AmountClassEntity[] FromServices85(this AmountClassEntity[] source)
		{
			if (source == null) return null;

			var target = new ZenreTix.CRM.Services.AmountClassEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].FromServices85();
			}

			return (target);
		}
    }
}
