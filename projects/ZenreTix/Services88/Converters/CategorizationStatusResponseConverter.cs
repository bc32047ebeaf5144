/*
 * Maps a categorization status response between the ZenreTix.CRM.Services type and the Services88
 * type, in both directions and for single objects or arrays. Each single-object method returns
 * null for null input, then copies ContextIdentifier and Status directly. It converts both model
 * properties through their own extension methods and finally passes the new pair to
 * CustomConverters. The array methods do no mapping of their own and call the single-object method
 * for each element.
 */
namespace ZenreTix.Services88.Converters
{
    public static class CategorizationStatusResponseConverter
    {
        /// <summary>
        /// As an extension method it can be called on a null reference, and that case returns null
        /// instead of throwing.
        /// </summary>
        public static CategorizationStatusResponse ToServices88(this ZenreTix.CRM.Services.CategorizationStatusResponse source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new CategorizationStatusResponse
            {
                ContextIdentifier = source.ContextIdentifier,
                Status = source.Status,
                CurrentModel = source.CurrentModel.ToServices88(),
                PreviousModel = source.PreviousModel.ToServices88(),
            };

            // This call runs after the initializer, so CustomConverters receives a target whose
            // fields above are already set. Both objects are passed typed as Carrier; an explicit
            // reference cast throws InvalidCastException at runtime if an object is not one.
            CustomConverters.ToServices88((ZenreTix.CRM.Services.Carrier)source, (Carrier)target);
            return target;
        }

        /// <summary>
        /// Mirrors ToServices88 with the same four fields in the opposite direction, and the
        /// CustomConverters step again comes last.
        /// </summary>
        public static ZenreTix.CRM.Services.CategorizationStatusResponse FromServices88(this CategorizationStatusResponse source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.CategorizationStatusResponse
            {
                ContextIdentifier = source.ContextIdentifier,
                Status = source.Status,
                CurrentModel = source.CurrentModel.FromServices88(),
                PreviousModel = source.PreviousModel.FromServices88(),
            };

            CustomConverters.FromServices88((Carrier)source, (ZenreTix.CRM.Services.Carrier)target);
            return target;
        }

        public static CategorizationStatusResponse[] ToServices88(this ZenreTix.CRM.Services.CategorizationStatusResponse[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The result has the input's length and order, and an empty input gives a new empty
            // array. A null element stays null at its index because the single-object method
            // returns null for it.
            var target = new CategorizationStatusResponse[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices88();
            }

            return target;
        }
        public static ZenreTix.CRM.Services.CategorizationStatusResponse[] FromServices88(this CategorizationStatusResponse[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.CategorizationStatusResponse[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices88();
            }

            return target;
        }

    }
}
