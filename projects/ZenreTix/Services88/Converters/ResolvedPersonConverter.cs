/*
 * Converts resolved-person results, a person plus a PersonCreated flag, between the
 * ZenreTix.CRM.Services and Services88 types. Person is converted with its own extension and the
 * flag is copied. A two-argument overload then receives source and target. The array methods loop
 * over the single-object ones.
 */
namespace ZenreTix.Services88.Converters
{
    public static class ResolvedPersonConverter
    {
        #region Converters

        public static ResolvedPerson ToServices88(this ZenreTix.CRM.Services.ResolvedPerson source)
        {
            if (source == null) return null;
            // PersonCreated passes through unchanged, so callers on either side see the same flag
            // value.
            ResolvedPerson target = new ResolvedPerson
            {
                Person = source.Person.ToServices88(),
                PersonCreated = source.PersonCreated
            };
            // This call runs after the initializer, so its writes to target take precedence.
            source.ToServices88(target);
            return target;
        }

        public static ZenreTix.CRM.Services.ResolvedPerson FromServices88(this ResolvedPerson source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.ResolvedPerson target = new ZenreTix.CRM.Services.ResolvedPerson
            {
                Person = source.Person.FromServices88(),
                PersonCreated = source.PersonCreated
            };
            source.FromServices88(target);
            return target;
        }

        /// <summary>
        /// Null returns null; otherwise the output has the same length and order, and null slots
        /// are kept.
        /// </summary>
        public static ResolvedPerson[] ToServices88(this ZenreTix.CRM.Services.ResolvedPerson[] source)
        {
            if (source == null) return null;
            ResolvedPerson[] target = new ResolvedPerson[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices88();
            return target;
        }
        /// <summary>
        /// Performs the same conversion in the FromServices88 direction.
        /// </summary>
        public static ZenreTix.CRM.Services.ResolvedPerson[] FromServices88(this ResolvedPerson[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.ResolvedPerson[] target = new ZenreTix.CRM.Services.ResolvedPerson[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices88();
            return target;
        }

        #endregion
    }
}
