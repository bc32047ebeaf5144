/*
 * Converts the fuller form of mail connection settings, which adds Port and Protocol to the
 * server, user, password, SSL and folder fields. It works between the CRM services and Services87
 * types in both directions. Each single conversion copies the seven fields and then calls
 * CustomConverters, and the array methods apply it per element.
 */
namespace ZenreTix.Services87.Converters
{
	public static class EMailConnectionInfoExtendedConverter
	{
		public static EMailConnectionInfoExtended ToServices87(this ZenreTix.CRM.Services.EMailConnectionInfoExtended source)
		{
			if(source == null)
				return null;

			// Port and Protocol are copied without any check, so a zero or unusual port value
			// passes through unchanged.
			var destination = new EMailConnectionInfoExtended
			{
				Port = source.Port,
				ServerName = source.ServerName,
				Protocol = source.Protocol,
				UserName = source.UserName,
				Password = source.Password,
				UseSSL = source.UseSSL,
				Folder = source.Folder
			};
			// This is called after all seven properties are set, so it can replace any of them.
			CustomConverters.ToServices87(source, destination);

			return destination;
		}

		public static ZenreTix.CRM.Services.EMailConnectionInfoExtended FromServices87(this EMailConnectionInfoExtended source)
		{
			if(source == null)
				return null;

			var destination = new ZenreTix.CRM.Services.EMailConnectionInfoExtended
			{
				Port = source.Port,
				ServerName = source.ServerName,
				Protocol = source.Protocol,
				UserName = source.UserName,
				Password = source.Password,
				UseSSL = source.UseSSL,
				Folder = source.Folder
			};
			CustomConverters.FromServices87(source, destination);

			return destination;
		}

		/// <summary>
		/// A null array gives null. Otherwise each element is converted at the same index, and a
		/// null element stays null.
		/// </summary>
		public static EMailConnectionInfoExtended[] ToServices87(this ZenreTix.CRM.Services.EMailConnectionInfoExtended[] source)
		{
			if(source == null)
				return null;

			var destination = new EMailConnectionInfoExtended[source.Length];
			for(var i = 0;i < source.Length;i++)
				destination[i] = ToServices87(source[i]);

			return destination;
		}

		public static ZenreTix.CRM.Services.EMailConnectionInfoExtended[] FromServices87(this EMailConnectionInfoExtended[] source)
		{
			if(source == null)
				return null;

			var destination = new ZenreTix.CRM.Services.EMailConnectionInfoExtended[source.Length];
			for(var i = 0;i < source.Length;i++)
				destination[i] = FromServices87(source[i]);

			return destination;
		}
	}
}
