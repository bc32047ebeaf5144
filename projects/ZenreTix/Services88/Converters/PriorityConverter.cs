using System;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Converter for priorities based on different versions of the interface.
	/// </summary>
	public static class PriorityConverter
	{
		/// <summary>
		/// Converts the source assembler entity to a data contract.
		/// </summary>
		/// <param name="source">The source.</param>
		public static Priority ToServices88(this ZenreTix.CRM.Services.Priority source)
		{
			if ((object)source == null)
			{
				return null;
			}

			// Only Id, Value and Tooltip are carried over; other members stay at their defaults
			// unless the hook sets them.
			var result = new Priority
			{
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip
			};

			// Runs after the copy so the hook's changes are not overwritten.
			CustomConverters.ToServices88(source, result);

			return result;
		}

		/// <summary>
		/// Converts the source data contract to the assembler entities.
		/// </summary>
		/// <param name="source">The source.</param>
		public static ZenreTix.CRM.Services.Priority FromServices88(this Priority source)
		{
			if ((object)source == null)
			{
				return null;
			}

			// Mirror of the outbound mapping.
			var result = new ZenreTix.CRM.Services.Priority
			{
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip
			};

			// Custom handling runs last.
			CustomConverters.FromServices88(source, result);

			return result;
		}

		/// <summary>
		/// Converts the source assembler entity to a data contract.
		/// </summary>
		/// <param name="source">The source.</param>
		public static Priority[] ToServices88(this ZenreTix.CRM.Services.Priority[] source)
		{
			if (source == null)
			{
				return null;
			}

			// The output matches the input in length and order, with null elements passing
			// through.
			var target = new Priority[source.Length];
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
		public static ZenreTix.CRM.Services.Priority[] FromServices88(this Priority[] source)
		{
			if (source == null)
			{
				return null;
			}

			var target = new ZenreTix.CRM.Services.Priority[source.Length];
			for (var i=0; i<source.Length; i++)
			{
				target[i] = source[i].FromServices88();
			}

			return target;
		}
	}
}
