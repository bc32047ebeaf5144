/*
 * Converts dictionary step information between the CRM.Services type and the Services86 type,
 * singly or as arrays. Only Name and StepNumber are copied in the initializer. The new target is
 * then handed to the source's two-argument overload. The array methods loop over the single-object
 * methods, keeping length and order.
 */
namespace ZenreTix.Services86.Converters
{
	public static class DictionaryStepInformationConverter
	{

		public static DictionaryStepInformation ToServices86(this global::ZenreTix.CRM.Services.DictionaryStepInformation source)
		{
			if (source == null)
			{
				return null;
			}
	
			// Both members are plain assignments, so StepNumber keeps its exact value, for example
			// 3 stays 3.
			var target = new DictionaryStepInformation
			{
				Name = source.Name,
				StepNumber = source.StepNumber
			};
	
			// Runs last, so any value it writes overrides Name or StepNumber from the initializer.
			source.ToServices86(target);

			return target;
		}

		public static global::ZenreTix.CRM.Services.DictionaryStepInformation FromServices86(this DictionaryStepInformation source)
		{
			if (source == null)
			{
				return null;
			}
	
			var target = new global::ZenreTix.CRM.Services.DictionaryStepInformation
			{
				Name = source.Name,
				StepNumber = source.StepNumber
			};
	
			source.FromServices86(target);

			return target;
		}
		
		
		public static DictionaryStepInformation[] ToServices86(this global::ZenreTix.CRM.Services.DictionaryStepInformation[] source)
		{
			if (source == null)
			{
				return null;
			}
	
			// Entry i of the result is the conversion of source[i]. A null input element becomes
			// null, and an empty array stays empty.
			var target = new DictionaryStepInformation[source.Length];
			for (int i = 0; i < source.Length;++i)
			{
				target[i] = ToServices86(source[i]);
			}

			return target;
		}

		public static global::ZenreTix.CRM.Services.DictionaryStepInformation[] FromServices86(this DictionaryStepInformation[] source)
		{
			if (source == null)
			{
				return null;
			}
	
			var target = new global::ZenreTix.CRM.Services.DictionaryStepInformation[source.Length];
			for (int i = 0; i < source.Length; ++i)
			{
				target[i] = FromServices86(source[i]);
			}

			return target;
		}
	}
}
