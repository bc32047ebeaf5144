/*
 * Converts customer language items between the CRM service types and the Services86 types, in both
 * directions and for arrays. A single conversion fills Id, Value and Tooltip on a new instance
 * before the Carrier overload receives it. Array conversion applies the single method index by
 * index.
 */
using SOTypes = ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
	public static class CustomerLanguageConverter
	{
		public static CustomerLanguage ToServices86(this SOTypes.CustomerLanguage source)
		{
			if (source == null)
			{ return null; }

			var target = new CustomerLanguage()
			{
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip,
			};

			((SOTypes.Carrier)source).ToServices86(target);

			return target;
		}
		public static SOTypes.CustomerLanguage FromServices86(this CustomerLanguage source)
		{
			if (source == null)
			{ return null; }

			// A new CRM object is built on each call, so the returned value is never the
			// Services86 source itself.
			var target = new SOTypes.CustomerLanguage()
			{
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip,
			};

			((Carrier)source).FromServices86(target);

			return target;
		}

		public static CustomerLanguage[] ToServices86(this SOTypes.CustomerLanguage[] source)
		{ 
			if (source == null)
			{ return null; }

			var target = new CustomerLanguage[source.Length];
			for (int index = 0; index < source.Length; index++)
			{
				target[index] = ((SOTypes.CustomerLanguage)source[index]).ToServices86();
			}

			return target;
		}
		
		public static SOTypes.CustomerLanguage[] FromServices86(this CustomerLanguage[] source)
		{ 
			if (source == null)
			{ return null; }

			// An input of length 3 yields length 3 here, even if its entries are null.
			var target = new SOTypes.CustomerLanguage[source.Length];
			for (int index = 0; index < source.Length; index++)
			{
				target[index] = ((CustomerLanguage)source[index]).FromServices86();
			}

			return target;
		}
	}
}
