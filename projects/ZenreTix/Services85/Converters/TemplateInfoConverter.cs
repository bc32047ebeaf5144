using System;

namespace ZenreTix.Services85.Converters
{
	/// <summary>
	/// Converts document template descriptions both ways. This type copies only four fields and has
	/// no follow-up overload call.
	/// </summary>
	public static class TemplateInfoConverter
	{
		/// <summary>
		/// Maps a TemplateInfo object to a TemplateInfo_85 object. 
		/// </summary>
		/// <returns>TemplateInfo_85 object. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static TemplateInfo ToServices85(this CRM.Documents.TemplateInfo source)
		{
			// A null source gives a null result.
			if (source is null)
			{
				return null;
			}			
			// Unlike the other converters here, no second overload runs after this copy, so only
			// these four fields reach the target.
			TemplateInfo target = new TemplateInfo 
			{ 
				Name = source.Name, 
				Description = source.Description, 
				ExternalReference = source.ExternalReference, 
				PluginId = source.PluginId 
			}; 
			return target;
		}
	
		/// <summary>
		/// Maps a TemplateInfo_85 object to a  TemplateInfo object. 
		/// </summary>
		/// <returns>TemplateInfo object. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static CRM.Documents.TemplateInfo FromServices85(this TemplateInfo source)
		{
			if (source is null)
			{
				return null;
			}			
			// This copy is the whole conversion, so a field added to either type must be listed
			// here to be carried across.
			CRM.Documents.TemplateInfo target = new CRM.Documents.TemplateInfo 
			{ 
				Name = source.Name, 
				Description = source.Description, 
				ExternalReference = source.ExternalReference, 
				PluginId = source.PluginId 
			}; 
			return target;
		}
		
		/// <summary>
		/// Maps an array of TemplateInfo objects to an array of TemplateInfo_85 objects. 
		/// </summary>
		/// <returns>Array of TemplateInfo_85 objects. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static TemplateInfo[] ToServices85(this CRM.Documents.TemplateInfo[] source)
		{
			if(source is null)
			{
				return null;
			}
			
			// The result has the same length and order as the source, and null entries stay null.
			// For example, three items with one null give three results with one null.
			TemplateInfo[] target = new TemplateInfo[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].ToServices85();
			}
			return target;
		}
		
		/// <summary>
		/// Maps an array of TemplateInfo_85 objects to an array of TemplateInfo objects. 
		/// </summary>
		/// <returns>Array of TemplateInfo objects. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static CRM.Documents.TemplateInfo[] FromServices85(this TemplateInfo[] source)
		{
			if(source is null)
			{
				return null;
			}
			
			// The result keeps the source length and order, and null entries stay null.
			CRM.Documents.TemplateInfo[] target = new CRM.Documents.TemplateInfo[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].FromServices85();
			}
			return target;
		}
	}
}
