/*
 * Converts CommandInfo objects between the ZenreTix.CRM.Documents type and the Services88 type, in
 * both directions and for arrays. A null input gives null. Otherwise the name, display and icon
 * fields are copied into a new object, and ReturnType is mapped through ReturnTypeConverter. No
 * CustomConverters hook is called, so this converter sets nothing beyond the initializer. The
 * array methods convert each element into a new array of the same length, keeping positions.
 */
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	public static class CommandInfoConverter
	{
		public static ZenreTix.Services88.CommandInfo ToServices88(this ZenreTix.CRM.Documents.CommandInfo source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.Services88.CommandInfo
						{
							Name = source.Name,
							DisplayName = source.DisplayName,
							DisplayTooltip = source.DisplayTooltip,
							IconHint = source.IconHint,
							ReturnType = ReturnTypeConverter.ToServices88(source.ReturnType)

								};
			return result;

		}

		public static ZenreTix.CRM.Documents.CommandInfo FromServices88(this ZenreTix.Services88.CommandInfo source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Documents.CommandInfo
						{
							Name = source.Name,
							DisplayName = source.DisplayName,
							DisplayTooltip = source.DisplayTooltip,
							IconHint = source.IconHint,
							ReturnType = ReturnTypeConverter.FromServices88(source.ReturnType)

								};
			return result;
		}
		public static ZenreTix.Services88.CommandInfo[] ToServices88(this ZenreTix.CRM.Documents.CommandInfo[] source)
		{
			if (source == null)
			{
				return null;
			}
			var result = new ZenreTix.Services88.CommandInfo[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}

		public static ZenreTix.CRM.Documents.CommandInfo[] FromServices88(this ZenreTix.Services88.CommandInfo[] source)
		{
			if (source == null)
			{
				return null;
			}
			var result = new ZenreTix.CRM.Documents.CommandInfo[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;
		}
	}
}
