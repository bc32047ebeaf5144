/*
 * Converts statistics data sets between the CRM.Services type and the Services86 type, singly or
 * as arrays. Label and Description are assigned directly. Values is converted as a unit through
 * its own extension. The target is then passed to the source's two-argument overload before being
 * returned.
 */
namespace ZenreTix.Services86.Converters
{
	public static class StatisticsDataSetConverter
	{

		public static StatisticsDataSet ToServices86(this global::ZenreTix.CRM.Services.StatisticsDataSet source)
		{
			if (source == null)
			{
				return null;
			}
	
			// Values goes through a nested conversion, so the target gets a converted collection
			// rather than a shared reference to the source's.
			var target = new StatisticsDataSet
			{
				Label = source.Label,
				Values = source.Values.ToServices86(),
				Description = source.Description
			};
	
			// Called last, so any member it sets replaces the value from the initializer.
			source.ToServices86(target);

			return target;
		}

		public static global::ZenreTix.CRM.Services.StatisticsDataSet FromServices86(this StatisticsDataSet source)
		{
			if (source == null)
			{
				return null;
			}
	
			var target = new global::ZenreTix.CRM.Services.StatisticsDataSet
			{
				Label = source.Label,
				Values = source.Values.FromServices86(),
				Description = source.Description
			};
	
			source.FromServices86(target);

			return target;
		}
		
		
		public static StatisticsDataSet[] ToServices86(this global::ZenreTix.CRM.Services.StatisticsDataSet[] source)
		{
			if (source == null)
			{
				return null;
			}
	
			// Entry i is the conversion of source[i]. A null set maps to null, and zero elements
			// give a zero-length array.
			var target = new StatisticsDataSet[source.Length];
			for (int i = 0; i < source.Length;++i)
			{
				target[i] = ToServices86(source[i]);
			}

			return target;
		}

		public static global::ZenreTix.CRM.Services.StatisticsDataSet[] FromServices86(this StatisticsDataSet[] source)
		{
			if (source == null)
			{
				return null;
			}
	
			var target = new global::ZenreTix.CRM.Services.StatisticsDataSet[source.Length];
			for (int i = 0; i < source.Length; ++i)
			{
				target[i] = FromServices86(source[i]);
			}

			return target;
		}
	}
}
