/*
 * Converts resource entities between the CRM.Services and Services87 models, singly or as arrays.
 * ResourceId, Name, Rank, Tooltip, Deleted, IsLocation and LocationAddress are all copied
 * directly, and no member needs a nested converter. The Carrier extension then runs on the source
 * and the new result, both cast to Carrier.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
    public static class ResourceEntityConverter
    {
		public static ZenreTix.Services87.ResourceEntity ToServices87(this ZenreTix.CRM.Services.ResourceEntity source)
		{
			if (source is null)
			{
				return null;
			}

			// No member is converted here, so each value passes through as it is; for example,
			// Deleted stays true and Rank keeps its number.
			var result = new ZenreTix.Services87.ResourceEntity
			{
				ResourceId = source.ResourceId, 
				Name = source.Name, 
				Rank = source.Rank, 
				Tooltip = source.Tooltip, 
				Deleted = source.Deleted, 
				IsLocation = source.IsLocation, 
				LocationAddress = source.LocationAddress
			};

			((ZenreTix.CRM.Services.Carrier)source).ToServices87((ZenreTix.Services87.Carrier)result);
			return result;
		}

		public static ZenreTix.CRM.Services.ResourceEntity FromServices87(this ZenreTix.Services87.ResourceEntity source)
		{
			if (source is null)
			{
				return null;
			}

			// This is the reverse of ToServices87, with the same seven members copied directly and
			// the Carrier step run from the Services87 side.
			var result = new ZenreTix.CRM.Services.ResourceEntity
			{
				ResourceId = source.ResourceId, 
				Name = source.Name, 
				Rank = source.Rank, 
				Tooltip = source.Tooltip, 
				Deleted = source.Deleted, 
				IsLocation = source.IsLocation, 
				LocationAddress = source.LocationAddress
			};

			((ZenreTix.Services87.Carrier)source).FromServices87((ZenreTix.CRM.Services.Carrier)result);
			return result;
		}

		public static ZenreTix.Services87.ResourceEntity[] ToServices87(this ZenreTix.CRM.Services.ResourceEntity[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.Services87.ResourceEntity[source.Length];
			// The output has the same length and order as the input. Null elements stay null
			// because the single-object method returns null for them, and an empty array gives an
			// empty one.
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices87();
			}
			return result;
		}

		public static ZenreTix.CRM.Services.ResourceEntity[] FromServices87(this ZenreTix.Services87.ResourceEntity[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.ResourceEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices87();
			}
			return result;
		}
	}
}
