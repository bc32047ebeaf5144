using System;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Converter for product types based on different versions of the interface.
	/// </summary>
	public static class ProductTypeConverter
	{
		/// <summary>
		/// Converts the source assembler entity to a data contract.
		/// </summary>
		/// <param name="source">The source.</param>
		public static ProductType ToServices88(this ZenreTix.CRM.Services.ProductType source)
		{
			if ((object)source == null)
			{
				return null;
			}

			// Only Id, Value and Tooltip are mapped; other members are left to the custom hook.
			var result = new ProductType
			{
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip
			};

			// Runs after the copy so its adjustments take precedence.
			CustomConverters.ToServices88(source, result);

			return result;
		}

		/// <summary>
		/// Converts the source data contract to the assembler entities.
		/// </summary>
		/// <param name="source">The source.</param>
		public static ZenreTix.CRM.Services.ProductType FromServices88(this ProductType source)
		{
			if ((object)source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.ProductType
			{
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip
			};

			// Custom handling runs last in this direction.
			CustomConverters.FromServices88(source, result);

			return result;
		}

		/// <summary>
		/// Converts the source assembler entity to a data contract.
		/// </summary>
		/// <param name="source">The source.</param>
		public static ProductType[] ToServices88(this ZenreTix.CRM.Services.ProductType[] source)
		{
			if (source == null)
			{
				return null;
			}

			// Same length and order as the input; null elements stay null.
			var target = new ProductType[source.Length];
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
		public static ZenreTix.CRM.Services.ProductType[] FromServices88(this ProductType[] source)
		{
			if (source == null)
			{
				return null;
			}

			var target = new ZenreTix.CRM.Services.ProductType[source.Length];
			for (var i=0; i<source.Length; i++)
			{
				target[i] = source[i].FromServices88();
			}

			return target;
		}
	}
}
