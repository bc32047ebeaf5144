/*
 * Converts search results between the CRM service types and the Services86 types. A result holds
 * the column descriptions and the rows as arrays, each routed through its own converter, plus a
 * RowCount copied as is. CustomConverters then receives both objects. The array overloads map each
 * result through the single-item methods.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services86;

namespace ZenreTix.Services86.Converters {

	/// <summary>
	/// Generic converter for FindResults
	/// </summary>
	public static class FindResultsConverter	{
	
		/// <summary>
		/// Convert from ZenreTix.CRM.Services.FindResults to ZenreTix.Services86.FindResults.
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.Services86.FindResults ToServices86(this ZenreTix.CRM.Services.FindResults source)	{
			
			// Null results map to null, not to an empty result with RowCount 0.
			if (source == null) return null;
			
			// RowCount is copied, not recomputed from ArchiveRows, so it keeps whatever the source
			// reported even if that differs from the number of rows carried.
			var dest = new ZenreTix.Services86.FindResults
			{
						ArchiveColumns = ZenreTix.Services86.Converters.ArchiveColumnInfoConverter.ToServices86(source.ArchiveColumns),
						ArchiveRows = ZenreTix.Services86.Converters.ArchiveListItemConverter.ToServices86(source.ArchiveRows),
						RowCount = source.RowCount
			};
			
			// This runs after the columns, rows and count are on dest.
			ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, dest);
			
		    return dest;
				
		}
		
		/// <summary>
		/// Convert from ZenreTix.Services86.FindResults to ZenreTix.CRM.Services.FindResults.
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.CRM.Services.FindResults FromServices86(this ZenreTix.Services86.FindResults source)	{
			
			if (source == null) return null;
			
			// In the reverse mapping the same two arrays go through the FromServices86 side of
			// their converters, and RowCount is copied.
			var dest = new ZenreTix.CRM.Services.FindResults
			{
						ArchiveColumns = ZenreTix.Services86.Converters.ArchiveColumnInfoConverter.FromServices86(source.ArchiveColumns),
						ArchiveRows = ZenreTix.Services86.Converters.ArchiveListItemConverter.FromServices86(source.ArchiveRows),
						RowCount = source.RowCount
			};
			
			ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, dest);
			
		    return dest;
				
		}
		
		/// <summary>
		/// Convert from ZenreTix.CRM.Services.FindResults[] to ZenreTix.Services86.FindResults[].
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.Services86.FindResults[] ToServices86(this ZenreTix.CRM.Services.FindResults[] source) {
			
			if (source == null) return null;
				
			// There is one slot per input result, so an empty input returns an empty array.
			ZenreTix.Services86.FindResults[] dest = new ZenreTix.Services86.FindResults[source.Length];
				
			for (int index = 0; index < source.Length;index++) {
					
				// Each result is converted whole by the single-item method above, including its
				// nested column and row arrays.
				dest[index] = ZenreTix.Services86.Converters.FindResultsConverter.ToServices86(source[index]);
			}
				
			return dest;
			
		}
		
		/// <summary>
		/// Convert from ZenreTix.Services86.FindResults[] to ZenreTix.CRM.Services.FindResults[].
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.CRM.Services.FindResults[] FromServices86(this ZenreTix.Services86.FindResults[] source) {
			
			if (source == null) return null;
				
			ZenreTix.CRM.Services.FindResults[] dest = new ZenreTix.CRM.Services.FindResults[source.Length];
				
			for (int index = 0; index < source.Length;index++) {
					
				dest[index] = ZenreTix.Services86.Converters.FindResultsConverter.FromServices86(source[index]);
			}
				
			return dest;
			
		}
		
	
    }

}
