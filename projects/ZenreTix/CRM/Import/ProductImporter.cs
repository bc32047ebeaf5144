/*
 * Imports product rows: it trims every cell, maps lower-cased column headers to column indexes,
 * and lets ProductDuplicateHelper fill the lookup dictionaries that hold products already matched
 * by key. EnumerateRows then walks each row and decides insert, update or skip from the
 * preferences read in the constructor. It writes cell values into one dictionary per product and
 * adds each touched field to a set shared by all rows. Only when saveForReal is true do the insert
 * and update helpers persist those dictionaries, after which the cache is flushed. The same rows
 * come back with their Operation flags set, so a dry run works as a preview.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.Data.SQL;
using ZenreTix.Threading;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace ZenreTix.CRM.Import
{
    using System;
    using ZenreTix.CRM.Data;
    using ZenreTix.Data;
    using ZenreTix.Data.Cache;

    /// <summary>
    ///  Imports the CRM product data from an array of ImportItem objects
    /// </summary>
    public class ProductImporter
    {
        /// <summary>
        /// Table metadata whose field names serve as keys in every product dictionary built here.
        /// </summary>
        private readonly ProductTableInfo _productTableInfo = TablesInfo.GetProductTableInfo();
        private readonly bool _usesTravelTransactionLog;
        /// <summary>
        /// Tick count of the previous WriteStats call, used to print the milliseconds between
        /// calls.
        /// </summary>
        private int _tick;

        /// <summary>
        /// Chooses which row values (name, code, ERP key or name plus code) build the key used to
        /// find an existing product.
        /// </summary>
        private ImportProductDuplicateMatch _duplicateMatch;
        /// <summary>
        /// Decides what happens to a row that matches an existing product: add a new one anyway,
        /// replace, fill blanks only or skip.
        /// </summary>
        private ImportDuplicateAction _duplicateAction;
        /// <summary>
        /// Rules for list values that are not found, passed on per list to SetListItem.
        /// </summary>
        private ImportNewListItem _newFamilyItems;
        private ImportNewListItem _newCategoryItems;
        private ImportNewListItem _newTypeItems;
        /// <summary>
        /// Passed to UpdateProductsHelper; AddRowToBeRemoved and AddRowToBeUpdated are the methods
        /// here that add to it.
        /// </summary>
        private Dictionary<TableInfo, List<int>> _rowsToBeRemoved = new();
        private Dictionary<TableInfo, List<Dictionary<string, object>>> _rowsToBeUpdated = new();
        /// <summary>
        /// Union of the fields any row changed, shared by inserts and updates alike;
        /// UpdateProductsHelper receives the whole set.
        /// </summary>
        private readonly HashSet<FieldInfo> _productFieldsForUpdate = [];
        /// <summary>
        /// Maps each lower-cased header to its column index; rebuilt on every DoImport call and
        /// read by every field setter.
        /// </summary>
        private Dictionary<string, int> _columnsDictionary;
        /// <summary>
        /// Primary keys of existing products that a row changed; its count becomes countUpdated.
        /// </summary>
        private List<int> _changedProductIdItems;

        /// <summary>
        /// Maps a match key to the product's field dictionary; filled first by the duplicate
        /// helper, then by EnumerateRows, which uses "dummyKeyN" keys for the Add action.
        /// </summary>
        private Dictionary<string, Dictionary<string, object>> _productLookup;
        private Dictionary<int, string> _productIdLookup;
        /// <summary>
        /// Keys set to true here are the entries the insert helper treats as new products.
        /// </summary>
        private Dictionary<string, bool> _productInserted;
        /// <summary>
        /// Filled by ProductDuplicateHelper.GetDuplicates during DoImport.
        /// </summary>
        private Dictionary<int, int> _imageIdLookup;
        private ImportListHelper _importListHelper;
        
        public ProductImporter()
        {
            // Each preference falls back to the import default of the same name when it is not
            // set.
            _duplicateMatch = (ImportProductDuplicateMatch)SoPreference.GetInt("Import", "AdminImportProductDuplicate", ZenreTix.Util.ImportDefaults.GetImportDefault("AdminImportProductDuplicate"));
            _duplicateAction = (ImportDuplicateAction)SoPreference.GetInt("Import", "AdminImportProductDuplicateAction", ZenreTix.Util.ImportDefaults.GetImportDefault("AdminImportProductDuplicateAction"));
            // Travel mode counts as on only when the preference is exactly 1; the flag goes to
            // both the insert and update helpers.
            _usesTravelTransactionLog = SoPreference.GetInt("Travel", "EnableTravel", 0) == 1;
            _newCategoryItems = (ImportNewListItem)SoPreference.GetInt("Import", "AdminImportNewProductCategoryItems", ZenreTix.Util.ImportDefaults.GetImportDefault("AdminImportNewProductCategoryItems"));
            _newFamilyItems = (ImportNewListItem)SoPreference.GetInt("Import", "AdminImportNewProductFamilyItems", ZenreTix.Util.ImportDefaults.GetImportDefault("AdminImportNewProductFamilyItems"));
            _newTypeItems = (ImportNewListItem)SoPreference.GetInt("Import", "AdminImportNewProductTypeItems", ZenreTix.Util.ImportDefaults.GetImportDefault("AdminImportNewProductTypeItems"));
            _changedProductIdItems = [];

        }
        
        /// <summary>
        /// Imports a list of products, and optionally including selected pricelist value.
        /// </summary>
        public ImportItem[] DoImport(ImportItem[] rows, string[] columnDefs,
                                        bool saveForReal, string culture,
                                        int pricelistId,
                                        Services.StringDictionary productImages,
                                        out int countInserted, out int countUpdated, out int firstInsertedProductId)
        {
            // The out values stay zero on a dry run, because only the saveForReal branch assigns
            // them.
            countInserted = 0;
            countUpdated = 0;
            firstInsertedProductId = 0;
            
            // Values are trimmed in place before any key is built or value compared, so " ABC "
            // and "ABC" match; null or empty cells are left as they are.
            foreach (var item in rows)
            {
                for (int i = 0; i < item.Values.Length; i++)
                {
                    if (!string.IsNullOrEmpty(item.Values[i]))
                        item.Values[i] = item.Values[i].Trim();
                }
            }

            // All import work runs inside the scope returned by BeginIgnoreSentry, which is
            // disposed when the block ends.
            using (ThreadManager.BeginIgnoreSentry())
            {
                _columnsDictionary = new Dictionary<string, int>(columnDefs.Length);
                int columnIndex = 0;
                int headerNameDuplicateId = 0;
                // Populate the header columns dictionary
                foreach (string columnHeader in columnDefs)
                {
                    // Headers are lower-cased so that the fixed "product.xxx" names match however
                    // the header is cased.
                    string columnHeaderLower = columnHeader.ToLower();
                    // A repeated header gets a numeric suffix. For headers "Code", "code", "CODE"
                    // the keys are "code", "code0", "code1". The counter is not reset between
                    // names, and the field setters read only the first, unsuffixed copy.
                    if (_columnsDictionary.ContainsKey(columnHeaderLower))
                    {
                        while (_columnsDictionary.ContainsKey(string.Format("{0}{1}", columnHeaderLower, headerNameDuplicateId)))
                            headerNameDuplicateId++;
                       
                        columnHeaderLower = string.Format("{0}{1}", columnHeaderLower, headerNameDuplicateId);
                    }
                    _columnsDictionary.Add(columnHeaderLower, columnIndex++);
                }

                //IntializeInsertAndLookupDictionaries
                int capacity = rows.Length;
                // Sized to the row count, since there is at most about one product entry per row.
                _productLookup = new Dictionary<string, Dictionary<string, object>>(capacity);
                _productInserted = new Dictionary<string, bool>(capacity);
                _productIdLookup = new Dictionary<int, string>(capacity);
                _imageIdLookup = new Dictionary<int, int>(capacity * 2);

                // Resolves the family, category and type cell values to list IDs for SetListItem.
                _importListHelper = new ImportListHelper(rows, culture, saveForReal, _columnsDictionary, true);

                // The helper is told whether the action is Add, in which case rows always become
                // new products.
                ProductDuplicateHelper duplicateHelper = new(_columnsDictionary, _duplicateMatch, _duplicateAction == ImportDuplicateAction.Add);
                // Must run before EnumerateRows, because FindDuplicateProduct only finds products
                // that this call put into _productLookup.
                duplicateHelper.GetDuplicates(rows, _productInserted, _productLookup, saveForReal, pricelistId, _productIdLookup, _imageIdLookup);

                // Runs on dry runs too, so rows get their planned Operation flags without anything
                // being saved.
                EnumerateRows(rows, saveForReal, culture, pricelistId);

                if (saveForReal) // Only do these things if we are really persisting the data
                {
                    // Inserts
                    InsertNewProductsHelper insertsHelper = new(_productLookup, _productInserted, _usesTravelTransactionLog);
                    // Materialised once so that the count and the first ID come from the same
                    // result.
                    var newItemIds = insertsHelper.SaveInsertedProducts().ToArray();
                    countInserted = newItemIds.Count();
                    // firstInsertedProductId is the first ID the insert helper yields, and stays 0
                    // when nothing was inserted.
                    if (countInserted > 0)
                        firstInsertedProductId = newItemIds.First();

                    // Updates
                    UpdateProductsHelper updatesHelper = new(_productLookup, _changedProductIdItems, _productFieldsForUpdate, _rowsToBeRemoved, _rowsToBeUpdated, _usesTravelTransactionLog);
                    updatesHelper.SaveUpdatedProducts();

                    // Counts entries, not distinct products.
                    countUpdated = _changedProductIdItems.Count;

                    // Flushed after writing so later cached reads see the imported products.
                    SoCache.Flush();
                }
            }

            // The same array that was passed in, now with trimmed values and Operation flags set.
            return rows;
        }

        /// <summary>
        /// Runs apart from DoImport: the image helper imports the given images and reports through
        /// the progress callback.
        /// </summary>
        public void ImportProductImages(Services.StringDictionary productImages, Entities.ProgressCallback progressCallback)
        {
            // Product images
            ProductImageImportHelper imageHelper = new ProductImageImportHelper(productImages, progressCallback);
            imageHelper.ImportImagesFromBatchJob();
        }

        /// <summary>
        /// Each FieldInfo is stored once; the set decides which columns the update writes.
        /// </summary>
        private void AddProductFieldForUpdate(FieldInfo f)
        {
            if (!_productFieldsForUpdate.Contains(f))
                _productFieldsForUpdate.Add(f);
        }

        /// <summary>
        /// Decides per row whether it is inserted, updated or skipped, and fills the product
        /// dictionaries that DoImport later persists.
        /// </summary>
        private void EnumerateRows(IEnumerable<ImportItem> rows, bool saveForReal, string culture, int pricelistId)
        {
            int enumerations = 0;
            foreach (ImportItem importRow in rows)
            {
                enumerations++;
                // Prints elapsed time and memory use every 2000 rows, for example at rows 2000,
                // 4000 and so on.
                if (enumerations % 2000 == 0)
                    WriteStats($"EnumRows Number of rows processed: {enumerations}");

                // On a real save, rows the user did not select are skipped; a preview evaluates
                // every row.
                if (!importRow.Selected && saveForReal) // If all rows was imported
                {
                    importRow.Operation = ZenreTix.Data.ImportAction.Skipped;
                    continue;
                }

                // Resets any flags left from an earlier pass before new flags are OR'ed in.
                importRow.Operation = ZenreTix.Data.ImportAction.None;

                Dictionary<string, object> newProduct = null;

                //Find out in what form current row to be imported is
                string productName = "";
                // A missing column leaves the value empty, which later makes the key empty or
                // skips the row.
                if (_columnsDictionary.TryGetValue("product.name", out _))
                    productName = importRow.GetFieldValue(_columnsDictionary["product.name"]);

                string code = "";
                if (_columnsDictionary.TryGetValue("product.code", out _))
                    code = importRow.GetFieldValue(_columnsDictionary["product.code"]);

                string erpKey = "";
                if (_columnsDictionary.TryGetValue("product.erpproductkey", out _))
                    erpKey = importRow.GetFieldValue(_columnsDictionary["product.erpproductkey"]);

                bool isDuplicate = false;

                // With Add, every row that has a name becomes a new product and no duplicate
                // lookup is done. Rows without a name fall through to the lookup branch.
                if (_duplicateAction == ImportDuplicateAction.Add && !string.IsNullOrEmpty(productName))
                {
                    importRow.Operation |= ZenreTix.Data.ImportAction.InsertPlanned;
                    // In a preview the row is only flagged InsertPlanned, and its fields are not
                    // processed.
                    if (!saveForReal)
                        continue;

                    // Create a new product entity
                    newProduct = ProductToDictionaryConverter.ProductDictionary(productName);
                    // The key is unique per row position, for example "dummyKey5" for the fifth
                    // row, so two rows with the same name insert two products.
                    var dummyKey = string.Format("dummyKey{0}", enumerations);
                    if (dummyKey.IsNullOrEmpty())
                        continue;

                    _productInserted[dummyKey] = true;
                    _productLookup[dummyKey] = newProduct;
                }
                else
                {
                    // Duplicate and we are Updating/Replacing/InsertUpdate
                    string productKey;
                    // Builds the key from the match mode and looks it up among known products.
                    Dictionary<string,object> foundProduct = FindDuplicateProduct(_productLookup, _duplicateMatch, productName, code, erpKey, out productKey);

                    // A row that gives no key for the match mode, such as Code matching with an
                    // empty code, keeps Operation None and is not processed.
                    if (productKey.IsNullOrEmpty())
                        continue;
                    if (foundProduct == null) // Not a duplicate
                    {
                        // A new product is only inserted when it has a code
                        if (string.IsNullOrEmpty(code))
                        {
                            importRow.Operation |= ZenreTix.Data.ImportAction.Skipped;
                            continue;
                        }

                        // got one with productName, code, erpKey
                        newProduct = ProductToDictionaryConverter.ProductDictionary(productName);

                        isDuplicate = false;
                        importRow.Operation |= ZenreTix.Data.ImportAction.InsertPlanned;
                        // Marks the key so the insert helper saves this dictionary as a new
                        // product.
                        _productInserted[productKey] = true;
                    }
                    else
                    {
                        isDuplicate = true;

                        //Product already exists
                        switch (_duplicateAction)
                        {
                            case ImportDuplicateAction.MergeBlank:
                                newProduct = foundProduct;
                                break;

                            case ImportDuplicateAction.Replace:
                                // Already found the item so this should work
                                newProduct = foundProduct;
                                break;

                            case ImportDuplicateAction.Skip:
                                importRow.Operation |= ZenreTix.Data.ImportAction.Skipped;
                                break;
                        }
                    }

                    // Save the new product
                    if ((importRow.Operation & ImportAction.Skipped) != ImportAction.Skipped && _productLookup[productKey] == null)
                        _productLookup[productKey] = newProduct;
                }

                if ((importRow.Operation & ImportAction.Skipped) != ImportAction.Skipped)
                {
                    //do not update when row Data is invalid 
                    if (!isDuplicate || _duplicateAction != ImportDuplicateAction.Skip)
                    {
                        bool parseFailed;
                        // success is true when at least one field changed; parseFailed is true
                        // when any numeric cell could not be parsed.
                        bool success = HandleProductFromDictionary(importRow, newProduct, productName, code, erpKey, isDuplicate, saveForReal, culture, pricelistId, out parseFailed);

                        // A new product gets InAssortment set to true when the import has no
                        // in-assortment column.
                        if (!_columnsDictionary.TryGetValue("product.inassortment", out _) && !isDuplicate)
                        {
                            newProduct[_productTableInfo.InAssortment.Name] = true;
                            AddProductFieldForUpdate(_productTableInfo.InAssortment);
                        }

                        if (isDuplicate)
                        {
                            // A duplicate with no changed field is flagged Skipped rather than
                            // Update; new rows keep InsertPlanned.
                            importRow.Operation |= success ? ZenreTix.Data.ImportAction.Update : ZenreTix.Data.ImportAction.Skipped;                              
                        }

                        // ParserError is added unless Operation is exactly Skipped, so a row can
                        // carry both Update and ParserError.
                        if (parseFailed && importRow.Operation != ImportAction.Skipped) importRow.Operation |= ImportAction.ParserError;
             
                    }
                }
            }               
        }

        /// <summary>
        /// Sets a string value for the corresponding fields in a new or existing product entity.
        /// </summary>
        /// <returns>True if an update was successful.</returns>
        private bool SetStringField(ImportItem row, Dictionary<string, object> entity, string columnDef, ImportDuplicateAction duplicateAction, bool isDuplicate, FieldInfo fieldToSet)
        {
            int columnIndex;

            string fieldName = fieldToSet.Name;
            bool success = false;

            if (_columnsDictionary.TryGetValue(columnDef, out columnIndex))
            {
                // For MergeBlank, the old value counts as empty only when the key is missing or
                // holds ""; a stored null is passed on as "" for the equality check.
                if (IsSetableField(columnDef, isDuplicate, duplicateAction,
                        !entity.ContainsKey(fieldName) || entity[fieldName] as string == "",
                        row, entity.ContainsKey(fieldName) && entity[fieldName] != null ? entity[fieldName].ToString() : "") >= 0)
                {
                    // The cell is copied as-is, already trimmed by DoImport.
                    entity[fieldName] = row.Values[columnIndex];
                    AddProductFieldForUpdate(fieldToSet);
                    success = true;
                }
            }

            return success;
        }

        private bool SetFloatField(ImportItem row, Dictionary<string, object> entity, string columnDef, ImportDuplicateAction duplicateAction, bool isDuplicate, FieldInfo fieldToSet, ref bool parseFailed)
        {
            int columnIndex;

            string fieldName = fieldToSet.Name;
            bool success = false;

            if (_columnsDictionary.TryGetValue(columnDef, out columnIndex))
            {
                // The old value is parsed with the current culture. A missing or unparsable value
                // becomes 0, which counts as empty for MergeBlank, so a stored 0 gets overwritten.
                string oldValueString = entity.ContainsKey(fieldName) && entity[fieldName] != null ? entity[fieldName].ToString() : "";
                
                double oldValue;
                double.TryParse(oldValueString, out oldValue);

                if (IsSetableField(columnDef, isDuplicate, duplicateAction,
                        oldValue == 0,
                        row, oldValueString) >= 0)
                {
                    double newValue;

                    string stringValue = row.Values[columnIndex] ?? "";
                    // Parse the string to the correct double type value
                    NumberFormatInfo nfi = new NumberFormatInfo();

                    // A comma is taken as the decimal separator only when the value has exactly
                    // one comma and no single dot. "12,5" gives 12.5 and "12.5" uses the dot.
                    // "1.234,5" has one of each, so the dot is used and the parse fails.
                    if (stringValue.Split(new[] { ',' }).Length == 2 && stringValue.Split(new[] { '.' }).Length != 2)
                        nfi.NumberDecimalSeparator = ",";
                    else
                        nfi.NumberDecimalSeparator = ".";

                    // Only a sign and a decimal point are allowed, with no thousands separators,
                    // exponent or whitespace. An empty cell never gets here, because
                    // IsSetableField rejects it.
                    if (!double.TryParse(stringValue, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, nfi, out newValue))
                    {
                        // The field is left unchanged. parseFailed is a ref that is only ever set
                        // to true, so one bad cell marks the whole row.
                        parseFailed = true;
                        return success;
                    }          
                    
                    entity[fieldName] = newValue;
                    AddProductFieldForUpdate(fieldToSet);
                    success = true;
                }
            }

            return success;
        }

        private bool SetBooleanField(ImportItem row, Dictionary<string, object> entity, string columnDef, ImportDuplicateAction duplicateAction, bool isDuplicate, FieldInfo fieldToSet)
        {
            bool success = false;

            string fieldName = fieldToSet.Name;
            // Field name in "booleanFields" is the Dict name
            string oldValue = entity.ContainsKey(fieldName) && entity[fieldName] != null ? entity[fieldName].ToString() : string.Empty;
            // IsSetableField returns -1 when the column is missing or the cell is empty, so no
            // separate column check is needed.
            int updateColumnIndex = IsSetableField(columnDef, isDuplicate, duplicateAction, oldValue.IsNullOrEmpty(), row, oldValue);
            if (updateColumnIndex >= 0)
            {
                //Data definition for Person boolean fields is short

                short boolToDB = 0;
                // The value is stored as a short 0 or 1; a value that is not recognised leaves the
                // field and success unchanged.
                if (TryGetBoolValue(row.Values[updateColumnIndex], out boolToDB))
                {
                    entity[fieldName] = boolToDB;
                    AddProductFieldForUpdate(fieldToSet);
                    success = true;
                }
            }
            return success;
        }

        private bool HandleProductFromDictionary(ImportItem importRow, Dictionary<string, object> newProduct, string productName, string code, string erpKey, bool isDupPerson, bool saveForReal, string culture, int pricelistId, out bool parsedFloatFailed)
        {
            // ErpKey matching leaves both flags false, and SetStandardFieldsOnNewProduct then
            // treats the ERP key as the matched field.
            bool matchName = _duplicateMatch == ImportProductDuplicateMatch.Name || _duplicateMatch == ImportProductDuplicateMatch.NameCode;
            bool matchCode = _duplicateMatch == ImportProductDuplicateMatch.Code || _duplicateMatch == ImportProductDuplicateMatch.NameCode;

            // Add and Replace overwrite the standard fields; any other action only fills blanks.
            // For new products this call returns false, so their success comes from the setters
            // below.
            bool success = SetStandardFieldsOnNewProduct(newProduct, productName ?? "", 
                                                                    code ?? "", erpKey ?? "", 
                                                                    _duplicateAction == ImportDuplicateAction.Add || _duplicateAction == ImportDuplicateAction.Replace, 
                                                                    isDupPerson, matchName, matchCode);
            #region String fields
            // Code and ERP key are set again from their columns after the standard fields, so for
            // duplicates the comparison is against the value just written.
            success |= SetStringField(importRow, newProduct, "product.description", _duplicateAction, isDupPerson, _productTableInfo.Description);
            success |= SetStringField(importRow, newProduct, "product.code", _duplicateAction, isDupPerson, _productTableInfo.Code);
            success |= SetStringField(importRow, newProduct, "product.erpproductkey", _duplicateAction, isDupPerson, _productTableInfo.ERPProductKey);

            // Copy the quantityowner on update so we don't break legacy unit options in CD
            if (SetStringField(importRow, newProduct, "product.quantityunit", _duplicateAction, isDupPerson, _productTableInfo.PriceUnit))
            {
                newProduct[_productTableInfo.QuantityUnit.Name] = newProduct[_productTableInfo.PriceUnit.Name];
                AddProductFieldForUpdate(_productTableInfo.QuantityUnit);
                success = true;
            }

            // Cleared here before the float setters, which can only set it to true.
            parsedFloatFailed = false;
            success |= SetStringField(importRow, newProduct, "product.subscriptionunit", _duplicateAction, isDupPerson, _productTableInfo.SubscriptionUnit);
            success |= SetFloatField(importRow, newProduct, "product.defaultsubscriptionquantity", _duplicateAction, isDupPerson, _productTableInfo.DefaultSubscriptionQuantity, ref parsedFloatFailed);
            success |= SetStringField(importRow, newProduct, "product.itemnumber", _duplicateAction, isDupPerson, _productTableInfo.ItemNumber);
            success |= SetStringField(importRow, newProduct, "product.url", _duplicateAction, isDupPerson, _productTableInfo.Url);
            success |= SetStringField(importRow, newProduct, "product.vatinfo", _duplicateAction, isDupPerson, _productTableInfo.VATInfo);
            success |= SetFloatField(importRow, newProduct, "product.vat", _duplicateAction, isDupPerson, _productTableInfo.VAT, ref parsedFloatFailed);
            success |= SetFloatField(importRow, newProduct, "product.unitcost", _duplicateAction, isDupPerson, _productTableInfo.UnitCost, ref parsedFloatFailed);
            success |= SetFloatField(importRow, newProduct, "product.unitminimumprice", _duplicateAction, isDupPerson, _productTableInfo.UnitMinimumPrice, ref parsedFloatFailed);
            success |= SetFloatField(importRow, newProduct, "product.unitlistprice", _duplicateAction, isDupPerson, _productTableInfo.UnitListPrice, ref parsedFloatFailed);
            success |= SetStringField(importRow, newProduct, "product.extrainfo", _duplicateAction, isDupPerson, _productTableInfo.ExtraInfo);
            success |= SetStringField(importRow, newProduct, "product.supplier", _duplicateAction, isDupPerson, _productTableInfo.Supplier);
            success |= SetStringField(importRow, newProduct, "product.suppliercode", _duplicateAction, isDupPerson, _productTableInfo.SupplierCode);
            success |= SetStringField(importRow, newProduct, "product.rights", _duplicateAction, isDupPerson, _productTableInfo.Rights);
            success |= SetStringField(importRow, newProduct, "product.rule", _duplicateAction, isDupPerson, _productTableInfo.Rule);
            success |= SetStringField(importRow, newProduct, "product.extrafield1", _duplicateAction, isDupPerson, _productTableInfo.ExtraField1);
            success |= SetStringField(importRow, newProduct, "product.extrafield2", _duplicateAction, isDupPerson, _productTableInfo.ExtraField2);
            success |= SetStringField(importRow, newProduct, "product.extrafield3", _duplicateAction, isDupPerson, _productTableInfo.ExtraField3);
            success |= SetStringField(importRow, newProduct, "product.extrafield4", _duplicateAction, isDupPerson, _productTableInfo.ExtraField4);
            success |= SetStringField(importRow, newProduct, "product.extrafield5", _duplicateAction, isDupPerson, _productTableInfo.ExtraField5);
            
            #endregion
            #region Boolean fields
            // Boolean fields accept true/false or integers; see TryGetBoolValue.
            success |= SetBooleanField(importRow, newProduct, "product.inassortment", _duplicateAction, isDupPerson, _productTableInfo.InAssortment);
            success |= SetBooleanField(importRow, newProduct, "product.issubscription", _duplicateAction, isDupPerson, _productTableInfo.IsSubscription);
            
            #endregion
            #region ListLooups

            // List columns are resolved to list IDs through the list helper, one list per field.
            success |= SetListItem(importRow, newProduct, isDupPerson, _productTableInfo.ProductFamilyKey, "productfamily", "product.family", _newFamilyItems);
            success |= SetListItem(importRow, newProduct, isDupPerson, _productTableInfo.ProductCategoryKey, "productcategory", "product.category", _newCategoryItems);
            success |= SetListItem(importRow, newProduct, isDupPerson, _productTableInfo.ProductTypeKey, "producttype", "product.type", _newTypeItems);

            #endregion
            // Set missing part of pricelist row (even if unused). Dictionary is then passed on.
            newProduct[_productTableInfo.PriceListId.Name] = pricelistId;
            AddProductFieldForUpdate(_productTableInfo.PriceListId);

            // Only existing products that have a primary key in their dictionary are counted as
            // changed; new products are counted by the insert helper.
            if (success && isDupPerson && newProduct.ContainsKey(_productTableInfo.PrimaryKeyField.Name))
            {
                _changedProductIdItems.Add(Convert.ToInt32(newProduct[_productTableInfo.PrimaryKeyField.Name]));
            }
            return success;
        }

        private bool SetListItem(ImportItem importRow, Dictionary<string, object> newProduct, bool isDupPerson, FieldInfo fieldInfo, string listName, string columnDef, ImportNewListItem importNewListItemRule)
        {
            //Product categories
            bool success = false;
            int updateColumnIndex;
            // No old value is passed, so any non-empty cell passes the check. A stored value that
            // is not a string counts as empty for MergeBlank.
            if ((updateColumnIndex = IsSetableField(columnDef, isDupPerson, _duplicateAction, !newProduct.ContainsKey(fieldInfo.Name) || string.IsNullOrEmpty(newProduct[fieldInfo.Name] as string), importRow)) >= 0)
            {
                // An ID of 0 or less means no list item was found or added, and the field is left
                // unchanged.
                int listId = _importListHelper.GetListIdForListAndValue(listName, importRow.Values[updateColumnIndex]);
                // Listvalue has been added/found
                if (listId > 0)
                {
                    string oldValue = newProduct.ContainsKey(fieldInfo.Name) && newProduct[fieldInfo.Name] != null ? newProduct[fieldInfo.Name].ToString() : string.Empty;
                    // Compares the invariant string of the ID, so an old "12" and a list ID of 12
                    // give no change and success stays false.
                    if (oldValue != listId.ToString(CultureInfo.InvariantCulture))
                    {
                        newProduct[fieldInfo.Name] = listId.ToString(CultureInfo.InvariantCulture);
                        AddProductFieldForUpdate(fieldInfo);
                        success = true;
                    }
                }
            }

            return success;
        }

        /// <summary>
        /// Creates the per-table list on first use, then appends the row ID.
        /// </summary>
        private void AddRowToBeRemoved(TableInfo tableInfo, int rowId)
        {
            if (!_rowsToBeRemoved.ContainsKey(tableInfo))
                _rowsToBeRemoved.Add(tableInfo, new List<int>());
            _rowsToBeRemoved[tableInfo].Add(rowId);
        }

        /// <summary>
        /// Creates the per-table list on first use, then appends the row dictionary.
        /// </summary>
        private void AddRowToBeUpdated(TableInfo tableInfo, Dictionary<string, object> row)
        {
            if (!_rowsToBeUpdated.ContainsKey(tableInfo))
                _rowsToBeUpdated.Add(tableInfo, new List<Dictionary<string, object>>());
            _rowsToBeUpdated[tableInfo].Add(row);
        }

        /// <summary>
        /// "true" or "false" in any case gives 1 or 0. Any integer other than 0, for example "5" or
        /// "-1", gives 1. Text such as "yes" returns false.
        /// </summary>
        private bool TryGetBoolValue(string value, out short result)  //its about DB standards, dont use bool
        {
            result = 0;
            bool boolToDB;
            if (bool.TryParse(value, out boolToDB))
            {
                result = Convert.ToInt16(boolToDB);
                return true;
            }
            int intValue;
            if (int.TryParse(value, out intValue))
            {
                if (intValue == 0)
                    result = 0;
                else
                    result = 1;
                return true;
            }
            return false;
        }

        private Dictionary<string, object> FindDuplicateProduct(
                Dictionary<string, Dictionary<string, object>> productLookup, 
                ImportProductDuplicateMatch dupPersonMatch, 
                string productName, 
                string code,
                string erpKey,
                out string productKey)
        {
            // Stays empty when a value the match mode needs is missing, for example NameCode with
            // no code.
            productKey = string.Empty;

            // Determine personkey (a standard dictionary key with the name and/or the cust number
            if (dupPersonMatch == ImportProductDuplicateMatch.Name && !productName.IsNullOrEmpty())
                productKey = productName.Trim();
            else if (dupPersonMatch == ImportProductDuplicateMatch.Code && !code.IsNullOrEmpty())
                productKey = code.Trim();
            else if (dupPersonMatch == ImportProductDuplicateMatch.ErpKey && !erpKey.IsNullOrEmpty())
                productKey = erpKey.Trim();
            else if (dupPersonMatch == ImportProductDuplicateMatch.NameCode && !productName.IsNullOrEmpty() && !code.IsNullOrEmpty())
                productKey = string.Format("{0},{1}", productName.Trim(), code.Trim());

            // Upper-cased with the current culture; name " Widget " and code "w-1" in NameCode
            // mode give the key "WIDGET,W-1".
            productKey = productKey.ToUpper();
            // Check if the lookup values Dictionary has a Person object with a similar name 
            Dictionary<string, object> productForKey;
            // TryGetValue leaves null when there is no entry, and the caller treats null as not a
            // duplicate.
            productLookup.TryGetValue(productKey, out productForKey);

            return productForKey;
        }

        /// <summary>
        /// Checks if the field has a new import value and if should be updated containing the new value
        /// </summary>
        /// <param name="newField">Import Field name</param>
        /// <param name="isDuplicateEntity">It the person a duplicate ?</param>
        /// <param name="duplicateEntityAction">(replace, update and so on..)</param>
        /// <param name="oldFieldIsEmpty">Is the value for the field empty</param>
        /// <returns>The index for the column if it should be updated. Otherwise -1.</returns>
        private int IsSetableField(string newField, bool isDuplicateEntity, ImportDuplicateAction duplicateEntityAction, bool oldFieldIsEmpty, ImportItem importRow, string oldField = "")
        {
            // A column index is returned only when the column exists, its cell is non-empty and it
            // differs (case-sensitive) from oldField. The entity must also be new, the action
            // Replace, or MergeBlank with an empty old value. Example: MergeBlank with old "Blue"
            // and cell "Red" gives -1. With Add, a duplicate always gives -1.
            int updateColumnIndex;
            if (_columnsDictionary.TryGetValue(newField, out updateColumnIndex) &&
                !string.IsNullOrEmpty(importRow.Values[updateColumnIndex]) && importRow.Values[updateColumnIndex] != oldField)
            {
                if (!isDuplicateEntity ||
                        duplicateEntityAction == ImportDuplicateAction.Replace ||
                        (duplicateEntityAction == ImportDuplicateAction.MergeBlank && oldFieldIsEmpty))
                    return updateColumnIndex;
            }
            return -1;
        }

        private bool SetPersonChangedAndValuesOnReplaceAll(Dictionary<string, object> newProduct, bool matchOnThis, string productValue, FieldInfo fieldInfo)
        {
            // The field used for matching is left alone because it already equals the key, and an
            // empty import value never clears a field.
            if (!matchOnThis && (!productValue.IsNullOrEmpty()))
            {
                // The stored value is cast to string, so it must be a string or null.
                if (!newProduct.ContainsKey(fieldInfo.Name) || (string)newProduct[fieldInfo.Name] != productValue)
                {
                    newProduct[fieldInfo.Name] = productValue;
                    AddProductFieldForUpdate(fieldInfo);
                    return true;
                }
            }
            return false;
        }

        private bool SetPersonChangedAndValuesOnMergeBlank(Dictionary<string, object> newProduct, bool matchOnThis, string productValue, FieldInfo fieldInfo)
        {
            if (!matchOnThis && (!productValue.IsNullOrEmpty()))
            {
                // Writes only when the field is missing or exactly ""; existing text is kept.
                if (!newProduct.ContainsKey(fieldInfo.Name) || (string)newProduct[fieldInfo.Name] == "")
                {
                    newProduct[fieldInfo.Name] = productValue;
                    AddProductFieldForUpdate(fieldInfo);
                    return true;
                }
            }
            return false;
        }

        private bool SetStandardFieldsOnNewProduct(Dictionary<string, object> newProduct, string productName, string code, string erpKey, bool replaceAll, bool isDuplicateProduct, bool matchedOnName, bool matchedOnCode)
        {
            bool success = false;

            // A new product always gets all three standard fields, even empty ones, but this does
            // not count as success.
            if (!isDuplicateProduct)
            {
                newProduct[_productTableInfo.Name.Name] = productName;
                newProduct[_productTableInfo.Code.Name] = code;
                newProduct[_productTableInfo.ERPProductKey.Name] = erpKey;
                AddProductFieldForUpdate(_productTableInfo.Name);
                AddProductFieldForUpdate(_productTableInfo.Code);
                AddProductFieldForUpdate(_productTableInfo.ERPProductKey);
            }
            else // Replace or Update
            {
                if (replaceAll)
                {
                    success |= SetPersonChangedAndValuesOnReplaceAll(newProduct, matchedOnName, productName, _productTableInfo.Name);
                    success |= SetPersonChangedAndValuesOnReplaceAll(newProduct, matchedOnCode, code, _productTableInfo.Code);
                    // The ERP key is treated as the matched field whenever neither name nor code
                    // matching is active.
                    success |= SetPersonChangedAndValuesOnReplaceAll(newProduct, !(matchedOnName || matchedOnCode), erpKey, _productTableInfo.ERPProductKey);
                }
                else
                {
                    success |= SetPersonChangedAndValuesOnMergeBlank(newProduct, matchedOnName, productName, _productTableInfo.Name);
                    success |= SetPersonChangedAndValuesOnMergeBlank(newProduct, matchedOnCode, code, _productTableInfo.Code);
                    success |= SetPersonChangedAndValuesOnMergeBlank(newProduct, !(matchedOnName || matchedOnCode), erpKey, _productTableInfo.ERPProductKey);
                }
            }
            return success;
        }

        public void WriteStats(string message)
        {
            // -1 resets the baseline, so the next delta is 0.
            if (_tick == -1) _tick = Environment.TickCount;

            int nu = Environment.TickCount;
            int delta = nu - _tick;

            _tick = nu;

            // GC.GetTotalMemory(true) forces a collection before measuring, which makes each stats
            // line slower but the number steadier.
            Console.WriteLine("[{2}ms]: {0}:  {1}", message, GetReadableSize(GC.GetTotalMemory(true)), delta);
        }

        /// <summary>
        /// Converts a size number into a more "human readable format"
        /// </summary>
        /// <param name="unit">Work around to avoid recursion, use 0</param>
        private string GetReadableSize(double len, int unit = 0)
        {
            string[] sizes = { "B", "KB", "MB", "GB", "TB", "PB", "EB", "ZB", "YB" };

            // Divides by 1024 per step up to YB; 1536 gives "1.5 KB" and 5,000,000 gives "4.77
            // MB". A non-zero unit starts the suffixes further up.
            while (len >= 1024 && unit + 1 < sizes.Length)
            {
                unit++;
                len /= 1024;
            }

            return string.Format("{0:0.##} {1}", len, sizes[unit]);
        }
    }
}
