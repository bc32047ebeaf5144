/*
 * Price-list service operations: copying a list together with its products and their attached
 * binary objects, reading, saving with date and currency checks, deleting a list with its
 * products, and building an unsaved default. CheckPermissions runs first in copy, save and delete,
 * while GetPriceList and CreateDefault do not call it. GetFromId, Save and Delete forward to
 * GetPriceList, SavePriceList and DeletePriceList. Rows are converted to and from the PriceList
 * service type through QuoteConverter.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Sale;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Exceptions;
using static ZenreTix.Data.S;

using ZenreTix.FeatureToggles;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public class PriceListImplementation
    {

        /// <summary>
        /// Throws unless the user has at least one of admin-products, admin-quote or admin-all.
        /// </summary>
        static void CheckPermissions()
        {
            var frc = FunctionRightCache.GetCurrent();
            if (!frc.HasFunctionRight("admin-products") && !frc.HasFunctionRight("admin-quote") && !frc.HasFunctionRight("admin-all"))
            {
                throw new SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]", "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");
            }
        }

        /// <summary>
        /// A newCurrencyId of 0 or less keeps the original currency. With convertCurrency true,
        /// prices are converted only when the currency changes; with false, the three prices of
        /// every copied product are set to 0.
        /// </summary>
        internal static PriceList CopyZenreTixPriceList(int originalPriceListId, string newName, DateTime validFrom, DateTime validTo, int newCurrencyId, bool convertCurrency)
        {
            CheckPermissions();

            var priceListRow = PriceListRow.GetFromIdxPriceListId(originalPriceListId);
            // The original currency name is read before the copy can change CurrencyId.
            var beforeCurrency = CurrencyCache.GetCurrent().GetCurrency(priceListRow.CurrencyId).Name;
            var copyPriceListRow = QuoteConverter.CopyRow(priceListRow);
            copyPriceListRow.Name = newName;
            copyPriceListRow.ValidFrom = validFrom;
            copyPriceListRow.ValidTo = validTo;
            if (newCurrencyId > 0)
            {
                copyPriceListRow.CurrencyId = newCurrencyId;
            }
            // The copied list is saved first so its PriceListId exists before product copies point
            // to it.
            copyPriceListRow.Save();
            var search = new ProductRows.CustomSearch();
            search.Restriction = search.TableInfo.PriceListId.Equal(Parameter(originalPriceListId));
            var rows = ProductRows.GetFromCustomSearch(search);

            // Product's table number identifies binary-object links owned by product rows.
            var objectId = QuadaDor.GetCurrent().Dictionary["Product"].TableNumber;
            foreach (ProductRow row in rows)
            {
                var copyRow = QuoteConverter.CopyRow(row);
                BinaryObjectLinkRows binLinkRows;
                if (convertCurrency)
                {
                    // Example: the original list is in EUR and newCurrencyId names USD, so list
                    // price, cost and minimum price are each converted from EUR to USD; with
                    // newCurrencyId 0 the currencies match and prices are copied unchanged.
                    if (copyPriceListRow.CurrencyId != priceListRow.CurrencyId)
                    {
                        var afterCurrency = CurrencyCache.GetCurrent().GetCurrency(newCurrencyId).Name;
                        copyRow.UnitListPrice = CurrencyImplementation.ChangeCurrency(row.UnitListPrice, beforeCurrency, afterCurrency);
                        copyRow.UnitCost = CurrencyImplementation.ChangeCurrency(row.UnitCost, beforeCurrency, afterCurrency);
                        copyRow.UnitMinimumPrice = CurrencyImplementation.ChangeCurrency(row.UnitMinimumPrice, beforeCurrency, afterCurrency);
                    }
                }
                else
                {
                    // Prices are zeroed whether or not the currency changed.
                    copyRow.UnitCost = copyRow.UnitMinimumPrice = 0;
                    copyRow.UnitListPrice = 0;
                }
                copyRow.PriceListId = copyPriceListRow.PriceListId;
                // Saving gives the copy the ProductId that the copied links use as OwnerRecord.
                copyRow.Save();
                var linkSearch = new BinaryObjectLinkRows.CustomSearch();
                // Links are searched by owner table and owner record of the original product.
                linkSearch.RestrictionAnd(linkSearch.TableInfo.OwnerTable.Equal(Parameter(objectId)));
                linkSearch.RestrictionAnd(linkSearch.TableInfo.OwnerRecord.Equal(Parameter(row.ProductId)));
                binLinkRows = BinaryObjectLinkRows.GetFromCustomSearch(linkSearch);
                if (binLinkRows.Count != 0)
                {
                    foreach (BinaryObjectLinkRow binLinkRow in binLinkRows)
                    {
                        // Each link is cloned and pointed at the new product, and its binary
                        // object is cloned so the copy gets its own object.
                        var copyBinLinkRow = QuoteExtensions.CloneBinaryObjectLinkRow(binLinkRow);
                        copyBinLinkRow.OwnerRecord = copyRow.ProductId;                        
                        var binObjRow = BinaryObjectRow.GetFromIdxBinaryObjectId(binLinkRow.BinaryObjectId);
                        // When the linked binary object is not found, neither the object nor the
                        // link copy is saved.
                        if (!binObjRow.IsNew)
                        {
                            var copyBinObjRow = QuoteExtensions.CloneBinaryObjectRow(binObjRow);
                            copyBinObjRow.Save();
                            copyBinLinkRow.BinaryObjectId = copyBinObjRow.BinaryObjectId;
                            copyBinLinkRow.Save();
                        }
                    }
                }
            }
            return QuoteConverter.GetServicesPriceList(copyPriceListRow);
        }

        internal static PriceList GetPriceList(int priceListId)
        {
            var priceListRow = PriceListRow.GetFromIdxPriceListId(priceListId);
            // IsNew means no stored row for this id, so null is returned.
            if (priceListRow.IsNew)
                return null;

            return (QuoteConverter.GetServicesPriceList(priceListRow));
        }

        internal static PriceList SavePriceList(PriceList priceList)
        {
            CheckPermissions();

            var priceListRow = QuoteConverter.GetPriceListRow(priceList);
            // ValidFrom is checked only when set above MinValue; a ValidFrom later than ValidTo
            // throws.
            if (priceList.ValidFrom > DateTime.MinValue && priceList.ValidFrom > priceList.ValidTo)
            {
                throw new SoIllegalOperationException("[SR_PRODUCT_REASON_PRICELISTVALIDTODATEINVALID]");
            }
            // Check if the currency exists for the new price list - if not, throw exception 
            if (CurrencyCache.GetCurrent().GetCurrency(priceList.Currency) == null)
            {
                throw new SoIllegalOperationException("[SR_PRODUCT_REASON_PRICELISTNOCURRENCY]");
            }

            // The row is saved only after both checks pass.
            priceListRow.Save();
            return QuoteConverter.GetServicesPriceList(priceListRow);
        }
        internal static void DeletePriceList(int priceListId)
        {
            CheckPermissions();
            var productCustomSearch = new ProductRows.CustomSearch();
            productCustomSearch.Restriction = productCustomSearch.TableInfo.PriceListId.Equal(Parameter(priceListId));
            var productRows = ProductRows.GetFromCustomSearch(productCustomSearch);
            // Products of the list are deleted before the list row itself.
            foreach (ProductRow row in productRows)
            {
                row.Delete();
            }
            var priceListRow = PriceListRow.GetFromIdxPriceListId(priceListId);
            priceListRow.Delete();
        }

        /// <summary>
        /// The default list is not saved: it is active, not an ERP copy, valid over the full date
        /// range, and uses the currency of the current user's country.
        /// </summary>
        internal static PriceList CreateDefault()
        {
            var priceListRow = PriceListRow.CreateNew();
            priceListRow.ValidFrom = DateTime.MinValue;
            priceListRow.ValidTo = DateTime.MaxValue;
            priceListRow.IsActive = 1;
            priceListRow.IsERPCopy = 0;
            var country = CountryCache.GetCurrent().GetFromId(SoContext.CurrentPrincipal.CountryId);
            priceListRow.CurrencyId = country.CurrencyId;
            return (QuoteConverter.GetServicesPriceList(priceListRow));
        }

        internal static PriceList GetFromId(int priceListId)
        {
            return GetPriceList(priceListId);
        }

        internal static PriceList Save(PriceList pricelist)
        {
            return SavePriceList(pricelist);
        }

        internal static void Delete(int priceListId)
        {
            DeletePriceList(priceListId);
        }
    }
}
