/*
 * Converts ForeignDevice between the proxy and Services84 types in both directions, singly and as
 * arrays. The created and updated dates are set to Kind Unspecified only when converting to
 * Services84. All other properties, including CreatedBy, UpdatedBy and ForeignAppId, are assigned
 * directly. ForeignAppEntityConverter reaches this class for its Devices, so these rules also hold
 * inside each converted app entity.
 */
using System;
using Proxy = ZenreTix.CRM.Services;

namespace ZenreTix.Services84.Converters
{
	public static class ForeignDeviceConverter
	{
		public static ForeignDevice ToServices84(this Proxy.ForeignDevice source)
		{
			if (source == null)
				return null;

			// Unlike ForeignAppEntity, CreatedBy and UpdatedBy are assigned here without
			// AssociateConverter. AssociateFullName is copied as a separate property rather than
			// derived.
			ForeignDevice destination = new ForeignDevice
			{
				ForeignDeviceId = source.ForeignDeviceId,
				Name = source.Name,
				CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified),
				UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified),
				AssociateFullName = source.AssociateFullName,
				CreatedBy = source.CreatedBy,
				UpdatedBy = source.UpdatedBy,
				DeviceIdentifier = source.DeviceIdentifier,
				ForeignAppId = source.ForeignAppId
				    	};

			// Call client code
			ZenreTix.Services84.Converters.CustomConverters.ToServices84(source, destination);
			
			return destination;
		} 
		
		public static Proxy.ForeignDevice FromServices84(this ForeignDevice source)
		{
			if(source == null)
				return null;

			// Dates are assigned unchanged here, so after a proxy-to-Services84-to-proxy trip
			// these assignments leave the ticks intact and the Kind Unspecified.
			Proxy.ForeignDevice destination = new Proxy.ForeignDevice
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

			// Call client code
			ZenreTix.Services84.Converters.CustomConverters.FromServices84(source, destination);
			
			return destination;
		}
		
		public static ForeignDevice[] ToServices84(this Proxy.ForeignDevice[] source)
		{
		    if(source == null)
		        return null;

		    var result = new ForeignDevice[source.Length];
		    for(int i = 0; i < source.Length; i++)
		    {
		        result[i] = source[i].ToServices84();
		    }

		    return result;
		}
		
		public static Proxy.ForeignDevice[] FromServices84(this ForeignDevice[] source)
		{
		    if(source == null)
		        return null;

		    var result = new Proxy.ForeignDevice[source.Length];
		    for(int i = 0; i < source.Length; i++)
		    {
		        result[i] = source[i].FromServices84();
		    }

		    return result;
		}
	}
}
