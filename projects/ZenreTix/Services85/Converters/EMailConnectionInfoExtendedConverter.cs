using System;

namespace ZenreTix.Services85.Converters
{
	/// <summary>
	/// Converts extended connection settings, which add Port and Protocol to the basic connection
	/// fields, both ways.
	/// </summary>
	public static class EMailConnectionInfoExtendedConverter
	{
		/// <summary>
		/// Maps a EMailConnectionInfoExtended object to a EMailConnectionInfoExtended_85 object. 
		/// </summary>
		/// <returns>EMailConnectionInfoExtended_85 object. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static EMailConnectionInfoExtended ToServices85(this CRM.Services.EMailConnectionInfoExtended source)
		{
			// A null source gives a null result.
			if (source is null)
			{
				return null;
			}			
			EMailConnectionInfoExtended target = new EMailConnectionInfoExtended 
			{ 
				Port = source.Port, 
				ServerName = source.ServerName, 
				Protocol = source.Protocol, 
				UserName = source.UserName, 
				Password = source.Password, 
				UseSSL = source.UseSSL, 
				Folder = source.Folder 
			};
			// Runs after the initializer, so this overload can adjust the copied settings.
			source.ToServices85(target); 
			return target;
		}
	
		/// <summary>
		/// Maps a EMailConnectionInfoExtended_85 object to a  EMailConnectionInfoExtended object. 
		/// </summary>
		/// <returns>EMailConnectionInfoExtended object. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static CRM.Services.EMailConnectionInfoExtended FromServices85(this EMailConnectionInfoExtended source)
		{
			if (source is null)
			{
				return null;
			}			
			CRM.Services.EMailConnectionInfoExtended target = new CRM.Services.EMailConnectionInfoExtended 
			{ 
				Port = source.Port, 
				ServerName = source.ServerName, 
				Protocol = source.Protocol, 
				UserName = source.UserName, 
				Password = source.Password, 
				UseSSL = source.UseSSL, 
				Folder = source.Folder 
			};
			// Runs after the initializer, so this overload can adjust the copied settings.
			source.FromServices85(target); 
			return target;
		}
		
		/// <summary>
		/// Maps an array of EMailConnectionInfoExtended objects to an array of EMailConnectionInfoExtended_85 objects. 
		/// </summary>
		/// <returns>Array of EMailConnectionInfoExtended_85 objects. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static EMailConnectionInfoExtended[] ToServices85(this CRM.Services.EMailConnectionInfoExtended[] source)
		{
			if(source is null)
			{
				return null;
			}
			
			// The result keeps length and order, and null entries stay null.
			EMailConnectionInfoExtended[] target = new EMailConnectionInfoExtended[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].ToServices85();
			}
			return target;
		}
		
		/// <summary>
		/// Maps an array of EMailConnectionInfoExtended_85 objects to an array of EMailConnectionInfoExtended objects. 
		/// </summary>
		/// <returns>Array of EMailConnectionInfoExtended objects. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static CRM.Services.EMailConnectionInfoExtended[] FromServices85(this EMailConnectionInfoExtended[] source)
		{
			if(source is null)
			{
				return null;
			}
			
			// The result keeps length and order, and null entries stay null.
			CRM.Services.EMailConnectionInfoExtended[] target = new CRM.Services.EMailConnectionInfoExtended[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].FromServices85();
			}
			return target;
		}
	}
}
