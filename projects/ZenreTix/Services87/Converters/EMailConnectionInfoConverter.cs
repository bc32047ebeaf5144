/*
 * Converts mail server connection settings between the CRM services and Services87 types in both
 * directions. It copies the server, user name, password, folder and SSL flag, then calls
 * CustomConverters. Array methods loop over the single-item ones.
 */
namespace ZenreTix.Services87.Converters
{
	public static class EMailConnectionInfoConverter
	{
		public static EMailConnectionInfo ToServices87(this ZenreTix.CRM.Services.EMailConnectionInfo source)
		{
			if(source == null)
				return null;

			// Password is copied like every other field, and nothing here masks or transforms it.
			var destination = new EMailConnectionInfo
			{
				ServerName = source.ServerName,
				UserName = source.UserName,
				Password = source.Password,
				Folder = source.Folder,
				UseSSL = source.UseSSL
			};
			// This runs after the five copies, so it sees the filled destination.
			CustomConverters.ToServices87(source, destination);

			return destination;
		}

		public static ZenreTix.CRM.Services.EMailConnectionInfo FromServices87(this EMailConnectionInfo source)
		{
			if(source == null)
				return null;

			var destination = new ZenreTix.CRM.Services.EMailConnectionInfo
			{
				ServerName = source.ServerName,
				UserName = source.UserName,
				Password = source.Password,
				Folder = source.Folder,
				UseSSL = source.UseSSL
			};
			CustomConverters.FromServices87(source, destination);

			return destination;
		}

		/// <summary>
		/// A null array gives null. Otherwise the length and order are kept and a null entry maps
		/// to null.
		/// </summary>
		public static EMailConnectionInfo[] ToServices87(this ZenreTix.CRM.Services.EMailConnectionInfo[] source)
		{
			if(source == null)
				return null;

			var destination = new EMailConnectionInfo[source.Length];
			for(var i = 0;i < source.Length;i++)
				destination[i] = ToServices87(source[i]);

			return destination;
		}

		public static ZenreTix.CRM.Services.EMailConnectionInfo[] FromServices87(this EMailConnectionInfo[] source)
		{
			if(source == null)
				return null;

			var destination = new ZenreTix.CRM.Services.EMailConnectionInfo[source.Length];
			for(var i = 0;i < source.Length;i++)
				destination[i] = FromServices87(source[i]);

			return destination;
		}
	}
}
