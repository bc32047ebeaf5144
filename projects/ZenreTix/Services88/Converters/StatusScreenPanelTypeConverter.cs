/*
 * Maps StatusScreenPanelType between ZenreTix.Data and Services88 by number. The array forms
 * delegate each element to the scalar forms.
 */
namespace ZenreTix.Services88.Converters
{
	public static class StatusScreenPanelTypeConverter
	{
		public static StatusScreenPanelType ToServices88(this global::ZenreTix.Data.StatusScreenPanelType source)
		{
			// Going through short means the numeric value is kept and the name is ignored. A panel
			// type numbered 4 becomes Services88 panel type 4, and there is no check that it
			// exists.
			return (StatusScreenPanelType)(short)source;
		}

		public static global::ZenreTix.Data.StatusScreenPanelType FromServices88(this StatusScreenPanelType source)
		{
			return (global::ZenreTix.Data.StatusScreenPanelType)(short)source;
		}

		public static StatusScreenPanelType[] ToServices88(this global::ZenreTix.Data.StatusScreenPanelType[] source)
		{
			if (source == null)
				return null;
			StatusScreenPanelType[] result = new StatusScreenPanelType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}

		public static global::ZenreTix.Data.StatusScreenPanelType[] FromServices88(this StatusScreenPanelType[] source)
		{
			// Null in gives null out. Empty in gives a new empty array out.
			if (source == null)
				return null;
			global::ZenreTix.Data.StatusScreenPanelType[] result = new global::ZenreTix.Data.StatusScreenPanelType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;

		}
	}
}
