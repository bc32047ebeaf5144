/*
 * Copies resource overrides (a name, value, culture and active flag) between the CRM service model
 * and the Services86 model in both directions, for single objects and arrays. All four properties
 * are assigned directly with no nested conversion, then CustomConverters receives source and
 * target. The array methods loop over the single-object ones, so null input and null elements both
 * map to null.
 */
using System.Runtime.Serialization;
using Serializer = System.Runtime.Serialization.DataContractSerializer;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
    public static class ResourceOverrideConverter
    {
	    public static ResourceOverride ToServices86(this ZenreTix.CRM.Services.ResourceOverride source)
        {
            if (source == null) return null;
            // IsActive is copied as is; inactive overrides are not filtered out here.
            ResourceOverride target = new ResourceOverride()
            {
                ResourceName = source.ResourceName,
                ResourceValue = source.ResourceValue,
                Culture = source.Culture,
                IsActive = source.IsActive,
            };
            // Comes after the initializer, so anything it sets on target takes precedence over the
            // copied values.
            CustomConverters.ToServices86(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.ResourceOverride FromServices86(this ZenreTix.Services86.ResourceOverride source)
        {
            if (source == null) return null;
            var target = new ZenreTix.CRM.Services.ResourceOverride()
            {
                ResourceName = source.ResourceName,
                ResourceValue = source.ResourceValue,
                Culture = source.Culture,
                IsActive = source.IsActive,
            };
            CustomConverters.FromServices86(source, target);
            return target;
        }

        /// <summary>
        /// Zero-length input gives a new zero-length array rather than null.
        /// </summary>
        public static ResourceOverride[] ToServices86(this ZenreTix.CRM.Services.ResourceOverride[] source)
        {
            if (source == null) return null;
            ResourceOverride[] target = new ResourceOverride[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices86();
            return target;
        }

        public static ZenreTix.CRM.Services.ResourceOverride[] FromServices86(this ZenreTix.Services86.ResourceOverride[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.ResourceOverride[] target = new ZenreTix.CRM.Services.ResourceOverride[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices86();
            return target;
        }
    }
}
