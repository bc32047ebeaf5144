/*
 * Converts design-type enum values between the Data layer and the Services88 model, singly and in
 * arrays, using explicit enum casts.
 */
namespace ZenreTix.Services88.Converters
{
    public static class DesignTypeConverter
    {
        public static DesignType ToServices88(this global::ZenreTix.Data.DesignType source)
        {
            // The cast works on the underlying numeric value, not the member name. A source value
            // of 2 becomes whichever Services88 member has value 2, and a number with no matching
            // member still converts without error.
            return (DesignType)source;
        }

        public static global::ZenreTix.Data.DesignType FromServices88(this DesignType source)
        {
            return (global::ZenreTix.Data.DesignType)source;
        }

        public static DesignType[] ToServices88(this global::ZenreTix.Data.DesignType[] source)
        {
            if (source == null) { return null; }

            DesignType[] destination = new DesignType[source.Length];
            for (int i = 0; i < source.Length; ++i)
                destination[i] = source[i].ToServices88();

            return destination;
        }

        public static global::ZenreTix.Data.DesignType[] FromServices88(this DesignType[] source)
        {
            if (source == null) { return null; }

            global::ZenreTix.Data.DesignType[] destination = new global::ZenreTix.Data.DesignType[source.Length];
            for (int i = 0; i < source.Length; ++i)
                destination[i] = source[i].FromServices88();

            return destination;
        }

    }
}
