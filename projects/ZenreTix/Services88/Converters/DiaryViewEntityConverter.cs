/*
 * Converts DiaryViewEntity objects between the CRM.Services and Services88 types in both
 * directions, for single objects and arrays. Id, name, tooltip, visible columns, rank, associate
 * id and time zone location id are copied as they are. AssociateList is the one field that goes
 * through its own converter, SelectableMDOListItemConverter. After the fields, the Carrier base
 * parts of source and target go to CustomConverters.
 */
namespace ZenreTix.Services88.Converters
{
    using ZenreTix.Services88;
    
    public static class DiaryViewEntityConverter
    {
        /// <summary>
        /// Returns null for a null source; otherwise a new target, never the source itself.
        /// </summary>
        public static ZenreTix.Services88.DiaryViewEntity ToServices88(this ZenreTix.CRM.Services.DiaryViewEntity source)
        {
            if (source == null)
            {
                return null;
            }
            else 
            {
                ZenreTix.Services88.DiaryViewEntity target = new ZenreTix.Services88.DiaryViewEntity();
                target.DiaryViewId = source.DiaryViewId;
                target.Name = source.Name;
                target.Tooltip = source.Tooltip;
                // VisibleColumns is assigned, not copied element by element, so the target holds
                // the same value as the source.
                target.VisibleColumns = source.VisibleColumns;
                target.Rank = source.Rank;
                target.AssocId = source.AssocId;
                // AssociateList is the one field here converted rather than assigned, using
                // SelectableMDOListItemConverter.
                target.AssociateList = SelectableMDOListItemConverter.ToServices88(source.AssociateList);
                target.TzLocationId = source.TzLocationId;
                // The base-part step runs last, after every named field is set on the target.
                CustomConverters.ToServices88((ZenreTix.CRM.Services.Carrier)source, (Carrier)target);
                return target;
            }
        }
        
        public static ZenreTix.CRM.Services.DiaryViewEntity FromServices88(this ZenreTix.Services88.DiaryViewEntity source)
        {
            if (source == null)
            {
                return null;
            }
            else 
            {
                ZenreTix.CRM.Services.DiaryViewEntity target = new ZenreTix.CRM.Services.DiaryViewEntity();
                target.DiaryViewId = source.DiaryViewId;
                target.Name = source.Name;
                target.Tooltip = source.Tooltip;
                target.VisibleColumns = source.VisibleColumns;
                target.Rank = source.Rank;
                target.AssocId = source.AssocId;
                // Mirrors the AssociateList conversion in the other direction.
                target.AssociateList = SelectableMDOListItemConverter.FromServices88(source.AssociateList);
                target.TzLocationId = source.TzLocationId;
                CustomConverters.FromServices88((Carrier)source, (ZenreTix.CRM.Services.Carrier)target);
                return target;
            }
        }
        
        public static ZenreTix.Services88.DiaryViewEntity[] ToServices88(this ZenreTix.CRM.Services.DiaryViewEntity[] source)
        {
            if (source == null)
            {
                return null;
            }
            else 
            {
                // Output length equals input length; an empty array yields an empty array.
                ZenreTix.Services88.DiaryViewEntity[] target = new ZenreTix.Services88.DiaryViewEntity[source.Length];
                for (int i = 0; i < source.Length; ++i)
                {
                    target[i] = source[i].ToServices88();
                }
                
                return target;
            }
        }
        
        public static ZenreTix.CRM.Services.DiaryViewEntity[] FromServices88(this ZenreTix.Services88.DiaryViewEntity[] source)
        {
            if (source == null)
            {
                return null;
            }
            else 
            {
                // Each element goes through FromServices88, which maps a null element to null.
                ZenreTix.CRM.Services.DiaryViewEntity[] target = new ZenreTix.CRM.Services.DiaryViewEntity[source.Length];
                for (int i = 0; i < source.Length; ++i)
                {
                    target[i] = source[i].FromServices88();
                }
                
                return target;
            }
        }
    }
}
