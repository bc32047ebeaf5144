/*
 * Converts EMailConnectionInfo between the CRM services type and the Services86 type, both ways
 * and for arrays. The server name, user name, password, folder and SSL flag are copied by
 * assignment into a new object, after which CustomConverters receives source and result. The array
 * methods rebuild each element through the single-object extension.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
	public static class EMailConnectionInfoConverter
	{
		

		public static EMailConnectionInfo ToServices86(this ZenreTix.CRM.Services.EMailConnectionInfo source)
		{
			if (source == null)
			{
				return null;
			}

			// Unlike EMailConnectionInfoExtended, this type carries no Port or Protocol, so
			// nothing here sets them.
			var result = new EMailConnectionInfo
			{
				ServerName = source.ServerName,
				UserName = source.UserName,
				Password = source.Password,
				Folder = source.Folder,
				UseSSL = source.UseSSL
			};
			
			CustomConverters.ToServices86(source, result);
			return result;
		}

		public static ZenreTix.CRM.Services.EMailConnectionInfo FromServices86(this EMailConnectionInfo source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.EMailConnectionInfo
			{
				ServerName = source.ServerName,
				UserName = source.UserName,
				Password = source.Password,
				Folder = source.Folder,
				UseSSL = source.UseSSL
			};
			
			CustomConverters.FromServices86(source, result);
			return result;
		}

		public static EMailConnectionInfo[] ToServices86(this ZenreTix.CRM.Services.EMailConnectionInfo[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new EMailConnectionInfo[source.Length];
			
			for (int i = 0; i < source.Length; i++)
			{
				// A null array returns null, and a null element becomes a null slot.
				result[i] = source[i].ToServices86();
			}
			
			return result;
		}

		public static ZenreTix.CRM.Services.EMailConnectionInfo[] FromServices86(this EMailConnectionInfo[] source)
		{
			if (source == null)
			{
				return null;
			}

			var result = new ZenreTix.CRM.Services.EMailConnectionInfo[source.Length];
			
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices86();
			}
			
			return result;
		}
	}
}
