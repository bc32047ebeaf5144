/*
 * Converts system event records between the CRM service model and the Services85 model. Scope and
 * ActivatedBy pass through their own extensions, the Eta and Registered dates are relabelled as
 * Unspecified toward Services85, and the remaining members are assigned as is. Each single-object
 * method finishes by passing the built object to a two-argument overload. The array methods
 * convert each element in order.
 */
using System;

using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
    public static class SystemEventEntityConverter
    {
        public static SystemEventEntity ToServices85(this ZenreTix.CRM.Services.SystemEventEntity source)
        {
            if (source is null)
                return null;
            SystemEventEntity result = new SystemEventEntity
            {
				SystemEventId = source.SystemEventId
				,Scope = source.Scope.ToServices85()
				,Eta = DateTime.SpecifyKind(source.Eta, DateTimeKind.Unspecified)
				,Eventkey = source.Eventkey
				,Eventmess = source.Eventmess
				,ExtraInfo = source.ExtraInfo
				,Owner = source.Owner
				,UpdatedCount = source.UpdatedCount
				,Registered = DateTime.SpecifyKind(source.Registered, DateTimeKind.Unspecified)
				,ActivatedBy = source.ActivatedBy.ToServices85()};
            source.ToServices85(result);
            return result;
        }

		public static ZenreTix.CRM.Services.SystemEventEntity FromServices85(this SystemEventEntity source)
        {
            if (source is null)
                return null;
            ZenreTix.CRM.Services.SystemEventEntity result = new ZenreTix.CRM.Services.SystemEventEntity
            {
				SystemEventId = source.SystemEventId
				,Scope = source.Scope.FromServices85()
				,Eta = source.Eta
				,Eventkey = source.Eventkey
				,Eventmess = source.Eventmess
				,ExtraInfo = source.ExtraInfo
				,Owner = source.Owner
				,UpdatedCount = source.UpdatedCount
				,Registered = source.Registered
				,ActivatedBy = source.ActivatedBy.FromServices85()}; ;
            source.FromServices85(result);
            return result;
        }		
		
		public static SystemEventEntity[] ToServices85(this ZenreTix.CRM.Services.SystemEventEntity[] source)
		{		
            if (source is null)
                return null;
			
			// A null event in the array becomes a null slot, since the single-object method
			// returns null for null.
			SystemEventEntity[] items = new SystemEventEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
               items[i] = source[i].ToServices85();
			}
			return items;
		}		
		
		public static ZenreTix.CRM.Services.SystemEventEntity[] FromServices85(this SystemEventEntity[] source)
		{		
            if (source is null)
                return null;
			
			ZenreTix.CRM.Services.SystemEventEntity[] items = new ZenreTix.CRM.Services.SystemEventEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
               items[i] = source[i].FromServices85();
			}
			return items;
		}
    }
}
