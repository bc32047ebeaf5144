using System;

namespace ZenreTix.Services85.Converters
{
	/// <summary>
	/// Converts server connection settings both ways. Used for the incoming and outgoing
	/// credentials of an account.
	/// </summary>
	public static class EMailConnectionInfoConverter
	{
		/// <summary>
		/// Maps a EMailConnectionInfo object to a EMailConnectionInfo_85 object. 
		/// </summary>
		/// <returns>EMailConnectionInfo_85 object. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static EMailConnectionInfo ToServices85(this CRM.Services.EMailConnectionInfo source)
		{
			// A null source gives a null result. An account without credentials therefore converts
			// without error.
			if (source is null)
			{
				return null;
			}			
			EMailConnectionInfo target = new EMailConnectionInfo 
			{ 
				ServerName = source.ServerName, 
				UserName = source.UserName, 
				Password = source.Password, 
				Folder = source.Folder, 
				UseSSL = source.UseSSL 
			};
			// Runs after the initializer, so this overload can adjust the copied settings.
			source.ToServices85(target); 
			return target;
		}
	
		/// <summary>
		/// Maps a EMailConnectionInfo_85 object to a  EMailConnectionInfo object. 
		/// </summary>
		/// <returns>EMailConnectionInfo object. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static CRM.Services.EMailConnectionInfo FromServices85(this EMailConnectionInfo source)
		{
			if (source is null)
			{
				return null;
			}			
			CRM.Services.EMailConnectionInfo target = new CRM.Services.EMailConnectionInfo 
			{ 
				ServerName = source.ServerName, 
				UserName = source.UserName, 
				Password = source.Password, 
				Folder = source.Folder, 
				UseSSL = source.UseSSL 
			};
			// Runs after the initializer, so this overload can adjust the copied settings.
			source.FromServices85(target); 
			return target;
		}
		
		/// <summary>
		/// Maps an array of EMailConnectionInfo objects to an array of EMailConnectionInfo_85 objects. 
		/// </summary>
		/// <returns>Array of EMailConnectionInfo_85 objects. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static EMailConnectionInfo[] ToServices85(this CRM.Services.EMailConnectionInfo[] source)
		{
			if(source is null)
			{
				return null;
			}
			
			// The result keeps length and order, and null entries stay null.
			EMailConnectionInfo[] target = new EMailConnectionInfo[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].ToServices85();
			}
			return target;
		}
		
		/// <summary>
		/// Maps an array of EMailConnectionInfo_85 objects to an array of EMailConnectionInfo objects. 
		/// </summary>
		/// <returns>Array of EMailConnectionInfo objects. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static CRM.Services.EMailConnectionInfo[] FromServices85(this EMailConnectionInfo[] source)
		{
			if(source is null)
			{
				return null;
			}
			
			// The result keeps length and order, and null entries stay null.
			CRM.Services.EMailConnectionInfo[] target = new CRM.Services.EMailConnectionInfo[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].FromServices85();
			}
			return target;
		}
	}
}
