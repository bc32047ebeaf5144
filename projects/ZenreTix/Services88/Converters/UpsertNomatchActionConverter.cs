/*
 * Converts UpsertNomatchAction values between the ZenreTix.Data enum and the Services88 enum by
 * numeric cast, singly or for each array element.
 */
namespace ZenreTix.Services88.Converters
{
    public static class UpsertNomatchActionConverter
    {
        public static UpsertNomatchAction ToServices88(this ZenreTix.Data.UpsertNomatchAction source)
        {
            // The cast keeps the underlying number, so members map by value rather than by name,
            // and unnamed values pass through.
            return (UpsertNomatchAction)source;
        }

        public static ZenreTix.Data.UpsertNomatchAction FromServices88(this UpsertNomatchAction source)
        {
            return (ZenreTix.Data.UpsertNomatchAction)source;
        }

        public static UpsertNomatchAction[] ToServices88(this ZenreTix.Data.UpsertNomatchAction[] source)
        {
            if (source == null)
            {
                return null;
            }

            // A null array returns null; otherwise every element is cast into the same index of a
            // new array.
            var target = new UpsertNomatchAction[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices88();
            }

            return target;
        }
        public static ZenreTix.Data.UpsertNomatchAction[] FromServices88(this UpsertNomatchAction[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.Data.UpsertNomatchAction[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices88();
            }

            return target;
        }

    }
}
