/*
 * Converts EMailConnectionInfoExtended between the ZenreTix.CRM.Services type and the Services86
 * type, both ways and for arrays. It follows the same pattern as the plain connection-info
 * converter, with Port and Protocol added to the copied properties. Every value is assigned
 * directly, and CustomConverters then gets source and result. Arrays are converted element by
 * element into a new array of equal length.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
	public static class EMailConnectionInfoExtendedConverter
	{
		

		public static EMailConnectionInfoExtended ToServices86(this ZenreTix.CRM.Services.EMailConnectionInfoExtended source)
		{
			if (source == null)
			{
				return null;
			}

			// Protocol is assigned directly rather than passed through a converter, so the two
			// sides must have assignment-compatible types for it.
			var result = new EMailConnectionInfoExtended
			{
				Port = source.Port,
				ServerName = source.ServerName,
				Protocol = source.Protocol,
				UserName = source.UserName,
				Password = source.Password,
				UseSSL = source.UseSSL,
				Folder = source.Folder
			};
			
			CustomConverters.ToServices86(source, result);
			return result;
		}

		public static ZenreTix.CRM.Services.EMailConnectionInfoExtended FromServices86(this EMailConnectionInfoExtended source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.EMailConnectionInfoExtended
			{
				Port = source.Port,
				ServerName = source.ServerName,
				Protocol = source.Protocol,
				UserName = source.UserName,
				Password = source.Password,
				UseSSL = source.UseSSL,
				Folder = source.Folder
			};
			
			// Runs after the copy, so any value it sets takes precedence.
			CustomConverters.FromServices86(source, result);
			return result;
		}

		public static EMailConnectionInfoExtended[] ToServices86(this ZenreTix.CRM.Services.EMailConnectionInfoExtended[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new EMailConnectionInfoExtended[source.Length];
			
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices86();
			}
			
			return result;
		}

		public static ZenreTix.CRM.Services.EMailConnectionInfoExtended[] FromServices86(this EMailConnectionInfoExtended[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.EMailConnectionInfoExtended[source.Length];
			
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices86();
			}
			
			return result;
		}
	}
}
