/*
 * Converts named restriction groups between the CRM service types and the Services86 types. Name,
 * description and rank are copied as they are. The Restrictions array goes through
 * ArchiveRestrictionInfoConverter, the same handling CriteriaGroupConverter gives its own
 * Restrictions. CustomConverters then receives both objects. The array overloads map each group
 * through the single-item methods, keeping length and order.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services86;

namespace ZenreTix.Services86.Converters {

	/// <summary>
	/// Generic converter for RestrictionGroupInfo
	/// </summary>
	public static class RestrictionGroupInfoConverter	{
	
		/// <summary>
		/// Convert from ZenreTix.CRM.Services.RestrictionGroupInfo to ZenreTix.Services86.RestrictionGroupInfo.
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.Services86.RestrictionGroupInfo ToServices86(this ZenreTix.CRM.Services.RestrictionGroupInfo source)	{
			
			// A null group maps to null before the restrictions are touched.
			if (source == null) return null;
			
			// Rank is carried as a plain integer; nothing here sorts groups by it, so an array of
			// groups keeps its input order.
			var dest = new ZenreTix.Services86.RestrictionGroupInfo
			{
						Name = source.Name,
						Description = source.Description,
						Rank = source.Rank,
						Restrictions = ZenreTix.Services86.Converters.ArchiveRestrictionInfoConverter.ToServices86(source.Restrictions)
			};
			
			// This runs after the four members are set, so it sees the converted restrictions.
			ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, dest);
			
		    return dest;
				
		}
		
		/// <summary>
		/// Convert from ZenreTix.Services86.RestrictionGroupInfo to ZenreTix.CRM.Services.RestrictionGroupInfo.
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.CRM.Services.RestrictionGroupInfo FromServices86(this ZenreTix.Services86.RestrictionGroupInfo source)	{
			
			if (source == null) return null;
			
			// The reverse mapping copies the same three scalars and sends Restrictions through
			// FromServices86.
			var dest = new ZenreTix.CRM.Services.RestrictionGroupInfo
			{
						Name = source.Name,
						Description = source.Description,
						Rank = source.Rank,
						Restrictions = ZenreTix.Services86.Converters.ArchiveRestrictionInfoConverter.FromServices86(source.Restrictions)
			};
			
			ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, dest);
			
		    return dest;
				
		}
		
		/// <summary>
		/// Convert from ZenreTix.CRM.Services.RestrictionGroupInfo[] to ZenreTix.Services86.RestrictionGroupInfo[].
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.Services86.RestrictionGroupInfo[] ToServices86(this ZenreTix.CRM.Services.RestrictionGroupInfo[] source) {
			
			if (source == null) return null;
				
			// The array is sized to the input, so an empty group list yields an empty array, not
			// null.
			ZenreTix.Services86.RestrictionGroupInfo[] dest = new ZenreTix.Services86.RestrictionGroupInfo[source.Length];
				
			for (int index = 0; index < source.Length;index++) {
					
				// Each group is converted by the single-item method, so nulls and positions carry
				// over unchanged.
				dest[index] = ZenreTix.Services86.Converters.RestrictionGroupInfoConverter.ToServices86(source[index]);
			}
				
			return dest;
			
		}
		
		/// <summary>
		/// Convert from ZenreTix.Services86.RestrictionGroupInfo[] to ZenreTix.CRM.Services.RestrictionGroupInfo[].
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.CRM.Services.RestrictionGroupInfo[] FromServices86(this ZenreTix.Services86.RestrictionGroupInfo[] source) {
			
			if (source == null) return null;
				
			ZenreTix.CRM.Services.RestrictionGroupInfo[] dest = new ZenreTix.CRM.Services.RestrictionGroupInfo[source.Length];
				
			for (int index = 0; index < source.Length;index++) {
					
				// The reverse loop applies the same rule with FromServices86.
				dest[index] = ZenreTix.Services86.Converters.RestrictionGroupInfoConverter.FromServices86(source[index]);
			}
				
			return dest;
			
		}
		
	
    }

}
