using ZenreTix.Services85.Converters;

namespace ZenreTix.Services85.Converters
{
    /// <summary>
    /// Provides methods to convert between the CRM entity and its version-agnostic counterpart.
    /// </summary>
    /// <seealso cref="Contract.ContactServices.ResolvedPerson"/>
    /// <seealso cref="CRM.Services.ResolvedPerson"/>
    public static class ResolvedPersonConverter
    {
        /// <summary>
        /// Converts the supplied <seealso cref="CRM.Services.ResolvedPerson"/> to its version-agnostic counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="ResolvedPerson"/> instance.</returns>
        public static ResolvedPerson ToServices85(this CRM.Services.ResolvedPerson source)
        {
            // A null lookup result maps to null.
            if (source == null) return null;

            // The person goes through the person converter, which returns null when no person was
            // resolved. The PersonCreated flag is copied unchanged whether or not a person is
            // present.
            var cloned = new ResolvedPerson
            {
                Person = source.Person.ToServices85(),
                PersonCreated = source.PersonCreated
            };

            // This runs after the initializer, so whatever it sets overrides Person and
            // PersonCreated.
            source.ToServices85(cloned);

            return cloned;
        }

        /// <summary>
        /// Converts the supplied <seealso cref="ResolvedPerson"/> to its version-specific counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="CRM.Services.ResolvedPerson"/> instance.</returns>
        public static CRM.Services.ResolvedPerson FromServices85(this ResolvedPerson source)
        {
            // A null contract result maps to null.
            if (source == null) return null;

            // This mirrors the outbound mapping. The nested person goes back through
            // FromServices85, so its dates keep whatever kind the contract side holds.
            var cloned = new CRM.Services.ResolvedPerson
            {
                Person = source.Person.FromServices85(),
                PersonCreated = source.PersonCreated
            };

            // This runs last, so its assignments take precedence over the initializer.
            source.FromServices85(cloned);

            return cloned;
        }

        /// <summary>
        /// Converts the supplied <seealso cref="CRM.Services.ResolvedPerson"/> to its version-agnostic counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="ResolvedPerson"/> instance.</returns>
        public static ResolvedPerson[] ToServices85(this CRM.Services.ResolvedPerson[] source)
        {
            // A null array stays null.
            if (source == null) return null;

            // Length and order are kept, and null elements stay null.
            var cloned = new ResolvedPerson[source.Length];
            for (var index = 0; index < source.Length; index++)
                cloned[index] = source[index].ToServices85();

            return cloned;
        }

        /// <summary>
        /// Converts the supplied <seealso cref="ResolvedPerson"/> to its version-specific counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="CRM.Services.ResolvedPerson"/> instance.</returns>
        public static CRM.Services.ResolvedPerson[] FromServices85(this ResolvedPerson[] source)
        {
            // A null array stays null.
            if (source == null) return null;

            // Each element maps to the entry at the same index.
            var cloned = new CRM.Services.ResolvedPerson[source.Length];
            for (var index = 0; index < source.Length; index++)
                cloned[index] = source[index].FromServices85();

            return cloned;
        }
    }

    /// <summary>
    /// Provides methods to convert between the CRM entity and its version-agnostic counterpart.
    /// </summary>
    /// <seealso cref="Contract.ContactServices.TemporaryKeyInfo"/>
    /// <seealso cref="CRM.Services.TemporaryKeyInfo"/>
    public static class TemporaryKeyInfoConverter
    {
        /// <summary>
        /// Converts the supplied <seealso cref="CRM.Services.TemporaryKeyInfo"/> to its version-agnostic counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="TemporaryKeyInfo"/> instance.</returns>
        public static TemporaryKeyInfo ToServices85(this CRM.Services.TemporaryKeyInfo source)
        {
            // A null key info maps to null.
            if (source == null) return null;

            // Domain goes through its own converter, and the ids and the expiry flag are copied as
            // they are. No expiry is worked out here; IsExpired is only the value the source
            // already holds.
            var cloned = new TemporaryKeyInfo
            {
                Domain = source.Domain.ToServices85(),
                TargetId = source.TargetId,
                PersonId = source.PersonId,
                IsExpired = source.IsExpired
            };

            // This runs after the initializer, so it can override the copied fields.
            source.ToServices85(cloned);

            return cloned;
        }

        /// <summary>
        /// Converts the supplied <seealso cref="TemporaryKeyInfo"/> to its version-specific counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="CRM.Services.TemporaryKeyInfo"/> instance.</returns>
        public static CRM.Services.TemporaryKeyInfo FromServices85(this TemporaryKeyInfo source)
        {
            // A null key info maps to null.
            if (source == null) return null;

            // This is the reverse of the outbound copy. IsExpired is taken from the contract value
            // and not recomputed.
            var cloned = new CRM.Services.TemporaryKeyInfo
            {
                Domain = source.Domain.FromServices85(),
                TargetId = source.TargetId,
                PersonId = source.PersonId,
                IsExpired = source.IsExpired
            };

            // This runs last, and its writes replace values set above.
            source.FromServices85(cloned);

            return cloned;
        }

        /// <summary>
        /// Converts the supplied <seealso cref="CRM.Services.TemporaryKeyInfo"/> to its version-agnostic counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="TemporaryKeyInfo"/> instance.</returns>
        public static TemporaryKeyInfo[] ToServices85(this CRM.Services.TemporaryKeyInfo[] source)
        {
            // A null array stays null.
            if (source == null) return null;

            // The same length and order are kept, and null entries stay null.
            var cloned = new TemporaryKeyInfo[source.Length];
            for (var index = 0; index < source.Length; index++)
                cloned[index] = source[index].ToServices85();

            return cloned;
        }

        /// <summary>
        /// Converts the supplied <seealso cref="TemporaryKeyInfo"/> to its version-specific counterpart.
        /// </summary>
        /// <param name="source">The source to convert.</param>
        /// <returns>A populated <seealso cref="CRM.Services.TemporaryKeyInfo"/> instance.</returns>
        public static CRM.Services.TemporaryKeyInfo[] FromServices85(this TemporaryKeyInfo[] source)
        {
            // A null array stays null.
            if (source == null) return null;

            // Each element is placed at its original index.
            var cloned = new CRM.Services.TemporaryKeyInfo[source.Length];
            for (var index = 0; index < source.Length; index++)
                cloned[index] = source[index].FromServices85();

            return cloned;
        }
    }
}
