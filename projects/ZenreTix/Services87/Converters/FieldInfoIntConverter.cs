// Generated File. Change not recomended

namespace ZenreTix.Services87.Converters
{
	public static class FieldInfoIntConverter
	{
		public static FieldInfoInt ToServices87(this ZenreTix.CRM.Services.FieldInfoInt source)
		{
			if (source == null) return null;
			// DefaultValue is copied as is in both directions, and the two-argument call then
			// receives the already initialized target.
			ZenreTix.Services87.FieldInfoInt target = new Services87.FieldInfoInt
			{
				DefaultValue     	   = source.DefaultValue,
			};
			// This call comes after the initializer, so a value it writes to target is not
			// overwritten by the DefaultValue assignment.
			source.ToServices87(target);
			return target;
		}

		public static ZenreTix.CRM.Services.FieldInfoInt FromServices87(this ZenreTix.Services87.FieldInfoInt source)
		{
			if (source == null) return null;
			ZenreTix.CRM.Services.FieldInfoInt target = new CRM.Services.FieldInfoInt
			{
				DefaultValue     	   = source.DefaultValue,
			};
			source.FromServices87(target);
			return target;
		}

		public static ZenreTix.Services87.FieldInfoInt[] ToServices87(this ZenreTix.CRM.Services.FieldInfoInt[] source)
		{
			if (source == null) return null;
			// Converts slot by slot into an array of the same length. A null input returns null
			// and a null entry stays null.
			ZenreTix.Services87.FieldInfoInt[] array = new Services87.FieldInfoInt[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				array[i] = ToServices87(source[i]);
			}
			return array;
		}

		public static ZenreTix.CRM.Services.FieldInfoInt[] FromServices87(this ZenreTix.Services87.FieldInfoInt[] source)
		{
			if (source == null) return null;
			// Reverses the array method above, with the same length and null rules.
			ZenreTix.CRM.Services.FieldInfoInt[] array = new CRM.Services.FieldInfoInt[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				array[i] = FromServices87(source[i]);
			}
			return array;
		}
	}
}
