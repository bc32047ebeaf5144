/*
 * Maps a change set between the CRM service model and the Services87 model in both directions,
 * rebuilding its added, updated and deleted record lists through the matching ToServices87 or
 * FromServices87 overloads. Each single-object method returns null for null input, fills a new
 * object in an initializer, then hands that result to the two-argument overload before returning
 * it. The array methods call the single-object method once per element.
 */
using System.Linq;

namespace ZenreTix.Services87.Converters
{
	public static class ChangedDataConverter
	{
		/// <summary>
		/// Converts from ZenreTix.CRM.Services.ChangedData to ZenreTix.Services87.ChangedData
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted ChangedData</returns>
		public static ChangedData ToServices87(this ZenreTix.CRM.Services.ChangedData source)
		{
			if (source == null) return null;

			ChangedData result = new ChangedData
			{
				AddedRecords = source.AddedRecords.ToServices87(),
				UpdatedRecords = source.UpdatedRecords.ToServices87(),
				DeletedRecords = source.DeletedRecords.ToServices87(),
			};
			// This runs after the initializer, so anything this overload sets on result is applied
			// on top of the three converted record lists.
			source.ToServices87(result);
			return result;
		}

		/// <summary>
		/// Converts from ZenreTix.Services87.ChangedData to ZenreTix.CRM.Services.ChangedData
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted ChangedData</returns>
		public static ZenreTix.CRM.Services.ChangedData FromServices87(this ChangedData source)
		{
			if (source == null) return null;

			ZenreTix.CRM.Services.ChangedData result = new ZenreTix.CRM.Services.ChangedData
			{
				AddedRecords = source.AddedRecords.FromServices87(),
				UpdatedRecords = source.UpdatedRecords.FromServices87(),
				DeletedRecords = source.DeletedRecords.FromServices87(),
			};
			source.FromServices87(result);
			return result;
		}
		/// <summary>
		/// Converts from ZenreTix.CRM.Services.ChangedData[] to ZenreTix.Services87.ChangedData[]
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted ChangedData[]</returns>
		public static ChangedData[] ToServices87(this ZenreTix.CRM.Services.ChangedData[] source)
		{
			if (source == null) return null;
			// The result has the same length and order as the input, and an empty array gives an
			// empty array. A null element stays null because the single-object conversion returns
			// null for it.
			ChangedData[] result = new ChangedData[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices87();
			}
			return result;
		}

		/// <summary>
		/// Converts from ZenreTix.Services87.ChangedData[] to ZenreTix.CRM.Services.ChangedData[]
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted ChangedData[]</returns>
		public static ZenreTix.CRM.Services.ChangedData[] FromServices87(this ChangedData[] source)
		{
			if (source == null) return null;
			ZenreTix.CRM.Services.ChangedData[] result = new	ZenreTix.CRM.Services.ChangedData[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices87();
			}
			return result;
		}
	}
}
