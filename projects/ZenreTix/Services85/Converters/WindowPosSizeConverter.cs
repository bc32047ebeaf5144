/*
 * Maps WindowPosSize between CRM.Services and Services85 in both directions, for single records
 * and arrays. Each single-record method returns null for a null source, otherwise fills a new
 * object from the source and then lets CustomConverters adjust it before returning. The array
 * methods allocate the same length and convert slot by slot through the single-record methods.
 * Height, Width, LeftX and UpperY are neither checked nor clamped, so sizes and coordinates arrive
 * exactly as stored.
 */
namespace ZenreTix.Services85.Converters
{
    /// <summary>
    /// Converts saved window position and size records. State is converted through its own
    /// extension method, and all the other fields are copied straight across.
    /// </summary>
    public static class WindowPosSizeConverter
    {
        public static ZenreTix.Services85.WindowPosSize ToServices85(this ZenreTix.CRM.Services.WindowPosSize source)
        {
            if (source == null)
            {
                return null;
            }

            // Each value is read from source, not from dest, so no assignment in this initializer
            // depends on an earlier one.
            var dest = new ZenreTix.Services85.WindowPosSize
            {
                OwnerWindow = source.OwnerWindow,
                PersonId = source.PersonId,
                AssociateId = source.AssociateId,
                ExtraId = source.ExtraId,
                ExtraInfo = source.ExtraInfo,
                Height = source.Height,
                LeftX = source.LeftX,
                State = source.State.ToServices85(),
                UpperY = source.UpperY,
                Width = source.Width,
                WindowPosSizeId = source.WindowPosSizeId,
            };

            // The custom hook sees the already populated dest and may adjust it.
            CustomConverters.ToServices85(source, dest);

            return dest;
        }

        public static ZenreTix.CRM.Services.WindowPosSize FromServices85(this ZenreTix.Services85.WindowPosSize source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.CRM.Services.WindowPosSize
            {
                OwnerWindow = source.OwnerWindow,
                PersonId = source.PersonId,
                AssociateId = source.AssociateId,
                ExtraId = source.ExtraId,
                ExtraInfo = source.ExtraInfo,
                Height = source.Height,
                LeftX = source.LeftX,
                State = source.State.FromServices85(),
                UpperY = source.UpperY,
                Width = source.Width,
                WindowPosSizeId = source.WindowPosSizeId,
            };

            // The hook receives the Services85 source and the new CRM.Services dest, which already
            // holds every copied field, including the converted State.
            CustomConverters.FromServices85(source, dest);

            return dest;
        }

        /// <summary>
        /// Null maps to null. Otherwise the output has the same length, with each null element kept
        /// at its index.
        /// </summary>
        public static ZenreTix.Services85.WindowPosSize[] ToServices85(this ZenreTix.CRM.Services.WindowPosSize[] source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.Services85.WindowPosSize[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].ToServices85();
            }

            return dest;
        }

        public static ZenreTix.CRM.Services.WindowPosSize[] FromServices85(this ZenreTix.Services85.WindowPosSize[] source)
        {
            // Returning null here keeps a missing array distinct from an empty one, which comes
            // back as a zero-length array.
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.CRM.Services.WindowPosSize[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].FromServices85();
            }

            return dest;
        }
    }
}
