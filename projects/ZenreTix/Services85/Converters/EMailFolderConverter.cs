using System;

namespace ZenreTix.Services85.Converters
{
	/// <summary>
	/// Converts mailbox folders with their counts and subscription state both ways.
	/// </summary>
	public static class EMailFolderConverter
	{
		/// <summary>
		/// Maps a EMailFolder object to a EMailFolder_85 object. 
		/// </summary>
		/// <returns>EMailFolder_85 object. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static EMailFolder ToServices85(this CRM.Services.EMailFolder source)
		{
			// A null source gives a null result.
			if (source is null)
			{
				return null;
			}			
			EMailFolder target = new EMailFolder 
			{ 
				Name = source.Name, 
				Delimiter = source.Delimiter, 
				Flags = source.Flags, 
				TotalItems = source.TotalItems, 
				UnreadItems = source.UnreadItems, 
				Subscribed = source.Subscribed, 
				EmailFolderId = source.EmailFolderId 
			};
			// Runs after the initializer, so values set here take precedence.
			source.ToServices85(target); 
			return target;
		}
	
		/// <summary>
		/// Maps a EMailFolder_85 object to a  EMailFolder object. 
		/// </summary>
		/// <returns>EMailFolder object. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static CRM.Services.EMailFolder FromServices85(this EMailFolder source)
		{
			if (source is null)
			{
				return null;
			}			
			CRM.Services.EMailFolder target = new CRM.Services.EMailFolder 
			{ 
				Name = source.Name, 
				Delimiter = source.Delimiter, 
				Flags = source.Flags, 
				TotalItems = source.TotalItems, 
				UnreadItems = source.UnreadItems, 
				Subscribed = source.Subscribed, 
				EmailFolderId = source.EmailFolderId 
			};
			// Runs after the initializer, so values set here take precedence.
			source.FromServices85(target); 
			return target;
		}
		
		/// <summary>
		/// Maps an array of EMailFolder objects to an array of EMailFolder_85 objects. 
		/// </summary>
		/// <returns>Array of EMailFolder_85 objects. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static EMailFolder[] ToServices85(this CRM.Services.EMailFolder[] source)
		{
			if(source is null)
			{
				return null;
			}
			
			// The result keeps length and order, so a folder list keeps its order. Null entries
			// stay null.
			EMailFolder[] target = new EMailFolder[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].ToServices85();
			}
			return target;
		}
		
		/// <summary>
		/// Maps an array of EMailFolder_85 objects to an array of EMailFolder objects. 
		/// </summary>
		/// <returns>Array of EMailFolder objects. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static CRM.Services.EMailFolder[] FromServices85(this EMailFolder[] source)
		{
			if(source is null)
			{
				return null;
			}
			
			// The result keeps length and order, and null entries stay null.
			CRM.Services.EMailFolder[] target = new CRM.Services.EMailFolder[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].FromServices85();
			}
			return target;
		}
	}
}
