using System;

namespace ZenreTix.Services85.Converters
{
	/// <summary>
	/// Converts e-mail attachments both ways, including the content stream.
	/// </summary>
	public static class EMailAttachmentConverter
	{
		/// <summary>
		/// Maps a EMailAttachment object to a EMailAttachment_85 object. 
		/// </summary>
		/// <returns>EMailAttachment_85 object. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static EMailAttachment ToServices85(this CRM.Services.EMailAttachment source)
		{
			// A null source gives a null result.
			if (source is null)
			{
				return null;
			}			
			EMailAttachment target = new EMailAttachment 
			{ 
				Description = source.Description, 
				Filename = source.Filename, 
				Size = source.Size, 
				Type = source.Type, 
				Encoding = source.Encoding, 
				Id = source.Id, 
				Disposition = source.Disposition, 
				Stream = source.Stream 
			};
			// Runs after the initializer, so values set here take precedence.
			source.ToServices85(target); 
			return target;
		}
	
		/// <summary>
		/// Maps a EMailAttachment_85 object to a  EMailAttachment object. 
		/// </summary>
		/// <returns>EMailAttachment object. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static CRM.Services.EMailAttachment FromServices85(this EMailAttachment source)
		{
			if (source is null)
			{
				return null;
			}			
			CRM.Services.EMailAttachment target = new CRM.Services.EMailAttachment 
			{ 
				Description = source.Description, 
				Filename = source.Filename, 
				Size = source.Size, 
				Type = source.Type, 
				Encoding = source.Encoding, 
				Id = source.Id, 
				Disposition = source.Disposition, 
				Stream = source.Stream 
			};
			// Runs after the initializer, so values set here take precedence.
			source.FromServices85(target); 
			return target;
		}
		
		/// <summary>
		/// Maps an array of EMailAttachment objects to an array of EMailAttachment_85 objects. 
		/// </summary>
		/// <returns>Array of EMailAttachment_85 objects. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static EMailAttachment[] ToServices85(this CRM.Services.EMailAttachment[] source)
		{
			if(source is null)
			{
				return null;
			}
			
			// The result keeps length and order, and null entries stay null.
			EMailAttachment[] target = new EMailAttachment[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].ToServices85();
			}
			return target;
		}
		
		/// <summary>
		/// Maps an array of EMailAttachment_85 objects to an array of EMailAttachment objects. 
		/// </summary>
		/// <returns>Array of EMailAttachment objects. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static CRM.Services.EMailAttachment[] FromServices85(this EMailAttachment[] source)
		{
			if(source is null)
			{
				return null;
			}
			
			// The result keeps length and order, and null entries stay null.
			CRM.Services.EMailAttachment[] target = new CRM.Services.EMailAttachment[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].FromServices85();
			}
			return target;
		}
	}
}
