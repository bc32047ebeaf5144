/*
 * Converts dictionary step information, a name plus a step number, between the Services87 and
 * CRM.Services types. Each single-object overload returns null on null input. Otherwise it copies
 * both fields into a new instance and then calls the matching CustomConverters overload with
 * source and target. The array overloads apply that per element into a new array of equal length.
 */
namespace ZenreTix.Services87.Converters
{
	public static class DictionaryStepInformationConverter
	{
		public static ZenreTix.CRM.Services.DictionaryStepInformation FromServices87(this ZenreTix.Services87.DictionaryStepInformation source)
		{
			if (source == null)
				return null;

			ZenreTix.CRM.Services.DictionaryStepInformation target = new ZenreTix.CRM.Services.DictionaryStepInformation();
			target.Name = source.Name;
			target.StepNumber = source.StepNumber;
			CustomConverters.FromServices87(source, target);

			return target;
		}

		public static ZenreTix.Services87.DictionaryStepInformation ToServices87(this ZenreTix.CRM.Services.DictionaryStepInformation source)
		{
			if (source == null)
				return null;

			ZenreTix.Services87.DictionaryStepInformation target = new ZenreTix.Services87.DictionaryStepInformation();
			target.Name = source.Name;
			// Both fields are copied as they are, with no renumbering, and whatever the
			// CustomConverters overload does comes after.
			target.StepNumber = source.StepNumber;
			CustomConverters.ToServices87(source, target);

			return target;
		}

		public static ZenreTix.CRM.Services.DictionaryStepInformation[] FromServices87(this ZenreTix.Services87.DictionaryStepInformation[] source)
		{
			if (source == null)
				return null;

			ZenreTix.CRM.Services.DictionaryStepInformation[] targets = new ZenreTix.CRM.Services.DictionaryStepInformation[source.Length];
			// An empty source array gives an empty result, not null.
			for (int i = 0; i < source.Length; i++)
				targets[i] = FromServices87(source[i]);

			return targets;
		}

		public static ZenreTix.Services87.DictionaryStepInformation[] ToServices87(this ZenreTix.CRM.Services.DictionaryStepInformation[] source)
		{
			if (source == null)
				return null;

			ZenreTix.Services87.DictionaryStepInformation[] targets = new ZenreTix.Services87.DictionaryStepInformation[source.Length];
			for (int i = 0; i < source.Length; i++)
				targets[i] = ToServices87(source[i]);

			return targets;
		}
	}
}
