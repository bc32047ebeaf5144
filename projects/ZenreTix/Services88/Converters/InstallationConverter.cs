/*
 * Converts installation objects between the CRM service model and the Services88 model, both ways,
 * for single objects and arrays. No members are copied here. Each single-object method creates an
 * empty destination and leaves all mapping to CustomConverters, while the array methods convert
 * element by element.
 */
namespace ZenreTix.Services88.Converters
{
    public static class InstallationConverter
    {
        public static Installation ToServices88(this global::ZenreTix.CRM.Services.Installation source)
        {
            if (source == null) { return null; }

            // The destination starts with default values only, so anything CustomConverters does
            // not set stays at its default.
            Installation destination = new Installation();
            CustomConverters.ToServices88(source, destination);

            return destination;
        }

        public static global::ZenreTix.CRM.Services.Installation FromServices88(this Installation source)
        {
            if (source == null) { return null; }

            global::ZenreTix.CRM.Services.Installation destination = new global::ZenreTix.CRM.Services.Installation();
            CustomConverters.FromServices88(source, destination);

            return destination;
        }

        public static Installation[] ToServices88(this global::ZenreTix.CRM.Services.Installation[] source)
        {
            if (source == null) { return null; }

            // A null source gives null, an empty one gives an empty array, and null elements stay
            // null.
            Installation[] destination = new Installation[source.Length];
            for (int i = 0; i < source.Length; ++i)
                destination[i] = source[i].ToServices88();

            return destination;
        }

        public static global::ZenreTix.CRM.Services.Installation[] FromServices88(this Installation[] source)
        {
            if (source == null) { return null; }

            global::ZenreTix.CRM.Services.Installation[] destination = new global::ZenreTix.CRM.Services.Installation[source.Length];
            for (int i = 0; i < source.Length; ++i)
                destination[i] = source[i].FromServices88();

            return destination;
        }

    }
}
