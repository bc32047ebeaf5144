using System;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Converter for product families based on different versions of the interface.
	/// </summary>
	public static class ProductFamilyConverter
	{
		/// <summary>
		/// Converts the source assembler entity to a data contract.
		/// </summary>
		/// <param name="source">The source.</param>
		public static ProductFamily ToServices88(this ZenreTix.CRM.Services.ProductFamily source)
		{
			if ((object)source == null)
			{
				return null;
			}

			// Only Id, Value and Tooltip are mapped; other members are left to the custom hook.
			var result = new ProductFamily
			{
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip
			};

			// Runs after the copy so its adjustments win.
			CustomConverters.ToServices88(source, result);

			return result;
		}

		/// <summary>
		/// Converts the source data contract to the assembler entities.
		/// </summary>
		/// <param name="source">The source.</param>
		public static ZenreTix.CRM.Services.ProductFamily FromServices88(this ProductFamily source)
		{
			if ((object)source == null)
			{
				return null;
			}

			// Mirror of the outbound mapping.
			var result = new ZenreTix.CRM.Services.ProductFamily
			{
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip
			};

			// Custom handling applies last.
			CustomConverters.FromServices88(source, result);

			return result;
		}

		/// <summary>
		/// Converts the source assembler entity to a data contract.
		/// </summary>
		/// <param name="source">The source.</param>
		public static ProductFamily[] ToServices88(this ZenreTix.CRM.Services.ProductFamily[] source)
		{
			if (source == null)
			{
				return null;
			}

			// The result keeps the input's length and order; null elements pass through.
			var target = new ProductFamily[source.Length];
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
		public static ZenreTix.CRM.Services.ProductFamily[] FromServices88(this ProductFamily[] source)
		{
			if (source == null)
			{
				return null;
			}

			var target = new ZenreTix.CRM.Services.ProductFamily[source.Length];
			for (var i=0; i<source.Length; i++)
			{
				target[i] = source[i].FromServices88();
			}

			return target;
		}
	}
}
