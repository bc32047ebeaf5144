/*
 * Converts foreign device records between the CRM service types and the Services86 types, singly
 * or as arrays; ForeignAppEntityConverter reaches the array overloads through its Devices member.
 * All members are assigned directly except the two dates, which the forward direction marks with
 * DateTimeKind.Unspecified. CreatedBy and UpdatedBy here are plain integers, unlike the Associate
 * objects on the app record. CustomConverters receives both objects after the initializer.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services86;

namespace ZenreTix.Services86.Converters {

	/// <summary>
	/// Generic converter for ForeignDevice
	/// </summary>
	public static class ForeignDeviceConverter	{
	
		/// <summary>
		/// Convert from ZenreTix.CRM.Services.ForeignDevice to ZenreTix.Services86.ForeignDevice.
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.Services86.ForeignDevice ToServices86(this ZenreTix.CRM.Services.ForeignDevice source)	{
			
			// A null device maps to null, which the array overload relies on for null slots.
			if (source == null) return null;
			
			// Both dates keep their ticks and lose their Kind: a Local 08:30 arrives as an
			// Unspecified 08:30.
			var dest = new ZenreTix.Services86.ForeignDevice
			{
						ForeignDeviceId = source.ForeignDeviceId,
						Name = source.Name,
						CreatedDate = System.DateTime.SpecifyKind(source.CreatedDate, System.DateTimeKind.Unspecified),
						UpdatedDate = System.DateTime.SpecifyKind(source.UpdatedDate, System.DateTimeKind.Unspecified),
						AssociateFullName = source.AssociateFullName,
						CreatedBy = source.CreatedBy,
						UpdatedBy = source.UpdatedBy,
						DeviceIdentifier = source.DeviceIdentifier,
						ForeignAppId = source.ForeignAppId
			};
			
			ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, dest);
			
		    return dest;
				
		}
		
		/// <summary>
		/// Convert from ZenreTix.Services86.ForeignDevice to ZenreTix.CRM.Services.ForeignDevice.
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.CRM.Services.ForeignDevice FromServices86(this ZenreTix.Services86.ForeignDevice source)	{
			
			if (source == null) return null;
			
			// The reverse direction copies the dates as they are, without SpecifyKind, so the CRM
			// device keeps whatever Kind the Services86 object held.
			var dest = new ZenreTix.CRM.Services.ForeignDevice
			{
						ForeignDeviceId = source.ForeignDeviceId,
						Name = source.Name,
						CreatedDate = source.CreatedDate,
						UpdatedDate = source.UpdatedDate,
						AssociateFullName = source.AssociateFullName,
						CreatedBy = source.CreatedBy,
						UpdatedBy = source.UpdatedBy,
						DeviceIdentifier = source.DeviceIdentifier,
						ForeignAppId = source.ForeignAppId
			};
			
			// This runs after the nine members are set.
			ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, dest);
			
		    return dest;
				
		}
		
		/// <summary>
		/// Convert from ZenreTix.CRM.Services.ForeignDevice[] to ZenreTix.Services86.ForeignDevice[].
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.Services86.ForeignDevice[] ToServices86(this ZenreTix.CRM.Services.ForeignDevice[] source) {
			
			if (source == null) return null;
				
			// There is one output slot per input device, filled in index order.
			ZenreTix.Services86.ForeignDevice[] dest = new ZenreTix.Services86.ForeignDevice[source.Length];
				
			for (int index = 0; index < source.Length;index++) {
					
				// Each device passes through the single-item method, so every element gets the
				// same date handling.
				dest[index] = ZenreTix.Services86.Converters.ForeignDeviceConverter.ToServices86(source[index]);
			}
				
			return dest;
			
		}
		
		/// <summary>
		/// Convert from ZenreTix.Services86.ForeignDevice[] to ZenreTix.CRM.Services.ForeignDevice[].
		/// </summary>
		/// <param name="source">Source item</param>
		/// <returns>Destination object</returns>
		public static ZenreTix.CRM.Services.ForeignDevice[] FromServices86(this ZenreTix.Services86.ForeignDevice[] source) {
			
			if (source == null) return null;
				
			ZenreTix.CRM.Services.ForeignDevice[] dest = new ZenreTix.CRM.Services.ForeignDevice[source.Length];
				
			for (int index = 0; index < source.Length;index++) {
					
				// The reverse direction uses the same per-element conversion.
				dest[index] = ZenreTix.Services86.Converters.ForeignDeviceConverter.FromServices86(source[index]);
			}
				
			return dest;
			
		}
		
	
    }

}
