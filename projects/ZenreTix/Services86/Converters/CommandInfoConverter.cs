/*
 * Translates command descriptions between the CRM.Documents type and the Services86 type, singly
 * or as arrays. Four text-like members are copied by assignment, and the return type goes through
 * a nested conversion. The whole target is built in the initializer, with no second overload call.
 * The array methods reuse the single-object conversion for each element.
 */
namespace ZenreTix.Services86.Converters
{
	public static class CommandInfoConverter
	{

		public static CommandInfo ToServices86(this global::ZenreTix.CRM.Documents.CommandInfo source)
		{
			if (source == null)
			{
				return null;
			}
	
			// ReturnType is the only member that needs its own ToServices86 extension. Name,
			// DisplayName, DisplayTooltip and IconHint are assigned directly in both directions.
			var target = new CommandInfo
			{
				Name = source.Name,
				DisplayName = source.DisplayName,
				DisplayTooltip = source.DisplayTooltip,
				IconHint = source.IconHint,
				ReturnType = source.ReturnType.ToServices86()
			};
	
			return target;
		}

		public static global::ZenreTix.CRM.Documents.CommandInfo FromServices86(this CommandInfo source)
		{
			if (source == null)
			{
				return null;
			}
	
			var target = new global::ZenreTix.CRM.Documents.CommandInfo
			{
				Name = source.Name,
				DisplayName = source.DisplayName,
				DisplayTooltip = source.DisplayTooltip,
				IconHint = source.IconHint,
				ReturnType = source.ReturnType.FromServices86()
			};
	
			return target;
		}
		
		
		public static CommandInfo[] ToServices86(this global::ZenreTix.CRM.Documents.CommandInfo[] source)
		{
			if (source == null)
			{
				return null;
			}
	
			// Each slot i receives the conversion of source[i], so positions are preserved and
			// null entries stay null.
			var target = new CommandInfo[source.Length];
			for (int i = 0; i < source.Length;++i)
			{
				target[i] = ToServices86(source[i]);
			}

			return target;
		}

		public static global::ZenreTix.CRM.Documents.CommandInfo[] FromServices86(this CommandInfo[] source)
		{
			if (source == null)
			{
				return null;
			}
	
			var target = new global::ZenreTix.CRM.Documents.CommandInfo[source.Length];
			for (int i = 0; i < source.Length; ++i)
			{
				target[i] = FromServices86(source[i]);
			}

			return target;
		}
	}
}
