#nullable disable
using System;
using System.Collections.Generic;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Import
{
    /// <summary>
    /// Helps find duplicates for product import.
    /// </summary>
    public class ProductDuplicateHelper
    {
        private readonly bool _productNameMatch;
        private readonly bool _productCodeMatch;
        private readonly bool _productNameCodeMatch;
        private readonly bool _productErpKeyMatch;
        private ImportProductDuplicateMatch _productMatch;
        private int _productNamePos;
        private int _productCodePos;
        private int _productErpKeyPos;
        private readonly Dictionary<string, int> _columnsDictionary;
        private readonly bool _addAllProducts;

        /// <summary>
        /// Constructor that takes the necessary settings as parameters.
        /// </summary>
        /// <param name="columnsDictionary">Column positions.</param>
        /// <param name="dupProductMatch">How to find duplicates.</param>
        /// <param name="addAllProducts">Whether or not to add all products.</param>
        public ProductDuplicateHelper(Dictionary<string, int> columnsDictionary, ImportProductDuplicateMatch dupProductMatch, bool addAllProducts)
        {
            _columnsDictionary = columnsDictionary;
            _productMatch = dupProductMatch;
            _addAllProducts = addAllProducts;

            // At most one of these flags is true. For any other match value, all are false and
            // GetDuplicates collects no arguments.
            _productNameMatch = dupProductMatch == ImportProductDuplicateMatch.Name;
            _productCodeMatch = dupProductMatch == ImportProductDuplicateMatch.Code;
            _productNameCodeMatch = dupProductMatch == ImportProductDuplicateMatch.NameCode;
            _productErpKeyMatch = dupProductMatch == ImportProductDuplicateMatch.ErpKey;

            SetupFieldPositions();
        }
        /// <summary>
        /// Get all potential products as one query and put them in a dictionary.
        /// </summary>
        /// <param name="importRows">Products in csv file.</param>
        /// <param name="productInserted">If the product is inserted or not.</param>
        /// <param name="productLookup">Products in db.</param>
        /// <param name="saveForReal">If creating products or importing.</param>
        /// <param name="pricelistId">Pricelist id for the products.</param>
        /// <param name="productIdLookup">Lookup for product ids.</param>
        /// <param name="blobIdDictionary">Maps blob ids to binary object links.</param>
        public void GetDuplicates(
            ImportItem[] importRows,
            Dictionary<string, bool> productInserted,
            Dictionary<string, Dictionary<string, object>> productLookup,
            bool saveForReal,
            int pricelistId,
            Dictionary<int, string> productIdLookup,
            Dictionary<int, int> blobIdDictionary)
        {
            if (blobIdDictionary == null)
            {
                throw new ArgumentNullException("blobIdDictionary");
            }

            ProductRows.CustomSearch productSearch = new ProductRows.CustomSearch();
            Parameter seperatorParameter = S.Parameter(":::");
            List<Argument> productArguments = new List<Argument>();
            List<Argument> productIdRestrictions;

            foreach (ImportItem row in importRows)
            {
                // On the real save, rows the user left unselected are not matched. During the
                // preview run every row is matched.
                if (saveForReal && !row.Selected)
                {
                    continue;
                }

                string name = row.GetFieldValue(_productNamePos);
                string code = row.GetFieldValue(_productCodePos);
                string erpKey = row.GetFieldValue(_productErpKeyPos);

                // When every product is to be added, no lookup keys or arguments are built, and
                // the block below skips the query.
                if (_addAllProducts)
                {
                    continue;
                }

                if (_productNameMatch)
                {
                    PrepareDuplicateArguments(name, productInserted, productLookup, productArguments);
                    // The raw value is passed to the query while the lookup key is upper-cased.
                    // Matching therefore relies on how the database compares case, and the
                    // returned row is upper-cased again in PutProductInDictionary.
                    productArguments.Add(S.Parameter(name));
                }
                else if (_productCodeMatch)
                {
                    PrepareDuplicateArguments(code, productInserted, productLookup, productArguments);
                    productArguments.Add(S.Parameter(code));
                }
                else if (_productErpKeyMatch)
                {
                    PrepareDuplicateArguments(erpKey, productInserted, productLookup, productArguments);
                    productArguments.Add(S.Parameter(erpKey));
                }
                else if (_productNameCodeMatch)
                {
                    // The lookup key joins with a comma and uses culture-sensitive ToUpper.
                    // PrepareDuplicateArguments then applies ToUpperInvariant to it, and
                    // PutProductInDictionary builds the same comma form from the row it finds.
                    // Keep the two formats identical, or found products will never land on their
                    // keys.
                    string nameCode = string.Format("{0},{1}", name, code).ToUpper();

                    PrepareDuplicateArguments(nameCode, productInserted, productLookup, productArguments);
                    productArguments.Add(
                        S.Math.NewAdd(
                               S.Parameter(name),
                               seperatorParameter,
                               S.Parameter(code)));
                }
            }

            productIdRestrictions = new List<Argument>();

            if (!_addAllProducts && productArguments.Count > 0)
            {
                if (_productNameMatch)
                {
                    productSearch.Restriction = productSearch.TableInfo.Name.In(productArguments.ToArray());
                }
                else if (_productCodeMatch)
                {
                    productSearch.Restriction = productSearch.TableInfo.Code.In(productArguments.ToArray());
                }
                else if (_productErpKeyMatch)
                {
                    productSearch.Restriction = productSearch.TableInfo.ERPProductKey.In(productArguments.ToArray());
                }

                // For name, code or ERP key matching, the restriction is set above and a single
                // query runs with every argument at once.
                if (!_productNameCodeMatch)
                {
                    productSearch.RestrictionAnd(productSearch.TableInfo.PriceListId.Equal(S.Parameter(pricelistId)));

                    ProductRows pRows = ProductRows.GetFromCustomSearch(productSearch);
                    PutProductsInDictionary(productLookup, pRows, productIdRestrictions, productIdLookup);
                }
                else
                {
                    // Do the in statement in batches of 100, because of oracle limit.
                    int i = 0, max = productArguments.Count;
                    while (i < productArguments.Count)
                    {
                        // Only name-and-code matching is batched. The database side trims both
                        // columns and joins them with ":::", so the query compares against the
                        // parameter built from the raw name, the separator and the raw code.
                        Add f =
                            S.Math.NewAdd(
                                   S.ArgumentFunctions.Trim(productSearch.TableInfo.Name),
                                   seperatorParameter,
                                   S.ArgumentFunctions.Trim(productSearch.TableInfo.Code));

                        // Each pass sends at most 100 arguments. For example, with 250 keys the
                        // ranges are 0-99, 100-199 and 200-249, and Math.Min stops GetRange from
                        // reading past the end.
                        productSearch.Restriction = f.In(productArguments.GetRange(i, Math.Min(100, max - i)).ToArray());
                        productSearch.RestrictionAnd(productSearch.TableInfo.PriceListId.Equal(S.Parameter(pricelistId)));
                        ProductRows pRows = ProductRows.GetFromCustomSearch(productSearch);

                        i += 100;
                        PutProductsInDictionary(productLookup, pRows, productIdRestrictions, productIdLookup);
                    }
                }
            }

            ResolveImages(productLookup, productIdRestrictions, productIdLookup, saveForReal, blobIdDictionary);
        }

        /// <summary>
        /// Setup productLookup accordingly.
        /// </summary>
        /// <param name="matchField">Field to match.</param>
        /// <param name="productInserted">If the product is inserted.</param>
        /// <param name="productLookup">Product lookup dictionary.</param>
        /// <param name="productArguments">List of arguments to use in restriction.</param>
        private void PrepareDuplicateArguments(
            string matchField,
            Dictionary<string, bool> productInserted,
            Dictionary<string, Dictionary<string, object>> productLookup,
            List<Argument> productArguments)
        {
            if (!matchField.IsNullOrEmpty())
            {
                matchField = matchField.ToUpperInvariant();
            }

            // Null or empty keys are never added. Because only the first occurrence of a key is
            // recorded, a second import row with the same key adds no entry. Its value still goes
            // into the query arguments, so repeated values can appear in the IN list.
            if (!matchField.IsNullOrEmpty() && !productLookup.ContainsKey(matchField))
            {
                productLookup.Add(matchField, null);
                productInserted.Add(matchField, false);
            }
        }

        /// <summary>
        /// Put the products in a lookup.
        /// </summary>
        /// <param name="productLookup">The lookup.</param>
        /// <param name="pRows">Product rows.</param>
        /// <param name="productIdRestrictions">Restrictions.</param>
        /// <param name="productIdLookup">Lookup for product ids.</param>
        private void PutProductsInDictionary(
            Dictionary<string, Dictionary<string, object>> productLookup,
            ProductRows pRows,
            List<Argument> productIdRestrictions,
            Dictionary<int, string> productIdLookup)
        {
            foreach (ProductRow productRow in pRows)
            {
                PutProductInDictionary(productLookup, productRow, productIdRestrictions, productIdLookup);
            }
        }

        /// <summary>
        /// Put a product in a lookup.
        /// </summary>
        /// <param name="productLookup">The lookup.</param>
        /// <param name="productRow">Product row.</param>
        /// <param name="productIdRestrictions">Restrictions.</param>
        /// <param name="productIdLookup">Lookup for product ids.</param>
        private void PutProductInDictionary(
            Dictionary<string, Dictionary<string, object>> productLookup,
            ProductRow productRow,
            List<Argument> productIdRestrictions,
            Dictionary<int, string> productIdLookup)
        {
            // The key is built from the same field used in the query, so each row found maps back
            // to the key that requested it. Name matching falls through with the first assignment.
            string upper = productRow.Name.ToUpper();
            if (_productCodeMatch)
            {
                upper = productRow.Code.ToUpper();
            }
            else if (_productNameCodeMatch)
            {
                upper = string.Format("{0},{1}", productRow.Name?.Trim(), productRow.Code?.Trim()).ToUpper();
            }
            else if (_productErpKeyMatch)
            {
                upper = productRow.ERPProductKey.ToUpper();
            }

            // A key is filled only when the import added it first and it still holds null.
            // Products the import never asked for are ignored, and when several rows map to one
            // key, only the first is kept.
            if (productLookup.TryGetValue(upper, out Dictionary<string, object> product) && product == null)
            {
                productLookup[upper] = ProductToDictionaryConverter.ProductDictionary(productRow);

                // These ids go into productIdRestrictions, which GetDuplicates creates fresh on
                // each call and passes to ResolveImages afterwards. productIdLookup maps each id back to its
                // lookup key.
                productIdRestrictions.Add(S.Parameter(productRow.ProductId));
                productIdLookup[productRow.ProductId] = upper;
            }
        }

        /// <summary>
        /// Used to store what column the different fields are at.
        /// </summary>
        private void SetupFieldPositions()
        {
            // A field with no mapped column gets -1. That position is passed to GetFieldValue when
            // each import row is read.
            if (!_columnsDictionary.TryGetValue("product.name", out _productNamePos))
            {
                _productNamePos = -1;
            }

            if (!_columnsDictionary.TryGetValue("product.code", out _productCodePos))
            {
                _productCodePos = -1;
            }

            if (!_columnsDictionary.TryGetValue("product.erpproductkey", out _productErpKeyPos))
            {
                _productErpKeyPos = -1;
            }
        }

        /// <summary>
        /// Gets the images that match the product duplicates and marks them so they are not imported on merge.
        /// </summary>
        /// <param name="productLookup">Matching duplicates.</param>
        /// <param name="entityIdRestrictions">Contains a list of duplicateproductIds (binaryobjectlink.ownerrecord).</param>
        /// <param name="productIdLookup">Maps product ids to product names.</param>
        /// <param name="saveForReal">If creating products or importing.</param>
        /// <param name="blobDictionary">Maps between blob ids (in csv file) and binary object links (to get as it was in the exported file.</param>
        private void ResolveImages(
            Dictionary<string, Dictionary<string, object>> productLookup,
            List<Argument> entityIdRestrictions,
            Dictionary<int, string> productIdLookup,
            bool saveForReal,
            Dictionary<int, int> blobDictionary)
        {
            // An empty list would produce an IN with nothing in it, so the query is skipped.
            if (entityIdRestrictions.Count <= 0)
            {
                return;
            }

            BinaryObjectTableInfo bTableInfo = TablesInfo.GetBinaryObjectTableInfo();
            BinaryObjectLinkTableInfo boLinkTableInfo = TablesInfo.GetBinaryObjectLinkTableInfo();

            Select select = S.NewSelect("ImportProductImageSelect");
            select.ReturnFields.Add(
                boLinkTableInfo.OwnerRecord,
                boLinkTableInfo.BinaryObjectId,
                boLinkTableInfo.BinaryObjectLinkId,
                boLinkTableInfo.LinkType);

            select.Restriction = boLinkTableInfo.OwnerRecord.In(entityIdRestrictions.ToArray());
            select.RestrictionAnd(boLinkTableInfo.OwnerTable.Equal(S.Parameter(QuadaDor.GetCurrent().Dictionary["Product"].TableNumber)));
            select.RestrictionAnd(boLinkTableInfo.LinkType.Equal(S.Parameter(BlobLinkType.ProductImage)));

            using (QueryExecutionHelper queryExec = new QueryExecutionHelper(select))
            {
                while (queryExec.Reader.Read())
                {
                    int ownerRecordId = queryExec.Reader.GetInt32(boLinkTableInfo.OwnerRecord);

                    // Owners that are not in productIdLookup, or whose key is no longer in the
                    // lookup, are skipped. The marker string is then placed in the "image" entry
                    // of the matched product's dictionary.
                    if (productIdLookup.ContainsKey(ownerRecordId) && productLookup.ContainsKey(productIdLookup[ownerRecordId]))
                    {
                        // Hack way of getting this info to the GUI
                        productLookup[productIdLookup[ownerRecordId]]["image"] = "DONTIMPORTONMERGEEMPTY";
                    }
                }
            }
        }
    }
}
