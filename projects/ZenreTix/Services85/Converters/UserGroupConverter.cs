/*
 * Converts UserGroup values between the CRM and Services85 models, singly or as arrays. Value,
 * Tooltip, Id and Rank are copied directly, while Deleted changes type: it is a bool on the CRM
 * side and a short flag on the Services85 side. CustomConverters runs on each finished pair.
 */
namespace ZenreTix.Services85.Converters
{
    public static class UserGroupConverter
    {
        public static ZenreTix.Services85.UserGroup ToServices85(this ZenreTix.CRM.Services.UserGroup source)
        {
            if (source == null)
            {
                return null;
            }

            // For Deleted, true becomes 1 and false becomes 0, so only those two values are ever
            // produced in this direction.
            ZenreTix.Services85.UserGroup destination = new()
            { 
                Value = source.Value, 
                Tooltip = source.Tooltip, 
                Id = source.Id, 
                Rank = source.Rank, 
                Deleted = (source.Deleted) ? ((short)(1)) : ((short)(0))
            };
            CustomConverters.ToServices85(source, destination);

            return destination;
        }

        public static ZenreTix.CRM.Services.UserGroup FromServices85(this ZenreTix.Services85.UserGroup source)
        {
            if (source == null)
            {
                return null;
            }

            // Any non-zero Deleted counts as deleted: 1, 2 and -1 all give true, so a Services85
            // value of 2 comes back as 1 after a round trip.
            ZenreTix.CRM.Services.UserGroup destination = new()
            { 
                Value = source.Value, 
                Tooltip = source.Tooltip, 
                Id = source.Id, 
                Rank = source.Rank, 
                Deleted = (source.Deleted != 0)
            };
            CustomConverters.FromServices85(source, destination);

            return destination;
        }

        public static ZenreTix.Services85.UserGroup[] ToServices85(this ZenreTix.CRM.Services.UserGroup[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Null elements stay null in the same positions.
            var destination = new ZenreTix.Services85.UserGroup[source.Length];
            for (int j = 0; j < source.Length; j++)
            {
                destination[j] = source[j].ToServices85();
            }

            return destination;
        }

        public static ZenreTix.CRM.Services.UserGroup[] FromServices85(this ZenreTix.Services85.UserGroup[] source)
        {
            if (source == null)
            {
                return null;
            }

            var destination = new ZenreTix.CRM.Services.UserGroup[source.Length];
            for (int j = 0; j < source.Length; j++)
            {
                destination[j] = source[j].FromServices85();
            }

            return destination;
        }
    }
}
