/*
 * Converts resource entries between the CRM and Services88 models, singly and as arrays. Every
 * property, including the Deleted and IsLocation flags and LocationAddress, is assigned directly
 * with no nested conversion. Each single-object method then calls the two-argument overload of the
 * same name with the new target.
 */
using ZenreTix.CRM.Services;

using System.CodeDom.Compiler;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	public static class ResourceEntityConverter
	{
		public static ResourceEntity ToServices88(this ZenreTix.CRM.Services.ResourceEntity source)
		{
			if (source == null) return null;

			// Deleted is copied, not filtered on, so deleted resources are converted like any
			// other; Rank keeps the same number.
			ResourceEntity target = new ResourceEntity
			{
				ResourceId = source.ResourceId,
				Name = source.Name,
				Rank = source.Rank,
				Tooltip = source.Tooltip,
				Deleted = source.Deleted,
				IsLocation = source.IsLocation,
				LocationAddress = source.LocationAddress
			};

			// Called after the initializer, so the overload sees every copied property.
			source.ToServices88(target);

			return target;
		}

		public static ZenreTix.CRM.Services.ResourceEntity FromServices88(this ResourceEntity source)
		{
			if (source == null) return null;

			// Inbound does the same direct copy in the other direction.
			ZenreTix.CRM.Services.ResourceEntity target = new ZenreTix.CRM.Services.ResourceEntity
			{
				ResourceId = source.ResourceId,
				Name = source.Name,
				Rank = source.Rank,
				Tooltip = source.Tooltip,
				Deleted = source.Deleted,
				IsLocation = source.IsLocation,
				LocationAddress = source.LocationAddress
			};

			source.FromServices88(target);

			return target;
		}

		public static ResourceEntity[] ToServices88(this ZenreTix.CRM.Services.ResourceEntity[] source)
		{
			if (source == null) return null;

			// Length and order follow the source array.
			ResourceEntity[] target = new ResourceEntity[source.Length];

			for (int index = 0; index < source.Length; index++)
			{
				target[index] = source[index].ToServices88();
			}

			return target;
		}

		public static ZenreTix.CRM.Services.ResourceEntity[] FromServices88(this ResourceEntity[] source)
		{
			if (source == null) return null;

			ZenreTix.CRM.Services.ResourceEntity[] target = new ZenreTix.CRM.Services.ResourceEntity[source.Length];

			for (int index = 0; index < source.Length; index++)
			{
				target[index] = source[index].FromServices88();
			}

			return target;
		}
	}
}
