/*
 * Converts resource override records between CRM.Services and Services85 in both directions, for
 * single objects and arrays. Each single-object method returns null for null input, copies
 * ResourceName, ResourceValue, Culture and IsActive by name into a new object, and then passes
 * source and target to CustomConverters as a last step. The array methods run the single-object
 * conversion on each element.
 */
namespace ZenreTix.Services85.Converters
{
    public static class ResourceOverrideConverter
    {
        public static ZenreTix.Services85.ResourceOverride ToServices85(this ZenreTix.CRM.Services.ResourceOverride source)
        {
            if (source == null)
                return null;
            
            // No value is translated: Culture and the other three properties pass across as they
            // are.
            var target = new ZenreTix.Services85.ResourceOverride
                {
                    ResourceName = source.ResourceName,
                    ResourceValue = source.ResourceValue,
                    Culture = source.Culture,
                    IsActive = source.IsActive
                };
            // Called after the copy, so it sees the complete target, and nothing after it changes
            // the result.
            CustomConverters.ToServices85(source, target);
            return target;
        }
        public static ZenreTix.CRM.Services.ResourceOverride FromServices85(this ZenreTix.Services85.ResourceOverride source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.CRM.Services.ResourceOverride
                {
                    ResourceName = source.ResourceName,
                    ResourceValue = source.ResourceValue,
                    Culture = source.Culture,
                    IsActive = source.IsActive
                };
            CustomConverters.FromServices85(source, target);
            return target;
        }
        /// <summary>
        /// A null array gives null and an empty array gives an empty one; each element keeps its
        /// index.
        /// </summary>
        public static ZenreTix.Services85.ResourceOverride[] ToServices85(this ZenreTix.CRM.Services.ResourceOverride[] source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.Services85.ResourceOverride[source.Length];
            for(int index = 0; index < source.Length; index++)
                target[index] = ToServices85(source[index]);
            return target;
        }
        public static ZenreTix.CRM.Services.ResourceOverride[] FromServices85(this ZenreTix.Services85.ResourceOverride[] source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.CRM.Services.ResourceOverride[source.Length];
            for(int index = 0; index < source.Length; index++)
                target[index] = FromServices85(source[index]);
            return target;
        }
    }
}
