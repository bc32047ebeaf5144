/*
 * Converts session keys between the CRM.Services type and the Services86 type, singly or as
 * arrays. Key, LoginId and UserId are set in the object initializer first. The source's
 * two-argument overload is then called on the new target. That overload runs last, so it would
 * replace the initializer's value for any of those three members it also sets.
 */
namespace ZenreTix.Services86.Converters
{
	public static class CsSessionKeyConverter
	{

		public static CsSessionKey ToServices86(this global::ZenreTix.CRM.Services.CsSessionKey source)
		{
			if (source == null)
			{
				return null;
			}
	
			var target = new CsSessionKey
			{
				Key = source.Key,
				LoginId = source.LoginId,
				UserId = source.UserId
			};
	
			// This call comes after the initializer, so its writes take precedence over the copied
			// values.
			source.ToServices86(target);

			return target;
		}

		public static global::ZenreTix.CRM.Services.CsSessionKey FromServices86(this CsSessionKey source)
		{
			if (source == null)
			{
				return null;
			}
	
			var target = new global::ZenreTix.CRM.Services.CsSessionKey
			{
				Key = source.Key,
				LoginId = source.LoginId,
				UserId = source.UserId
			};
	
			source.FromServices86(target);

			return target;
		}
		
		
		public static CsSessionKey[] ToServices86(this global::ZenreTix.CRM.Services.CsSessionKey[] source)
		{
			if (source == null)
			{
				return null;
			}
	
			// The output keeps the input's length and order. A null element maps to null through
			// the single-object overload.
			var target = new CsSessionKey[source.Length];
			for (int i = 0; i < source.Length;++i)
			{
				target[i] = ToServices86(source[i]);
			}

			return target;
		}

		public static global::ZenreTix.CRM.Services.CsSessionKey[] FromServices86(this CsSessionKey[] source)
		{
			if (source == null)
			{
				return null;
			}
	
			var target = new global::ZenreTix.CRM.Services.CsSessionKey[source.Length];
			for (int i = 0; i < source.Length; ++i)
			{
				target[i] = FromServices86(source[i]);
			}

			return target;
		}
	}
}
