using ZenreTix.CRM.Services;
using ZenreTix.Services86;

namespace ZenreTix.Services86.Converters {

	/// <summary>
	/// Generic converter for Favourite
	/// </summary>
	public static class FavouriteConverter	{
	
		/// <summary>
		/// Convert from ZenreTix.CRM.Services.Favourite to ZenreTix.Services86.Favourite.
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.Services86.Favourite ToServices86(this ZenreTix.CRM.Services.Favourite source)	{
			
			// A null favourite maps to null.
			if (source == null) return null;
			
			// RecordId and AssociateId are copied as integers. A value of zero passes through
			// unchanged.
			var dest = new ZenreTix.Services86.Favourite
			{
						TableName = source.TableName,
						RecordId = source.RecordId,
						AssociateId = source.AssociateId,
						ExtraInfo = source.ExtraInfo
			};
			
			// Hook after the field copy.
			ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, dest);
			
		    return dest;
				
		}
		
		/// <summary>
		/// Convert from ZenreTix.Services86.Favourite to ZenreTix.CRM.Services.Favourite.
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.CRM.Services.Favourite FromServices86(this ZenreTix.Services86.Favourite source)	{
			
			if (source == null) return null;
			
			// Inbound copy of the same four members.
			var dest = new ZenreTix.CRM.Services.Favourite
			{
						TableName = source.TableName,
						RecordId = source.RecordId,
						AssociateId = source.AssociateId,
						ExtraInfo = source.ExtraInfo
			};
			
			// Inbound custom hook runs last.
			ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, dest);
			
		    return dest;
				
		}
		
		/// <summary>
		/// Convert from ZenreTix.CRM.Services.Favourite[] to ZenreTix.Services86.Favourite[].
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.Services86.Favourite[] ToServices86(this ZenreTix.CRM.Services.Favourite[] source) {
			
			if (source == null) return null;
				
			ZenreTix.Services86.Favourite[] dest = new ZenreTix.Services86.Favourite[source.Length];
				
			for (int index = 0; index < source.Length;index++) {
					
				// Order and nulls are preserved per index.
				dest[index] = ZenreTix.Services86.Converters.FavouriteConverter.ToServices86(source[index]);
			}
				
			return dest;
			
		}
		
		/// <summary>
		/// Convert from ZenreTix.Services86.Favourite[] to ZenreTix.CRM.Services.Favourite[].
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.CRM.Services.Favourite[] FromServices86(this ZenreTix.Services86.Favourite[] source) {
			
			if (source == null) return null;
				
			ZenreTix.CRM.Services.Favourite[] dest = new ZenreTix.CRM.Services.Favourite[source.Length];
				
			for (int index = 0; index < source.Length;index++) {
					
				// Inbound array mapping has the same length as its input.
				dest[index] = ZenreTix.Services86.Converters.FavouriteConverter.FromServices86(source[index]);
			}
				
			return dest;
			
		}
		
	
    }

}
