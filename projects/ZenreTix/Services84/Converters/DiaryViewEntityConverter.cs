/*
 * Converts diary view entities between the CRM service model and the Services84 model in both
 * directions. The id, name, tooltip, visible-columns value, rank, associate id and time-zone
 * location id are assigned as they are. AssociateList is converted through an extension method for
 * its own type. CustomConverters then runs with source and target. Null input yields null, and the
 * array overloads call the single-item methods for each index.
 */
#nullable enable
using ZenreTix.CRM.Services;
using ZenreTix.Services84;

namespace ZenreTix.Services84.Converters {
    public static class DiaryViewEntityConverter {
        public static DiaryViewEntity? ToServices84 (this ZenreTix.CRM.Services.DiaryViewEntity? source)
        {
            if (source == null)
                return null;
            // VisibleColumns and Rank are assigned without conversion or checks. AssociateList is
            // the one member that goes through a conversion call, so that member's converter
            // decides how its null or empty input is handled.
            var target = new DiaryViewEntity
            {
                DiaryViewId = source.DiaryViewId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                VisibleColumns = source.VisibleColumns,
                Rank = source.Rank,
                AssocId = source.AssocId,
                AssociateList = source.AssociateList.ToServices84(),
                TzLocationId = source.TzLocationId,
            };

            CustomConverters.ToServices84(source, target);

            return target;

        }

        public static ZenreTix.CRM.Services.DiaryViewEntity? FromServices84(this DiaryViewEntity? source)
        {
            if(source==null)
                return null;
            // This mirrors the forward mapping, using the FromServices84 extension for
            // AssociateList.
            var target = new ZenreTix.CRM.Services.DiaryViewEntity
            {
                DiaryViewId=source.DiaryViewId,
                Name=source.Name,
                Tooltip=source.Tooltip,
                VisibleColumns=source.VisibleColumns,
                Rank=source.Rank,
                AssocId=source.AssocId,
                AssociateList=source.AssociateList.FromServices84(),
                TzLocationId=source.TzLocationId,
            };

            CustomConverters.FromServices84(source, target);
            return target;

        }

        public static DiaryViewEntity[]? ToServices84(this ZenreTix.CRM.Services.DiaryViewEntity[]? source)
        {
            if (source == null) 
                return null; 

            // The output has the same length as the input, and each slot is converted
            // independently.
            var target = new DiaryViewEntity[source.Length]; 
            for(var i=0; i < source.Length;i++) { target[i] = ToServices84(source[i]); }; 
            
            return target; 

        }

        public static ZenreTix.CRM.Services.DiaryViewEntity[]? FromServices84(this DiaryViewEntity[]? source)
        {
            if(source == null)
                return null;
            // The same per-index conversion back to the CRM type.
            var target = new ZenreTix.CRM.Services.DiaryViewEntity[source.Length];
            for(var i=0;i<source.Length;i++) { target[i] = FromServices84(source[i]); };
            return target;
        }
    }
}
