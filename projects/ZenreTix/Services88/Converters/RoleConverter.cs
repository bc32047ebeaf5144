/*
 * Converts role values between the ZenreTix.CRM.Services model and the ZenreTix.Services88 model,
 * in both directions, for single objects and for arrays. Each single-object method copies Id,
 * Value and Tooltip into a new object and then passes that object to the same-named overload that
 * takes a target. The array methods only loop over the single-object ones, so null handling and
 * per-element mapping live in one place.
 */
namespace ZenreTix.Services88.Converters
{
    public static class RoleConverter
    {
        public static Role? ToServices88(this ZenreTix.CRM.Services.Role? source)
        {
            if (source == null) return null;

            var result = new ZenreTix.Services88.Role()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };

            // This runs after the initializer, so the overload sees Id, Value and Tooltip already
            // set, and anything it writes replaces the copied values.
            source.ToServices88(result);

            return result;
        }
        
        public static ZenreTix.CRM.Services.Role? FromServices88(this Role? source)
        {
            if (source == null) return null;
            
            var result = new ZenreTix.CRM.Services.Role()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };

            source.FromServices88(result);

            return result;
        }

        /// <summary>
        /// The array keeps its length and order. A null element comes back as null because the
        /// single-object method returns null for it.
        /// </summary>
        public static Role[]? ToServices88(this ZenreTix.CRM.Services.Role[]? source)
        {
            if (source == null) return null;

            Role[] result = new Role[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices88();
            }

            return result;
        }

        public static ZenreTix.CRM.Services.Role[]? FromServices88(this Role[]? source)
        {
            if (source == null) return null;

            ZenreTix.CRM.Services.Role[]? result = new ZenreTix.CRM.Services.Role[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices88();
            }

            return result;            
        }     
    }
}
