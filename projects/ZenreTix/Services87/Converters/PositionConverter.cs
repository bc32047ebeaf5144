using System;
using System.Linq;
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
	/// <summary>
	/// Converts from and to ZenreTix.Services87.Position
	/// </summary>
	public static class PositionConverter
	{
		/// <summary>
		/// Convert from ZenreTix.CRM.Services.Position to ZenreTix.Services87.Position
		/// </summary>
		/// <param name="source">The instance to convert.</param>
		/// <returns>The converted instance.</returns>
		static public ZenreTix.Services87.Position ToServices87(this ZenreTix.CRM.Services.Position source)
		{
			// A null position maps to null.
			if (source == null) { return null; }

			var result = new ZenreTix.Services87.Position
			{
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip
				};
			// Runs after Id, Value and Tooltip are copied, so it can override them.
			CustomConverters.ToServices87(source, result);
			return result;
		}

		/// <summary>
		/// Convert from ZenreTix.Services87.Position to ZenreTix.CRM.Services.Position
		/// </summary>
		/// <param name="source">The instance to convert.</param>
		/// <returns>The converted instance.</returns>
		static public ZenreTix.CRM.Services.Position FromServices87(this ZenreTix.Services87.Position source)
		{
			// A null position from the contract stays null.
			if (source == null) { return null; }

			var result = new ZenreTix.CRM.Services.Position
			{
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip
				};
			// Runs last, after the plain copy.
			CustomConverters.FromServices87(source, result);
			return result;
		}

		/// <summary>
		/// Convert from ZenreTix.CRM.Services.Position[] to ZenreTix.Services87.Position[]
		/// </summary>
		/// <param name="source">The instance to convert.</param>
		/// <returns>The converted instance.</returns>
		static public ZenreTix.Services87.Position[] ToServices87(this ZenreTix.CRM.Services.Position[] source)
		{
			// Null stays null; an empty array gives an empty array; each element keeps its index.
			if (source == null) { return null; }
			ZenreTix.Services87.Position[] result = new ZenreTix.Services87.Position[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices87();
			}
			return result;
		}

		/// <summary>
		/// Convert from ZenreTix.Services87.Position[] to ZenreTix.CRM.Services.Position[]
		/// </summary>
		/// <param name="source">The instance to convert.</param>
		/// <returns>The converted instance.</returns>
		static public ZenreTix.CRM.Services.Position[] FromServices87(this ZenreTix.Services87.Position[] source)
		{
			if (source == null) { return null; }
			ZenreTix.CRM.Services.Position[] result = new ZenreTix.CRM.Services.Position[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices87();
			}
			return result;
		}
	}
}
