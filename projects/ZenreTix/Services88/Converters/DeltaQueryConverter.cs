/*
 * Converts DeltaQuery objects, which hold a RecipeId, delta states, delta types and user group
 * ids, between the CRM.Services and Services88 types. Single-object methods copy or convert each
 * field and then pass the Carrier base parts to CustomConverters; array methods map each element
 * through them.
 */
namespace ZenreTix.Services88.Converters
{
    using ZenreTix.Services88;
    
    public static class DeltaQueryConverter
    {
        /// <summary>
        /// Null in gives null out; otherwise a new target is built.
        /// </summary>
        public static ZenreTix.Services88.DeltaQuery ToServices88(this ZenreTix.CRM.Services.DeltaQuery source)
        {
            if (source == null)
            {
                return null;
            }
            else 
            {
                ZenreTix.Services88.DeltaQuery target = new ZenreTix.Services88.DeltaQuery();
                // RecipeId is assigned directly; UserGroupIds below is likewise assigned without
                // conversion.
                target.RecipeId = source.RecipeId;
                // DeltaStates and DeltaTypes are handed whole to DeltaStateConverter and
                // DeltaTypeConverter, the same converters the screen delta uses for a single state
                // and type, rather than being assigned.
                target.DeltaStates = DeltaStateConverter.ToServices88(source.DeltaStates);
                target.DeltaTypes = DeltaTypeConverter.ToServices88(source.DeltaTypes);
                target.UserGroupIds = source.UserGroupIds;
                CustomConverters.ToServices88((ZenreTix.CRM.Services.Carrier)source, (Carrier)target);
                return target;
            }
        }
        
        public static ZenreTix.CRM.Services.DeltaQuery FromServices88(this ZenreTix.Services88.DeltaQuery source)
        {
            if (source == null)
            {
                return null;
            }
            else 
            {
                ZenreTix.CRM.Services.DeltaQuery target = new ZenreTix.CRM.Services.DeltaQuery();
                target.RecipeId = source.RecipeId;
                // Reverse of the state and type conversion in ToServices88, turning Services88
                // values back into CRM.Services values.
                target.DeltaStates = DeltaStateConverter.FromServices88(source.DeltaStates);
                target.DeltaTypes = DeltaTypeConverter.FromServices88(source.DeltaTypes);
                target.UserGroupIds = source.UserGroupIds;
                CustomConverters.FromServices88((Carrier)source, (ZenreTix.CRM.Services.Carrier)target);
                return target;
            }
        }
        
        public static ZenreTix.Services88.DeltaQuery[] ToServices88(this ZenreTix.CRM.Services.DeltaQuery[] source)
        {
            if (source == null)
            {
                return null;
            }
            else 
            {
                // The target array has the source's length; each slot is filled by the
                // single-object method, so null entries remain null.
                ZenreTix.Services88.DeltaQuery[] target = new ZenreTix.Services88.DeltaQuery[source.Length];
                for (int i = 0; i < source.Length; ++i)
                {
                    target[i] = source[i].ToServices88();
                }
                
                return target;
            }
        }
        
        public static ZenreTix.CRM.Services.DeltaQuery[] FromServices88(this ZenreTix.Services88.DeltaQuery[] source)
        {
            if (source == null)
            {
                return null;
            }
            else 
            {
                // Same element-by-element mapping in the CRM.Services direction.
                ZenreTix.CRM.Services.DeltaQuery[] target = new ZenreTix.CRM.Services.DeltaQuery[source.Length];
                for (int i = 0; i < source.Length; ++i)
                {
                    target[i] = source[i].FromServices88();
                }
                
                return target;
            }
        }
    }
}
