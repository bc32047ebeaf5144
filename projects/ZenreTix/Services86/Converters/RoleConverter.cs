/*
 * Converts role references, each an Id, Value and Tooltip, between the CRM.Services and Services86
 * types in both directions. Each single-object method returns null for null. Otherwise it assigns
 * the three members to a new target and passes that target to a two-argument overload of the same
 * name. Array methods convert each element in order.
 */
namespace ZenreTix.Services86.Converters
{
    public static class RoleConverter
    {
        public static ZenreTix.Services86.Role ToServices86(this ZenreTix.CRM.Services.Role source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.Services86.Role data1 = new ZenreTix.Services86.Role();
            // All three members are plain assignments; nothing here is looked up or converted.
            data1.Id = source.Id;
            data1.Value = source.Value;
            data1.Tooltip = source.Tooltip;
            ZenreTix.Services86.Role data = data1;
            source.ToServices86(data);
            return data;
        }

        public static ZenreTix.CRM.Services.Role FromServices86(this ZenreTix.Services86.Role source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.CRM.Services.Role data1 = new ZenreTix.CRM.Services.Role();
            data1.Id = source.Id;
            data1.Value = source.Value;
            data1.Tooltip = source.Tooltip;
            ZenreTix.CRM.Services.Role data = data1;
            source.FromServices86(data);
            return data;
        }


        /// <summary>
        /// A null array gives null, and an empty array gives an empty array.
        /// </summary>
        public static ZenreTix.Services86.Role[] ToServices86(this ZenreTix.CRM.Services.Role[] source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.Services86.Role[] data = new ZenreTix.Services86.Role[source.Length];
            for (int index = 0; (index < source.Length) ; index = (index + 1))
            {
                data[index] = source[index].ToServices86();
            }
            return data;
        }

        public static ZenreTix.CRM.Services.Role[] FromServices86(this ZenreTix.Services86.Role[] source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.CRM.Services.Role[] data = new ZenreTix.CRM.Services.Role[source.Length];
            for (int index = 0; (index < source.Length) ; index = (index + 1))
            {
                data[index] = source[index].FromServices86();
            }
            return data;
        }
    }
}
