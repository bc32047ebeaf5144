/*
 * Converts logging objects between the CRM.Services type and the Services86 type, singly or as
 * arrays. The single-object methods assign no members themselves. Each creates an empty target,
 * lets the source's two-argument overload fill it, and returns it. The array methods convert each
 * element through them.
 */
namespace ZenreTix.Services86.Converters
{
	public static class LoggingConverter
	{

		public static Logging ToServices86(this global::ZenreTix.CRM.Services.Logging source)
		{
			if (source == null)
			{
				return null;
			}
	
			var target = new Logging();
	
			source.ToServices86(target);

			return target;
		}

		public static global::ZenreTix.CRM.Services.Logging FromServices86(this Logging source)
		{
			if (source == null)
			{
				return null;
			}
	
			var target = new global::ZenreTix.CRM.Services.Logging();
	
			source.FromServices86(target);

			return target;
		}
		
		
		public static Logging[] ToServices86(this global::ZenreTix.CRM.Services.Logging[] source)
		{
			if (source == null)
			{
				return null;
			}
	
			// Length and order match the input, and null elements become null entries.
			var target = new Logging[source.Length];
			for (int i = 0; i < source.Length;++i)
			{
				target[i] = ToServices86(source[i]);
			}

			return target;
		}

		public static global::ZenreTix.CRM.Services.Logging[] FromServices86(this Logging[] source)
		{
			if (source == null)
			{
				return null;
			}
	
			var target = new global::ZenreTix.CRM.Services.Logging[source.Length];
			for (int i = 0; i < source.Length; ++i)
			{
				target[i] = FromServices86(source[i]);
			}

			return target;
		}
	}
}
