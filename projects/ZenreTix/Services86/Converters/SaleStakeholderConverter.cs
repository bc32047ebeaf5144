/*
 * Converts sale stakeholder records between the CRM service model and the Services86 model, singly
 * or as arrays. Unqualified type names here resolve to the Services86 types, and names prefixed
 * with Service are the CRM ones. Every property is copied as it is, with no nested conversion and
 * no date relabelling. CustomConverters then gets the source and the target for any further
 * mapping.
 */
#pragma warning disable 1591
namespace ZenreTix.Services86.Converters
{
    using System;
    using ZenreTix.Services86;
    using ZenreTix.Util;

    using Service = ZenreTix.CRM.Services;

    public static class SaleStakeholderConverter
    {
        #region From Service to Services
        /// <summary>
        /// Returns null for null; otherwise it fills a new Services86 SaleStakeholder from the
        /// source.
        /// </summary>
        public static SaleStakeholder ToServices86(this Service.SaleStakeholder source)
        {
            if (source == null)
            {
                return null;
            }

            // Each member is assigned directly, so both models must declare compatible types for
            // all of them, including the identifiers such as SaleId, PersonId and ContactId.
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

            // Called last so that its assignments take precedence over the plain copies above.
            CustomConverters.ToServices86(source, target);
            return target;
        }
        #endregion

        #region From Services to Service
        /// <summary>
        /// Same member-by-member copy in the opposite direction, ending with the FromServices86
        /// custom pass.
        /// </summary>
        public static Service.SaleStakeholder FromServices86(this SaleStakeholder source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new Service.SaleStakeholder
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

            CustomConverters.FromServices86(source, target);
            return target;
        }
        #endregion

        #region Array
        /// <summary>
        /// SaleStakeholder
        /// </summary>
        /// <param name="source">SaleStakeholder</param>
        /// <returns>Services.SaleStakeholder</returns>
        public static SaleStakeholder[] ToServices86(this Service.SaleStakeholder[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Keeps the source's length and index order; null elements map to null, and an empty
            // input maps to an empty array.
            var target = new SaleStakeholder[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices86();
            }

            return target;
        }

        /// <summary>
        /// SaleStakeholder
        /// </summary>
        /// <param name="source">SaleStakeholder</param>
        /// <returns>SaleStakeholder</returns>
        public static Service.SaleStakeholder[] FromServices86(this SaleStakeholder[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Mirror of the array ToServices86, converting element by element through
            // FromServices86.
            var target = new Service.SaleStakeholder[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices86();
            }

            return target;
        }
        #endregion
    }
}
