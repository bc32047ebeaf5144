/*
 * Converts category records in both directions between the CRM service types and the Services86
 * types, one at a time or as whole arrays. A single conversion copies Id, Value and Tooltip into a
 * fresh object and then hands source and target to the Carrier overload. The array methods call
 * the single method on each element in order.
 */
using SOTypes = ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
	public static class CategoryConverter
	{
		public static Category ToServices86(this SOTypes.Category source)
		{
			if (source == null)
			{ return null; }

			// Fields are set before the Carrier call below, which receives this same target.
			var target = new Category()
			{
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip,
			};

			((SOTypes.Carrier)source).ToServices86(target);

			return target;
		}
		public static SOTypes.Category FromServices86(this Category source)
		{
			if (source == null)
			{ return null; }

			var target = new SOTypes.Category()
			{
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip,
			};

			((Carrier)source).FromServices86(target);

			return target;
		}

		public static Category[] ToServices86(this SOTypes.Category[] source)
		{ 
			if (source == null)
			{ return null; }

			var target = new Category[source.Length];
			for (int index = 0; index < source.Length; index++)
			{
				target[index] = ((SOTypes.Category)source[index]).ToServices86();
			}

			return target;
		}
		
		public static SOTypes.Category[] FromServices86(this Category[] source)
		{ 
			if (source == null)
			{ return null; }

			var target = new SOTypes.Category[source.Length];
			for (int index = 0; index < source.Length; index++)
			{
				target[index] = ((Category)source[index]).FromServices86();
			}

			return target;
		}
	}
}
