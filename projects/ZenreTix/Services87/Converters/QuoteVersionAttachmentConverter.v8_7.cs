#pragma warning disable CS0618
using ZenreTix.CRM.Services;
using System.CodeDom.Compiler;
namespace ZenreTix.Services87.Converters
{
    public static class QuoteVersionAttachmentConverter
    {
        /// <summary>
        /// Converts a <see cref="ZenreTix.CRM.Services.QuoteVersionAttachment"/> to a <see cref="Services87.QuoteVersionAttachment"/>.
        /// </summary>
        public static Services87.QuoteVersionAttachment ToServices87(this ZenreTix.CRM.Services.QuoteVersionAttachment source)
        {
            // A null attachment converts to null instead of throwing, which lets the array
            // overloads carry null elements through unchanged.
            if (source == null)
            {
                return null;
            }

            var destination = new Services87.QuoteVersionAttachment
            {
                DocumentId = source.DocumentId,
                Included = source.Included
            };

            // Runs after the initializer has filled DocumentId and Included, so any value the hook
            // assigns to those properties replaces the copied one.
            CustomConverters.ToServices87(source, destination);

            return destination;
        }
        /// <summary>
        /// Converts a <see cref="Services87.QuoteVersionAttachment"/> to a <see cref="ZenreTix.CRM.Services.QuoteVersionAttachment"/>.
        /// </summary>
        public static ZenreTix.CRM.Services.QuoteVersionAttachment FromServices87(this Services87.QuoteVersionAttachment source)
        {
            if (source == null)
            {
                return null;
            }

            var destination = new ZenreTix.CRM.Services.QuoteVersionAttachment
            {
                DocumentId = source.DocumentId,
                Included = source.Included
            };

            // The hook for the reverse direction, in the same position: after the two fields are
            // copied and before the object is returned.
            CustomConverters.FromServices87(source, destination);

            return destination;
        }
        /// <summary>
        /// Converts a <see cref="ZenreTix.CRM.Services.QuoteVersionAttachment"/> to a <see cref="Services87.QuoteVersionAttachment"/>.
        /// </summary>
        public static Services87.QuoteVersionAttachment[] ToServices87(this ZenreTix.CRM.Services.QuoteVersionAttachment[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The output has exactly the input's length, and element i comes from element i, so an
            // empty array gives an empty array rather than null.
            var destination = new Services87.QuoteVersionAttachment[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                // Resolves to the single-object overload because the element type is not an array,
                // so each element also passes through the CustomConverters hook.
                destination[i] = ToServices87(source[i]);
            }

            return destination;
        }
        /// <summary>
        /// Converts a <see cref="Services87.QuoteVersionAttachment"/> to a <see cref="ZenreTix.CRM.Services.QuoteVersionAttachment"/>.
        /// </summary>
        public static ZenreTix.CRM.Services.QuoteVersionAttachment[] FromServices87(this Services87.QuoteVersionAttachment[] source)
        {
            if (source == null)
            {
                return null;
            }

            var destination = new ZenreTix.CRM.Services.QuoteVersionAttachment[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                // A null element produces a null entry at the same index, so the array is never
                // compacted.
                destination[i] = FromServices87(source[i]);
            }

            return destination;
        }
    }
}
