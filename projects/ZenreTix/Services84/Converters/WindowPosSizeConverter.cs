/*
 * Converts saved window position and size records between the CRM service model and the Services84
 * model, both ways. Owner window, person and associate ids, extra id and info, the height, left,
 * top and width values, and the record id are assigned as they are. State is the only member
 * converted through an extension method of its own. CustomConverters then runs with both objects.
 * Null maps to null, and the array overloads convert per index.
 */
#nullable enable
using ZenreTix.CRM.Services;
using ZenreTix.Services84;

namespace ZenreTix.Services84.Converters {
    public static class WindowPosSizeConverter {
        public static WindowPosSize? ToServices84 (this ZenreTix.CRM.Services.WindowPosSize? source)
        {
            if (source == null)
                return null;
            // Height, LeftX, UpperY and Width are copied without checks, so zero or negative sizes
            // and off-screen positions pass through unchanged.
            var target = new WindowPosSize
            {
                OwnerWindow = source.OwnerWindow,
                PersonId = source.PersonId,
                AssociateId = source.AssociateId,
                ExtraId = source.ExtraId,
                ExtraInfo = source.ExtraInfo,
                Height = source.Height,
                LeftX = source.LeftX,
                State = source.State.ToServices84(),
                UpperY = source.UpperY,
                Width = source.Width,
                WindowPosSizeId = source.WindowPosSizeId,
            };

            // Runs after the geometry and State are already set on the target.
            CustomConverters.ToServices84(source, target);

            return target;

        }

        public static ZenreTix.CRM.Services.WindowPosSize? FromServices84(this WindowPosSize? source)
        {
            if(source==null)
                return null;
            // This mirrors the forward mapping, using the FromServices84 extension for State.
            var target = new ZenreTix.CRM.Services.WindowPosSize
            {
                OwnerWindow=source.OwnerWindow,
                PersonId=source.PersonId,
                AssociateId=source.AssociateId,
                ExtraId=source.ExtraId,
                ExtraInfo=source.ExtraInfo,
                Height=source.Height,
                LeftX=source.LeftX,
                State=source.State.FromServices84(),
                UpperY=source.UpperY,
                Width=source.Width,
                WindowPosSizeId=source.WindowPosSizeId,
            };

            CustomConverters.FromServices84(source, target);
            return target;

        }

        public static WindowPosSize[]? ToServices84(this ZenreTix.CRM.Services.WindowPosSize[]? source)
        {
            if (source == null) 
                return null; 

            // The output array has the same length as the input; each index is converted
            // independently.
            var target = new WindowPosSize[source.Length]; 
            for(var i=0; i < source.Length;i++) { target[i] = ToServices84(source[i]); }; 
            
            return target; 

        }

        public static ZenreTix.CRM.Services.WindowPosSize[]? FromServices84(this WindowPosSize[]? source)
        {
            if(source == null)
                return null;
            // The same per-index conversion back to the CRM type; null elements stay null.
            var target = new ZenreTix.CRM.Services.WindowPosSize[source.Length];
            for(var i=0;i<source.Length;i++) { target[i] = FromServices84(source[i]); };
            return target;
        }
    }
}
