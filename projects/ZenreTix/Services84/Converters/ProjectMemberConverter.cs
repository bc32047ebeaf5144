/*
 * Converts project member records between the CRM service type and Services84, singly and as
 * arrays. A member holds a contact, person, email, phone, country, member type and comment tied to
 * a project. Every property is a direct one-to-one copy with no date or nested-type handling,
 * after which CustomConverters is given source and target. ProjectEntityConverter relies on the
 * array overloads here to convert a project's member list.
 */
namespace ZenreTix.Services84.Converters
{
    public static class ProjectMemberConverter
    {
        public static ProjectMember ToServices84(this ZenreTix.CRM.Services.ProjectMember source)
        {
            if (source == null) return null;

            // The name parts (Firstname, MiddleName, Lastname, Mrmrs) and FullName are copied as
            // separate properties. Nothing here derives one from the others, so they only agree if
            // the source already did.
            var target = new ProjectMember
            {
                ContactId = source.ContactId,
                ProjectId = source.ProjectId,
                ContactName = source.ContactName,
                EmailId = source.EmailId,
                EmailAddress = source.EmailAddress,
                CountryId = source.CountryId,
                Firstname = source.Firstname,
                MiddleName = source.MiddleName,
                Lastname = source.Lastname,
                PersonId = source.PersonId,
                Mrmrs = source.Mrmrs,
                ProjectMemberTypeName = source.ProjectMemberTypeName,
                Phone = source.Phone,
                PhoneId = source.PhoneId,
                ProjectMemberTypeId = source.ProjectMemberTypeId,
                EmailAddressName = source.EmailAddressName,
                Comment = source.Comment,
                ProjectmemberId = source.ProjectmemberId,
                FullName = source.FullName,
            };
            // Called last, so the hook sees the copied values and may change them.
            CustomConverters.ToServices84(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.ProjectMember FromServices84(this ProjectMember source)
        {
            if (source == null) return null;

            var target = new ZenreTix.CRM.Services.ProjectMember
            {
                ContactId = source.ContactId,
                ProjectId = source.ProjectId,
                ContactName = source.ContactName,
                EmailId = source.EmailId,
                EmailAddress = source.EmailAddress,
                CountryId = source.CountryId,
                Firstname = source.Firstname,
                MiddleName = source.MiddleName,
                Lastname = source.Lastname,
                PersonId = source.PersonId,
                Mrmrs = source.Mrmrs,
                ProjectMemberTypeName = source.ProjectMemberTypeName,
                Phone = source.Phone,
                PhoneId = source.PhoneId,
                ProjectMemberTypeId = source.ProjectMemberTypeId,
                EmailAddressName = source.EmailAddressName,
                Comment = source.Comment,
                ProjectmemberId = source.ProjectmemberId,
                FullName = source.FullName,
            };
            CustomConverters.FromServices84(source, target);
            return target;
        }

        public static ProjectMember[] ToServices84(this ZenreTix.CRM.Services.ProjectMember[] source)
        {
            if (source == null) return null;

            // Length equals the source length. An empty source gives an empty result, and a null
            // member stays null at its position.
            var results = new ProjectMember[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                results[i] = source[i].ToServices84();
            }

            return results;
        }

        public static ZenreTix.CRM.Services.ProjectMember[] FromServices84(this ProjectMember[] source)
        {
            if (source == null) return null;

            // Each element goes through FromServices84 above, so the reverse array keeps the same
            // index order.
            var results = new ZenreTix.CRM.Services.ProjectMember[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                results[i] = source[i].FromServices84();
            }

            return results;
        }
    }
}
