/*
 * Converts project members between the CRM service model and the Services88 model. Both directions
 * copy the same twenty-one properties one to one: ids, names, contact, email and phone details,
 * member type, comment and full name. There are no dates or nested objects, so nothing is
 * transformed on the way. Each single-object method returns null for null input and finishes with
 * a CustomConverters call, and the array methods run it over each element.
 */
namespace ZenreTix.Services88.Converters
{
    public static class ProjectMemberConverter
    {
        
        /// <summary>
        /// Extension method returning a new Services88 member. FullName is copied as a separate
        /// value and is not rebuilt from Firstname, MiddleName and Lastname, so it stays whatever
        /// the source held.
        /// </summary>
        public static ProjectMember ToServices88(this ZenreTix.CRM.Services.ProjectMember source)
        {
            if (source == null)
            {
                return null;
            }
            
            // All properties are plain copies. Adding a property to the model means adding it here
            // and in FromServices88, or it will be left at its default on the target.
            var target = new ProjectMember()
            {
                ProjectmemberId = source.ProjectmemberId,
                ContactId = source.ContactId,
                ProjectId = source.ProjectId,
                ContactName = source.ContactName,
                ContactDepartment = source.ContactDepartment,
                ProjectName = source.ProjectName,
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
                FullName = source.FullName,
            };
            
            // The custom step runs after all twenty-one properties are set, so it can override any
            // of them.
            CustomConverters.ToServices88(source, target);
            return target;
        }
        
        /// <summary>
        /// Exact mirror of ToServices88 with the same property list.
        /// </summary>
        public static ZenreTix.CRM.Services.ProjectMember FromServices88(this ProjectMember source)
        {
            if (source == null)
            {
                return null;
            }
            
            var target = new ZenreTix.CRM.Services.ProjectMember()
            {
                ProjectmemberId = source.ProjectmemberId,
                ContactId = source.ContactId,
                ProjectId = source.ProjectId,
                ContactName = source.ContactName,
                ContactDepartment = source.ContactDepartment,
                ProjectName = source.ProjectName,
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
                FullName = source.FullName,
            };
            
            // Whole-object hook for the CRM direction, called on the fully populated target.
            CustomConverters.FromServices88(source, target);
            return target;
        }
        
        public static Services88.ProjectMember[] ToServices88(this ZenreTix.CRM.Services.ProjectMember[] source)
        {
            if (source == null)
                return null;
            
            // Sized to the input. Null elements map to null, and index order is preserved.
            var target = new Services88.ProjectMember[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices88(source[i]);
            }
            
            return target;
        }
        
        public static ZenreTix.CRM.Services.ProjectMember[] FromServices88(this Services88.ProjectMember[] source)
        {
            // A null array returns null, and an empty array returns an empty array.
            if (source == null)
                return null;
            
            var target = new ZenreTix.CRM.Services.ProjectMember[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices88(source[i]);
            }
            
            return target;
        }
    }
}
