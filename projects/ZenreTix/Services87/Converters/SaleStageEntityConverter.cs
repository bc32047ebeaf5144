/*
 * Copies sale stage records between the CRM.Services and Services87 models, singly or as arrays.
 * Every property is a direct assignment, and CustomConverters gets the last word on each new
 * object.
 */
#pragma warning disable 660, 661
namespace ZenreTix.Services87.Converters
{

	public static    class SaleStageEntityConverter
	{
		public static ZenreTix.Services87.SaleStageEntity ToServices87(this ZenreTix.CRM.Services.SaleStageEntity source)
		{
			// The object cast keeps any overloaded == on the stage type out of the null check.
			if ((object)source == null)
				{ return null; }

			var r = new ZenreTix.Services87.SaleStageEntity
			{
				SaleStageId = source.SaleStageId,
				Value = source.Value,
				Tooltip = source.Tooltip,
				Probability = source.Probability,
				Deleted = source.Deleted,
				Rank = source.Rank,
			};

			// Invoked after all six properties are copied, so whatever it sets on r overrides
			// those values.
			ZenreTix.Services87.Converters.CustomConverters.ToServices87(source, r);

			return r;
		}

		public static ZenreTix.CRM.Services.SaleStageEntity FromServices87(this ZenreTix.Services87.SaleStageEntity source)
		{
			if ((object)source == null)
				{ return null; }

			var r = new ZenreTix.CRM.Services.SaleStageEntity
			{
				SaleStageId = source.SaleStageId,
				Value = source.Value,
				Tooltip = source.Tooltip,
				Probability = source.Probability,
				Deleted = source.Deleted,
				Rank = source.Rank,
			};

			ZenreTix.Services87.Converters.CustomConverters.FromServices87(source, r);

			return r;
		}

		/// <summary>
		/// A null array yields null. Otherwise the result has the same length, and each element,
		/// including a null one, is run through the single-object converter.
		/// </summary>
		public static ZenreTix.Services87.SaleStageEntity[] ToServices87(this ZenreTix.CRM.Services.SaleStageEntity[] source)
		{
			if (source == null) { return null; }

			var r = new ZenreTix.Services87.SaleStageEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				r[i] = source[i].ToServices87();
			}

			return r;
		}

		public static ZenreTix.CRM.Services.SaleStageEntity[] FromServices87(this ZenreTix.Services87.SaleStageEntity[] source)
		{
			if (source == null) { return null; }

			var r = new ZenreTix.CRM.Services.SaleStageEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				r[i] = source[i].FromServices87();
			}

			return r;
		}
	}
}
