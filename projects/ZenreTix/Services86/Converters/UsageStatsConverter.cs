/*
 * Converts usage statistics between the CRM.Services type and the Services86 type, singly or as
 * arrays. The single-object methods set no members themselves. Each creates an empty target,
 * passes it to the source's two-argument overload, and returns it. The array methods loop over the
 * single-object methods.
 */
namespace ZenreTix.Services86.Converters
{
	public static class UsageStatsConverter
	{

		public static UsageStats ToServices86(this global::ZenreTix.CRM.Services.UsageStats source)
		{
			if (source == null)
			{
				return null;
			}
	
			var target = new UsageStats();
	
			source.ToServices86(target);

			return target;
		}

		public static global::ZenreTix.CRM.Services.UsageStats FromServices86(this UsageStats source)
		{
			if (source == null)
			{
				return null;
			}
	
			var target = new global::ZenreTix.CRM.Services.UsageStats();
	
			source.FromServices86(target);

			return target;
		}
		
		
		public static UsageStats[] ToServices86(this global::ZenreTix.CRM.Services.UsageStats[] source)
		{
			if (source == null)
			{
				return null;
			}
	
			// Entry i of the result is the conversion of source[i], with null entries kept as
			// null.
			var target = new UsageStats[source.Length];
			for (int i = 0; i < source.Length;++i)
			{
				target[i] = ToServices86(source[i]);
			}

			return target;
		}

		public static global::ZenreTix.CRM.Services.UsageStats[] FromServices86(this UsageStats[] source)
		{
			if (source == null)
			{
				return null;
			}
	
			var target = new global::ZenreTix.CRM.Services.UsageStats[source.Length];
			for (int i = 0; i < source.Length; ++i)
			{
				target[i] = FromServices86(source[i]);
			}

			return target;
		}
	}
}
