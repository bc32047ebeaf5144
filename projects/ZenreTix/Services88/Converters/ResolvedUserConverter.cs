/*
 * Converts resolved-user results between the ZenreTix.CRM.Services and Services88 types; they have
 * the same shape as resolved-person results except that the nested object is a User. User goes
 * through its own extension and PersonCreated is copied. A two-argument overload then gets source
 * and target, and arrays are mapped element by element.
 */
namespace ZenreTix.Services88.Converters
{
    public static class ResolvedUserConverter
    {
        #region Converters

        public static ResolvedUser ToServices88(this ZenreTix.CRM.Services.ResolvedUser source)
        {
            if (source == null) return null;
            // The flag is named PersonCreated even though the nested member is User; both sides
            // use that name, so it maps one to one.
            ResolvedUser target = new ResolvedUser
            {
                User = source.User.ToServices88(),
                PersonCreated = source.PersonCreated
            };
            // This call is placed last so its writes override the copied members.
            source.ToServices88(target);
            return target;
        }

        public static ZenreTix.CRM.Services.ResolvedUser FromServices88(this ResolvedUser source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.ResolvedUser target = new ZenreTix.CRM.Services.ResolvedUser
            {
                User = source.User.FromServices88(),
                PersonCreated = source.PersonCreated
            };
            source.FromServices88(target);
            return target;
        }

        /// <summary>
        /// Null yields null; a non-null array yields a new array of the same length with null
        /// entries left null.
        /// </summary>
        public static ResolvedUser[] ToServices88(this ZenreTix.CRM.Services.ResolvedUser[] source)
        {
            if (source == null) return null;
            ResolvedUser[] target = new ResolvedUser[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices88();
            return target;
        }
        /// <summary>
        /// This is the reverse counterpart of the loop above.
        /// </summary>
        public static ZenreTix.CRM.Services.ResolvedUser[] FromServices88(this ResolvedUser[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.ResolvedUser[] target = new ZenreTix.CRM.Services.ResolvedUser[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices88();
            return target;
        }

        #endregion
    }
}
