/*
 * Converts knowledge-base categories between the CRM service model and the Services88 model, both
 * ways, for single objects and arrays. Each single-object method copies the identifier, name,
 * description, full name, parent identifier and sort order directly. There is no nested conversion
 * and no custom hook afterwards.
 */
namespace ZenreTix.Services88.Converters
{
    public static class KbCategoryConverter
    {
        public static KbCategory ToServices88(this global::ZenreTix.CRM.Services.KbCategory source)
        {
            if (source == null) { return null; }

            // ParentId is copied as a plain value, so the parent link is kept by identifier only,
            // and the parent category itself is neither looked up nor converted.
            KbCategory destination = new KbCategory ()
                {
                    KbCategoryId = source.KbCategoryId,
                    Name = source.Name,
                    Description = source.Description,
                    Fullname = source.Fullname,
                    ParentId = source.ParentId,
                    SortOrder = source.SortOrder,
                };

            return destination;
        }

        public static global::ZenreTix.CRM.Services.KbCategory FromServices88(this KbCategory source)
        {
            if (source == null) { return null; }

            // The same six members are copied back unchanged, so a round trip returns an object
            // with the same member values.
            global::ZenreTix.CRM.Services.KbCategory destination = new global::ZenreTix.CRM.Services.KbCategory ()
                {
                    KbCategoryId = source.KbCategoryId,
                    Name = source.Name,
                    Description = source.Description,
                    Fullname = source.Fullname,
                    ParentId = source.ParentId,
                    SortOrder = source.SortOrder,
                };

            return destination;
        }

        public static KbCategory[] ToServices88(this global::ZenreTix.CRM.Services.KbCategory[] source)
        {
            if (source == null) { return null; }

            // The result keeps source order, so sibling ordering by position survives conversion
            // unchanged.
            KbCategory[] destination = new KbCategory[source.Length];
            for (int i = 0; i < source.Length; ++i)
                destination[i] = source[i].ToServices88();

            return destination;
        }

        public static global::ZenreTix.CRM.Services.KbCategory[] FromServices88(this KbCategory[] source)
        {
            if (source == null) { return null; }

            global::ZenreTix.CRM.Services.KbCategory[] destination = new global::ZenreTix.CRM.Services.KbCategory[source.Length];
            for (int i = 0; i < source.Length; ++i)
                destination[i] = source[i].FromServices88();

            return destination;
        }

    }
}
