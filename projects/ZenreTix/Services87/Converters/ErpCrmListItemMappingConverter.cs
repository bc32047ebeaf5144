/*
 * Converts the pairing of one ERP list item with one CRM list item between the Services87 and
 * CRM.Services types. The ERP item id and name are copied directly, the CRM item goes through
 * MDOListItemConverter, and a CustomConverters overload then sees source and target.
 * ErpConnectionListMappingConverter calls the array overloads here.
 */
namespace ZenreTix.Services87.Converters
{
	public static class ErpCrmListItemMappingConverter
	{
		public static ZenreTix.CRM.Services.ErpCrmListItemMapping FromServices87(this ZenreTix.Services87.ErpCrmListItemMapping source)
		{
			if (source == null)
				return null;

			ZenreTix.CRM.Services.ErpCrmListItemMapping target = new ZenreTix.CRM.Services.ErpCrmListItemMapping();
			target.ErpListItemId = source.ErpListItemId;
			target.ErpListItemName = source.ErpListItemName;
			// Only the CRM side is a nested object; the ERP side is carried as a plain id and
			// name.
			target.CrmListItem = MDOListItemConverter.FromServices87(source.CrmListItem);
			CustomConverters.FromServices87(source, target);

			return target;
		}

		public static ZenreTix.Services87.ErpCrmListItemMapping ToServices87(this ZenreTix.CRM.Services.ErpCrmListItemMapping source)
		{
			if (source == null)
				return null;

			ZenreTix.Services87.ErpCrmListItemMapping target = new ZenreTix.Services87.ErpCrmListItemMapping();
			target.ErpListItemId = source.ErpListItemId;
			target.ErpListItemName = source.ErpListItemName;
			target.CrmListItem = MDOListItemConverter.ToServices87(source.CrmListItem);
			CustomConverters.ToServices87(source, target);

			return target;
		}

		public static ZenreTix.CRM.Services.ErpCrmListItemMapping[] FromServices87(this ZenreTix.Services87.ErpCrmListItemMapping[] source)
		{
			if (source == null)
				return null;

			ZenreTix.CRM.Services.ErpCrmListItemMapping[] targets = new ZenreTix.CRM.Services.ErpCrmListItemMapping[source.Length];
			// Null mappings inside the array are kept as null at the same index rather than
			// dropped.
			for (int i = 0; i < source.Length; i++)
				targets[i] = FromServices87(source[i]);

			return targets;
		}

		public static ZenreTix.Services87.ErpCrmListItemMapping[] ToServices87(this ZenreTix.CRM.Services.ErpCrmListItemMapping[] source)
		{
			if (source == null)
				return null;

			ZenreTix.Services87.ErpCrmListItemMapping[] targets = new ZenreTix.Services87.ErpCrmListItemMapping[source.Length];
			for (int i = 0; i < source.Length; i++)
				targets[i] = ToServices87(source[i]);

			return targets;
		}
	}
}
