/*
 * Converts foreign application records between the CRM service model and the Services86 model. The
 * id and name are copied directly, and the creator and updater go through AssociateConverter. The
 * Devices array goes through the array overload of ForeignDeviceConverter, which converts each
 * device with its own date handling. Dates are treated differently in the two directions: the
 * forward direction marks them Unspecified, while the reverse copies them as they come.
 * CustomConverters runs last in each single-item method.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services86;

namespace ZenreTix.Services86.Converters {

	/// <summary>
	/// Generic converter for ForeignAppEntity
	/// </summary>
	public static class ForeignAppEntityConverter	{
	
		/// <summary>
		/// Convert from ZenreTix.CRM.Services.ForeignAppEntity to ZenreTix.Services86.ForeignAppEntity.
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.Services86.ForeignAppEntity ToServices86(this ZenreTix.CRM.Services.ForeignAppEntity source)	{
			
			// A null app maps to null before any Associate or device conversion runs.
			if (source == null) return null;
			
			// SpecifyKind changes only the Kind, not the clock value: a Utc time of 10:00 becomes
			// 10:00 with Kind Unspecified, with no time-zone shift.
			var dest = new ZenreTix.Services86.ForeignAppEntity
			{
						ForeignAppId = source.ForeignAppId,
						Name = source.Name,
						CreatedDate = System.DateTime.SpecifyKind(source.CreatedDate, System.DateTimeKind.Unspecified),
						UpdatedDate = System.DateTime.SpecifyKind(source.UpdatedDate, System.DateTimeKind.Unspecified),
						CreatedBy = ZenreTix.Services86.Converters.AssociateConverter.ToServices86(source.CreatedBy),
						UpdatedBy = ZenreTix.Services86.Converters.AssociateConverter.ToServices86(source.UpdatedBy),
						Devices = ZenreTix.Services86.Converters.ForeignDeviceConverter.ToServices86(source.Devices)
			};
			
			ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, dest);
			
		    return dest;
				
		}
		
		/// <summary>
		/// Convert from ZenreTix.Services86.ForeignAppEntity to ZenreTix.CRM.Services.ForeignAppEntity.
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.CRM.Services.ForeignAppEntity FromServices86(this ZenreTix.Services86.ForeignAppEntity source)	{
			
			if (source == null) return null;
			
			// Here the dates are assigned without SpecifyKind, so the CRM object gets the
			// Services86 Kind; after a round trip from CRM the Kind is Unspecified whatever it was
			// before.
			var dest = new ZenreTix.CRM.Services.ForeignAppEntity
			{
						ForeignAppId = source.ForeignAppId,
						Name = source.Name,
						CreatedDate = source.CreatedDate,
						UpdatedDate = source.UpdatedDate,
						CreatedBy = ZenreTix.Services86.Converters.AssociateConverter.FromServices86(source.CreatedBy),
						UpdatedBy = ZenreTix.Services86.Converters.AssociateConverter.FromServices86(source.UpdatedBy),
						Devices = ZenreTix.Services86.Converters.ForeignDeviceConverter.FromServices86(source.Devices)
			};
			
			// This runs after the Associates and devices have been converted and set.
			ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, dest);
			
		    return dest;
				
		}
		
		/// <summary>
		/// Convert from ZenreTix.CRM.Services.ForeignAppEntity[] to ZenreTix.Services86.ForeignAppEntity[].
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.Services86.ForeignAppEntity[] ToServices86(this ZenreTix.CRM.Services.ForeignAppEntity[] source) {
			
			if (source == null) return null;
				
			// The array is sized from the input, and a null app in the input gives a null slot in
			// the output.
			ZenreTix.Services86.ForeignAppEntity[] dest = new ZenreTix.Services86.ForeignAppEntity[source.Length];
				
			for (int index = 0; index < source.Length;index++) {
					
				dest[index] = ZenreTix.Services86.Converters.ForeignAppEntityConverter.ToServices86(source[index]);
			}
				
			return dest;
			
		}
		
		/// <summary>
		/// Convert from ZenreTix.Services86.ForeignAppEntity[] to ZenreTix.CRM.Services.ForeignAppEntity[].
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.CRM.Services.ForeignAppEntity[] FromServices86(this ZenreTix.Services86.ForeignAppEntity[] source) {
			
			if (source == null) return null;
				
			ZenreTix.CRM.Services.ForeignAppEntity[] dest = new ZenreTix.CRM.Services.ForeignAppEntity[source.Length];
				
			for (int index = 0; index < source.Length;index++) {
					
				// Each app is converted back through the single-item method, which also converts
				// its devices.
				dest[index] = ZenreTix.Services86.Converters.ForeignAppEntityConverter.FromServices86(source[index]);
			}
				
			return dest;
			
		}
		
	
    }

}
