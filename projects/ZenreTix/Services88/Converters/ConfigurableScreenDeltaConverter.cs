/*
 * Converts ConfigurableScreenDelta objects between the ZenreTix.CRM.Services types and the
 * Services88 types, one way in each direction, for single objects and for arrays. Each
 * single-object method copies the plain fields as they are and sends DeltaType, DeltaState and the
 * two Associate references through their own converters. It then hands both objects, viewed as
 * their Carrier base types, to CustomConverters. The array methods apply the single-object method
 * to every element.
 */
namespace ZenreTix.Services88.Converters
{
    using System;
    using ZenreTix.Services88;
    
    public static class ConfigurableScreenDeltaConverter
    {
        /// <summary>
        /// A null source gives null, so callers can convert optional values without a check.
        /// </summary>
        public static ZenreTix.Services88.ConfigurableScreenDelta ToServices88(this ZenreTix.CRM.Services.ConfigurableScreenDelta source)
        {
            if (source == null)
            {
                return null;
            }
            else 
            {
                ZenreTix.Services88.ConfigurableScreenDelta target = new ZenreTix.Services88.ConfigurableScreenDelta();
                target.ConfigurableScreenDeltaId = source.ConfigurableScreenDeltaId;
                target.Name = source.Name;
                target.Description = source.Description;
                target.DeltaJson = source.DeltaJson;
                // DeltaType and DeltaState go through DeltaTypeConverter and DeltaStateConverter
                // instead of being assigned, since each side has its own type for them.
                target.DeltaType = DeltaTypeConverter.ToServices88(source.DeltaType);
                target.DeltaState = DeltaStateConverter.ToServices88(source.DeltaState);
                target.RecipeId = source.RecipeId;
                // SpecifyKind keeps the ticks and only relabels the Kind, so a source date of
                // 10:00 UTC arrives as 10:00 with Unspecified kind; FromServices88 copies the
                // dates without touching Kind.
                target.UpdatedDate = System.DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified);;
                target.CreatedDate = System.DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified);;
                target.UpdatedBy = AssociateConverter.ToServices88(source.UpdatedBy);
                target.CreatedBy = AssociateConverter.ToServices88(source.CreatedBy);
                // UserGroupIds is assigned, not converted, so the target receives the same value
                // the source holds.
                target.UserGroupIds = source.UserGroupIds;
                // Runs after all named fields are set, passing the source and the new target as
                // their Carrier base types so CustomConverters works on the base part of the pair.
                CustomConverters.ToServices88((ZenreTix.CRM.Services.Carrier)source, (Carrier)target);
                return target;
            }
        }
        
        public static ZenreTix.CRM.Services.ConfigurableScreenDelta FromServices88(this ZenreTix.Services88.ConfigurableScreenDelta source)
        {
            if (source == null)
            {
                return null;
            }
            else 
            {
                ZenreTix.CRM.Services.ConfigurableScreenDelta target = new ZenreTix.CRM.Services.ConfigurableScreenDelta();
                target.ConfigurableScreenDeltaId = source.ConfigurableScreenDeltaId;
                target.Name = source.Name;
                target.Description = source.Description;
                target.DeltaJson = source.DeltaJson;
                target.DeltaType = DeltaTypeConverter.FromServices88(source.DeltaType);
                target.DeltaState = DeltaStateConverter.FromServices88(source.DeltaState);
                target.RecipeId = source.RecipeId;
                target.UpdatedDate = source.UpdatedDate;
                target.CreatedDate = source.CreatedDate;
                target.UpdatedBy = AssociateConverter.FromServices88(source.UpdatedBy);
                target.CreatedBy = AssociateConverter.FromServices88(source.CreatedBy);
                target.UserGroupIds = source.UserGroupIds;
                // Same base-part step as in ToServices88, with the argument order and types
                // reversed.
                CustomConverters.FromServices88((Carrier)source, (ZenreTix.CRM.Services.Carrier)target);
                return target;
            }
        }
        
        public static ZenreTix.Services88.ConfigurableScreenDelta[] ToServices88(this ZenreTix.CRM.Services.ConfigurableScreenDelta[] source)
        {
            if (source == null)
            {
                return null;
            }
            else 
            {
                // The result has the same length as the source; an empty array gives an empty
                // array, and a null element gives a null element because ToServices88 returns null
                // for it.
                ZenreTix.Services88.ConfigurableScreenDelta[] target = new ZenreTix.Services88.ConfigurableScreenDelta[source.Length];
                for (int i = 0; i < source.Length; ++i)
                {
                    target[i] = source[i].ToServices88();
                }
                
                return target;
            }
        }
        
        public static ZenreTix.CRM.Services.ConfigurableScreenDelta[] FromServices88(this ZenreTix.Services88.ConfigurableScreenDelta[] source)
        {
            if (source == null)
            {
                return null;
            }
            else 
            {
                ZenreTix.CRM.Services.ConfigurableScreenDelta[] target = new ZenreTix.CRM.Services.ConfigurableScreenDelta[source.Length];
                for (int i = 0; i < source.Length; ++i)
                {
                    target[i] = source[i].FromServices88();
                }
                
                return target;
            }
        }
    }
}
