/*
 * Maps diary view entities both ways between the CRM service types and the Services87 types,
 * singly and as arrays. Identity, display and rank fields are assigned directly, and the associate
 * list goes through its own extension method. Each single-object call ends with a two-argument
 * overload that takes source and destination.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
    public static class DiaryViewEntityConverter
    {
        public static DiaryViewEntity ToServices87(this ZenreTix.CRM.Services.DiaryViewEntity source)
        {
            if (source == null) return null;
            var destination = new DiaryViewEntity();
            destination.DiaryViewId = source.DiaryViewId;
            destination.Name = source.Name;
            destination.Tooltip = source.Tooltip;
            // VisibleColumns is assigned without a conversion call, so when it is a reference type
            // both objects refer to the same instance.
            destination.VisibleColumns = source.VisibleColumns;
            destination.Rank = source.Rank;
            destination.AssocId = source.AssocId;
            // AssociateList is the only nested member converted here, and the others pass through
            // as they are.
            destination.AssociateList = source.AssociateList.ToServices87();
            destination.TzLocationId = source.TzLocationId;
            // Called last, after every assignment above.
            source.ToServices87(destination);
            return destination;
        }

        public static ZenreTix.CRM.Services.DiaryViewEntity FromServices87(this DiaryViewEntity source)
        {
            if (source == null) return null;
            var destination = new ZenreTix.CRM.Services.DiaryViewEntity();
            destination.DiaryViewId = source.DiaryViewId;
            destination.Name = source.Name;
            destination.Tooltip = source.Tooltip;
            destination.VisibleColumns = source.VisibleColumns;
            destination.Rank = source.Rank;
            destination.AssocId = source.AssocId;
            destination.AssociateList = source.AssociateList.FromServices87();
            destination.TzLocationId = source.TzLocationId;
            source.FromServices87(destination);
            return destination;
        }

        public static DiaryViewEntity[] ToServices87(this ZenreTix.CRM.Services.DiaryViewEntity[] source)
        {
            if (source == null) return null;
            // Each element is converted at its own index, so list order and length carry over, and
            // a null input returns null.
            var destination = new DiaryViewEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].ToServices87();
            }
            return destination;
        }

        public static ZenreTix.CRM.Services.DiaryViewEntity[] FromServices87(this DiaryViewEntity[] source)
        {
            if (source == null) return null;
            var destination = new ZenreTix.CRM.Services.DiaryViewEntity[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].FromServices87();
            }
            return destination;
        }
    }
}
