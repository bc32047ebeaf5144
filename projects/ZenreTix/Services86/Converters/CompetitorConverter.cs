/*
 * Maps competitor records between the CRM service types and the Services86 types in both
 * directions, for single objects and arrays. Id, Value and Tooltip are copied first, then the
 * Carrier overload of the same method name is called with the new target. Array conversions keep
 * length and order.
 */
using SOTypes = ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
	public static class CompetitorConverter
	{
		public static Competitor ToServices86(this SOTypes.Competitor source)
		{
			if (source == null)
			{ return null; }

			var target = new Competitor()
			{
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip,
			};

			((SOTypes.Carrier)source).ToServices86(target);

			return target;
		}
		public static SOTypes.Competitor FromServices86(this Competitor source)
		{
			if (source == null)
			{ return null; }

			var target = new SOTypes.Competitor()
			{
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip,
			};

			((Carrier)source).FromServices86(target);

			return target;
		}

		public static Competitor[] ToServices86(this SOTypes.Competitor[] source)
		{ 
			if (source == null)
			{ return null; }

			// The output has the source's length, and null elements come back null from the single
			// converter, so {x, null} becomes {x', null}.
			var target = new Competitor[source.Length];
			for (int index = 0; index < source.Length; index++)
			{
				target[index] = ((SOTypes.Competitor)source[index]).ToServices86();
			}

			return target;
		}
		
		public static SOTypes.Competitor[] FromServices86(this Competitor[] source)
		{ 
			if (source == null)
			{ return null; }

			var target = new SOTypes.Competitor[source.Length];
			for (int index = 0; index < source.Length; index++)
			{
				target[index] = ((Competitor)source[index]).FromServices86();
			}

			return target;
		}
	}
}
