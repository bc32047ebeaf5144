/*
 * Converts product extra-data entries, each a name, a value and a type, between the CRM.Services
 * and Services86 models. Name and Value are copied, while Type goes through its own conversion
 * extension. CustomConverters then receives both objects. The array overloads convert element by
 * element and keep null entries at their index.
 */
using System;


namespace ZenreTix.Services86.Converters
{
    public static class ProductExtraDataFieldConverter
	{

		public static ProductExtraDataField ToServices86(this ZenreTix.CRM.Services.ProductExtraDataField source)
		{
			if (source == null)
				return null;

			var target = new ProductExtraDataField()
			{
				Name = source.Name,
				Value = source.Value,
				Type = source.Type.ToServices86(), 
			};
			CustomConverters.ToServices86(source, target);

			return target;

		}

		public static ZenreTix.CRM.Services.ProductExtraDataField FromServices86(this ProductExtraDataField source)
		{
			if (source == null)
				return null;

			var target = new ZenreTix.CRM.Services.ProductExtraDataField()
			{
				Name = source.Name,
				Value = source.Value,
				Type = source.Type.FromServices86(),
			};
			CustomConverters.FromServices86(source, target);

			return target;

		}

		public static ProductExtraDataField[] ToServices86(this ZenreTix.CRM.Services.ProductExtraDataField[] source)
		{
			if (source == null)
				return null;

			var target = new ProductExtraDataField[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = ToServices86(source[i]);
			}
			return target;

		}

		public static ZenreTix.CRM.Services.ProductExtraDataField[] FromServices86(this ProductExtraDataField[] source)
		{
			if (source == null)
				return null;

			var target = new ZenreTix.CRM.Services.ProductExtraDataField[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = FromServices86(source[i]);
			}
			return target;

		}


	}
}
