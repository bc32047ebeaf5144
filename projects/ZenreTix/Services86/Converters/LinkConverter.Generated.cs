/*
 * Translates Link objects between the CRM.Services and Services86 types. Each direction builds a
 * new object from five properties copied by name (EntityName, Id, Description, ExtraInfo, LinkId)
 * and then lets CustomConverters adjust the target. The array overloads apply the same conversion
 * at each index.
 */
namespace ZenreTix.Services86.Converters
{
    public static class LinkConverter
    {
        public static ZenreTix.Services86.Link ToServices86(this ZenreTix.CRM.Services.Link source)
        {
            // A null link returns null, and the custom hook is not reached.
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.Services86.Link()
            {
                EntityName = source.EntityName,
                Id = source.Id,
                Description = source.Description,
                ExtraInfo = source.ExtraInfo,
                LinkId = source.LinkId,
            };

            // Called after the object initializer, so this hook can override any of the five
            // copied properties.
            CustomConverters.ToServices86(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.Link FromServices86(this ZenreTix.Services86.Link source)
        {
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.CRM.Services.Link()
            {
                EntityName = source.EntityName,
                Id = source.Id,
                Description = source.Description,
                ExtraInfo = source.ExtraInfo,
                LinkId = source.LinkId,
            };

            CustomConverters.FromServices86(source, target);

            return target;
       }

        public static ZenreTix.Services86.Link[] ToServices86(this ZenreTix.CRM.Services.Link[] source)
        {
            if (source == null) {
                return null;
            }

            // The output array matches the input's length; an empty input returns an empty,
            // non-null array.
            var target = new ZenreTix.Services86.Link[source.Length];
            for (int i = 0; i < source.Length; i++) {
                target[i] = ToServices86(source[i]);
            }

            return target;
        }

        public static ZenreTix.CRM.Services.Link[] FromServices86(this ZenreTix.Services86.Link[] source)
        {
            if (source == null) {
                return null;
            }

            var target = new ZenreTix.CRM.Services.Link[source.Length];
            for (int i = 0; i < source.Length; i++) {
                // Each slot is filled by the single-object overload, which turns a null entry into
                // null at the same position.
                target[i] = FromServices86(source[i]);
            }

            return target;
        }
    }
}
