/*
 * Converts visibility settings between the internal ZenreTix.CRM.Services model and the Services85
 * model. VisibleId and DisplayValue are copied, Visibility goes through VisibilityConverter, and
 * CustomConverters runs last on source and target.
 */
namespace ZenreTix.Services85.Converters
{
    using Internal = ZenreTix.CRM.Services;

    public static class VisibleForConverter
    {
        /// <summary>
        /// Returns null for a null source, so records converted by MailMergeTaskConverter and
        /// SelectionEntityConverter get a null VisibleFor when theirs is null.
        /// </summary>
        public static VisibleFor ToServices85(this Internal.VisibleFor source)
        {
            if (source == null) 
                return null;

            var target = new VisibleFor
            {
                VisibleId = source.VisibleId,
                Visibility = VisibilityConverter.ToServices85(source.Visibility),
                DisplayValue = source.DisplayValue,
            };
            
            CustomConverters.ToServices85(source, target);
            return target;
        }

        public static Internal.VisibleFor FromServices85(this VisibleFor source)
        {
            if (source == null) 
                return null;

            var target = new Internal.VisibleFor
            {
                VisibleId = source.VisibleId,
                Visibility = VisibilityConverter.FromServices85(source.Visibility),
                DisplayValue = source.DisplayValue,
            };
            
            CustomConverters.FromServices85(source, target);
            return target;
        }

        /// <summary>
        /// Keeps the length, order and null entries of the input array; a null input yields null.
        /// </summary>
        public static VisibleFor[] ToServices85(this Internal.VisibleFor[] source)
        {
            if (source == null)
                return null;

            var target = new VisibleFor[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = ToServices85(source[i]);
            }

            return target;
        }

        public static Internal.VisibleFor[] FromServices85(this VisibleFor[] source)
        {
            if (source == null)
                return null;

            var target = new Internal.VisibleFor[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = FromServices85(source[i]);
            }

            return target;
        }
    }
}
