/*
 * Converts signed public keys between ZenreTix.License.SignedPublicKey and the Services85
 * SignedPublicKey type, copying the owner, key and signature strings unchanged. Going to
 * Services85, both dates have their DateTimeKind set to Unspecified; coming back, the dates are
 * copied as is. The single-item methods return the new object directly, with no two-argument
 * follow-up call.
 */
using System;

namespace ZenreTix.Services85.Converters
{
	public static class SignedPublicKeyConverter
	{
		public static SignedPublicKey ToServices85(this ZenreTix.License.SignedPublicKey source)
		{
			if (source == null) return null;

			// Only the Kind of SignDate and ExpiryDate is relabeled and the ticks stay the same,
			// so 23:00 Utc becomes 23:00 Unspecified with no time-zone shift.
			return new SignedPublicKey
			{
				OwnerName = source.OwnerName,		// System.String
				SignDate = DateTime.SpecifyKind(source.SignDate, DateTimeKind.Unspecified),		// System.DateTime
				ExpiryDate = DateTime.SpecifyKind(source.ExpiryDate, DateTimeKind.Unspecified),		// System.DateTime
				Key = source.Key,		// System.String
				Signature = source.Signature,		// System.String
			};
		}

		public static ZenreTix.License.SignedPublicKey FromServices85(this SignedPublicKey source)
		{
			if (source == null) return null;

			return new ZenreTix.License.SignedPublicKey
			{
				OwnerName = source.OwnerName,		// System.String
				SignDate = source.SignDate,		// System.DateTime
				ExpiryDate = source.ExpiryDate,		// System.DateTime
				Key = source.Key,		// System.String
				Signature = source.Signature,		// System.String
			};
		}

		public static SignedPublicKey[] ToServices85(this ZenreTix.License.SignedPublicKey[] source)
		{
			if (source == null) return null;

			var target = new SignedPublicKey[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].ToServices85();
			}

			return (target);
		}
		
		public static ZenreTix.License.SignedPublicKey[] FromServices85(this SignedPublicKey[] source)
		{
			if (source == null) return null;

			var target = new ZenreTix.License.SignedPublicKey[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].FromServices85();
			}

			return (target);
		}
    }
}
