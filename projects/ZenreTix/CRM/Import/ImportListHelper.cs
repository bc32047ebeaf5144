/*
 * Turns the text found in list-type columns of imported rows into list item ids, for both the
 * person and contact path and the product path. The constructor does all of the list work up
 * front. It reads one preference per list kind saying whether unknown values may be added, walks
 * every item, and calls ListsHelper.FindCreateListItem for each value not yet cached, storing each
 * positive id in a list name to value to id dictionary. Callers then read the results through
 * GetListIdForListAndValue and GetUdefItems. Associates are matched separately and lazily on the
 * first GetAssociateIdFromValue call, and owner contact ids are loaded as a set for
 * IsContactOwnerContact.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;

using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.SoSessionData;
using ZenreTix.Util;
using ZenreTix.Data.Cache;

namespace ZenreTix.CRM.Import
{
    class ImportListHelper
    {
        #region Constructor

        /// <summary>
        /// List name, then cell value, then list item id. Only values whose lookup returned a
        /// positive id are stored, so a value that was not found is looked up again for every later
        /// item that carries it.
        /// </summary>
        readonly Dictionary<string, Dictionary<string, int>> _dictionaryCache;
        /// <summary>
        /// Not readonly because it is passed by ref to ListsHelper.FindCreateListItem, which C#
        /// allows for a readonly field only inside a constructor.
        /// </summary>
        Dictionary<string, Dictionary<string, MDOListTableCache.MDOCacheElement>> _mdoListCache;

        /// <summary>
        /// Everything is resolved inside the constructor, so every lookup method below reads caches
        /// that are already complete when construction returns.
        /// </summary>
        public ImportListHelper(ImportItem[] items, string culture, bool saveForReal, Dictionary<string, int> columnsDictionary, bool isProduct = false)
        {
            _culture = culture;
            _items = items;
            _dictionaryCache = new Dictionary<string, Dictionary<string, int>>();
            _mdoListCache = new Dictionary<string, Dictionary<string, MDOListTableCache.MDOCacheElement>>();
            _columnsDictionary = columnsDictionary;
            _ownerContacts = new Dictionary<int, int>();
            _saveForReal = saveForReal;

            // All eight preferences must be read before the Resolve calls below, because those
            // calls read these fields to pick their create and fake-add flags.
            this._newCategoryItems = (ImportNewListItem)SoPreference.GetInt("Import", "AdminImportNewCategoryItems",
                ImportDefaults.GetImportDefault("AdminImportNewCategoryItems"));
            this._newBusinessItems = (ImportNewListItem)SoPreference.GetInt("Import", "AdminImportNewBusinessItems",
                ImportDefaults.GetImportDefault("AdminImportNewBusinessItems"));
            this._newPositionItems = (ImportNewListItem)SoPreference.GetInt("Import", "AdminImportNewPositionItems",
                ImportDefaults.GetImportDefault("AdminImportNewPositionItems"));
            this._newUdListItems = (ImportNewListItem)SoPreference.GetInt("Import", "AdminImportNewUDListItems",
                ImportDefaults.GetImportDefault("AdminImportNewUDListItems"));
            this._newInterestItems = (ImportNewListItem)SoPreference.GetInt("Import", "AdminImportNewInterestItems",
                ImportDefaults.GetImportDefault("AdminImportNewInterestItems"));
            this._newProductFamilyItem = (ImportNewListItem)SoPreference.GetInt("Import", "AdminImportNewProductFamilyItems",
                ImportDefaults.GetImportDefault("AdminImportNewProductFamilyItems"));
            this._newProductCategoryItem = (ImportNewListItem)SoPreference.GetInt("Import", "AdminImportNewProductCategoryItems",
                ImportDefaults.GetImportDefault("AdminImportNewProductCategoryItems"));
            this._newProductTypeItem = (ImportNewListItem)SoPreference.GetInt("Import", "AdminImportNewProductTypeItems",
                ImportDefaults.GetImportDefault("AdminImportNewProductTypeItems"));

            // Only one path runs, so in product mode the udef dictionaries stay null and no owner
            // contacts are loaded.
            if (isProduct)
            {
                ResolveProductLists();
            }
            else
            {
                ResolvePersonAndContactLists();
            }
        }

        #endregion

        /// <summary>
        /// Gets the associate id from value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>The Associate Id if found, otherwise -1.</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        public int GetAssociateIdFromValue(string value)
        {
            // The associate cache is built on the first call and then reused for every later
            // value.
            if (_associateCache == null)
            {
                _associateCache = GetAssociateCache();
            }

            PersonTableInfo personInfo = TablesInfo.GetPersonTableInfo();
            AssociateTableInfo associateInfo = TablesInfo.GetAssociateTableInfo();

            // Matching tries three keys in a fixed order, and an earlier key always wins:
            // associate name, then formatted full name, then any stored email, all compared
            // case-insensitively with ToLowerInvariant. For example, "JDOE" matches an associate
            // named "jdoe" before any full name or email is checked. When several associates match
            // one step, the first in the dictionary's enumeration order is returned.
            var matchResult = _associateCache.Where(m => m.Value[associateInfo.Name.Name].ToString().ToLowerInvariant() == value.ToLowerInvariant()).ToArray();
            if (matchResult.Length > 0)
            {
                return matchResult[0].Key;
            }

            matchResult = _associateCache.Where(m => m.Value["fullname"].ToString().ToLowerInvariant() == value.ToLowerInvariant()).ToArray();
            if (matchResult.Length > 0)
            {
                return matchResult[0].Key;
            }

            // An associate can hold several emails, one per joined row, and entries may be null,
            // so nulls are skipped before comparing.
            matchResult = _associateCache.Where(m => m.Value["email"] is List<string> emails && emails.Any(e => e != null && e.ToLowerInvariant() == value.ToLowerInvariant())).ToArray();
            if (matchResult.Length > 0)
            {
                return matchResult[0].Key;
            }

            return -1;

        }

        /// <summary>
        /// Determines whether [is contact owner contact] [the specified owner contact].
        /// </summary>
        /// <param name="ownerContact">The owner contact.</param>
        /// <returns>
        ///   <c>true</c> if [is contact owner contact] [the specified owner contact]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsContactOwnerContact(int ownerContact)
        {
            // Only the ContainsKey lookup is used; the stored values are never read. On the
            // product path the set is never filled, so this returns false for every id.
            return _ownerContacts.ContainsKey(ownerContact);
        }

        public Dictionary<UDefFieldRow, int> GetUdefItems(UDefType udefType)
        {
            // Any type other than Contact returns the person rows. Each key is a udef field and
            // each value is its column position, or -1 when the field has no mapped column but was
            // kept for the Warn preference.
            if (udefType == UDefType.Contact)
                return this._contactUdefRows;
            else
                return this._personUdefRows;
        }

        /// <summary>
        /// Gets the list id for list and value.
        /// </summary>
        /// <param name="listName">Name of the list.</param>
        /// <param name="value">The value.</param>
        /// <returns>List id, -1 if not found</returns>
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
        [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
        public int GetListIdForListAndValue(string listName, string value)
        {
            // The lookup is an exact, case-sensitive match on the stored value. Standard lists
            // store trimmed values, while udef lists store the raw cell text.
            if (!_dictionaryCache.ContainsKey(listName))
                return -1;

            if (!_dictionaryCache[listName].ContainsKey(value))
                return -1;

            return _dictionaryCache[listName][value];
        }



        #region Private methods

        private Dictionary<int, Dictionary<string, object>> GetAssociateCache()
        {
            // Maps associate id to a bag of name fields and an email list, keyed by the person
            // table's field names plus "fullname" and "email".
            Dictionary<int, Dictionary<string, object>> associateCache = new Dictionary<int, Dictionary<string, object>>();
            Select select = S.NewSelect("ImportReadAssociates");
            AssociateTableInfo associateInfo = TablesInfo.GetAssociateTableInfo();
            PersonTableInfo personInfo = TablesInfo.GetPersonTableInfo();
            EmailTableInfo emailInfo = TablesInfo.GetEmailTableInfo();

            select.ReturnFields.Add(associateInfo.AssociateId);
            select.ReturnFields.Add(associateInfo.Name);
            select.ReturnFields.Add(personInfo.Firstname);
            select.ReturnFields.Add(personInfo.Lastname);
            select.ReturnFields.Add(personInfo.MiddleName);
            select.ReturnFields.Add(emailInfo.EmailAddress);
            // The inner join keeps only associates that have a person row. The left outer join
            // then yields one row per email address, or a single row when there is none, so one
            // associate can be read several times.
            select.JoinRestriction.InnerJoin(associateInfo.PersonId.Equal(personInfo.PersonId));
            select.JoinRestriction.LeftOuterJoin(personInfo.PersonId.Equal(emailInfo.PersonId));

            using (QueryExecutionHelper helper = new QueryExecutionHelper(select))
            {
                while (helper.Reader.Read())
                {
                    int associateId = helper.Reader.GetInt32(associateInfo.AssociateId);
                    string associateName = helper.Reader.GetString(associateInfo.Name);
                    string firstName = helper.Reader.GetString(personInfo.Firstname);
                    string middleName = helper.Reader.GetString(personInfo.MiddleName);
                    string lastName = helper.Reader.GetString(personInfo.Lastname);
                    // A null full name is stored as "" so the ToString call in the full-name match
                    // always has a string to work on.
                    string fullName = PersonNameFormatter.GetFullName(firstName, middleName, lastName) ?? "";
                    string email = helper.Reader.GetString(emailInfo.EmailAddress);

                    // Repeated rows for the same associate overwrite the name fields with the same
                    // values and only add to the email list. For example, an associate with two
                    // addresses produces two rows and ends with a two-entry list.
                    if (!associateCache.ContainsKey(associateId))
                    {
                        associateCache[associateId] = new Dictionary<string, object>();
                    }

                    var cacheUnit = associateCache[associateId];
                    cacheUnit[personInfo.Firstname.Name] = firstName;
                    cacheUnit[personInfo.MiddleName.Name] = middleName;
                    cacheUnit[personInfo.Lastname.Name] = lastName;
                    cacheUnit[associateInfo.Name.Name] = associateName;
                    cacheUnit["fullname"] = fullName;
                    if (!cacheUnit.ContainsKey("email"))
                    {
                        cacheUnit["email"] = new List<string>();
                    }

                    if (cacheUnit["email"] is List<string> emailCache)
                    {
                        emailCache.Add(email);
                    }
                }
            }
            return associateCache;
        }

        private void ResolvePersonAndContactLists()
        {
            // Interest columns may repeat (for example "contact.interest", "contact.interest1" and
            // so on) and give an array that may be empty. Single columns give one element, which
            // is -1 when the column is not mapped.
            int[] ctInterestPos = this.GetColumnPosition("contact.interest", true);
            int ctCategoryPos = this.GetColumnPosition("contact.category", false)[0];
            int ctBusinessPos = this.GetColumnPosition("contact.business", false)[0];
            int ctCountryPos = this.GetColumnPosition("contact.country", false)[0];
            int[] psInterestPos = this.GetColumnPosition("person.interest", true);
            int psCategoryPos = this.GetColumnPosition("person.category", false)[0];
            int psBusinessPos = this.GetColumnPosition("person.business", false)[0];
            int psPositionPos = this.GetColumnPosition("person.position", false)[0];
            int psCountryPos = this.GetColumnPosition("person.country", false)[0];
            this._contactUdefRows = this.GetUdefColumns(UDefType.Contact);
            this._personUdefRows = this.GetUdefColumns(UDefType.Person);

            // Owner contacts are loaded before the early return, so IsContactOwnerContact works
            // even when no list column is mapped.
            this.LoadOwnerContacts();

            // Nothing to resolve: there are no mapped list columns and no udef entries, including
            // the -1 entries added for Warn.
            if (ctInterestPos.Length == 0 && ctCategoryPos == -1 && ctBusinessPos == -1 && ctCountryPos == -1 && psCountryPos == -1
                && psInterestPos.Length == 0 && psCategoryPos == -1 && psBusinessPos == -1 && psPositionPos == -1
                && this._contactUdefRows.Keys.Count == 0 && this._personUdefRows.Keys.Count == 0)
            {
                return;
            }

            foreach (ImportItem item in _items)
            {
                foreach (int ctInterestPosItem in ctInterestPos)
                {
                    // Each list's flag pair is (_saveForReal, !_saveForReal) only when its
                    // preference is AddItemToList, and (false, false) otherwise, so other
                    // preferences only find existing items. In AddItemToList mode, a real run may
                    // create items and a dry run fakes the add.
                    this.ResolveListItem(ctInterestPosItem, "contint", item, this._newInterestItems != ImportNewListItem.AddItemToList ? false : _saveForReal, this._newInterestItems != ImportNewListItem.AddItemToList ? false : !_saveForReal);
                }

                // Contact and person category and business share the list names "category" and
                // "business", so a value resolved for one is a cache hit for the other.
                this.ResolveListItem(ctCategoryPos, "category", item, this._newCategoryItems != ImportNewListItem.AddItemToList ? false : _saveForReal, this._newCategoryItems != ImportNewListItem.AddItemToList ? false : !_saveForReal);
                this.ResolveListItem(ctBusinessPos, "business", item, this._newBusinessItems != ImportNewListItem.AddItemToList ? false : _saveForReal, this._newBusinessItems != ImportNewListItem.AddItemToList ? false : !_saveForReal);
                // Countries are always passed (false, false), so they are only looked up and never
                // created.
                this.ResolveListItem(ctCountryPos, "country", item, false, false);

                foreach (UDefFieldRow ctUdefPosItem in this._contactUdefRows.Keys)
                {
                    this.ResolveListUdefFields(item, ctUdefPosItem, this._contactUdefRows[ctUdefPosItem]);
                }

                foreach (int psInterestPosItem in psInterestPos)
                {
                    this.ResolveListItem(psInterestPosItem, "persint", item, this._newInterestItems != ImportNewListItem.AddItemToList ? false : _saveForReal, this._newInterestItems != ImportNewListItem.AddItemToList ? false : !_saveForReal);
                }

                this.ResolveListItem(psCategoryPos, "category", item, this._newCategoryItems != ImportNewListItem.AddItemToList ? false : _saveForReal, this._newCategoryItems != ImportNewListItem.AddItemToList ? false : !_saveForReal);
                this.ResolveListItem(psBusinessPos, "business", item, this._newBusinessItems != ImportNewListItem.AddItemToList ? false : _saveForReal, this._newBusinessItems != ImportNewListItem.AddItemToList ? false : !_saveForReal);
                this.ResolveListItem(psPositionPos, "perspos", item, this._newPositionItems != ImportNewListItem.AddItemToList ? false : _saveForReal, this._newPositionItems != ImportNewListItem.AddItemToList ? false : !_saveForReal);
                this.ResolveListItem(psCountryPos, "country", item, false, false);

                foreach (UDefFieldRow psUdefPosItem in this._personUdefRows.Keys)
                {
                    this.ResolveListUdefFields(item, psUdefPosItem, this._personUdefRows[psUdefPosItem]);
                }

            }

        }

        /// <summary>
        /// Each product list gets its own pass over all items, in the order family, category, type,
        /// and only when its column is mapped.
        /// </summary>
        private void ResolveProductLists()
        {
            int psCategoryPos = this.GetColumnPosition("product.category", false)[0];
            int psFamilyPos = this.GetColumnPosition("product.family", false)[0];
            int psTypePos = this.GetColumnPosition("product.type", false)[0];


            if (psFamilyPos != -1)
            {
                foreach (ImportItem item in _items)
                {
                    this.ResolveListItem(psFamilyPos, "productfamily", item, this._newProductFamilyItem != ImportNewListItem.AddItemToList ? false : _saveForReal, this._newProductFamilyItem != ImportNewListItem.AddItemToList ? false : !_saveForReal);
                }
            }
            if (psCategoryPos != -1)
            {
                foreach (ImportItem item in _items)
                {
                    this.ResolveListItem(psCategoryPos, "productcategory", item, this._newProductCategoryItem != ImportNewListItem.AddItemToList ? false : _saveForReal, this._newProductCategoryItem != ImportNewListItem.AddItemToList ? false : !_saveForReal);
                }
            }
            if (psTypePos != -1)
            {
                foreach (ImportItem item in _items)
                {
                    this.ResolveListItem(psTypePos, "producttype", item, this._newProductTypeItem != ImportNewListItem.AddItemToList ? false : _saveForReal, this._newProductTypeItem != ImportNewListItem.AddItemToList ? false : !_saveForReal);
                }
            }
        }

        /// <summary>
        /// Collects the udef fields of one type that have a mapped import column.
        /// </summary>
        private Dictionary<UDefFieldRow, int> GetUdefColumns(UDefType udefType)
        {
            Dictionary<UDefFieldRow, int> udefColumns = new Dictionary<UDefFieldRow, int>();
            UDefFieldRows udefCollection = UDefFieldCache.GetCurrent().GetFromType(udefType);
            foreach (UDefFieldRow udef in udefCollection)
            {
                // The key is the lowercased type name and prog id joined by a dot, for example
                // UDefType.Person with prog id "Abc" gives "person.abc".
                string columnDef = (udefType.ToString() + "." + udef.ProgId).ToLowerInvariant();
                int columnData;
                if (this._columnsDictionary.TryGetValue(columnDef, out columnData))
                {
                    udefColumns.Add(udef, columnData);
                }
                else if (udef.ListTableId > 0 && this._newUdListItems == ImportNewListItem.Warn)
                {
                    // A list udef without a column is still kept, with position -1, when the
                    // preference is Warn. ResolveListUdefFields skips it, but GetUdefItems still
                    // returns it.
                    udefColumns.Add(udef, -1);
                }

            }
            return udefColumns;
        }

        /// <summary>
        /// Returns the mapped positions of a column definition, looking up numbered variants when
        /// supportsMultiple is true.
        /// </summary>
        private int[] GetColumnPosition(string columnDef, bool supportsMultiple)
        {
            List<int> positions = new List<int>();
            int columnData;

            if (this._columnsDictionary.TryGetValue(columnDef, out columnData))
            {
                positions.Add(columnData);
            }

            if (supportsMultiple)
            {
                int def2 = 1;
                // Numbered variants start at 1 and stop at the first gap. For example,
                // "person.interest" at 4, "person.interest1" at 7 and "person.interest3" at 9 give
                // [4, 7], because "person.interest2" is missing. The unnumbered name is not
                // required for the numbered ones to be found.
                while (this._columnsDictionary.TryGetValue(string.Format(columnDef + "{0}", def2.ToString(CultureInfo.InvariantCulture)), out columnData))
                {
                    positions.Add(columnData);
                    def2++;
                }
            }

            // A single column that is not found becomes [-1], so callers can safely index [0]. A
            // multi column that is not found gives an empty array, so its loops simply do not run.
            return positions.Count == 0 && !supportsMultiple ? new int[] { -1 } : positions.ToArray();
        }

        public void ResolveListUdefFields(ImportItem item, UDefFieldRow udefItem, int columnPos)
        {
            // A -1 position, meaning the Warn-only entries from GetUdefColumns, has no cell to
            // read.
            if (columnPos == -1)
                return;
            // Unlike ResolveListItem, the value is not trimmed, so surrounding spaces become part
            // of the lookup and of the cache key.
            string value = item.Values[columnPos];
            if (String.IsNullOrEmpty(value))
                return;
            if (udefItem.ListTableId > 0)
            {
                // The list name from the udef cache has the "WithNoSelection" suffix text removed,
                // so the cache key is the bare list name.
                string listName = UDefFieldCacheBase.GetListName(udefItem).Replace("WithNoSelection", "");

                if (!_dictionaryCache.ContainsKey(listName) || !_dictionaryCache[listName].ContainsKey(value))
                {
                    // A real creation needs AddItemToList, a real save and a selected item. A fake
                    // add needs AddItemToList and a dry run, whatever the selection.
                    int listItemId = ListsHelper.FindCreateListItem(listName, item.Values[columnPos],
                        _newUdListItems == ImportNewListItem.AddItemToList && _saveForReal && item.Selected,
                        _newUdListItems == ImportNewListItem.AddItemToList && !_saveForReal,
                        ref _mdoListCache,
                        _culture);
                    if (listItemId > 0)
                    {
                        if (!_dictionaryCache.ContainsKey(listName))
                            _dictionaryCache[listName] = new Dictionary<string, int>();
                        _dictionaryCache[listName].Add(value, listItemId);
                    }
                }
            }
        }

        private void ResolveListItem(int columnPos, string listName, ImportItem item, bool saveForReal, bool fakeAdd)
        {
            // Unmapped columns and null cells are skipped before Trim, which needs a non-null
            // string.
            if (columnPos == -1 || item.Values[columnPos] == null)
                return;

            // Trimming means " Sales " and "Sales" resolve to the same cache entry, and a
            // whitespace-only cell is treated as empty.
            string value = item.Values[columnPos].Trim();
            if (String.IsNullOrEmpty(value))
                return;

            if (!_dictionaryCache.ContainsKey(listName) || !_dictionaryCache[listName].ContainsKey(value))
            {
                // Unselected items never create real list items but can still match existing ones.
                // The MDO cache is passed by ref so the helper can update the shared instance
                // across calls.
                int listItemId = ListsHelper.FindCreateListItem(listName, value, saveForReal && item.Selected, fakeAdd, ref _mdoListCache, _culture);
                if (listItemId > 0)
                {
                    if (!_dictionaryCache.ContainsKey(listName))
                        _dictionaryCache[listName] = new Dictionary<string, int>();

                    _dictionaryCache[listName].Add(value, listItemId);
                }
            }
        }

        private void LoadOwnerContacts()
        {
            var ownerContactSelect = S.NewSelect<OwnerContactLinkTableInfo>();
            // Reads only the ContactId field of every owner contact link record.
            foreach (TargetedDataRecord<OwnerContactLinkTableInfo> record in ownerContactSelect.Records(ownerContactSelect.Table.ContactId))
            {
                // Dictionary.Add throws if the same contact id is read twice. The 0 value is only
                // a placeholder.
                _ownerContacts.Add(record.Table.ContactId[record], 0);
            }
        }
        #endregion

        #region Fields

        private readonly string _culture;
        private readonly ImportItem[] _items;
        private readonly Dictionary<string, int> _columnsDictionary;

        /// <summary>
        /// Null until the first GetAssociateIdFromValue call.
        /// </summary>
        private Dictionary<int, Dictionary<string, object>> _associateCache;
        private readonly Dictionary<int, int> _ownerContacts;
        private ImportNewListItem _newCategoryItems;
        private ImportNewListItem _newBusinessItems;
        private ImportNewListItem _newPositionItems;
        private ImportNewListItem _newUdListItems;
        private ImportNewListItem _newInterestItems;
        private ImportNewListItem _newProductFamilyItem;
        private ImportNewListItem _newProductCategoryItem;
        private ImportNewListItem _newProductTypeItem;
        /// <summary>
        /// Null on the product path, and filled together with _personUdefRows on the person and
        /// contact path.
        /// </summary>
        private Dictionary<UDefFieldRow, int> _contactUdefRows;
        private Dictionary<UDefFieldRow, int> _personUdefRows;
        /// <summary>
        /// The caller's real-save choice. It decides, together with each list preference and
        /// item.Selected, whether items are created, fake-added or only looked up.
        /// </summary>
        private readonly bool _saveForReal;

        #endregion


    }
}
