/*
 * Converts feature toggle records, which hold a Name and a State, between CRM.Services and
 * Services84 in both directions. Each single-object method copies the two values into a new object
 * and then lets a CustomConverters overload adjust the target. The array methods apply the
 * single-object methods per element and pass null through.
 */
namespace ZenreTix.Services84.Converters
{
    public static class CsFeatureToggleConverter
    {
        public static CsFeatureToggle ToServices84(this CRM.Services.CsFeatureToggle source)
        {
            if (source is null)
            {
                return null;
            }

            var target = new CsFeatureToggle
            {
                Name = source.Name,
                State = source.State,
            };

            // Called after Name and State are set, so the hook can override either value.
            CustomConverters.ToServices84(source, target);
            return target;
        }

        /// <summary>
        /// Same two members in the opposite direction, followed by the matching CustomConverters
        /// hook.
        /// </summary>
        public static CRM.Services.CsFeatureToggle FromServices84(this CsFeatureToggle source)
        {
            if (source is null)
            {
                return null;
            }

            var target = new CRM.Services.CsFeatureToggle
            {
                Name = source.Name,
                State = source.State,
            };

            CustomConverters.FromServices84(source, target);
            return target;
        }

        /// <summary>
        /// An empty input gives an empty output, a null element gives a null slot, and a null array
        /// gives null.
        /// </summary>
        public static CsFeatureToggle[] ToServices84(this CRM.Services.CsFeatureToggle[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new CsFeatureToggle[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                target[i] = source[i].ToServices84();
            }

            return target;
        }

        public static CRM.Services.CsFeatureToggle[] FromServices84(this CsFeatureToggle[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new CRM.Services.CsFeatureToggle[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                target[i] = source[i].FromServices84();
            }

            return target;
        }
    }
}
