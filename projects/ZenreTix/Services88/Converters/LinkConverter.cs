/*
 * Converts link records between the ZenreTix.CRM.Services and Services88 Link types, in both
 * directions. Each single-object method copies EntityName, Id, Description, ExtraInfo and LinkId
 * into a new object, then calls CustomConverters. The array overloads map each element through
 * those methods.
 */
namespace ZenreTix.Services88.Converters
{
    public static class LinkConverter
    {
        public static Link ToServices88(this ZenreTix.CRM.Services.Link source)
        {
            if (source == null)
            {
                return null;
            }

            // The five properties are assigned by name with no conversion of their values.
            var result = new Link
            {
                EntityName = source.EntityName,
                Id = source.Id,
                Description = source.Description,
                ExtraInfo = source.ExtraInfo,
                LinkId = source.LinkId,
            };

            // The hook runs once the result holds all five copied properties.
            CustomConverters.ToServices88(source, result);
            return result;
        }

        public static ZenreTix.CRM.Services.Link FromServices88(this Link source)
        {
            if (source == null)
            {
                return null;
            }

            // This mirrors ToServices88, so a link converted out and back carries the same five
            // values.
            var result = new ZenreTix.CRM.Services.Link
            {
                EntityName = source.EntityName,
                Id = source.Id,
                Description = source.Description,
                ExtraInfo = source.ExtraInfo,
                LinkId = source.LinkId,
            };

            CustomConverters.FromServices88(source, result);
            return result;
        }

        public static Link[] ToServices88(this ZenreTix.CRM.Services.Link[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The array is converted index by index; [x, null] becomes [x', null], and a
            // zero-length input gives a new zero-length output.
            var result = new Link[source.Length];
            for (int idx = 0; idx < source.Length; idx++)
            {
                result[idx] = ToServices88(source[idx]);
            }

            return result;
        }

        public static ZenreTix.CRM.Services.Link[] FromServices88(this Link[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.Link[source.Length];
            for (int idx = 0; idx < source.Length; idx++)
            {
                result[idx] = FromServices88(source[idx]);
            }

            return result;
        }
    }
}
