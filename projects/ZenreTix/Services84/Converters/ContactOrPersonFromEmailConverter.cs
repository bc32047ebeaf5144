/*
 * Converts contact-or-person lookup results between the CRM service model and the Services84
 * model, in both directions, either one object or a whole array at a time. Each single-object
 * method copies the seven properties one to one and then passes the source and the new target to
 * CustomConverters for any extra mapping. The array methods call the single-object methods once
 * per element.
 */
namespace ZenreTix.Services84.Converters
{
    using ZenreTix.Services84;

public static class ContactOrPersonFromEmailConverter
    {
        /// <summary>
        /// Returns null for a null source. The target is fully filled before
        /// CustomConverters.ToServices84 runs, so that hook sees every copied value and can
        /// overwrite any of them.
        /// </summary>
        public static ContactOrPersonFromEmail ToServices84(this ZenreTix.CRM.Services.ContactOrPersonFromEmail source)
        {
            if (source == null) return null;
            var target = new ContactOrPersonFromEmail
            {
                PersonId = source.PersonId,
                FullName = source.FullName,
                EmailAddress = source.EmailAddress,
                ContactId = source.ContactId,
                ContactName = source.ContactName,
                ContactDepartment = source.ContactDepartment,
                SortName = source.SortName,
            };
            CustomConverters.ToServices84(source, target);
            return target;
        }

        /// <summary>
        /// Mirrors ToServices84 over the same seven properties, so a round trip leaves them
        /// unchanged unless CustomConverters alters one.
        /// </summary>
        public static ZenreTix.CRM.Services.ContactOrPersonFromEmail FromServices84(this ContactOrPersonFromEmail source)
        {
            if (source == null) return null;
            var target = new ZenreTix.CRM.Services.ContactOrPersonFromEmail
            {
                PersonId = source.PersonId,
                FullName = source.FullName,
                EmailAddress = source.EmailAddress,
                ContactId = source.ContactId,
                ContactName = source.ContactName,
                ContactDepartment = source.ContactDepartment,
                SortName = source.SortName,
            };
            CustomConverters.FromServices84(source, target);
            return target;
        }

        /// <summary>
        /// Keeps length and order: element i of the result is the conversion of element i. A null
        /// element becomes null, because an extension call on a null reference reaches the null
        /// check instead of throwing. An empty array yields a new empty array.
        /// </summary>
        public static ContactOrPersonFromEmail[] ToServices84(this ZenreTix.CRM.Services.ContactOrPersonFromEmail[] source)
        {
            if (source == null) return null;
            var converted = new ContactOrPersonFromEmail[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                converted[i] = source[i].ToServices84();
            }
            return converted;
        }

        public static ZenreTix.CRM.Services.ContactOrPersonFromEmail[] FromServices84(this ContactOrPersonFromEmail[] source)
        {
            if (source == null) return null;
            var converted = new ZenreTix.CRM.Services.ContactOrPersonFromEmail[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                converted[i] = source[i].FromServices84();
            }
            return converted;
        }
    }
}
