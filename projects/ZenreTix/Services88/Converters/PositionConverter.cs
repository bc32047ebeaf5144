using System;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Converter for positions based on different versions of the interface.
	/// </summary>
	public static class PositionConverter
	{
		/// <summary>
		/// Converts the source assembler entity to a data contract.
		/// </summary>
		/// <param name="source">The source.</param>
		public static Position ToServices88(this ZenreTix.CRM.Services.Position source)
		{
			if ((object)source == null)
			{
				return null;
			}

			// Only Id, Value and Tooltip are carried over; any other member of either type is left
			// at its default unless the custom hook sets it.
			var result = new Position
			{
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip
			};

			// Runs after the copy so the hook sees the finished result and its changes are not
			// overwritten.
			CustomConverters.ToServices88(source, result);

			return result;
		}

		/// <summary>
		/// Converts the source data contract to the assembler entities.
		/// </summary>
		/// <param name="source">The source.</param>
		public static ZenreTix.CRM.Services.Position FromServices88(this Position source)
		{
			if ((object)source == null)
			{
				return null;
			}

			// Mirror of the outbound mapping with the same three members.
			var result = new ZenreTix.CRM.Services.Position
			{
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip
			};

			// Custom handling applies last in this direction too.
			CustomConverters.FromServices88(source, result);

			return result;
		}

		/// <summary>
		/// Converts the source assembler entity to a data contract.
		/// </summary>
		/// <param name="source">The source.</param>
		public static Position[] ToServices88(this ZenreTix.CRM.Services.Position[] source)
		{
			if (source == null)
			{
				return null;
			}

			// Same length and order as the input; null entries map to null.
			var target = new Position[source.Length];
			for (var i=0; i<source.Length; i++)
			{
				target[i] = source[i].ToServices88();
			}

			return target;
		}

		/// <summary>
		/// Converts the source data contract to the assembler entities.
		/// </summary>
		/// <param name="source">The source.</param>
		public static ZenreTix.CRM.Services.Position[] FromServices88(this Position[] source)
		{
			if (source == null)
			{
				return null;
			}

			var target = new ZenreTix.CRM.Services.Position[source.Length];
			for (var i=0; i<source.Length; i++)
			{
				target[i] = source[i].FromServices88();
			}

			return target;
		}
	}
}
