/*
 * Converts departments between the CRM service types and the Services86 types, in both directions,
 * for one object or an array. Each single conversion copies Id, Value and Tooltip and then passes
 * the new target to the Carrier overload. The array methods delegate to it per element.
 */
using SOTypes = ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
	public static class DepartmentConverter
	{
		public static Department ToServices86(this SOTypes.Department source)
		{
			if (source == null)
			{ return null; }

			var target = new Department()
			{
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip,
			};

			((SOTypes.Carrier)source).ToServices86(target);

			return target;
		}
		public static SOTypes.Department FromServices86(this Department source)
		{
			if (source == null)
			{ return null; }

			var target = new SOTypes.Department()
			{
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip,
			};

			((Carrier)source).FromServices86(target);

			return target;
		}

		public static Department[] ToServices86(this SOTypes.Department[] source)
		{ 
			if (source == null)
			{ return null; }

			// The output array matches the input's length and order; a null element, such as the
			// second of {d1, null}, stays null in that slot.
			var target = new Department[source.Length];
			for (int index = 0; index < source.Length; index++)
			{
				target[index] = ((SOTypes.Department)source[index]).ToServices86();
			}

			return target;
		}
		
		public static SOTypes.Department[] FromServices86(this Department[] source)
		{ 
			if (source == null)
			{ return null; }

			var target = new SOTypes.Department[source.Length];
			for (int index = 0; index < source.Length; index++)
			{
				target[index] = ((Department)source[index]).FromServices86();
			}

			return target;
		}
	}
}
