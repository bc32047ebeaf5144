/*
 * Converts Batch objects between the CRM service type and the Services88 type, both ways, singly
 * or in arrays. No properties are copied here. The single-object methods create an empty target
 * and leave all of its content to the CustomConverters hook, returning null only for null input.
 * Arrays become new arrays of the same length, converted element by element.
 */
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	public static class BatchConverter
	{
		public static ZenreTix.Services88.Batch ToServices88(this ZenreTix.CRM.Services.Batch source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.Services88.Batch();
			CustomConverters.ToServices88(source, result);
			return result;

		}

		public static ZenreTix.CRM.Services.Batch FromServices88(this ZenreTix.Services88.Batch source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.Batch();
			CustomConverters.FromServices88(source, result);
			return result;
		}
		public static ZenreTix.Services88.Batch[] ToServices88(this ZenreTix.CRM.Services.Batch[] source)
		{
			if (source == null)
			{
				return null;
			}
			// An empty source array yields an empty result array.
			var result = new ZenreTix.Services88.Batch[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}

		public static ZenreTix.CRM.Services.Batch[] FromServices88(this ZenreTix.Services88.Batch[] source)
		{
			if (source == null)
			{
				return null;
			}
			var result = new ZenreTix.CRM.Services.Batch[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;
		}
	}
}
