using System;
using System.Linq;
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
	/// <summary>
	/// Converts from and to ZenreTix.Services87.TileData
	/// </summary>
	public static class TileDataConverter
	{
		/// <summary>
		/// Convert from ZenreTix.CRM.Services.TileData to ZenreTix.Services87.TileData
		/// </summary>
		/// <param name="source">The instance to convert.</param>
		/// <returns>The converted instance.</returns>
		static public ZenreTix.Services87.TileData ToServices87(this ZenreTix.CRM.Services.TileData source)
		{
			// A null tile maps to null.
			if (source == null) { return null; }

			// Columns and Result use the array or object converters for their own types, so a null
			// inner value comes out null, not empty.
			var result = new ZenreTix.Services87.TileData
			{
				Columns = (source.Columns.ToServices87()),
				Result = (source.Result.ToServices87())
				};
			// There is no custom hook here, so fields not listed are not carried across.
			return result;
		}

		/// <summary>
		/// Convert from ZenreTix.Services87.TileData to ZenreTix.CRM.Services.TileData
		/// </summary>
		/// <param name="source">The instance to convert.</param>
		/// <returns>The converted instance.</returns>
		static public ZenreTix.CRM.Services.TileData FromServices87(this ZenreTix.Services87.TileData source)
		{
			if (source == null) { return null; }

			var result = new ZenreTix.CRM.Services.TileData
			{
				Columns = (source.Columns.FromServices87()),
				Result = (source.Result.FromServices87())
				};
			return result;
		}

		/// <summary>
		/// Convert from ZenreTix.CRM.Services.TileData[] to ZenreTix.Services87.TileData[]
		/// </summary>
		/// <param name="source">The instance to convert.</param>
		/// <returns>The converted instance.</returns>
		static public ZenreTix.Services87.TileData[] ToServices87(this ZenreTix.CRM.Services.TileData[] source)
		{
			// Null stays null; the result keeps the source length and order, with null elements
			// kept where they are.
			if (source == null) { return null; }
			ZenreTix.Services87.TileData[] result = new ZenreTix.Services87.TileData[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices87();
			}
			return result;
		}

		/// <summary>
		/// Convert from ZenreTix.Services87.TileData[] to ZenreTix.CRM.Services.TileData[]
		/// </summary>
		/// <param name="source">The instance to convert.</param>
		/// <returns>The converted instance.</returns>
		static public ZenreTix.CRM.Services.TileData[] FromServices87(this ZenreTix.Services87.TileData[] source)
		{
			if (source == null) { return null; }
			ZenreTix.CRM.Services.TileData[] result = new ZenreTix.CRM.Services.TileData[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices87();
			}
			return result;
		}
	}
}
