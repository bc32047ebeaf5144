/*
 * Converts credential records (validity window, comment, secret and public values, active flag)
 * between the CRM services type and the local type, and runs CustomConverters after each
 * single-item copy. The two directions differ only in date handling: ToServices88 marks both
 * validity dates as DateTimeKind.Unspecified, while FromServices88 assigns them unchanged.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services88.Converters;
namespace ZenreTix.Services88.Converters
{
	public static class UntrustedCredentialsConverter
	{
		public static UntrustedCredentials ToServices88(this ZenreTix.CRM.Services.UntrustedCredentials source)
		{
			if (source is null)
				return null;
			// SpecifyKind keeps the ticks and replaces only the Kind, so a Utc value reading 12:00
			// arrives as 12:00 with Unspecified kind; no time zone shift happens.
			var result = new UntrustedCredentials
			{
				ValidFrom = System.DateTime.SpecifyKind(source.ValidFrom, System.DateTimeKind.Unspecified),
				 ValidTo = System.DateTime.SpecifyKind(source.ValidTo, System.DateTimeKind.Unspecified),
				 Comment = source.Comment,
				 SecretValue = source.SecretValue,
				 PublicValue = source.PublicValue,
				 IsActive = source.IsActive
			};
			CustomConverters.ToServices88(source, result);
			return result;
		}
		public static ZenreTix.CRM.Services.UntrustedCredentials FromServices88(this UntrustedCredentials source)
		{
			if (source is null)
				return null;
			// The dates are assigned as they are here, so whatever Kind they carry is kept.
			var result = new ZenreTix.CRM.Services.UntrustedCredentials
			{
				ValidFrom = source.ValidFrom,
				 ValidTo = source.ValidTo,
				 Comment = source.Comment,
				 SecretValue = source.SecretValue,
				 PublicValue = source.PublicValue,
				 IsActive = source.IsActive
			};
			CustomConverters.FromServices88(source, result);
			return result;
		}
		public static UntrustedCredentials[] ToServices88(this ZenreTix.CRM.Services.UntrustedCredentials[] source)
		{
			if (source is null)
				return null;
			// A null array gives null; otherwise each index holds the converted element or null.
			var result = new UntrustedCredentials[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}
		public static ZenreTix.CRM.Services.UntrustedCredentials[] FromServices88(this UntrustedCredentials[] source)
		{
			if (source is null)
				return null;
			var result = new ZenreTix.CRM.Services.UntrustedCredentials[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;
		}
	}
}
