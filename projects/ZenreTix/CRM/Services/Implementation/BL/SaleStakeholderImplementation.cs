/*
 * Handles single sale stakeholders by wrapping each one in a one-element array, delegating to
 * SaleStakeholderListImplementation, and returning the first result or null.
 */
using System;
using ZenreTix.CRM.Rows;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    internal class SaleStakeholderImplementation
    {
        public static SaleStakeholder GetSaleStakeholder(int saleStakeholderId)
        {
            var saleStakeholders = SaleStakeholderListImplementation.GetSaleStakeholderList(new[] { saleStakeholderId });
            // Null comes back when the list lookup returns null or an empty array.
            return (saleStakeholders != null && saleStakeholders.Length > 0) ? saleStakeholders[0] : null;
        }

        internal static SaleStakeholder GetFromId(int id)
        {
            return SaleStakeholderImplementation.GetSaleStakeholder(id);
        }

        internal static SaleStakeholder CreateDefault()
        {
            return new SaleStakeholder();
        }

        internal static SaleStakeholder Save(SaleStakeholder saleStakeholder)
        {
            if (saleStakeholder == null)
                throw new ArgumentNullException("saleStakeholder");

            var saleStakeholders = new[] { saleStakeholder };

            // Id 0 marks an unsaved stakeholder, so it is added; any other id is sent as an
            // update.
            if (saleStakeholder.SaleStakeholderId == 0)
            {
                var addSaleStakeholders = SaleStakeholderListImplementation.AddSaleStakeholders(saleStakeholders);
                return (addSaleStakeholders != null && addSaleStakeholders.Length > 0) ? addSaleStakeholders[0] : null;
            }

            var updateSaleStakeholders = SaleStakeholderListImplementation.UpdateSaleStakeholders(saleStakeholders);
            return (updateSaleStakeholders != null && updateSaleStakeholders.Length > 0) ? updateSaleStakeholders[0] : null;
        }

        internal static void Delete(int id)
        {
            // Loads the row by id and deletes it directly, without going through the list
            // implementation.
            SaleStakeholderRow.GetFromIdxSaleStakeholderId(id).Delete();
        }
    }
}
