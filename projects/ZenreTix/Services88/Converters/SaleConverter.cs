/*
 * Converts sale rows between the CRM service model and the Services88 model, singly or as arrays.
 * Most fields are copied directly, while Status and Completed go through their own ToServices88
 * and FromServices88 calls. SaleDate and NextDueDate are re-tagged with DateTimeKind.Unspecified
 * when going into Services88. After the copy, each single-object method passes the new object to
 * the overload that takes a target, and the array methods reuse the single-object methods element
 * by element.
 */
using System;

namespace ZenreTix.Services88.Converters
{
    public static class SaleConverter
    {
        public static Sale? ToServices88(this ZenreTix.CRM.Services.Sale? source)
        {
            if (source == null) return null;

            // Every numeric field, including WeightedAmount, Earning and EarningPercent, is copied
            // as given, and no value is computed here. SaleDate and NextDueDate keep their ticks;
            // only their Kind flag changes.
            var result = new ZenreTix.Services88.Sale()
            {
                ContactName = source.ContactName,
                SaleDate = DateTime.SpecifyKind(source.SaleDate, DateTimeKind.Unspecified),
                SaleId = source.SaleId,
                Probability = source.Probability,
                Title = source.Title,
                Amount = source.Amount,
                Currency = source.Currency,
                ProjectName = source.ProjectName,
                AssociateFullName = source.AssociateFullName,
                Description = source.Description,
                Status = source.Status.ToServices88(),
                WeightedAmount = source.WeightedAmount,
                ProjectId = source.ProjectId,
                EarningPercent = source.EarningPercent,
                Earning = source.Earning,
                ContactId = source.ContactId,
                AssociateId = source.AssociateId,
                PersonId = source.PersonId,
                SaleTypeId = source.SaleTypeId,
                SaleTypeName = source.SaleTypeName,
                PersonFullName = source.PersonFullName,
                Completed = source.Completed.ToServices88(),
                ActiveErpLinks = source.ActiveErpLinks,
                NextDueDate = DateTime.SpecifyKind(source.NextDueDate, DateTimeKind.Unspecified),
                Number = source.Number,
            };

            // This is called last, so the overload can read the fully populated result and
            // override any copied field.
            source.ToServices88(result);

            return result;
        }
        public static ZenreTix.CRM.Services.Sale? FromServices88(this Sale? source)
        {
            if (source == null) return null;

            // In this direction, SaleDate and NextDueDate are copied without any Kind change.
            var result = new ZenreTix.CRM.Services.Sale()
            {
                ContactName = source.ContactName,
                SaleDate = source.SaleDate,
                SaleId = source.SaleId,
                Probability = source.Probability,
                Title = source.Title,
                Amount = source.Amount,
                Currency = source.Currency,
                ProjectName = source.ProjectName,
                AssociateFullName = source.AssociateFullName,
                Description = source.Description,
                Status = source.Status.FromServices88(),
                WeightedAmount = source.WeightedAmount,
                ProjectId = source.ProjectId,
                EarningPercent = source.EarningPercent,
                Earning = source.Earning,
                ContactId = source.ContactId,
                AssociateId = source.AssociateId,
                PersonId = source.PersonId,
                SaleTypeId = source.SaleTypeId,
                SaleTypeName = source.SaleTypeName,
                PersonFullName = source.PersonFullName,
                Completed = source.Completed.FromServices88(),
                ActiveErpLinks = source.ActiveErpLinks,
                NextDueDate = source.NextDueDate,
                Number = source.Number,
            };

            source.FromServices88(result);

            return result;
        }

        /// <summary>
        /// Returns null for a null array and an empty array for an empty one. Otherwise it returns
        /// an array of the same length in the same order, with null slots staying null.
        /// </summary>
        public static Sale[]? ToServices88(this ZenreTix.CRM.Services.Sale[]? source)
        {
            if (source == null) return null;

            Sale[] result = new Sale[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices88();
            }

            return result;
        }

        public static ZenreTix.CRM.Services.Sale[]? FromServices88(this Sale[]? source)
        {
            if (source == null) return null;

            // Each element goes through FromServices88 for a single Sale, so a null element yields
            // null and each non-null element becomes its own new CRM object.
            ZenreTix.CRM.Services.Sale[]? result = new ZenreTix.CRM.Services.Sale[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices88();
            }

            return result;            
        }     
    }
}
