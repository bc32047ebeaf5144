/*
 * Translates consent source records between the CRM service types and the Services86 types, both
 * ways and for arrays too. Unlike the Id/Value/Tooltip converters alongside it, it copies seven
 * fields: ConsentSourceId, Name, Tooltip, Rank, Key, MailTemplateId and Deleted. The Carrier
 * overload then gets the new target, and the array methods delegate element by element.
 */
using SOTypes = ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
	public static class ConsentSourceConverter
	{
		public static ConsentSource ToServices86(this SOTypes.ConsentSource source)
		{
			// Null input returns null, which the array methods rely on to keep null elements as
			// null slots.
			if (source == null)
			{ return null; }

			var target = new ConsentSource()
			{
				ConsentSourceId = source.ConsentSourceId,
				Name = source.Name,
				Tooltip = source.Tooltip,
				Rank = source.Rank,
				Key = source.Key,
				MailTemplateId = source.MailTemplateId,
				Deleted = source.Deleted,
			};

			((SOTypes.Carrier)source).ToServices86(target);

			return target;
		}
		public static SOTypes.ConsentSource FromServices86(this ConsentSource source)
		{
			if (source == null)
			{ return null; }

			var target = new SOTypes.ConsentSource()
			{
				ConsentSourceId = source.ConsentSourceId,
				Name = source.Name,
				Tooltip = source.Tooltip,
				Rank = source.Rank,
				Key = source.Key,
				MailTemplateId = source.MailTemplateId,
				Deleted = source.Deleted,
			};

			((Carrier)source).FromServices86(target);

			return target;
		}

		public static ConsentSource[] ToServices86(this SOTypes.ConsentSource[] source)
		{ 
			if (source == null)
			{ return null; }

			var target = new ConsentSource[source.Length];
			for (int index = 0; index < source.Length; index++)
			{
				target[index] = ((SOTypes.ConsentSource)source[index]).ToServices86();
			}

			return target;
		}
		
		public static SOTypes.ConsentSource[] FromServices86(this ConsentSource[] source)
		{ 
			if (source == null)
			{ return null; }

			// An empty array produces an empty array, not null; only a null array returns null.
			var target = new SOTypes.ConsentSource[source.Length];
			for (int index = 0; index < source.Length; index++)
			{
				target[index] = ((ConsentSource)source[index]).FromServices86();
			}

			return target;
		}
	}
}
