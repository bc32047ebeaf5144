/*
 * Converts Area objects between the ZenreTix.CRM.Services type and the ZenreTix.Services85 type,
 * in both directions and for single objects or arrays. Each single-object method returns null for
 * null input, builds a new target by copying the six properties by name, and then passes source
 * and target to CustomConverters as a step after the generated copy. The array methods reuse the
 * single-object methods element by element.
 */
namespace ZenreTix.Services85.Converters
{
    public static class AreaConverter
    {
        public static ZenreTix.Services85.Area ToServices85(this ZenreTix.CRM.Services.Area source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.Services85.Area
                {
                    AreaId = source.AreaId,
                    Name = source.Name,
                    MaxDataAge = source.MaxDataAge,
                    NumberOfUsers = source.NumberOfUsers,
                    NumberOfLogins = source.NumberOfLogins,
                    FreetextEnabeled = source.FreetextEnabeled
                };
            // Runs after the initializer and before the return, so anything it sets on target
            // stands; nothing later in this method overwrites it.
            CustomConverters.ToServices85(source, target);
            return target;
        }
        public static ZenreTix.CRM.Services.Area FromServices85(this ZenreTix.Services85.Area source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.CRM.Services.Area
                {
                    AreaId = source.AreaId,
                    Name = source.Name,
                    MaxDataAge = source.MaxDataAge,
                    NumberOfUsers = source.NumberOfUsers,
                    NumberOfLogins = source.NumberOfLogins,
                    FreetextEnabeled = source.FreetextEnabeled
                };
            CustomConverters.FromServices85(source, target);
            return target;
        }
        /// <summary>
        /// Keeps length and order: a null array gives null, an empty array gives an empty one, and
        /// a null element stays a null entry because the single-object overload returns null for
        /// it.
        /// </summary>
        public static ZenreTix.Services85.Area[] ToServices85(this ZenreTix.CRM.Services.Area[] source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.Services85.Area[source.Length];
            for(int index = 0; index < source.Length; index++)
                target[index] = ToServices85(source[index]);
            return target;
        }
        public static ZenreTix.CRM.Services.Area[] FromServices85(this ZenreTix.Services85.Area[] source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.CRM.Services.Area[source.Length];
            for(int index = 0; index < source.Length; index++)
                target[index] = FromServices85(source[index]);
            return target;
        }
    }
}
