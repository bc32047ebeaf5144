// Generated File. Change not recomended

namespace ZenreTix.Services87.Converters
{
	public static class CustomFieldTypeConverter
	{
		public static ZenreTix.Services87.CustomFieldType ToServices87(this ZenreTix.Data.CustomFieldType source)
		{
			// Converts by numeric value through short, not by member name. The source member whose
			// value is 3 becomes whichever target member has value 3, and a number with no named
			// target member still passes through unchanged.
			return (ZenreTix.Services87.CustomFieldType)	   ((short)	   source);
		}

		public static ZenreTix.Data.CustomFieldType FromServices87(this ZenreTix.Services87.CustomFieldType source)
		{
			return (ZenreTix.Data.CustomFieldType)	   ((short)	   source);
		}

		public static ZenreTix.Services87.CustomFieldType[] ToServices87(this ZenreTix.Data.CustomFieldType[] source)
		{
			// Builds an output of equal length and converts each slot in order, and an empty input
			// returns an empty array.
			ZenreTix.Services87.CustomFieldType[] array = new Services87.CustomFieldType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				array[i] = ToServices87(source[i]);
			}
			return array;
		}

		public static ZenreTix.Data.CustomFieldType[] FromServices87(this ZenreTix.Services87.CustomFieldType[] source)
		{
			ZenreTix.Data.CustomFieldType[] array = new ZenreTix.Data.CustomFieldType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				array[i] = FromServices87(source[i]);
			}
			return array;
		}
	}
}
