/*
 * Converts ConsentPurpose records between the CRM service type and the Services84 type. Both
 * directions assign the same set of properties and convert the nested UpdatedBy associate through
 * AssociateConverter. Each direction then finishes by passing source and target to
 * CustomConverters. The array overloads wrap the single-object methods element by element.
 */
using System;
using System.Linq;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Converter class for ZenreTix.CRM.Services.ConsentPurpose.
    /// Please use the ToServices84 method to convert this class from the type ZenreTix.CRM.Services.ConsentPurpose 
    /// to the versioned type ConsentPurpose, and FromServices84 to convert it back.
    /// </summary>
    public static class ConsentPurposeConverter
    {
        #region ConsentPurpose
        public static ConsentPurpose ToServices84(this ZenreTix.CRM.Services.ConsentPurpose source)
        {
            // A null ConsentPurpose returns null before any nested conversion is attempted.
            if (source == null)
                return (null);

            // SpecifyKind keeps the ticks and only resets Kind. A UTC value of 09:30 arrives as
            // 09:30 with Kind Unspecified, so the clock time is not shifted, but the target alone
            // no longer shows it was UTC.
            var target = new ConsentPurpose
            {
                ConsentPurposeId = source.ConsentPurposeId,
                Name = source.Name,
                ConsentText = source.ConsentText,
                FormText = source.FormText,
                Key = source.Key,
                Tooltip = source.Tooltip,
                Active = source.Active,
                UpdatedDate = System.DateTime.SpecifyKind(source.UpdatedDate, DateTimeKind.Unspecified),
                UpdatedBy = AssociateConverter.ToServices84(source.UpdatedBy),
                Deleted = source.Deleted,
                Rank = source.Rank,
                PrivacyStatementDesc = source.PrivacyStatementDesc,
                PrivacyStatementUrl = source.PrivacyStatementUrl
            };

            // Runs after the initializer, so any changes it makes see the converted UpdatedBy and
            // the re-kinded date already in place.
            CustomConverters.ToServices84(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.ConsentPurpose FromServices84(this ConsentPurpose source)
        {
            if (source == null)
                return (null);

            // On this side UpdatedDate is assigned unchanged, so the resulting Kind is whatever
            // the versioned value carries. Only ToServices84 resets it to Unspecified.
            var target = new ZenreTix.CRM.Services.ConsentPurpose
            {
                ConsentPurposeId = source.ConsentPurposeId,
                Name = source.Name,
                ConsentText = source.ConsentText,
                FormText = source.FormText,
                Key = source.Key,
                Tooltip = source.Tooltip,
                Active = source.Active,
                UpdatedDate = source.UpdatedDate,
                UpdatedBy = AssociateConverter.FromServices84(source.UpdatedBy),
                Deleted = source.Deleted,
                Rank = source.Rank,
                PrivacyStatementDesc = source.PrivacyStatementDesc,
                PrivacyStatementUrl = source.PrivacyStatementUrl
            };

            CustomConverters.FromServices84(source, target);

            return target;
        }

        public static ConsentPurpose[] ToServices84(this ZenreTix.CRM.Services.ConsentPurpose[] source)
        {
            if (source == null)
                return (null);

            var array = new ConsentPurpose[source.Length];
            
            // Results keep input order and length; null entries map to null through the extension
            // call.
            for (int i = 0; i < source.Length; i++)
                array[i] = source[i].ToServices84();
            
            return (array);
        }

        public static ZenreTix.CRM.Services.ConsentPurpose[] FromServices84(this ConsentPurpose[] source)
        {
            if (source == null)
                return (null);

            var array = new ZenreTix.CRM.Services.ConsentPurpose[source.Length];
            
            for (int i = 0; i < source.Length; i++)
                array[i] = source[i].FromServices84();
            
            return (array);
        }

        #endregion
    }
}
