
/*
 * Maps quote version workflow states between the ZenreTix.CRM.Services model and the Services84
 * model in both directions. Each state holds action buttons, a state image, an update-prices
 * button and a status. All four members go through their own converter overloads, and none is
 * assigned directly, before CustomConverters gets the source and the result. The array methods
 * convert each element into a new array of the same length.
 */
namespace ZenreTix.Services84.Converters
{
	public static class QuoteVersionWorkflowStateConverter
	{
		public static QuoteVersionWorkflowState ToServices84(this ZenreTix.CRM.Services.QuoteVersionWorkflowState source)
		{
			if (source is null)
				return null;

			var converted = new QuoteVersionWorkflowState()
			{
				ActionButtons = source.ActionButtons.ToServices84(),
				StateImage = source.StateImage.ToServices84(),
				UpdatePricesButton = source.UpdatePricesButton.ToServices84(),
				Status = source.Status.ToServices84(),
			};

			ZenreTix.Services84.Converters.CustomConverters.ToServices84(source, converted);

			return converted;
		}

		public static ZenreTix.CRM.Services.QuoteVersionWorkflowState FromServices84(this QuoteVersionWorkflowState source)
		{
			if (source is null)
				return null;

			var converted = new ZenreTix.CRM.Services.QuoteVersionWorkflowState()
			{
				ActionButtons = source.ActionButtons.FromServices84(),
				StateImage = source.StateImage.FromServices84(),
				UpdatePricesButton = source.UpdatePricesButton.FromServices84(),
				Status = source.Status.FromServices84(),
			};

			CustomConverters.FromServices84(source, converted);

			return converted;
		}

		public static QuoteVersionWorkflowState[] ToServices84(this ZenreTix.CRM.Services.QuoteVersionWorkflowState[] source)
		{
			if (source is null)
				return null;

			var converted = new QuoteVersionWorkflowState[source.Length];
			// Null states stay null in their slots.
			for (int ix = 0; ix < source.Length; ix++)
				converted[ix] = source[ix].ToServices84();
			return converted;
		}

		public static ZenreTix.CRM.Services.QuoteVersionWorkflowState[] FromServices84(this QuoteVersionWorkflowState[] source)
		{
			if (source is null)
				return null;

			var converted = new ZenreTix.CRM.Services.QuoteVersionWorkflowState[source.Length];
			for (int ix = 0; ix < source.Length; ix++)
				converted[ix] = source[ix].FromServices84();
			return converted;
		}
	}
}
