/*
 * Converts delivery types between the CRM service types and the Services86 types in either
 * direction, singly or as arrays. Id, Value and Tooltip go into a new object first, and the
 * Carrier overload is called afterwards with that object. Arrays are converted one element at a
 * time by the single methods.
 */
using SOTypes = ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
	public static class DeliveryTypeConverter
	{
		public static DeliveryType ToServices86(this SOTypes.DeliveryType source)
		{
			if (source == null)
			{ return null; }

			// The Carrier call that follows runs on this target after the three fields are set.
			var target = new DeliveryType()
			{
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip,
			};

			((SOTypes.Carrier)source).ToServices86(target);

			return target;
		}
		public static SOTypes.DeliveryType FromServices86(this DeliveryType source)
		{
			if (source == null)
			{ return null; }

			var target = new SOTypes.DeliveryType()
			{
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip,
			};

			((Carrier)source).FromServices86(target);

			return target;
		}

		public static DeliveryType[] ToServices86(this SOTypes.DeliveryType[] source)
		{ 
			if (source == null)
			{ return null; }

			var target = new DeliveryType[source.Length];
			for (int index = 0; index < source.Length; index++)
			{
				target[index] = ((SOTypes.DeliveryType)source[index]).ToServices86();
			}

			return target;
		}
		
		public static SOTypes.DeliveryType[] FromServices86(this DeliveryType[] source)
		{ 
			if (source == null)
			{ return null; }

			var target = new SOTypes.DeliveryType[source.Length];
			for (int index = 0; index < source.Length; index++)
			{
				target[index] = ((DeliveryType)source[index]).FromServices86();
			}

			return target;
		}
	}
}
