/*
 * Converts ContactOrPersonFromEmail between the ZenreTix.CRM.Services type and the unqualified
 * type of the same name, one object or one array at a time. Every member is a plain assignment
 * with no nested conversion. After copying, CustomConverters receives both objects. The array
 * methods call the single-object conversion for each slot.
 */
#nullable enable
using ZenreTix.CRM.Services;
namespace ZenreTix.Services88.Converters
{
    using ZenreTix;

    public static class ContactOrPersonFromEmailConverter
    {
        public static ContactOrPersonFromEmail? ToServices88(this ZenreTix.CRM.Services.ContactOrPersonFromEmail? source)
        {
            // Null in, null out, and no empty object is built.
            if (source == null)
            {
                return null;
            }
            var result = new ContactOrPersonFromEmail
            {
                PersonId = source.PersonId,
                FullName = source.FullName,
                EmailAddress = source.EmailAddress,
                ContactId = source.ContactId,
                ContactName = source.ContactName,
                ContactDepartment = source.ContactDepartment,
                ContactCategory = source.ContactCategory,
                SortName = source.SortName,
            };
            // Called only once the eight assigned members are in place, so the hook can read or
            // adjust any of them.
            CustomConverters.ToServices88(source, result);
            return result;
        }
        
        public static ZenreTix.CRM.Services.ContactOrPersonFromEmail? FromServices88(this ContactOrPersonFromEmail? source)
        {
            if (source == null)
            {
                return null;
            }
            var result = new ZenreTix.CRM.Services.ContactOrPersonFromEmail
            {
                PersonId = source.PersonId,
                FullName = source.FullName,
                EmailAddress = source.EmailAddress,
                ContactId = source.ContactId,
                ContactName = source.ContactName,
                ContactDepartment = source.ContactDepartment,
                ContactCategory = source.ContactCategory,
                SortName = source.SortName,
            };
            // FromServices88 mirrors ToServices88 member for member, so a member added to one
            // initialiser must also be added to the other to keep both directions symmetric.
            CustomConverters.FromServices88(source, result);
            return result;
        }
        
        public static ContactOrPersonFromEmail?[]? ToServices88(this ZenreTix.CRM.Services.ContactOrPersonFromEmail?[]? source)
        {
            if (source == null)
            {
                return null;
            }
            // The result has the input's length and order. Null entries stay null because the
            // element converter returns null for them, and a zero-length input gives a zero-length
            // output.
            var result = new ContactOrPersonFromEmail?[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices88();
            }
            return result;
        }
        
        public static ZenreTix.CRM.Services.ContactOrPersonFromEmail?[]? FromServices88(this ContactOrPersonFromEmail?[]? source)
        {
            if (source == null)
            {
                return null;
            }
            // Same per-slot rule for the reverse direction.
            var result = new ZenreTix.CRM.Services.ContactOrPersonFromEmail?[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices88();
            }
            return result;
        }
    }
}
