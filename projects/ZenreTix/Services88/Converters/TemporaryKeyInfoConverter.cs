/*
 * Converts temporary key descriptions both ways between the CRM services type and the local type.
 * Domain passes through TemporaryKeyDomainConverter, and target id, person id and the expired flag
 * copy directly. CustomConverters follows each single-item copy, and the array overloads map each
 * slot.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services88.Converters;
namespace ZenreTix.Services88.Converters
{
	public static class TemporaryKeyInfoConverter
	{
		public static TemporaryKeyInfo ToServices88(this ZenreTix.CRM.Services.TemporaryKeyInfo source)
		{
			if (source is null)
				return null;
			// IsExpired is copied as a stored flag; nothing here compares times to recompute it.
			var result = new TemporaryKeyInfo
			{
				Domain = TemporaryKeyDomainConverter.ToServices88(source.Domain),
				 TargetId = source.TargetId,
				 PersonId = source.PersonId,
				 IsExpired = source.IsExpired
			};
			CustomConverters.ToServices88(source, result);
			return result;
		}
		public static ZenreTix.CRM.Services.TemporaryKeyInfo FromServices88(this TemporaryKeyInfo source)
		{
			if (source is null)
				return null;
			var result = new ZenreTix.CRM.Services.TemporaryKeyInfo
			{
				Domain = TemporaryKeyDomainConverter.FromServices88(source.Domain),
				 TargetId = source.TargetId,
				 PersonId = source.PersonId,
				 IsExpired = source.IsExpired
			};
			CustomConverters.FromServices88(source, result);
			return result;
		}
		public static TemporaryKeyInfo[] ToServices88(this ZenreTix.CRM.Services.TemporaryKeyInfo[] source)
		{
			if (source is null)
				return null;
			// Each slot is converted on its own, so a null element yields null at the same index
			// and the length never changes.
			var result = new TemporaryKeyInfo[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}
		public static ZenreTix.CRM.Services.TemporaryKeyInfo[] FromServices88(this TemporaryKeyInfo[] source)
		{
			if (source is null)
				return null;
			var result = new ZenreTix.CRM.Services.TemporaryKeyInfo[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;
		}
	}
}
