/*
 * Provides service-level product operations: lookups through the current quote connection or the
 * local product table, plus creating, saving, removing and toggling the assortment flag of product
 * rows. Reads need no rights, but SaveProduct, RemoveProduct and ToggleProductInAssortment first
 * call CheckPermissions, which throws unless the user holds one of three function rights. Rows and
 * quote results become Product service objects through QuoteConverter.GetServicesProduct.
 * SaveProduct resolves the product's price list before copying any field onto the row.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Web;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Sale;
using ZenreTix.CRM.Security;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class ProductImplementation
    {
        /// <summary>
        /// Holding any one of admin-products, admin-quote or admin-all is enough to pass; the
        /// exception carries the same resource key as both of its arguments.
        /// </summary>
        static void CheckPermissions()
        {
            var rights = FunctionRightCache.GetCurrent();
            if (!rights.HasFunctionRight("admin-products") &&
                !rights.HasFunctionRight("admin-quote") &&
                !rights.HasFunctionRight("admin-all"))
            {
                throw new SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]",
                    "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");
            }
        }

        /// <summary>
        /// Asks the current quote connection for the image at the given rank; wrapping the async
        /// call in SafeBlockingTasks.SafeBlock lets this method return a plain string.
        /// </summary>
        static public string GetProductImage(int quoteConnectionId, string eRPProductKey, int rank)
        {
            return ZenreTix.Threading.SafeBlockingTasks.SafeBlock(async () => await QuoteConnectionManager.GetCurrent().GetProductImageAsync(quoteConnectionId, eRPProductKey, rank));
        }

        #region useful stuff for external applications.

        public static Product[] FindProduct(int quoteAlternativeId, string userInput, string priceListKey)
        {
            var productInfos = QuoteManager.FromQuoteAlternativeId(quoteAlternativeId).FindProduct(userInput, quoteAlternativeId, priceListKey);
            // A null answer from the quote counts as no matches, so callers get an empty array
            // instead of null.
            if (productInfos == null)
                productInfos = new ProductInfo[0];
            return productInfos.Select(productInfo => QuoteConverter.GetServicesProduct(productInfo)).ToArray();
        }

        public static Product GetProduct(int quoteConnectionId, string erpProductKey)
        {
            return QuoteConverter.GetServicesProduct(ZenreTix.Threading.SafeBlockingTasks.SafeBlock(async () => await QuoteConnectionManager.GetCurrent().GetProductAsync(quoteConnectionId, erpProductKey)));
        }

        public static Product GetProductFromDbId(int productId)
        {
            var productRow = ProductRow.GetFromIdxProductId(productId);
            // A row flagged IsNew counts as not found and yields null rather than an empty
            // product.
            return productRow.IsNew ? null : QuoteConverter.GetServicesProduct(productRow);
        }

        /// <summary>
        /// Builds an unsaved row with empty strings, marked in assortment and not a subscription,
        /// as a blank template; nothing is stored until SaveProduct is called.
        /// </summary>
        public static Product CreateDefault()
        {
            var productRow = ProductRow.CreateNew();
            productRow.Name = "";
            productRow.Description = "";
            productRow.ERPProductKey = "";
            productRow.InAssortment = (short)1;
            productRow.IsSubscription = 0;
            productRow.QuantityUnit = "";

            return QuoteConverter.GetServicesProduct(productRow);
        }

        /// <summary>
        /// Same behaviour as SaveProduct, permission check included.
        /// </summary>
        public static Product Save(Product product)
        {
            return SaveProduct(product);
        }

        public static Product SaveProduct(Product product)
        {
            CheckPermissions();

            var productRow = ProductRow.GetFromIdxProductId(product.ProductId);

            if (string.IsNullOrEmpty(product.ERPPriceListKey))
                throw new ArgumentException("Product.ERPPriceListKey is blank - must refer to a Pricelist.ERPPriceListKey value or a Pricelist primary key id.");

            PriceListRow priceListRow = null;
            var search = new PriceListRow.CustomSearch();
            search.Restriction = search.TableInfo.ERPPriceListKey.Equal(product.ERPPriceListKey);

            // The key is first matched against ERPPriceListKey values.
            priceListRow = PriceListRow.GetFromCustomSearch(search);
            if (priceListRow == null || priceListRow.IsNew)
            {
                // If no row has that ERP key, the key is read as a PriceListId: "42" looks up id
                // 42, while a non-numeric key leaves priceListId at 0 for the lookup.
                var priceListId = 0;
                int.TryParse(product.ERPPriceListKey, out priceListId);
                priceListRow = PriceListRow.GetFromIdxPriceListId(priceListId);
            }

            // If both lookups fail, the save ends with an ArgumentException before any field is
            // copied onto the row.
            if (priceListRow == null || priceListRow.IsNew)
                throw new ArgumentException("ERPPriceListKey '{0}' is not found in the PriceList table.".FormatWith(product.ERPPriceListKey));


            productRow.Code = product.Code;
            productRow.Description = product.Description;
            productRow.ERPProductKey = product.ERPProductKey;
            
            productRow.UnitCost = product.UnitCost;
            productRow.UnitListPrice = product.UnitListPrice;
            productRow.UnitMinimumPrice = product.UnitMinimumPrice;
            
            productRow.ExtraField1 = product.ExtraField1;
            productRow.ExtraField2 = product.ExtraField2;
            productRow.ExtraField3 = product.ExtraField3;
            productRow.ExtraField4 = product.ExtraField4;
            productRow.ExtraField5 = product.ExtraField5;
            // Each extra data field is converted by QuoteConverter, and the whole set is stored as
            // one XML string.
            productRow.ExtraInfo = ProductExtraDataFieldInfo.GetXMLRepresentation(product.ExtraInfo.Select(e => QuoteConverter.GetProductExtraDataField(e)).ToArray());
            // Boolean flags are stored as shorts: true becomes 1 and false becomes 0.
            productRow.InAssortment = (short)(product.InAssortment ? 1 : 0);

            productRow.ItemNumber = product.ItemNumber;
            productRow.Name = product.Name;
            // The product is linked by the resolved row's id, not by the key the caller sent.
            productRow.PriceListId = priceListRow.PriceListId;
            productRow.ProductCategoryKey = product.ProductCategoryKey;
            productRow.ProductFamilyKey = product.ProductFamilyKey;
            productRow.ProductTypeKey = product.ProductTypeKey;

            productRow.Rights = product.Rights;
            productRow.Rule = product.Rule;
            productRow.Supplier = product.Supplier;
            productRow.SupplierCode = product.SupplierCode;

            productRow.QuantityUnit = product.QuantityUnit;
            productRow.PriceUnit = product.PriceUnit;

            productRow.Url = product.Url;
            productRow.VAT = product.VAT;
            productRow.VATInfo = product.VATInfo;

            productRow.IsSubscription = (short)(product.IsSubscription ? 1 : 0);
            productRow.SubscriptionUnit = product.SubscriptionUnit;
            productRow.DefaultSubscriptionQuantity = product.DefaultSubscriptionQuantity;

            productRow.Save();
            // The result is built from the saved row, not from the input product.
            return QuoteConverter.GetServicesProduct(productRow);
        }

        public static void RemoveProduct(int productId)
        {
            CheckPermissions();
            var productRow = ProductRow.GetFromIdxProductId(productId);
            // An already deleted row is left alone, so calling this twice deletes only once.
            if (!productRow.IsDeleted)
                productRow.Delete();
        }

        /// <summary>
        /// Same behaviour as RemoveProduct.
        /// </summary>
        public static void Delete(int productId)
        {
            RemoveProduct(productId);
        }

        public static void ToggleProductInAssortment(int productId)
        {
            CheckPermissions();
            var productRow = ProductRow.GetFromIdxProductId(productId);
            // An IsNew row means no stored product, and the method returns without saving.
            if (productRow.IsNew)
                return;

            // Zero becomes 1 and any other value becomes 0, e.g. 1 becomes 0, so a stored 2 also
            // turns off.
            productRow.InAssortment = (short)(productRow.InAssortment == 0 ? 1 : 0);
            productRow.Save();
        }
        #endregion
    }
}
