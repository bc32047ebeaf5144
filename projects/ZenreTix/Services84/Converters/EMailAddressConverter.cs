/*
 * Converts e-mail address records between the CRM service model and Services84. Every property is
 * assigned directly, with no nested converter, and CustomConverters runs last on each converted
 * object. EMailEntityConverter and EMailEnvelopeConverter call into these methods for their
 * address values, so a change here affects every message and envelope conversion.
 */
namespace ZenreTix.Services84.Converters
{
    using ZenreTix.Services84;

public static class EMailAddressConverter
    {
        /// <summary>
        /// Returns null for null. DuplicatePersonIds is assigned as is rather than rebuilt, so if
        /// it is a reference type, both objects point at the same instance.
        /// </summary>
        public static EMailAddress ToServices84(this ZenreTix.CRM.Services.EMailAddress source)
        {
            if (source == null) return null;
            var target = new EMailAddress
            {
                ContactId = source.ContactId,
                ContactName = source.ContactName,
                PersonId = source.PersonId,
                PersonName = source.PersonName,
                AssociateId = source.AssociateId,
                Address = source.Address,
                EmailId = source.EmailId,
                DuplicatePersonIds = source.DuplicatePersonIds,
                Name = source.Name,
            };
            CustomConverters.ToServices84(source, target);
            return target;
        }

        /// <summary>
        /// Mirror of ToServices84 over the same nine properties. A null source returns null before
        /// CustomConverters.FromServices84 is reached.
        /// </summary>
        public static ZenreTix.CRM.Services.EMailAddress FromServices84(this EMailAddress source)
        {
            if (source == null) return null;
            var target = new ZenreTix.CRM.Services.EMailAddress
            {
                ContactId = source.ContactId,
                ContactName = source.ContactName,
                PersonId = source.PersonId,
                PersonName = source.PersonName,
                AssociateId = source.AssociateId,
                Address = source.Address,
                EmailId = source.EmailId,
                DuplicatePersonIds = source.DuplicatePersonIds,
                Name = source.Name,
            };
            CustomConverters.FromServices84(source, target);
            return target;
        }

        /// <summary>
        /// Same-length result in the same order. An empty array gives an empty array, and null
        /// entries stay null.
        /// </summary>
        public static EMailAddress[] ToServices84(this ZenreTix.CRM.Services.EMailAddress[] source)
        {
            if (source == null) return null;
            var converted = new EMailAddress[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                converted[i] = source[i].ToServices84();
            }
            return converted;
        }

        public static ZenreTix.CRM.Services.EMailAddress[] FromServices84(this EMailAddress[] source)
        {
            if (source == null) return null;
            var converted = new ZenreTix.CRM.Services.EMailAddress[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                converted[i] = source[i].FromServices84();
            }
            return converted;
        }
    }
}
