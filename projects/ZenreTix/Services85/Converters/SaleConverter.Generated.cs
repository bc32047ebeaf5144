/*
 * Converts sale summary records between CRM.Services and Services85 in both directions, for single
 * objects and arrays. Most properties, including amounts, identifiers and names, are copied by
 * name. Status and Completed go through SaleStatusConverter and ActivityStatusConverter, and
 * SaleDate and NextDueDate have their Kind set to Unspecified when heading to Services85. Each new
 * object is then passed with its source to CustomConverters for a final step.
 */
using System;

namespace ZenreTix.Services85.Converters
{
    public static class SaleConverter
    {
        public static ZenreTix.Services85.Sale ToServices85(this ZenreTix.CRM.Services.Sale source)
        {
            if (source == null)
                return null;
            
            // SaleDate and NextDueDate keep their ticks and lose only their Kind: a Local value
            // and a Utc value with the same clock reading both arrive as the same Unspecified
            // time. Amount, WeightedAmount, Earning and EarningPercent are copied as they are, not
            // recomputed from one another, so they stay whatever the source held.
            var target = new ZenreTix.Services85.Sale
                {
                    ContactName = source.ContactName,
                    SaleDate = DateTime.SpecifyKind(source.SaleDate, DateTimeKind.Unspecified), // System.DateTimeKind
                    SaleId = source.SaleId,
                    Probability = source.Probability,
                    Title = source.Title,
                    Amount = source.Amount,
                    Currency = source.Currency,
                    ProjectName = source.ProjectName,
                    AssociateFullName = source.AssociateFullName,
                    Description = source.Description,
                    Status = SaleStatusConverter.ToServices85(source.Status),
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
                    Completed = ActivityStatusConverter.ToServices85(source.Completed),
                    ActiveErpLinks = source.ActiveErpLinks,
                    NextDueDate = DateTime.SpecifyKind(source.NextDueDate, DateTimeKind.Unspecified) // System.DateTimeKind
                };
            // Runs after every property is assigned, so the target it receives is complete and its
            // changes are returned to the caller.
            CustomConverters.ToServices85(source, target);
            return target;
        }
        public static ZenreTix.CRM.Services.Sale FromServices85(this ZenreTix.Services85.Sale source)
        {
            if (source == null)
                return null;
            
            // The reverse copy assigns SaleDate and NextDueDate unchanged, so the Kind of the
            // Services85 values carries over; Status and Completed are mapped back through the
            // FromServices85 overloads.
            var target = new ZenreTix.CRM.Services.Sale
                {
                    ContactName = source.ContactName,
                    SaleDate = source.SaleDate, // System.DateTimeKind
                    SaleId = source.SaleId,
                    Probability = source.Probability,
                    Title = source.Title,
                    Amount = source.Amount,
                    Currency = source.Currency,
                    ProjectName = source.ProjectName,
                    AssociateFullName = source.AssociateFullName,
                    Description = source.Description,
                    Status = SaleStatusConverter.FromServices85(source.Status),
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
                    Completed = ActivityStatusConverter.FromServices85(source.Completed),
                    ActiveErpLinks = source.ActiveErpLinks,
                    NextDueDate = source.NextDueDate // System.DateTimeKind
                };
            CustomConverters.FromServices85(source, target);
            return target;
        }
        /// <summary>
        /// Null returns null; otherwise each element is converted into the same index of a new
        /// array, and a null element yields a null entry.
        /// </summary>
        public static ZenreTix.Services85.Sale[] ToServices85(this ZenreTix.CRM.Services.Sale[] source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.Services85.Sale[source.Length];
            for(int index = 0; index < source.Length; index++)
                target[index] = ToServices85(source[index]);
            return target;
        }
        /// <summary>
        /// Reverse of the method above, using the FromServices85 single-object overload for each
        /// element.
        /// </summary>
        public static ZenreTix.CRM.Services.Sale[] FromServices85(this ZenreTix.Services85.Sale[] source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.CRM.Services.Sale[source.Length];
            for(int index = 0; index < source.Length; index++)
                target[index] = FromServices85(source[index]);
            return target;
        }
    }
}
