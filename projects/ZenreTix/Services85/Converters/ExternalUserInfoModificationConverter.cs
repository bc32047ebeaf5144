/*
 * Converts ExternalUserInfoModification values between the ZenreTix.CRM.Services.Util type and the
 * ZenreTix.Services85 type, either one value at a time or as whole arrays. Both scalar methods
 * pass the value through short, so members are paired by their numeric value rather than by name.
 */
using ZenreTix.Services85;
using ZenreTix.CRM.Services.Util;
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
	public static class ExternalUserInfoModificationConverter
	{
		public static ZenreTix.Services85.ExternalUserInfoModification ToServices85(this ZenreTix.CRM.Services.Util.ExternalUserInfoModification source)
		{
			return (ZenreTix.Services85.ExternalUserInfoModification)(short)source;
		}

		public static ZenreTix.CRM.Services.Util.ExternalUserInfoModification FromServices85(this ZenreTix.Services85.ExternalUserInfoModification source)
		{
			return (ZenreTix.CRM.Services.Util.ExternalUserInfoModification)(short)source;
		}

		/// <summary>
		/// Each slot i of the new array holds ToServices85 of slot i of the input, so length and
		/// order match, and the input array is not changed.
		/// </summary>
		public static ZenreTix.Services85.ExternalUserInfoModification[] ToServices85(this ZenreTix.CRM.Services.Util.ExternalUserInfoModification[] source)
		{
			ZenreTix.Services85.ExternalUserInfoModification[] result = new ZenreTix.Services85.ExternalUserInfoModification[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices85();
			}
			return result;
		}

		public static ZenreTix.CRM.Services.Util.ExternalUserInfoModification[] FromServices85(this ZenreTix.Services85.ExternalUserInfoModification[] source)
		{
			ZenreTix.CRM.Services.Util.ExternalUserInfoModification[] result = new ZenreTix.CRM.Services.Util.ExternalUserInfoModification[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices85();
			}
			return result;
		}
	}
}
