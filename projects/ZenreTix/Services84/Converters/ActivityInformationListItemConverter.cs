/*
 * Converts activity list items between the CRM service model and the Services84 model, in both
 * directions, one item or a whole array at a time. Each single-item method returns null for null
 * input and builds a new target. It copies the date, converts the nested ActivityInformation
 * through that member's own extension method, and only then passes source and target to
 * CustomConverters, so the hook sees a fully populated target. The array overloads call the
 * single-item methods once per element.
 */
#nullable enable
using System;
using ZenreTix.CRM.Services;
using ZenreTix.Services84;

namespace ZenreTix.Services84.Converters {
    public static class ActivityInformationListItemConverter {
        public static ActivityInformationListItem? ToServices84 (this ZenreTix.CRM.Services.ActivityInformationListItem? source)
        {
            if (source == null)
                return null;
            // The date keeps its tick value, but its Kind is reset to Unspecified; there is no
            // time-zone shift, so a Utc value comes out with the same clock reading and Kind
            // Unspecified.
            var target = new ActivityInformationListItem
            {
                Date = DateTime.SpecifyKind(source.Date,DateTimeKind.Unspecified),
                ActivityInformation = source.ActivityInformation.ToServices84(),
            };

            CustomConverters.ToServices84(source, target);

            return target;

        }

        public static ZenreTix.CRM.Services.ActivityInformationListItem? FromServices84(this ActivityInformationListItem? source)
        {
            if(source==null)
                return null;
            // The date is copied unchanged on the way back, so whatever Kind the Services84 value
            // carries is kept.
            var target = new ZenreTix.CRM.Services.ActivityInformationListItem
            {
                Date=source.Date,
                ActivityInformation=source.ActivityInformation.FromServices84(),
            };

            CustomConverters.FromServices84(source, target);
            return target;

        }

        public static ActivityInformationListItem[]? ToServices84(this ZenreTix.CRM.Services.ActivityInformationListItem[]? source)
        {
            if (source == null) 
                return null; 

            // The result has the same length and order as the input; a null element stays null and
            // an empty array gives an empty array.
            var target = new ActivityInformationListItem[source.Length]; 
            for(var i=0; i < source.Length;i++) { target[i] = ToServices84(source[i]); }; 
            
            return target; 

        }

        public static ZenreTix.CRM.Services.ActivityInformationListItem[]? FromServices84(this ActivityInformationListItem[]? source)
        {
            if(source == null)
                return null;
            var target = new ZenreTix.CRM.Services.ActivityInformationListItem[source.Length];
            for(var i=0;i<source.Length;i++) { target[i] = FromServices84(source[i]); };
            return target;
        }
    }
}
