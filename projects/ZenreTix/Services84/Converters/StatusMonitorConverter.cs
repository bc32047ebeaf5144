/*
 * Converts status monitor definitions between CRM and Services84, with no nested converters
 * involved. All fourteen properties are copied directly except LastGenerated, whose Kind is reset
 * to Unspecified when going to Services84 and left untouched coming back. CustomConverters then
 * runs on both objects as Carrier, and the array forms map element by element.
 */
using System;
using ZenreTix.Services84;


namespace ZenreTix.Services84.Converters
{
	public static class StatusMonitorConverter
	{
		public static ZenreTix.Services84.StatusMonitor ToServices84(this ZenreTix.CRM.Services.StatusMonitor source)
		{
			if (source == null)
			{
				return null;
			}

			// The counters NumMatches and NumNeedUpdate and the flags NeedsUpdate and Deleted are
			// copied, not recalculated, so the destination reports exactly the source's values.
			var destination = new ZenreTix.Services84.StatusMonitor
			{
				OwnerTable = source.OwnerTable,
				Rank = source.Rank,
				DefaultTask = source.DefaultTask,
				DefaultTaskText = source.DefaultTaskText,
				IsVisual = source.IsVisual,
				LastGenerated = System.DateTime.SpecifyKind(source.LastGenerated, System.DateTimeKind.Unspecified),
				Description = source.Description,
				Name = source.Name,
				StatusMonitorId = source.StatusMonitorId,
				PictureId = source.PictureId,
				NeedsUpdate = source.NeedsUpdate,
				Deleted = source.Deleted,
				NumMatches = source.NumMatches,
				NumNeedUpdate = source.NumNeedUpdate
			};

			// Runs after the initializer, so CustomConverters can rely on every property being
			// set.
			CustomConverters.ToServices84((ZenreTix.CRM.Services.Carrier)source, (ZenreTix.Services84.Carrier)destination);
			return destination;
		}

		public static ZenreTix.CRM.Services.StatusMonitor FromServices84(this ZenreTix.Services84.StatusMonitor source)
		{
			if (source == null)
			{
				return null;
			}

			// LastGenerated is copied as received, so a Kind cleared during ToServices84 is not
			// restored.
			var destination = new ZenreTix.CRM.Services.StatusMonitor
			{
				OwnerTable = source.OwnerTable,
				Rank = source.Rank,
				DefaultTask = source.DefaultTask,
				DefaultTaskText = source.DefaultTaskText,
				IsVisual = source.IsVisual,
				LastGenerated = source.LastGenerated,
				Description = source.Description,
				Name = source.Name,
				StatusMonitorId = source.StatusMonitorId,
				PictureId = source.PictureId,
				NeedsUpdate = source.NeedsUpdate,
				Deleted = source.Deleted,
				NumMatches = source.NumMatches,
				NumNeedUpdate = source.NumNeedUpdate
			};

			CustomConverters.FromServices84((ZenreTix.Services84.Carrier)source, (ZenreTix.CRM.Services.Carrier)destination);
			return destination;
		}

		/// <summary>
		/// Null input gives null. Otherwise the result keeps the same length and order.
		/// </summary>
		public static StatusMonitor[] ToServices84(this ZenreTix.CRM.Services.StatusMonitor[] source)
		{
			if (source == null)
			{
				return null;
			}

			var destination = new StatusMonitor[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				destination[i] = source[i].ToServices84();
			}

			return destination;
		}

		public static ZenreTix.CRM.Services.StatusMonitor[] FromServices84(this StatusMonitor[] source)
		{
			if (source == null)
			{
				return null;
			}

			var destination = new ZenreTix.CRM.Services.StatusMonitor[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				destination[i] = source[i].FromServices84();
			}

			return destination;
		}
	}
}
