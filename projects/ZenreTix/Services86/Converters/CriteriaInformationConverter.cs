/*
 * Maps criteria information between the CRM service types and the Services86 types, one object or
 * one array at a time. The object has no scalar values of its own. Each of its four members is an
 * array (restrictions, archive columns, archive rows and restriction groups), and each is
 * delegated to its own converter. The work here is routing each array to the right converter and
 * then letting CustomConverters adjust the new object. The array overloads reuse the single-item
 * methods element by element, keeping length and order.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services86;

namespace ZenreTix.Services86.Converters {

	/// <summary>
	/// Generic converter for CriteriaInformation
	/// </summary>
	public static class CriteriaInformationConverter	{
	
		/// <summary>
		/// Convert from ZenreTix.CRM.Services.CriteriaInformation to ZenreTix.Services86.CriteriaInformation.
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.Services86.CriteriaInformation ToServices86(this ZenreTix.CRM.Services.CriteriaInformation source)	{
			
			// Null input returns before any nested converter is called, so no member conversion
			// runs for a missing object.
			if (source == null) return null;
			
			var dest = new ZenreTix.Services86.CriteriaInformation
			{
						Restrictions = ZenreTix.Services86.Converters.ArchiveRestrictionInfoConverter.ToServices86(source.Restrictions),
						CriteriaArchiveColumns = ZenreTix.Services86.Converters.ArchiveColumnInfoConverter.ToServices86(source.CriteriaArchiveColumns),
						CriteriaArchiveRows = ZenreTix.Services86.Converters.ArchiveListItemConverter.ToServices86(source.CriteriaArchiveRows),
						RestrictionGroups = ZenreTix.Services86.Converters.ArchiveRestrictionGroupConverter.ToServices86(source.RestrictionGroups)
			};
			
			// This is called only after all four nested arrays have been converted and assigned,
			// so the hook can read or replace them on dest.
			ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, dest);
			
		    return dest;
				
		}
		
		/// <summary>
		/// Convert from ZenreTix.Services86.CriteriaInformation to ZenreTix.CRM.Services.CriteriaInformation.
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.CRM.Services.CriteriaInformation FromServices86(this ZenreTix.Services86.CriteriaInformation source)	{
			
			// The same null rule applies as in the forward direction, so a null that crosses in
			// either direction comes back as null.
			if (source == null) return null;
			
			var dest = new ZenreTix.CRM.Services.CriteriaInformation
			{
						Restrictions = ZenreTix.Services86.Converters.ArchiveRestrictionInfoConverter.FromServices86(source.Restrictions),
						CriteriaArchiveColumns = ZenreTix.Services86.Converters.ArchiveColumnInfoConverter.FromServices86(source.CriteriaArchiveColumns),
						CriteriaArchiveRows = ZenreTix.Services86.Converters.ArchiveListItemConverter.FromServices86(source.CriteriaArchiveRows),
						RestrictionGroups = ZenreTix.Services86.Converters.ArchiveRestrictionGroupConverter.FromServices86(source.RestrictionGroups)
			};
			
			// This mirrors the forward call with the argument types swapped; the overload picked
			// is the one taking a Services86 source and a CRM destination.
			ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, dest);
			
		    return dest;
				
		}
		
		/// <summary>
		/// Convert from ZenreTix.CRM.Services.CriteriaInformation[] to ZenreTix.Services86.CriteriaInformation[].
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.Services86.CriteriaInformation[] ToServices86(this ZenreTix.CRM.Services.CriteriaInformation[] source) {
			
			if (source == null) return null;
				
			// The length is fixed from the source up front, and the loop fills each slot in order;
			// an input of length 0 returns a new empty array.
			ZenreTix.Services86.CriteriaInformation[] dest = new ZenreTix.Services86.CriteriaInformation[source.Length];
				
			for (int index = 0; index < source.Length;index++) {
					
				dest[index] = ZenreTix.Services86.Converters.CriteriaInformationConverter.ToServices86(source[index]);
			}
				
			return dest;
			
		}
		
		/// <summary>
		/// Convert from ZenreTix.Services86.CriteriaInformation[] to ZenreTix.CRM.Services.CriteriaInformation[].
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.CRM.Services.CriteriaInformation[] FromServices86(this ZenreTix.Services86.CriteriaInformation[] source) {
			
			if (source == null) return null;
				
			ZenreTix.CRM.Services.CriteriaInformation[] dest = new ZenreTix.CRM.Services.CriteriaInformation[source.Length];
				
			for (int index = 0; index < source.Length;index++) {
					
				dest[index] = ZenreTix.Services86.Converters.CriteriaInformationConverter.FromServices86(source[index]);
			}
				
			return dest;
			
		}
		
	
    }

}
