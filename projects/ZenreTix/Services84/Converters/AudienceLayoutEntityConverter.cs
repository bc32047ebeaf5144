/*
 * Converts audience layout entities between the CRM service model and the Services84 model, both
 * ways. The id, layout and name are copied as they are. The created and updated timestamps are
 * normalised to an Unspecified Kind when going into Services84. CreatedBy and UpdatedBy are
 * converted through their own extension methods. CustomConverters runs after the initializer with
 * both objects. Null input returns null, and the array overloads delegate per element.
 */
#nullable enable
using System;
using ZenreTix.CRM.Services;
using ZenreTix.Services84;

namespace ZenreTix.Services84.Converters {
    public static class AudienceLayoutEntityConverter {
        public static AudienceLayoutEntity? ToServices84 (this ZenreTix.CRM.Services.AudienceLayoutEntity? source)
        {
            if (source == null)
                return null;
            // SpecifyKind changes only the Kind flag, not the ticks. A CreatedDate of Kind Utc
            // therefore keeps its clock reading but is no longer marked as Utc.
            var target = new AudienceLayoutEntity
            {
                AudienceLayoutId = source.AudienceLayoutId,
                InstanceLayout = source.InstanceLayout,
                InstanceName = source.InstanceName,
                CreatedDate = DateTime.SpecifyKind(source.CreatedDate,DateTimeKind.Unspecified),
                UpdatedDate = DateTime.SpecifyKind(source.UpdatedDate,DateTimeKind.Unspecified),
                CreatedBy = source.CreatedBy.ToServices84(),
                UpdatedBy = source.UpdatedBy.ToServices84(),
            };

            CustomConverters.ToServices84(source, target);

            return target;

        }

        public static ZenreTix.CRM.Services.AudienceLayoutEntity? FromServices84(this AudienceLayoutEntity? source)
        {
            if(source==null)
                return null;
            // Dates pass back unchanged here, so the Kind set on the Services84 side is kept in
            // the CRM object.
            var target = new ZenreTix.CRM.Services.AudienceLayoutEntity
            {
                AudienceLayoutId=source.AudienceLayoutId,
                InstanceLayout=source.InstanceLayout,
                InstanceName=source.InstanceName,
                CreatedDate = source.CreatedDate,
                UpdatedDate = source.UpdatedDate,
                CreatedBy=source.CreatedBy.FromServices84(),
                UpdatedBy=source.UpdatedBy.FromServices84(),
            };

            CustomConverters.FromServices84(source, target);
            return target;

        }

        public static AudienceLayoutEntity[]? ToServices84(this ZenreTix.CRM.Services.AudienceLayoutEntity[]? source)
        {
            if (source == null) 
                return null; 

            // The result has the same length and order as the input; a null element converts to
            // null.
            var target = new AudienceLayoutEntity[source.Length]; 
            for(var i=0; i < source.Length;i++) { target[i] = ToServices84(source[i]); }; 
            
            return target; 

        }

        public static ZenreTix.CRM.Services.AudienceLayoutEntity[]? FromServices84(this AudienceLayoutEntity[]? source)
        {
            if(source == null)
                return null;
            // The same per-element mapping back to the CRM type.
            var target = new ZenreTix.CRM.Services.AudienceLayoutEntity[source.Length];
            for(var i=0;i<source.Length;i++) { target[i] = FromServices84(source[i]); };
            return target;
        }
    }
}
