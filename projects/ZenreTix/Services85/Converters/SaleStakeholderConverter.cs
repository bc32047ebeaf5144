/*
 * Converts sale stakeholder records between the internal ZenreTix.CRM.Services model and the
 * Services85 model. Every property is copied as is, with no nested converters, so the two
 * directions differ only in which type is built; CustomConverters then receives source and target.
 * The array overloads apply the single-object conversion per element and keep positions.
 */
namespace ZenreTix.Services85.Converters
{
    using Internal = ZenreTix.CRM.Services;

    public static class SaleStakeholderConverter
    {
        /// <summary>
        /// Because no property is converted, the result carries the same ids, names, email and
        /// phone values as the source; any listed property that differs afterwards was changed by
        /// the CustomConverters call below.
        /// </summary>
        public static SaleStakeholder ToServices85(this Internal.SaleStakeholder source)
        {
            if (source == null) 
                return null;

            var target = new SaleStakeholder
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
            
            // Runs once per stakeholder after the copy, including for each element converted by
            // the array overloads.
            CustomConverters.ToServices85(source, target);
            return target;
        }

        /// <summary>
        /// Uses the same property list in the same order as ToServices85; keep the two lists in
        /// step when adding a property, or its value is lost in one direction.
        /// </summary>
        public static Internal.SaleStakeholder FromServices85(this SaleStakeholder source)
        {
            if (source == null) 
                return null;

            var target = new Internal.SaleStakeholder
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
            
            CustomConverters.FromServices85(source, target);
            return target;
        }

        /// <summary>
        /// Null gives null and an empty array gives a new empty array; otherwise source[i] maps to
        /// target[i] with null entries left null, e.g. three stakeholders with the middle one null
        /// yield three slots with the middle one null.
        /// </summary>
        public static SaleStakeholder[] ToServices85(this Internal.SaleStakeholder[] source)
        {
            if (source == null)
                return null;

            var target = new SaleStakeholder[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = ToServices85(source[i]);
            }

            return target;
        }

        public static Internal.SaleStakeholder[] FromServices85(this SaleStakeholder[] source)
        {
            if (source == null)
                return null;

            var target = new Internal.SaleStakeholder[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                target[i] = FromServices85(source[i]);
            }

            return target;
        }
    }
}
