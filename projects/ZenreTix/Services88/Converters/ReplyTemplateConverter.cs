/*
 * Converts reply templates between the CRM service model and the Services88 model, both ways, for
 * single objects and arrays. The single-object methods copy identifier, name, description and
 * folder identifier directly, with no nested conversion and no hook. The array methods map each
 * element through them in order.
 */
namespace ZenreTix.Services88.Converters
{
    public static class ReplyTemplateConverter
    {
        public static ReplyTemplate ToServices88(this global::ZenreTix.CRM.Services.ReplyTemplate source)
        {
            if (source == null) { return null; }

            // FolderId carries only the folder's identifier, and no folder object is fetched or
            // converted here.
            ReplyTemplate destination = new ReplyTemplate ()
                {
                    ReplyTemplateId = source.ReplyTemplateId,
                    Name = source.Name,
                    Description = source.Description,
                    FolderId = source.FolderId,
                };

            return destination;
        }

        public static global::ZenreTix.CRM.Services.ReplyTemplate FromServices88(this ReplyTemplate source)
        {
            // Returning null here keeps a missing template missing, instead of producing one with
            // default members.
            if (source == null) { return null; }

            global::ZenreTix.CRM.Services.ReplyTemplate destination = new global::ZenreTix.CRM.Services.ReplyTemplate ()
                {
                    ReplyTemplateId = source.ReplyTemplateId,
                    Name = source.Name,
                    Description = source.Description,
                    FolderId = source.FolderId,
                };

            return destination;
        }

        public static ReplyTemplate[] ToServices88(this global::ZenreTix.CRM.Services.ReplyTemplate[] source)
        {
            if (source == null) { return null; }

            // A new array of the same length is built. An empty input returns an empty array, and
            // a null element stays a null element.
            ReplyTemplate[] destination = new ReplyTemplate[source.Length];
            for (int i = 0; i < source.Length; ++i)
                destination[i] = source[i].ToServices88();

            return destination;
        }

        public static global::ZenreTix.CRM.Services.ReplyTemplate[] FromServices88(this ReplyTemplate[] source)
        {
            if (source == null) { return null; }

            global::ZenreTix.CRM.Services.ReplyTemplate[] destination = new global::ZenreTix.CRM.Services.ReplyTemplate[source.Length];
            for (int i = 0; i < source.Length; ++i)
                destination[i] = source[i].FromServices88();

            return destination;
        }

    }
}
