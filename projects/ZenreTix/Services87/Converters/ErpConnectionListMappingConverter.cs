/*
 * Converts one ERP list mapping between the Services87 and CRM.Services types. The CRM list and
 * the array of ERP-to-CRM item mappings are converted through MDOListItemConverter and
 * ErpCrmListItemMappingConverter, while the ERP list name, actor type name and field id are copied
 * directly. A CustomConverters overload runs after the copy in each direction, and
 * ErpConnectionListMappingContainerConverter uses the array overloads for its ErpListItemMappings.
 */
namespace ZenreTix.Services87.Converters
{
	public static class ErpConnectionListMappingConverter
	{
		public static ZenreTix.CRM.Services.ErpConnectionListMapping FromServices87(this ZenreTix.Services87.ErpConnectionListMapping source)
		{
			if (source == null)
				return null;

			ZenreTix.CRM.Services.ErpConnectionListMapping target = new ZenreTix.CRM.Services.ErpConnectionListMapping();
			target.CrmList = MDOListItemConverter.FromServices87(source.CrmList);
			target.ErpListName = source.ErpListName;
			// Each item mapping in turn converts its own CRM list item, so this line reaches two
			// levels down the tree.
			target.ErpCrmListItemMappings = ErpCrmListItemMappingConverter.FromServices87(source.ErpCrmListItemMappings);
			target.ErpActorTypeName = source.ErpActorTypeName;
			target.ErpFieldId = source.ErpFieldId;
			CustomConverters.FromServices87(source, target);

			return target;
		}

		public static ZenreTix.Services87.ErpConnectionListMapping ToServices87(this ZenreTix.CRM.Services.ErpConnectionListMapping source)
		{
			if (source == null)
				return null;

			ZenreTix.Services87.ErpConnectionListMapping target = new ZenreTix.Services87.ErpConnectionListMapping();
			target.CrmList = MDOListItemConverter.ToServices87(source.CrmList);
			target.ErpListName = source.ErpListName;
			target.ErpCrmListItemMappings = ErpCrmListItemMappingConverter.ToServices87(source.ErpCrmListItemMappings);
			target.ErpActorTypeName = source.ErpActorTypeName;
			target.ErpFieldId = source.ErpFieldId;
			// Runs last, so any member left unassigned above stays at the new instance's default
			// unless this overload sets it.
			CustomConverters.ToServices87(source, target);

			return target;
		}

		public static ZenreTix.CRM.Services.ErpConnectionListMapping[] FromServices87(this ZenreTix.Services87.ErpConnectionListMapping[] source)
		{
			if (source == null)
				return null;

			ZenreTix.CRM.Services.ErpConnectionListMapping[] targets = new ZenreTix.CRM.Services.ErpConnectionListMapping[source.Length];
			for (int i = 0; i < source.Length; i++)
				targets[i] = FromServices87(source[i]);

			return targets;
		}

		public static ZenreTix.Services87.ErpConnectionListMapping[] ToServices87(this ZenreTix.CRM.Services.ErpConnectionListMapping[] source)
		{
			if (source == null)
				return null;

			ZenreTix.Services87.ErpConnectionListMapping[] targets = new ZenreTix.Services87.ErpConnectionListMapping[source.Length];
			for (int i = 0; i < source.Length; i++)
				targets[i] = ToServices87(source[i]);

			return targets;
		}
	}
}
