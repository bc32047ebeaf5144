/*
 * Converts UsageStats objects between the Services87 and CRM.Services types purely through
 * CustomConverters; no member is assigned by name in either direction. Null input gives null, and
 * the array overloads run the single-object conversion for each element into a new array of the
 * same length.
 */
namespace ZenreTix.Services87.Converters
{
	public static class UsageStatsConverter
	{
		public static ZenreTix.CRM.Services.UsageStats FromServices87(this ZenreTix.Services87.UsageStats source)
		{
			if (source == null)
				return null;

			ZenreTix.CRM.Services.UsageStats target = new ZenreTix.CRM.Services.UsageStats();
			// The fresh target holds only constructor defaults until this overload runs, so all of
			// its content comes from here.
			CustomConverters.FromServices87(source, target);

			return target;
		}

		public static ZenreTix.Services87.UsageStats ToServices87(this ZenreTix.CRM.Services.UsageStats source)
		{
			if (source == null)
				return null;

			ZenreTix.Services87.UsageStats target = new ZenreTix.Services87.UsageStats();
			CustomConverters.ToServices87(source, target);

			return target;
		}

		public static ZenreTix.CRM.Services.UsageStats[] FromServices87(this ZenreTix.Services87.UsageStats[] source)
		{
			if (source == null)
				return null;

			ZenreTix.CRM.Services.UsageStats[] targets = new ZenreTix.CRM.Services.UsageStats[source.Length];
			for (int i = 0; i < source.Length; i++)
				targets[i] = FromServices87(source[i]);

			return targets;
		}

		public static ZenreTix.Services87.UsageStats[] ToServices87(this ZenreTix.CRM.Services.UsageStats[] source)
		{
			if (source == null)
				return null;

			ZenreTix.Services87.UsageStats[] targets = new ZenreTix.Services87.UsageStats[source.Length];
			for (int i = 0; i < source.Length; i++)
				targets[i] = ToServices87(source[i]);

			return targets;
		}
	}
}
