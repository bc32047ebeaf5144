using System;

namespace ZenreTix.Services85.Converters
{
	/// <summary>
	/// Converts document version info both ways. CheckedInDate loses its DateTimeKind on the way
	/// out.
	/// </summary>
	public static class VersionInfoConverter
	{
		/// <summary>
		/// Maps a VersionInfo object to a VersionInfo_85 object. 
		/// </summary>
		/// <returns>VersionInfo_85 object. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static VersionInfo ToServices85(this CRM.Documents.VersionInfo source)
		{
			// A null source gives a null result.
			if (source is null)
			{
				return null;
			}			
			VersionInfo target = new VersionInfo 
			{ 
				ExternalReference = source.ExternalReference, 
				DocumentId = source.DocumentId, 
				VersionId = source.VersionId, 
				CheckedInDate = DateTime.SpecifyKind(source.CheckedInDate, DateTimeKind.Unspecified), 
				CheckedInByName = source.CheckedInByName, 
				CheckedInByAssociateId = source.CheckedInByAssociateId, 
				Description = source.Description, 
				DisplayText = source.DisplayText, 
				ExtraFields = source.ExtraFields 
			}; 
			return target;
		}
	
		/// <summary>
		/// Maps a VersionInfo_85 object to a  VersionInfo object. 
		/// </summary>
		/// <returns>VersionInfo object. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static CRM.Documents.VersionInfo FromServices85(this VersionInfo source)
		{
			if (source is null)
			{
				return null;
			}			
			CRM.Documents.VersionInfo target = new CRM.Documents.VersionInfo 
			{ 
				ExternalReference = source.ExternalReference, 
				DocumentId = source.DocumentId, 
				VersionId = source.VersionId, 
				CheckedInDate = source.CheckedInDate, 
				CheckedInByName = source.CheckedInByName, 
				CheckedInByAssociateId = source.CheckedInByAssociateId, 
				Description = source.Description, 
				DisplayText = source.DisplayText, 
				ExtraFields = source.ExtraFields 
			}; 
			return target;
		}
		
		/// <summary>
		/// Maps an array of VersionInfo objects to an array of VersionInfo_85 objects. 
		/// </summary>
		/// <returns>Array of VersionInfo_85 objects. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static VersionInfo[] ToServices85(this CRM.Documents.VersionInfo[] source)
		{
			if(source is null)
			{
				return null;
			}
			
			// The result keeps length and order, and null entries stay null.
			VersionInfo[] target = new VersionInfo[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].ToServices85();
			}
			return target;
		}
		
		/// <summary>
		/// Maps an array of VersionInfo_85 objects to an array of VersionInfo objects. 
		/// </summary>
		/// <returns>Array of VersionInfo objects. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static CRM.Documents.VersionInfo[] FromServices85(this VersionInfo[] source)
		{
			if(source is null)
			{
				return null;
			}
			
			// The result keeps length and order, and null entries stay null.
			CRM.Documents.VersionInfo[] target = new CRM.Documents.VersionInfo[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].FromServices85();
			}
			return target;
		}
	}
}
