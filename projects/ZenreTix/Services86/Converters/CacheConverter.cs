/*
 * Converts cache objects between the CRM.Services type and the Services86 type, either one at a
 * time or as whole arrays. The single-object methods copy no members themselves. Each one creates
 * an empty target, passes it to the two-argument overload on the source, and returns it. The array
 * methods convert element by element through the single-object methods.
 */
namespace ZenreTix.Services86.Converters
{
	public static class CacheConverter
	{

		public static Cache ToServices86(this global::ZenreTix.CRM.Services.Cache source)
		{
			if (source == null)
			{
				return null;
			}
	
			var target = new Cache();
	
			source.ToServices86(target);

			return target;
		}

		public static global::ZenreTix.CRM.Services.Cache FromServices86(this Cache source)
		{
			if (source == null)
			{
				return null;
			}
	
			var target = new global::ZenreTix.CRM.Services.Cache();
	
			source.FromServices86(target);

			return target;
		}
		
		
		public static Cache[] ToServices86(this global::ZenreTix.CRM.Services.Cache[] source)
		{
			if (source == null)
			{
				return null;
			}
	
			// The output array has the same length and order as the input. A null element becomes
			// a null entry, and an empty array yields an empty array.
			var target = new Cache[source.Length];
			for (int i = 0; i < source.Length;++i)
			{
				target[i] = ToServices86(source[i]);
			}

			return target;
		}

		public static global::ZenreTix.CRM.Services.Cache[] FromServices86(this Cache[] source)
		{
			if (source == null)
			{
				return null;
			}
	
			var target = new global::ZenreTix.CRM.Services.Cache[source.Length];
			for (int i = 0; i < source.Length; ++i)
			{
				target[i] = FromServices86(source[i]);
			}

			return target;
		}
	}
}
