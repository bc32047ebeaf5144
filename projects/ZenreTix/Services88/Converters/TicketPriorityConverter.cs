/*
 * Carries ticket priority entries (id, value, tooltip) between the CRM services type and the local
 * type in both directions. It passes each pair to CustomConverters, and the array forms apply this
 * to each element.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services88.Converters;
namespace ZenreTix.Services88.Converters
{
	public static class TicketPriorityConverter
	{
		public static TicketPriority ToServices88(this ZenreTix.CRM.Services.TicketPriority source)
		{
			if (source is null)
				return null;
			// Only three members are assigned; any other target member is left to the constructor
			// or to the CustomConverters call below.
			var result = new TicketPriority
			{
				Id = source.Id,
				 Value = source.Value,
				 Tooltip = source.Tooltip
			};
			CustomConverters.ToServices88(source, result);
			return result;
		}
		public static ZenreTix.CRM.Services.TicketPriority FromServices88(this TicketPriority source)
		{
			if (source is null)
				return null;
			var result = new ZenreTix.CRM.Services.TicketPriority
			{
				Id = source.Id,
				 Value = source.Value,
				 Tooltip = source.Tooltip
			};
			CustomConverters.FromServices88(source, result);
			return result;
		}
		public static TicketPriority[] ToServices88(this ZenreTix.CRM.Services.TicketPriority[] source)
		{
			if (source is null)
				return null;
			// A null array gives null; an empty array gives an empty array of the local type.
			var result = new TicketPriority[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}
		public static ZenreTix.CRM.Services.TicketPriority[] FromServices88(this TicketPriority[] source)
		{
			if (source is null)
				return null;
			var result = new ZenreTix.CRM.Services.TicketPriority[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;
		}
	}
}
