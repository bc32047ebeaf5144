using System.Linq;

namespace ZenreTix.Services87.Converters
{
	/// <summary>
	/// Maps a single changed record, given by table name and record id.
	/// </summary>
	public static class ChangedDataItemConverter
	{
		/// <summary>
		/// Converts from ZenreTix.CRM.Services.ChangedDataItem to ZenreTix.Services87.ChangedDataItem
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted ChangedDataItem</returns>
		public static ChangedDataItem ToServices87(this ZenreTix.CRM.Services.ChangedDataItem source)
		{
			if (source == null) return null;

			ChangedDataItem result = new ChangedDataItem
			{
				Tablename = source.Tablename,
				RecordId = source.RecordId,
			};
			// Runs after both fields are set and may override them.
			source.ToServices87(result);
			return result;
		}

		/// <summary>
		/// Converts from ZenreTix.Services87.ChangedDataItem to ZenreTix.CRM.Services.ChangedDataItem
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted ChangedDataItem</returns>
		public static ZenreTix.CRM.Services.ChangedDataItem FromServices87(this ChangedDataItem source)
		{
			if (source == null) return null;

			ZenreTix.CRM.Services.ChangedDataItem result = new ZenreTix.CRM.Services.ChangedDataItem
			{
				Tablename = source.Tablename,
				RecordId = source.RecordId,
			};
			source.FromServices87(result);
			return result;
		}
		/// <summary>
		/// Converts from ZenreTix.CRM.Services.ChangedDataItem[] to ZenreTix.Services87.ChangedDataItem[]
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted ChangedDataItem[]</returns>
		public static ChangedDataItem[] ToServices87(this ZenreTix.CRM.Services.ChangedDataItem[] source)
		{
			if (source == null) return null;
			// Keeps order and length; null elements become null.
			ChangedDataItem[] result = new ChangedDataItem[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices87();
			}
			return result;
		}

		/// <summary>
		/// Converts from ZenreTix.Services87.ChangedDataItem[] to ZenreTix.CRM.Services.ChangedDataItem[]
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted ChangedDataItem[]</returns>
		public static ZenreTix.CRM.Services.ChangedDataItem[] FromServices87(this ChangedDataItem[] source)
		{
			if (source == null) return null;
			ZenreTix.CRM.Services.ChangedDataItem[] result = new	ZenreTix.CRM.Services.ChangedDataItem[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices87();
			}
			return result;
		}
	}
}
