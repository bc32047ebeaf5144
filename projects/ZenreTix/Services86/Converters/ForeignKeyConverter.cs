/*
 * Converts foreign key records between the CRM service model and the Services86 model. Each record
 * is a key and value tied to a record id and table name, with creation and update fields.
 * Everything is assigned directly; the only change is that the forward direction marks CreatedDate
 * and UpdatedDate with DateTimeKind.Unspecified. CustomConverters runs last in each single-item
 * method, and the array overloads map element by element.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services86;

namespace ZenreTix.Services86.Converters {

	/// <summary>
	/// Generic converter for ForeignKey
	/// </summary>
	public static class ForeignKeyConverter	{
	
		/// <summary>
		/// Convert from ZenreTix.CRM.Services.ForeignKey to ZenreTix.Services86.ForeignKey.
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.Services86.ForeignKey ToServices86(this ZenreTix.CRM.Services.ForeignKey source)	{
			
			// A null key maps to null, and the array loop carries such entries through as null.
			if (source == null) return null;
			
			// SpecifyKind keeps the clock reading and drops the Kind: a Utc 23:00 stays 23:00, now
			// Unspecified, with no conversion to local time.
			var dest = new ZenreTix.Services86.ForeignKey
			{
						Key = source.Key,
						Value = source.Value,
						RecordId = source.RecordId,
						CreatedDate = System.DateTime.SpecifyKind(source.CreatedDate, System.DateTimeKind.Unspecified),
						UpdatedDate = System.DateTime.SpecifyKind(source.UpdatedDate, System.DateTimeKind.Unspecified),
						UpdatedBy = source.UpdatedBy,
						CreatedBy = source.CreatedBy,
						TableName = source.TableName
			};
			
			ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, dest);
			
		    return dest;
				
		}
		
		/// <summary>
		/// Convert from ZenreTix.Services86.ForeignKey to ZenreTix.CRM.Services.ForeignKey.
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.CRM.Services.ForeignKey FromServices86(this ZenreTix.Services86.ForeignKey source)	{
			
			if (source == null) return null;
			
			// The reverse copy takes the dates as they are, so the Kind from the Services86 object
			// is kept.
			var dest = new ZenreTix.CRM.Services.ForeignKey
			{
						Key = source.Key,
						Value = source.Value,
						RecordId = source.RecordId,
						CreatedDate = source.CreatedDate,
						UpdatedDate = source.UpdatedDate,
						UpdatedBy = source.UpdatedBy,
						CreatedBy = source.CreatedBy,
						TableName = source.TableName
			};
			
			// This runs after all eight members are on dest.
			ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, dest);
			
		    return dest;
				
		}
		
		/// <summary>
		/// Convert from ZenreTix.CRM.Services.ForeignKey[] to ZenreTix.Services86.ForeignKey[].
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.Services86.ForeignKey[] ToServices86(this ZenreTix.CRM.Services.ForeignKey[] source) {
			
			if (source == null) return null;
				
			// Output length equals input length, so an empty input gives an empty array.
			ZenreTix.Services86.ForeignKey[] dest = new ZenreTix.Services86.ForeignKey[source.Length];
				
			for (int index = 0; index < source.Length;index++) {
					
				// Each element keeps its position, and a null element stays null through the
				// single-item null check.
				dest[index] = ZenreTix.Services86.Converters.ForeignKeyConverter.ToServices86(source[index]);
			}
				
			return dest;
			
		}
		
		/// <summary>
		/// Convert from ZenreTix.Services86.ForeignKey[] to ZenreTix.CRM.Services.ForeignKey[].
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.CRM.Services.ForeignKey[] FromServices86(this ZenreTix.Services86.ForeignKey[] source) {
			
			if (source == null) return null;
				
			ZenreTix.CRM.Services.ForeignKey[] dest = new ZenreTix.CRM.Services.ForeignKey[source.Length];
				
			for (int index = 0; index < source.Length;index++) {
					
				dest[index] = ZenreTix.Services86.Converters.ForeignKeyConverter.FromServices86(source[index]);
			}
				
			return dest;
			
		}
		
	
    }

}
