/*
 * Maps Role values, each an Id, a Value and a Tooltip, between the CRM and Services85 models in
 * both directions, for single objects and arrays. The single methods copy the fields and then let
 * CustomConverters finish, and the array methods delegate to them per element.
 */
namespace ZenreTix.Services85.Converters
{
    public static class RoleConverter
    {
        public static ZenreTix.Services85.Role ToServices85(this ZenreTix.CRM.Services.Role source)
        {
            // A null role converts to null, and the array loops depend on this for null entries.
            if (source == null)
            {
                return null;
            }

            ZenreTix.Services85.Role destination = new()
            { 
                Id = source.Id, 
                Value = source.Value, 
                Tooltip = source.Tooltip
            };
            // This runs after the copy, so its assignments win over the plain field values.
            CustomConverters.ToServices85(source, destination);

            return destination;
        }

        public static ZenreTix.CRM.Services.Role FromServices85(this ZenreTix.Services85.Role source)
        {
            if (source == null)
            {
                return null;
            }

            ZenreTix.CRM.Services.Role destination = new()
            { 
                Id = source.Id, 
                Value = source.Value, 
                Tooltip = source.Tooltip
            };
            CustomConverters.FromServices85(source, destination);

            return destination;
        }

        public static ZenreTix.Services85.Role[] ToServices85(this ZenreTix.CRM.Services.Role[] source)
        {
            if (source == null)
            {
                return null;
            }

            // An empty role array converts to an empty array, not null.
            var destination = new ZenreTix.Services85.Role[source.Length];
            for (int j = 0; j < source.Length; j++)
            {
                destination[j] = source[j].ToServices85();
            }

            return destination;
        }

        public static ZenreTix.CRM.Services.Role[] FromServices85(this ZenreTix.Services85.Role[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Builds the CRM-side array in the same order as the Services85 input.
            var destination = new ZenreTix.CRM.Services.Role[source.Length];
            for (int j = 0; j < source.Length; j++)
            {
                destination[j] = source[j].FromServices85();
            }

            return destination;
        }
    }
}
