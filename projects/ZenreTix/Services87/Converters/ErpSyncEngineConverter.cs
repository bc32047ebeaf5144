/*
 * Converts ErpSyncEngine objects between the Services87 and CRM.Services types without copying any
 * member by name. Each single-object overload creates a fresh target and leaves all its content to
 * the CustomConverters overload it calls. The array overloads repeat that for each element.
 */
namespace ZenreTix.Services87.Converters
{
	public static class ErpSyncEngineConverter
	{
		public static ZenreTix.CRM.Services.ErpSyncEngine FromServices87(this ZenreTix.Services87.ErpSyncEngine source)
		{
			if (source == null)
				return null;

			ZenreTix.CRM.Services.ErpSyncEngine target = new ZenreTix.CRM.Services.ErpSyncEngine();
			// With no direct assignments, the target holds only its constructor defaults unless
			// this overload fills it.
			CustomConverters.FromServices87(source, target);

			return target;
		}

		public static ZenreTix.Services87.ErpSyncEngine ToServices87(this ZenreTix.CRM.Services.ErpSyncEngine source)
		{
			if (source == null)
				return null;

			ZenreTix.Services87.ErpSyncEngine target = new ZenreTix.Services87.ErpSyncEngine();
			CustomConverters.ToServices87(source, target);

			return target;
		}

		public static ZenreTix.CRM.Services.ErpSyncEngine[] FromServices87(this ZenreTix.Services87.ErpSyncEngine[] source)
		{
			if (source == null)
				return null;

			ZenreTix.CRM.Services.ErpSyncEngine[] targets = new ZenreTix.CRM.Services.ErpSyncEngine[source.Length];
			// Element count and order match the source, and null elements stay null.
			for (int i = 0; i < source.Length; i++)
				targets[i] = FromServices87(source[i]);

			return targets;
		}

		public static ZenreTix.Services87.ErpSyncEngine[] ToServices87(this ZenreTix.CRM.Services.ErpSyncEngine[] source)
		{
			if (source == null)
				return null;

			ZenreTix.Services87.ErpSyncEngine[] targets = new ZenreTix.Services87.ErpSyncEngine[source.Length];
			for (int i = 0; i < source.Length; i++)
				targets[i] = ToServices87(source[i]);

			return targets;
		}
	}
}
