/*
 * Translates criteria groups between the ZenreTix.CRM.Services model and the ZenreTix.Services86
 * model, in both directions, one object or one array at a time. Each single-item method checks for
 * null and builds a new destination with an object initializer. The initializer copies the id,
 * name and rank, and hands the Restrictions array to ArchiveRestrictionInfoConverter. The method
 * then passes source and destination to CustomConverters before returning. The array methods
 * allocate a result of equal length and run each element through the matching single-item method,
 * so both layers follow the same null rule.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services86;

namespace ZenreTix.Services86.Converters {

	/// <summary>
	/// Generic converter for CriteriaGroup
	/// </summary>
	public static class CriteriaGroupConverter	{
	
		/// <summary>
		/// Convert from ZenreTix.CRM.Services.CriteriaGroup to ZenreTix.Services86.CriteriaGroup.
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.Services86.CriteriaGroup ToServices86(this ZenreTix.CRM.Services.CriteriaGroup source)	{
			
			// A null group yields null rather than an empty group, so callers and the array loop
			// below can pass missing entries straight through.
			if (source == null) return null;
			
			var dest = new ZenreTix.Services86.CriteriaGroup
			{
						SearchCriteriaGroupId = source.SearchCriteriaGroupId,
						Name = source.Name,
						Rank = source.Rank,
						Restrictions = ZenreTix.Services86.Converters.ArchiveRestrictionInfoConverter.ToServices86(source.Restrictions)
			};
			
			// This runs after the initializer, so CustomConverters sees dest with all four mapped
			// properties already set, and anything it assigns there is the value the caller gets.
			ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, dest);
			
		    return dest;
				
		}
		
		/// <summary>
		/// Convert from ZenreTix.Services86.CriteriaGroup to ZenreTix.CRM.Services.CriteriaGroup.
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.CRM.Services.CriteriaGroup FromServices86(this ZenreTix.Services86.CriteriaGroup source)	{
			
			if (source == null) return null;
			
			var dest = new ZenreTix.CRM.Services.CriteriaGroup
			{
						SearchCriteriaGroupId = source.SearchCriteriaGroupId,
						Name = source.Name,
						Rank = source.Rank,
						Restrictions = ZenreTix.Services86.Converters.ArchiveRestrictionInfoConverter.FromServices86(source.Restrictions)
			};
			
			ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, dest);
			
		    return dest;
				
		}
		
		/// <summary>
		/// Convert from ZenreTix.CRM.Services.CriteriaGroup[] to ZenreTix.Services86.CriteriaGroup[].
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.Services86.CriteriaGroup[] ToServices86(this ZenreTix.CRM.Services.CriteriaGroup[] source) {
			
			if (source == null) return null;
				
			// The result always has source.Length slots, so an empty input gives an empty array,
			// not null.
			ZenreTix.Services86.CriteriaGroup[] dest = new ZenreTix.Services86.CriteriaGroup[source.Length];
				
			for (int index = 0; index < source.Length;index++) {
					
				// Elements keep their positions, and a null element becomes null through the
				// single-item null check: {g1, null, g3} maps to {d1, null, d3}.
				dest[index] = ZenreTix.Services86.Converters.CriteriaGroupConverter.ToServices86(source[index]);
			}
				
			return dest;
			
		}
		
		/// <summary>
		/// Convert from ZenreTix.Services86.CriteriaGroup[] to ZenreTix.CRM.Services.CriteriaGroup[].
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.CRM.Services.CriteriaGroup[] FromServices86(this ZenreTix.Services86.CriteriaGroup[] source) {
			
			if (source == null) return null;
				
			ZenreTix.CRM.Services.CriteriaGroup[] dest = new ZenreTix.CRM.Services.CriteriaGroup[source.Length];
				
			for (int index = 0; index < source.Length;index++) {
					
				dest[index] = ZenreTix.Services86.Converters.CriteriaGroupConverter.FromServices86(source[index]);
			}
				
			return dest;
			
		}
		
	
    }

}
