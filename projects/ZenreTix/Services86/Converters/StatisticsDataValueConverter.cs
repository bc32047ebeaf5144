/*
 * Converts individual statistics values between the CRM.Services type and the Services86 type,
 * singly or as arrays. Label, Value and Description are all assigned directly, with no nested
 * conversion. The new target is then handed to the source's two-argument overload. The array
 * methods preserve length and order.
 */
namespace ZenreTix.Services86.Converters
{
	public static class StatisticsDataValueConverter
	{

		public static StatisticsDataValue ToServices86(this global::ZenreTix.CRM.Services.StatisticsDataValue source)
		{
			if (source == null)
			{
				return null;
			}
	
			// Value is copied by plain assignment, so the target holds the same value as the
			// source with no conversion.
			var target = new StatisticsDataValue
			{
				Label = source.Label,
				Value = source.Value,
				Description = source.Description
			};
	
			// Runs after the initializer and can override any of the three copied members.
			source.ToServices86(target);

			return target;
		}

		public static global::ZenreTix.CRM.Services.StatisticsDataValue FromServices86(this StatisticsDataValue source)
		{
			if (source == null)
			{
				return null;
			}
	
			var target = new global::ZenreTix.CRM.Services.StatisticsDataValue
			{
				Label = source.Label,
				Value = source.Value,
				Description = source.Description
			};
	
			source.FromServices86(target);

			return target;
		}
		
		
		public static StatisticsDataValue[] ToServices86(this global::ZenreTix.CRM.Services.StatisticsDataValue[] source)
		{
			if (source == null)
			{
				return null;
			}
	
			// A null element stays null through the single-object overload, and an empty input
			// returns an empty array.
			var target = new StatisticsDataValue[source.Length];
			for (int i = 0; i < source.Length;++i)
			{
				target[i] = ToServices86(source[i]);
			}

			return target;
		}

		public static global::ZenreTix.CRM.Services.StatisticsDataValue[] FromServices86(this StatisticsDataValue[] source)
		{
			if (source == null)
			{
				return null;
			}
	
			var target = new global::ZenreTix.CRM.Services.StatisticsDataValue[source.Length];
			for (int i = 0; i < source.Length; ++i)
			{
				target[i] = FromServices86(source[i]);
			}

			return target;
		}
	}
}
