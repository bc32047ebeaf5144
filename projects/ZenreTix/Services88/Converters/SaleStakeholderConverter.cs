/*
 * Converts sale stakeholder records between the CRM service model and the Services88 model, one at
 * a time or as arrays. All nineteen fields are plain assignments with no nested conversion: role,
 * comment, person and contact identifiers, name parts, email and phone details, sale link and
 * rank. Each single-object method then passes the new object to the overload that takes a target,
 * and the array methods reuse the single-object ones per element.
 */
namespace ZenreTix.Services88.Converters
{
    public static class SaleStakeholderConverter
    {
        public static SaleStakeholder? ToServices88(this ZenreTix.CRM.Services.SaleStakeholder? source)
        {
            if (source == null) return null;

            // SaleId, PersonId, ContactId and the other identifiers are carried over unchanged.
            // Nothing checks them against ContactName or the name fields.
            var result = new ZenreTix.Services88.SaleStakeholder()
            {
                StakeholderRoleName = source.StakeholderRoleName,
                Comment = source.Comment,
                StakeholderRoleId = source.StakeholderRoleId,
                CountryId = source.CountryId,
                PersonId = source.PersonId,
                EmailDescription = source.EmailDescription,
                EmailId = source.EmailId,
                EmailAddress = source.EmailAddress,
                PhoneId = source.PhoneId,
                ContactName = source.ContactName,
                ContactId = source.ContactId,
                SaleId = source.SaleId,
                Mrmrs = source.Mrmrs,
                Firstname = source.Firstname,
                MiddleName = source.MiddleName,
                Lastname = source.Lastname,
                SaleStakeholderId = source.SaleStakeholderId,
                Rank = source.Rank,
                Phone = source.Phone,
            };

            // This is called last, so the overload sees all nineteen fields already set.
            source.ToServices88(result);

            return result;
        }
        public static ZenreTix.CRM.Services.SaleStakeholder? FromServices88(this SaleStakeholder? source)
        {
            if (source == null) return null;

            // This direction copies the same nineteen fields, none of them transformed.
            var result = new ZenreTix.CRM.Services.SaleStakeholder()
            {
                StakeholderRoleName = source.StakeholderRoleName,
                Comment = source.Comment,
                StakeholderRoleId = source.StakeholderRoleId,
                CountryId = source.CountryId,
                PersonId = source.PersonId,
                EmailDescription = source.EmailDescription,
                EmailId = source.EmailId,
                EmailAddress = source.EmailAddress,
                PhoneId = source.PhoneId,
                ContactName = source.ContactName,
                ContactId = source.ContactId,
                SaleId = source.SaleId,
                Mrmrs = source.Mrmrs,
                Firstname = source.Firstname,
                MiddleName = source.MiddleName,
                Lastname = source.Lastname,
                SaleStakeholderId = source.SaleStakeholderId,
                Rank = source.Rank,
                Phone = source.Phone,
            };

            source.FromServices88(result);

            return result;
        }

        /// <summary>
        /// A null array gives null and an empty one gives an empty array. Each element keeps its
        /// index, and a null element stays null.
        /// </summary>
        public static SaleStakeholder[]? ToServices88(this ZenreTix.CRM.Services.SaleStakeholder[]? source)
        {
            if (source == null) return null;

            SaleStakeholder[] result = new SaleStakeholder[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices88();
            }

            return result;
        }

        /// <summary>
        /// Each element becomes a new CRM stakeholder through the single-object FromServices88.
        /// </summary>
        public static ZenreTix.CRM.Services.SaleStakeholder[]? FromServices88(this SaleStakeholder[]? source)
        {
            if (source == null) return null;

            ZenreTix.CRM.Services.SaleStakeholder[]? result = new ZenreTix.CRM.Services.SaleStakeholder[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices88();
            }

            return result;            
        }     
    }
}
