using System;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Converter for product categories based on different versions of the interface.
	/// </summary>
	public static class ProductCategoryConverter
	{
		/// <summary>
		/// Converts the source assembler entity to a data contract.
		/// </summary>
		/// <param name="source">The source.</param>
		public static ProductCategory ToServices88(this ZenreTix.CRM.Services.ProductCategory source)
		{
			if ((object)source == null)
			{
				return null;
			}

			// Only Id, Value and Tooltip are mapped; any other member is left to the custom hook.
			var result = new ProductCategory
			{
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip
			};

			// Runs after the copy so its changes take precedence.
			CustomConverters.ToServices88(source, result);

			return result;
		}

		/// <summary>
		/// Converts the source data contract to the assembler entities.
		/// </summary>
		/// <param name="source">The source.</param>
		public static ZenreTix.CRM.Services.ProductCategory FromServices88(this ProductCategory source)
		{
			if ((object)source == null)
			{
				return null;
			}

			// Mirror of the outbound mapping.
			var result = new ZenreTix.CRM.Services.ProductCategory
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
		public static ProductCategory[] ToServices88(this ZenreTix.CRM.Services.ProductCategory[] source)
		{
			if (source == null)
			{
				return null;
			}

			// Same length and order as the input; null entries stay null.
			var target = new ProductCategory[source.Length];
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
		public static ZenreTix.CRM.Services.ProductCategory[] FromServices88(this ProductCategory[] source)
		{
			if (source == null)
			{
				return null;
			}

			var target = new ZenreTix.CRM.Services.ProductCategory[source.Length];
			for (var i=0; i<source.Length; i++)
			{
				target[i] = source[i].FromServices88();
			}

			return target;
		}
	}
}
