/*
 * Maps quote version button states between the ZenreTix.CRM.Services model and the Services84
 * model, both ways; each state is an action plus an image hint, texts and an enabled flag. Action
 * passes through its own converter extension, while the other members are assigned directly.
 * CustomConverters then receives the source and the result, and the array methods repeat the
 * single-object conversion for each slot.
 */
using System;

namespace ZenreTix.Services84.Converters
{
	public static class QuoteVersionButtonStateConverter
	{
		public static QuoteVersionButtonState ToServices84(this ZenreTix.CRM.Services.QuoteVersionButtonState source)
		{
			if (source is null)
				return null;

			var converted = new QuoteVersionButtonState()
			{
				Action = source.Action.ToServices84(),
				ImageHint = source.ImageHint,
				DisplayText = source.DisplayText,
				TooltipText = source.TooltipText,
				Enabled = source.Enabled,
			};

			ZenreTix.Services84.Converters.CustomConverters.ToServices84(source, converted);

			return converted;
		}

		public static ZenreTix.CRM.Services.QuoteVersionButtonState FromServices84(this QuoteVersionButtonState source)
		{
			if (source is null)
				return null;

			var converted = new ZenreTix.CRM.Services.QuoteVersionButtonState()
			{
				Action = source.Action.FromServices84(),
				ImageHint = source.ImageHint,
				DisplayText = source.DisplayText,
				TooltipText = source.TooltipText,
				Enabled = source.Enabled,
			};

			CustomConverters.FromServices84(source, converted);

			return converted;
		}

		public static QuoteVersionButtonState[] ToServices84(this ZenreTix.CRM.Services.QuoteVersionButtonState[] source)
		{
			if (source is null)
				return null;

			var converted = new QuoteVersionButtonState[source.Length];
			// Null elements stay null, and the length and order match the input.
			for (int ix = 0; ix < source.Length; ix++)
				converted[ix] = source[ix].ToServices84();
			return converted;
		}

		public static ZenreTix.CRM.Services.QuoteVersionButtonState[] FromServices84(this QuoteVersionButtonState[] source)
		{
			if (source is null)
				return null;

			var converted = new ZenreTix.CRM.Services.QuoteVersionButtonState[source.Length];
			for (int ix = 0; ix < source.Length; ix++)
				converted[ix] = source[ix].FromServices84();
			return converted;
		}
	}
}
