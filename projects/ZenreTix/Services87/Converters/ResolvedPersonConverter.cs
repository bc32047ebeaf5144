/*
 * Maps ResolvedPerson between CRM.Services and Services87 in both directions, for single objects
 * and arrays. The Person member is converted through its own extension, PersonCreated is copied as
 * is, and CustomConverters is applied to each result after the copy.
 */
namespace ZenreTix.Services87.Converters
{
    public static class ResolvedPersonConverter
    {
        public static ZenreTix.Services87.ResolvedPerson ToServices87(this ZenreTix.CRM.Services.ResolvedPerson source)
        {
            if (source is null)
            {
                return null;
            }

            // Person is converted by the nested ToServices87 extension rather than assigned, and
            // FromServices87 does the reverse with the matching call.
            var result = new ZenreTix.Services87.ResolvedPerson
            {
                Person = source.Person.ToServices87(),
                PersonCreated = source.PersonCreated,
            };
            // Gets the populated result, so anything it sets overrides the two copied properties.
            CustomConverters.ToServices87(source, result);

            return result;
        }

        public static ZenreTix.CRM.Services.ResolvedPerson FromServices87(this ZenreTix.Services87.ResolvedPerson source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new CRM.Services.ResolvedPerson
            {
                Person = source.Person.FromServices87(),
                PersonCreated = source.PersonCreated,
            };
            CustomConverters.FromServices87(source, result);

            return result;
        }

        /// <summary>
        /// Null stays null and an empty array gives an empty array. Otherwise each slot is filled
        /// by the single-object overload at the same index.
        /// </summary>
        public static ZenreTix.Services87.ResolvedPerson[] ToServices87(this ZenreTix.CRM.Services.ResolvedPerson[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.Services87.ResolvedPerson[source.Length];
            for (int ii = 0; ii < source.Length; ii++)
            {
                result[ii] = source[ii].ToServices87();
            }

            return result;
        }

        public static ZenreTix.CRM.Services.ResolvedPerson[] FromServices87(this ZenreTix.Services87.ResolvedPerson[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.ResolvedPerson[source.Length];
            for (int ii = 0; ii < source.Length; ii++)
            {
                result[ii] = source[ii].FromServices87();
            }

            return result;
        }
    }
}
