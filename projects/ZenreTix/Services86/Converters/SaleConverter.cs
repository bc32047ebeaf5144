/*
 * Maps sale records between the CRM service model and the Services86 model in both directions, for
 * one sale or an array. Most properties are copied directly, while Status and Completed are
 * converted through their own extension methods. The two date fields have their DateTimeKind
 * cleared to Unspecified on the way out but are copied as is on the way in. Each conversion ends
 * with CustomConverters, and the array versions run the single-sale version per element.
 */
using System;
using System.Runtime.Serialization;
using Serializer = System.Runtime.Serialization.DataContractSerializer;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
    public static class SaleConverter
    {
	    public static Sale ToServices86(this ZenreTix.CRM.Services.Sale source)
        {
            if (source == null) return null;
            // SaleDate and NextDueDate keep their ticks and drop only the Kind, so the clock time
            // held on the CRM side is what Services86 receives. Amount, WeightedAmount,
            // EarningPercent and Earning are copied independently, and nothing recomputes one from
            // another. Status and Completed are the only properties converted by their own
            // extension overloads rather than assigned.
            Sale target = new Sale()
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
                Status = source.Status.ToServices86(),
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
                Completed = source.Completed.ToServices86(),
                ActiveErpLinks = source.ActiveErpLinks,
                NextDueDate = DateTime.SpecifyKind(source.NextDueDate, DateTimeKind.Unspecified),
            };
            CustomConverters.ToServices86(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.Sale FromServices86(this ZenreTix.Services86.Sale source)
        {
            if (source == null) return null;
            // Reverse of ToServices86 over the same property list; incoming dates are not
            // relabelled, so their Kind is whatever the Services86 object holds.
            var target = new ZenreTix.CRM.Services.Sale()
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
                Status = source.Status.FromServices86(),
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
                Completed = source.Completed.FromServices86(),
                ActiveErpLinks = source.ActiveErpLinks,
                NextDueDate = source.NextDueDate,
            };
            CustomConverters.FromServices86(source, target);
            return target;
        }

        public static Sale[] ToServices86(this ZenreTix.CRM.Services.Sale[] source)
        {
            if (source == null) return null;
            Sale[] target = new Sale[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices86();
            return target;
        }

        /// <summary>
        /// Order and length are kept; a null sale in the input becomes null at the same index of
        /// the output.
        /// </summary>
        public static ZenreTix.CRM.Services.Sale[] FromServices86(this ZenreTix.Services86.Sale[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.Sale[] target = new ZenreTix.CRM.Services.Sale[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices86();
            return target;
        }
    }
}
