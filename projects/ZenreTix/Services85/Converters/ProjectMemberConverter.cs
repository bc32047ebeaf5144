/*
 * Converts project member records, covering contact, person, email and phone details, between the
 * CRM.Services and Services85 models, singly or as arrays. All nineteen members are assigned
 * directly, with no date relabelling and no nested conversion. After the initializer, the
 * Carrier-level overload runs with the source and the new result. The array methods map each
 * element through the single-object methods.
 */
using ZenreTix.Services85;
using ZenreTix.Services85.Converters;

namespace ZenreTix.Services85.Converters
{
    public static class ProjectMemberConverter
    {
        public static ZenreTix.Services85.ProjectMember ToServices85(this ZenreTix.CRM.Services.ProjectMember source)
        {
            if (source == null) return null;
            // Every member is a plain assignment, so names, ids and contact values are carried
            // unchanged, including null or empty ones. The Carrier step needs this finished result
            // as its target.
            var result = new ZenreTix.Services85.ProjectMember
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
                FullName = source.FullName
            };
            ((ZenreTix.CRM.Services.Carrier)source).ToServices85((ZenreTix.Services85.Carrier)result);
            return result;
        }

        /// <summary>
        /// Same nineteen assignments in the other direction. A member added to only one initializer
        /// would be lost on a round trip.
        /// </summary>
        public static ZenreTix.CRM.Services.ProjectMember FromServices85(this ZenreTix.Services85.ProjectMember source)
        {
            if (source == null) return null;
            var result = new ZenreTix.CRM.Services.ProjectMember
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
                FullName = source.FullName
            };
            ((ZenreTix.Services85.Carrier)source).FromServices85((ZenreTix.CRM.Services.Carrier)result);
            return result;
        }

        /// <summary>
        /// Allocates a same-length array and fills each index from the matching source element.
        /// Null elements stay null, and order is kept.
        /// </summary>
        public static ZenreTix.Services85.ProjectMember[] ToServices85(this ZenreTix.CRM.Services.ProjectMember[] source)
        {
            if (source == null) return null;
            var result = new ZenreTix.Services85.ProjectMember[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices85();
            }
            return result;
        }
        /// <summary>
        /// Mirror of the array ToServices85, calling FromServices85 per element.
        /// </summary>
        public static ZenreTix.CRM.Services.ProjectMember[] FromServices85(this ZenreTix.Services85.ProjectMember[] source)
        {
            if (source == null) return null;
            var result = new ZenreTix.CRM.Services.ProjectMember[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices85();
            }
            return result;
        }
    }
}
