using System;

namespace ZenreTix.Services85.Converters
{
	/// <summary>
	/// Converts suggested documents between the current service layer and the 85 contract, singly
	/// or as arrays, with the same null handling in both directions.
	/// </summary>
	public static class SuggestedDocumentEntityConverter
	{
		/// <summary>
		/// Maps a SuggestedDocumentEntity object to a SuggestedDocumentEntity_85 object. 
		/// </summary>
		/// <returns>SuggestedDocumentEntity_85 object. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static SuggestedDocumentEntity ToServices85(this CRM.Services.SuggestedDocumentEntity source)
		{
			// A null source gives a null result, so callers can pass optional values straight
			// through.
			if (source is null)
			{
				return null;
			}			
			// DocTmpl and the two link properties go through their own converters, so a null child
			// stays null instead of throwing.
			SuggestedDocumentEntity target = new SuggestedDocumentEntity 
			{ 
				SuggestedDocumentId = source.SuggestedDocumentId, 
				Name = source.Name, 
				Tooltip = source.Tooltip, 
				Rank = source.Rank, 
				DoctmplId = source.DoctmplId, 
				Header = source.Header, 
				OurRef = source.OurRef, 
				Deleted = source.Deleted, 
				DocTmpl = source.DocTmpl.ToServices85(), 
				ProjectTypeStatusLink = source.ProjectTypeStatusLink.ToServices85(), 
				SaleTypeStageLink = source.SaleTypeStageLink.ToServices85() 
			};
			// Runs after the initializer, so this overload sees a fully populated target and
			// anything it sets wins over the values copied above.
			source.ToServices85(target); 
			return target;
		}
	
		/// <summary>
		/// Maps a SuggestedDocumentEntity_85 object to a  SuggestedDocumentEntity object. 
		/// </summary>
		/// <returns>SuggestedDocumentEntity object. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static CRM.Services.SuggestedDocumentEntity FromServices85(this SuggestedDocumentEntity source)
		{
			if (source is null)
			{
				return null;
			}			
			CRM.Services.SuggestedDocumentEntity target = new CRM.Services.SuggestedDocumentEntity 
			{ 
				SuggestedDocumentId = source.SuggestedDocumentId, 
				Name = source.Name, 
				Tooltip = source.Tooltip, 
				Rank = source.Rank, 
				DoctmplId = source.DoctmplId, 
				Header = source.Header, 
				OurRef = source.OurRef, 
				Deleted = source.Deleted, 
				DocTmpl = source.DocTmpl.FromServices85(), 
				ProjectTypeStatusLink = source.ProjectTypeStatusLink.FromServices85(), 
				SaleTypeStageLink = source.SaleTypeStageLink.FromServices85() 
			};
			// Runs after the initializer, so this overload sees a fully populated target and can
			// override the values copied above.
			source.FromServices85(target); 
			return target;
		}
		
		/// <summary>
		/// Maps an array of SuggestedDocumentEntity objects to an array of SuggestedDocumentEntity_85 objects. 
		/// </summary>
		/// <returns>Array of SuggestedDocumentEntity_85 objects. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static SuggestedDocumentEntity[] ToServices85(this CRM.Services.SuggestedDocumentEntity[] source)
		{
			// A null array maps to null, and an empty array maps to a new empty array.
			if(source is null)
			{
				return null;
			}
			
			// The result has the same length and order as the source. A null element becomes a
			// null element because the single-item converter returns null.
			SuggestedDocumentEntity[] target = new SuggestedDocumentEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].ToServices85();
			}
			return target;
		}
		
		/// <summary>
		/// Maps an array of SuggestedDocumentEntity_85 objects to an array of SuggestedDocumentEntity objects. 
		/// </summary>
		/// <returns>Array of SuggestedDocumentEntity objects. </returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static CRM.Services.SuggestedDocumentEntity[] FromServices85(this SuggestedDocumentEntity[] source)
		{
			if(source is null)
			{
				return null;
			}
			
			// The result keeps length and order, and null entries stay null.
			CRM.Services.SuggestedDocumentEntity[] target = new CRM.Services.SuggestedDocumentEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				target[i] = source[i].FromServices85();
			}
			return target;
		}
	}
}
