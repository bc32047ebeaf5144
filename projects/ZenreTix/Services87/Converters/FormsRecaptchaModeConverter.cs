// Generated File. Change not recomended

namespace ZenreTix.Services87.Converters
{
	public static class FormsRecaptchaModeConverter
	{
		public static ZenreTix.Services87.FormsRecaptchaMode ToServices87(this ZenreTix.Data.FormsRecaptchaMode source)
		{
			// The mode is carried by its numeric value cast through short, so both enums must give
			// the same number to the same mode. A number with no named target member is kept as an
			// unnamed value.
			return (ZenreTix.Services87.FormsRecaptchaMode)	   ((short)	   source);
		}

		public static ZenreTix.Data.FormsRecaptchaMode FromServices87(this ZenreTix.Services87.FormsRecaptchaMode source)
		{
			return (ZenreTix.Data.FormsRecaptchaMode)	   ((short)	   source);
		}

		public static ZenreTix.Services87.FormsRecaptchaMode[] ToServices87(this ZenreTix.Data.FormsRecaptchaMode[] source)
		{
			// Converts each slot independently and in order, giving an array of equal length, and
			// an empty input gives an empty output.
			ZenreTix.Services87.FormsRecaptchaMode[] array = new Services87.FormsRecaptchaMode[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				array[i] = ToServices87(source[i]);
			}
			return array;
		}

		public static ZenreTix.Data.FormsRecaptchaMode[] FromServices87(this ZenreTix.Services87.FormsRecaptchaMode[] source)
		{
			// Casts back through short slot by slot, so each number is preserved exactly as in the
			// forward direction.
			ZenreTix.Data.FormsRecaptchaMode[] array = new ZenreTix.Data.FormsRecaptchaMode[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				array[i] = FromServices87(source[i]);
			}
			return array;
		}
	}
}
