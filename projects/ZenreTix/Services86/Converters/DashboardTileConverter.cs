/*
 * Converts dashboard tile definitions between the CRM.Services type and the Services86 type,
 * singly or as arrays. In each direction, ten members are assigned directly: the identifiers,
 * caption, description, chart name and ID, default flag, group, selection and config. Four members
 * are converted through their own extensions: Type, EntityType, Options and VisibleFor. The filled
 * target is then passed to the source's two-argument overload. The array methods apply the single
 * conversion to each element in turn.
 */
using System;

namespace ZenreTix.Services86.Converters
{
	public static class DashboardTileConverter
	{

		public static DashboardTile ToServices86(this global::ZenreTix.CRM.Services.DashboardTile source)
		{
			if (source == null)
			{
				return null;
			}
	
			// Only Type, EntityType, Options and VisibleFor go through nested conversion. Config
			// is assigned as it stands, so the target receives whatever value the source holds.
			var target = new DashboardTile
			{
				DashboardTileId = source.DashboardTileId,
				Caption = source.Caption,
				Description = source.Description,
				ChartName = source.ChartName,
				ChartId = source.ChartId,
				IsDefault = source.IsDefault,
				AssociateId = source.AssociateId,
				GroupId = source.GroupId,
				SelectionId = source.SelectionId,
				Config = source.Config,
				Type = source.Type.ToServices86(),
				EntityType = source.EntityType.ToServices86(),
				Options = source.Options.ToServices86(),
				VisibleFor = source.VisibleFor.ToServices86()
			};
	
			// Called after the initializer, so any member it sets wins over the value copied
			// above.
			source.ToServices86(target);

			return target;
		}

		public static global::ZenreTix.CRM.Services.DashboardTile FromServices86(this DashboardTile source)
		{
			if (source == null)
			{
				return null;
			}
	
			var target = new global::ZenreTix.CRM.Services.DashboardTile
			{
				DashboardTileId = source.DashboardTileId,
				Caption = source.Caption,
				Description = source.Description,
				ChartName = source.ChartName,
				ChartId = source.ChartId,
				IsDefault = source.IsDefault,
				AssociateId = source.AssociateId,
				GroupId = source.GroupId,
				SelectionId = source.SelectionId,
				Config = source.Config,
				Type = source.Type.FromServices86(),
				EntityType = source.EntityType.FromServices86(),
				Options = source.Options.FromServices86(),
				VisibleFor = source.VisibleFor.FromServices86()
			};
	
			source.FromServices86(target);

			return target;
		}
		
		
		public static DashboardTile[] ToServices86(this global::ZenreTix.CRM.Services.DashboardTile[] source)
		{
			if (source == null)
			{
				return null;
			}
	
			// The result is the same length as the input, and entry i is the conversion of
			// source[i]. A null tile stays null, and an empty array returns empty.
			var target = new DashboardTile[source.Length];
			for (int i = 0; i < source.Length;++i)
			{
				target[i] = ToServices86(source[i]);
			}

			return target;
		}

		public static global::ZenreTix.CRM.Services.DashboardTile[] FromServices86(this DashboardTile[] source)
		{
			if (source == null)
			{
				return null;
			}
	
			var target = new global::ZenreTix.CRM.Services.DashboardTile[source.Length];
			for (int i = 0; i < source.Length; ++i)
			{
				target[i] = FromServices86(source[i]);
			}

			return target;
		}
	}
}
