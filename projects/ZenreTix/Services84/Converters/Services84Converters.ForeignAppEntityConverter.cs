/*
 * Converts ForeignAppEntity between the proxy and Services84 types, singly and as arrays. Towards
 * Services84 the created and updated dates have their Kind reset to Unspecified, while the reverse
 * direction assigns them unchanged. CreatedBy and UpdatedBy go through AssociateConverter and
 * Devices through ForeignDeviceConverter. Each single-object conversion ends with a
 * CustomConverters call.
 */
using System;
using Proxy = ZenreTix.CRM.Services;

namespace ZenreTix.Services84.Converters
{
	public static class ForeignAppEntityConverter
	{
		public static ForeignAppEntity ToServices84(this Proxy.ForeignAppEntity source)
		{
			if (source == null)
				return null;

			// SpecifyKind keeps the ticks and only relabels the Kind, so a Local value reading
			// 09:30 arrives as 09:30 Unspecified. Devices goes through ForeignDeviceConverter,
			// which applies the same date rule to each device.
			ForeignAppEntity destination = new ForeignAppEntity
			{
				ForeignAppId = source.ForeignAppId,
				Name = source.Name,
				CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified),
				UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified),
				CreatedBy =  AssociateConverter.ToServices84(source.CreatedBy),
				UpdatedBy =  AssociateConverter.ToServices84(source.UpdatedBy),
				Devices =  ForeignDeviceConverter.ToServices84(source.Devices)
				    	};

			// Call client code
			ZenreTix.Services84.Converters.CustomConverters.ToServices84(source, destination);
			
			return destination;
		} 
		
		public static Proxy.ForeignAppEntity FromServices84(this ForeignAppEntity source)
		{
			if(source == null)
				return null;

			// CreatedDate and UpdatedDate pass through with whatever Kind they hold, so this
			// direction does not undo the Unspecified setting.
			Proxy.ForeignAppEntity destination = new Proxy.ForeignAppEntity
		    {
		        ForeignAppId = source.ForeignAppId,
		    	Name = source.Name,
		    	CreatedDate = source.CreatedDate,
		    	UpdatedDate = source.UpdatedDate,
		    	CreatedBy = AssociateConverter.FromServices84(source.CreatedBy),
		    	UpdatedBy = AssociateConverter.FromServices84(source.UpdatedBy),
		    	Devices = ForeignDeviceConverter.FromServices84(source.Devices)
		    };

			// Call client code
			ZenreTix.Services84.Converters.CustomConverters.FromServices84(source, destination);
			
			return destination;
		}
		
		public static ForeignAppEntity[] ToServices84(this Proxy.ForeignAppEntity[] source)
		{
		    if(source == null)
		        return null;

		    var result = new ForeignAppEntity[source.Length];
		    for(int i = 0; i < source.Length; i++)
		    {
		        result[i] = source[i].ToServices84();
		    }

		    return result;
		}
		
		public static Proxy.ForeignAppEntity[] FromServices84(this ForeignAppEntity[] source)
		{
		    if(source == null)
		        return null;

		    var result = new Proxy.ForeignAppEntity[source.Length];
		    for(int i = 0; i < source.Length; i++)
		    {
		        result[i] = source[i].FromServices84();
		    }

		    return result;
		}
	}
}
