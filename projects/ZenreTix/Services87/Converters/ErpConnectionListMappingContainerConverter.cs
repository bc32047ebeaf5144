/*
 * Converts the per-connection container of ERP list mappings between the Services87 and
 * CRM.Services types. The ErpListItemMappings array goes through
 * ErpConnectionListMappingConverter, which itself converts each mapping's CRM list and ERP-to-CRM
 * item mappings, so a single call here converts the whole mapping tree. The connection id and name
 * are copied as they are, and after the copy a CustomConverters overload receives source and
 * target.
 */
namespace ZenreTix.Services87.Converters
{
	public static class ErpConnectionListMappingContainerConverter
	{
		public static ZenreTix.CRM.Services.ErpConnectionListMappingContainer FromServices87(this ZenreTix.Services87.ErpConnectionListMappingContainer source)
		{
			if (source == null)
				return null;

			ZenreTix.CRM.Services.ErpConnectionListMappingContainer target = new ZenreTix.CRM.Services.ErpConnectionListMappingContainer();
			// A null mappings array stays null in the target, and each null mapping inside it
			// stays null too.
			target.ErpListItemMappings = ErpConnectionListMappingConverter.FromServices87(source.ErpListItemMappings);
			target.ErpConnectionId = source.ErpConnectionId;
			target.ErpConnectionName = source.ErpConnectionName;
			CustomConverters.FromServices87(source, target);

			return target;
		}

		public static ZenreTix.Services87.ErpConnectionListMappingContainer ToServices87(this ZenreTix.CRM.Services.ErpConnectionListMappingContainer source)
		{
			if (source == null)
				return null;

			ZenreTix.Services87.ErpConnectionListMappingContainer target = new ZenreTix.Services87.ErpConnectionListMappingContainer();
			target.ErpListItemMappings = ErpConnectionListMappingConverter.ToServices87(source.ErpListItemMappings);
			target.ErpConnectionId = source.ErpConnectionId;
			target.ErpConnectionName = source.ErpConnectionName;
			CustomConverters.ToServices87(source, target);

			return target;
		}

		public static ZenreTix.CRM.Services.ErpConnectionListMappingContainer[] FromServices87(this ZenreTix.Services87.ErpConnectionListMappingContainer[] source)
		{
			if (source == null)
				return null;

			ZenreTix.CRM.Services.ErpConnectionListMappingContainer[] targets = new ZenreTix.CRM.Services.ErpConnectionListMappingContainer[source.Length];
			// Containers are converted one by one through the single-object overload, so the whole
			// nested tree is rebuilt for each element.
			for (int i = 0; i < source.Length; i++)
				targets[i] = FromServices87(source[i]);

			return targets;
		}

		public static ZenreTix.Services87.ErpConnectionListMappingContainer[] ToServices87(this ZenreTix.CRM.Services.ErpConnectionListMappingContainer[] source)
		{
			if (source == null)
				return null;

			ZenreTix.Services87.ErpConnectionListMappingContainer[] targets = new ZenreTix.Services87.ErpConnectionListMappingContainer[source.Length];
			for (int i = 0; i < source.Length; i++)
				targets[i] = ToServices87(source[i]);

			return targets;
		}
	}
}
