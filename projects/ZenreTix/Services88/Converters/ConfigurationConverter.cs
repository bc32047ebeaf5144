/*
 * Converts Configuration objects between the CRM.Services and Services88 types, singly and in
 * arrays. Neither single-object method copies a field of its own: each creates an empty target and
 * leaves all content to CustomConverters, which receives both objects as their Carrier base types.
 */
namespace ZenreTix.Services88.Converters
{
    using ZenreTix.Services88;
    
    public static class ConfigurationConverter
    {
        public static ZenreTix.Services88.Configuration ToServices88(this ZenreTix.CRM.Services.Configuration source)
        {
            if (source == null)
            {
                return null;
            }
            else 
            {
                // No fields are set on the new target here; whatever it carries afterwards comes
                // from the CustomConverters call below.
                ZenreTix.Services88.Configuration target = new ZenreTix.Services88.Configuration();
                CustomConverters.ToServices88((ZenreTix.CRM.Services.Carrier)source, (Carrier)target);
                return target;
            }
        }
        
        public static ZenreTix.CRM.Services.Configuration FromServices88(this ZenreTix.Services88.Configuration source)
        {
            if (source == null)
            {
                return null;
            }
            else 
            {
                ZenreTix.CRM.Services.Configuration target = new ZenreTix.CRM.Services.Configuration();
                // Source and target swap roles compared with ToServices88, so the Services88
                // Carrier comes first.
                CustomConverters.FromServices88((Carrier)source, (ZenreTix.CRM.Services.Carrier)target);
                return target;
            }
        }
        
        public static ZenreTix.Services88.Configuration[] ToServices88(this ZenreTix.CRM.Services.Configuration[] source)
        {
            if (source == null)
            {
                return null;
            }
            else 
            {
                // Same length as the source, filled index by index; null elements stay null
                // because the single-object method returns null for a null source.
                ZenreTix.Services88.Configuration[] target = new ZenreTix.Services88.Configuration[source.Length];
                for (int i = 0; i < source.Length; ++i)
                {
                    target[i] = source[i].ToServices88();
                }
                
                return target;
            }
        }
        
        public static ZenreTix.CRM.Services.Configuration[] FromServices88(this ZenreTix.Services88.Configuration[] source)
        {
            if (source == null)
            {
                return null;
            }
            else 
            {
                // Mirrors the array method above in the other direction.
                ZenreTix.CRM.Services.Configuration[] target = new ZenreTix.CRM.Services.Configuration[source.Length];
                for (int i = 0; i < source.Length; ++i)
                {
                    target[i] = source[i].FromServices88();
                }
                
                return target;
            }
        }
    }
}
