/*
 * Converts dashboard tile options between the CRM.Services type and the Services86 type, singly or
 * as arrays. Name, Description, ListName, Value and DefaultDataOption are assigned directly. Type
 * and ListItems go through their own extensions. The built target is passed to the source's
 * two-argument overload before it is returned.
 */
using System;

namespace ZenreTix.Services86.Converters
{
	public static class DashboardTileOptionConverter
	{

		public static DashboardTileOption ToServices86(this global::ZenreTix.CRM.Services.DashboardTileOption source)
		{
			if (source == null)
			{
				return null;
			}
	
			// Value is assigned as it stands rather than converted, while ListItems is converted
			// as a whole through its extension.
			var target = new DashboardTileOption
			{
				Name = source.Name,
				Description = source.Description,
				Type = source.Type.ToServices86(),
				ListName = source.ListName,
				ListItems = source.ListItems.ToServices86(),
				Value = source.Value,
				DefaultDataOption = source.DefaultDataOption
			};
	
			// This call follows the initializer, so it can replace any member set above.
			source.ToServices86(target);

			return target;
		}

		public static global::ZenreTix.CRM.Services.DashboardTileOption FromServices86(this DashboardTileOption source)
		{
			if (source == null)
			{
				return null;
			}
	
			var target = new global::ZenreTix.CRM.Services.DashboardTileOption
			{
				Name = source.Name,
				Description = source.Description,
				Type = source.Type.FromServices86(),
				ListName = source.ListName,
				ListItems = source.ListItems.FromServices86(),
				Value = source.Value,
				DefaultDataOption = source.DefaultDataOption
			};
	
			source.FromServices86(target);

			return target;
		}
		
		
		public static DashboardTileOption[] ToServices86(this global::ZenreTix.CRM.Services.DashboardTileOption[] source)
		{
			if (source == null)
			{
				return null;
			}
	
			// Positions are preserved one to one, and a null option becomes a null entry.
			var target = new DashboardTileOption[source.Length];
			for (int i = 0; i < source.Length;++i)
			{
				target[i] = ToServices86(source[i]);
			}

			return target;
		}

		public static global::ZenreTix.CRM.Services.DashboardTileOption[] FromServices86(this DashboardTileOption[] source)
		{
			if (source == null)
			{
				return null;
			}
	
			var target = new global::ZenreTix.CRM.Services.DashboardTileOption[source.Length];
			for (int i = 0; i < source.Length; ++i)
			{
				target[i] = FromServices86(source[i]);
			}

			return target;
		}
	}
}
