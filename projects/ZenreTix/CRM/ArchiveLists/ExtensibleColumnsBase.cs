using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Xml;
using ZenreTix.CD.DSL.V1.DatabaseModel;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Tooltips;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Provides an abstract base class for creating extensible archive columns that can be extended by multiple
    /// extenders using the IArchiveExtender interface. It provides a standard implementation of many of the operations
    /// needed. 
    /// 
    /// This class provides functionality for setting prefixes so extenders can be added in a hierarchical way where the
    /// hierarchy of prefixes creates a unique name for each column. It provides functionality for joining with database
    /// tables and is given a ArchiveSelect super object as input. Joins and such are then expressed as simple method
    /// calls, such as MapReturnField that also delivers a DbColumnBinding that can be used to instantly retrieve the
    /// actual value from the resulting IDataReader instance. There is also functionality to dynamically query the
    /// restrictions and use these restrictions to restrict the query and extenders are allowed to reside at any
    /// hierarchical level and still function directly on top of the database. It also provides functionality for
    /// supporting order by for subtables by having order by fields.
    /// 
    /// Instances that derives from this class should use two phases to initialize the object: first SetParent() should
    /// be called to attach the extender and pass all restrictions and order bys up to the top level archive provider.
    /// After the constructor has initialized all its member the query must then be checked by calling
    /// IsQueryNeeded()/IsQueryRestriction() to see if things have to happen and the restriction can be optimized.
    /// Also when overriding various functions from this class the appropriate XXX-Needed() method to determine if the
    /// implementation must be called must also be overridden.
    /// </summary>
    public abstract class ExtensibleColumnsBase : IArchiveProviderHasColumns, IArchiveProviderExtensible, IArchiveProviderQueryMapping
    {
        internal ExtensibleHelper InternalExtensibleHelper
        {
            get { return _extensibleHelper; }
        }

        internal ColumnHelper InternalColumnHelper
        {
            get { return _columnHelper; }
        }

        internal RestrictionHelper InternalRestrictionHelper
        {
            get { return _restrictionHelper; }
        }

        protected ExtensibleHelper ExtensibleHelper
        {
            get { return _extensibleHelper; }
        }

        protected ColumnHelper ColumnHelper
        {
            get { return _columnHelper; }
        }

        protected RestrictionHelper RestrictionHelper
        {
            get { return _restrictionHelper; }
        }

        public IArchiveProviderExtensible Parent
        {
            get { return _parent; }
        }

        protected bool DisableSubtreeIfNoRestriction
        {
            get { return _disableSubtreeIfNoRestriction; }
            set { _disableSubtreeIfNoRestriction = true; }
        }

        protected bool RestrictionSetForSubtree
        {
            get { return _restrictionSetForSubtree; }
        }

        protected bool ForceQueryNeeded
        {
            get { return _forceQueryNeeded; }
            set { _forceQueryNeeded = value; }
        }

        protected bool ForceRestriction
        {
            get { return _forceRestriction; }
            set { _forceRestriction = value; }
        }

        protected bool BlockOrderBy
        {
            get { return _blockOrderBy; }
            set { _blockOrderBy = value; }
        }

        public FieldInfo IdField
        {
            get { return _idField; }
            protected set { _idField = value; }
        }

        ///<summary>
        /// Defines how merging of results (when multiple extenders with the same prefix), should work.
        /// true means that the last subextender gets precedence, false means the first.
        ///</summary> 
        protected bool LastSubExtenderWins
        {
            get { return _lastSubExtenderWins; }
            set { _lastSubExtenderWins = value; }
        }

        private ProviderFlags ProviderFlags
        {
            get { return _providerFlags; }
            set { _providerFlags = value; }
        }

        public FieldInfo ParentPrimaryKey
        {
            get { return _parentPrimaryKey; }
            protected set { _parentPrimaryKey = value; }
        }

        protected FieldInfo QuoteAlternativeId { get; set; }

        protected FieldInfo SaleId { get; set; }

        public string NamePrefix
        {
            get { return _columnHelper.NamePrefix; }
        }

        public string DisplayNamePrefix
        {
            get { return _columnHelper.DisplayNamePrefix; }
        }

        protected const bool Visible = true;
        protected const bool Invisible = false;
        public const string GetAllRestriction = "getAllRows";
        public const string GetNoneRestriction = "getNoRows";
        protected const bool AllowOrderBy = true;
        protected const bool DenyOrderBy = false;
        private ExtensibleHelper _extensibleHelper;
        private ColumnHelper _columnHelper;
        private List<ArchiveColumnInfo> _mergedColumns;
        private RestrictionHelper _restrictionHelper;
        private IArchiveProviderExtensible _parent;
        private ArchiveOrderByInfo[] _orderBy;
        private FieldInfo _idField;
        private FieldInfo _registeredByField;
        private FieldInfo _updatedByField;
        private FieldInfo _registeredDateField;
        private FieldInfo _lastUpdatedField;
        private Dictionary<string, string> _columnNameOverridesByOriginal;
        private Dictionary<string, string> _columnNameOverridesByOverride;

        // a mapping from column name to a list of strings that should be used for order by instead of the column key.
        // every value in target list must de defined in the  ColumnHelper's AvailableColumns collection
        private Dictionary<string, List<string>> _orderByMappings;
        private bool _disableSubtreeIfNoRestriction;
        private bool _restrictionSetForSubtree;
        private bool _forceQueryNeeded;
        private bool _forceRestriction;
        private bool _forceDisable;
        private bool _blockOrderBy;
        private Dictionary<string, List<ExtensibleColumnsBase>> _subExtenderColumnMapping;
        private bool _lastSubExtenderWins;
        private ProviderFlags _providerFlags;
        private FieldInfo _parentPrimaryKey;

        [AllowedMultitenantStatic] private static string _dummyImage = null;

        [AllowedMultitenantStatic] private static object _dummyImageLock = new object();

        private int _rowTablePKValue;
        private int _parentTablePKValue;

        protected Dictionary<string, FieldInfo> _minuteFields;

        public class DbColumnBinding
        {
            public const bool CustomHandling = false;
            public const bool StandardHandling = true;
            public const string NotAListTable = null;
            private FieldInfo _fieldInfo;
            private int _columnIndex;
            private bool _handledByBaseClass;
            private string _listTable;
            private bool _needed;
            private string _linkBase;
            private FieldInfo _orderByField;
            private int _orderByColumnIndex;
            private bool _isAssociate;
            private ArchiveColumnInfo _columnInfo;
            public FieldInfo FieldInfo
            {
                get { return _fieldInfo; }
                set { _fieldInfo = value; }
            }

            public int ColumnIndex
            {
                get { return _columnIndex; }
                set { _columnIndex = value; }
            }

            public bool HandledByBaseClass
            {
                get { return _handledByBaseClass; }
                set { _handledByBaseClass = value; }
            }

            public string ListTable
            {
                get { return _listTable; }
                set { _listTable = value; }
            }

            public bool Needed
            {
                get { return _needed; }
                set { _needed = value; }
            }

            public string LinkBase
            {
                get { return _linkBase; }
                set { _linkBase = value; }
            }

            public FieldInfo OrderByField
            {
                get { return _orderByField; }
                set { _orderByField = value; }
            }

            public int OrderByColumnIndex
            {
                get { return _orderByColumnIndex; }
                set { _orderByColumnIndex = value; }
            }

            public bool IsAssociate
            {
                get { return _isAssociate; }
                set { _isAssociate = value; }
            }

            public bool IsEjUser { get; set; }

            public ArchiveColumnInfo ColumnInfo
            {
                get { return _columnInfo; }
                set { _columnInfo = value; }
            }

            /// <summary>
            /// Maximum image width, resizes if larger
            /// </summary>
            public int MaxWidth { get; set; }

            /// <summary>
            /// Maximum image height, resizes if larger
            /// </summary>
            public int MaxHeight { get; set; }

            internal DbColumnBinding(FieldInfo fieldInfo, bool handledByBaseClass, string listTable, bool needed)
            {
                _orderByField = null;
                _fieldInfo = fieldInfo;
                _handledByBaseClass = handledByBaseClass;
                _listTable = listTable;
                _needed = needed;
                // -1 marks an index not yet resolved from the reader. PopulateSimpleFields fills
                // it on first use.
                _orderByColumnIndex = _columnIndex = -1;
                _linkBase = string.Empty;
                _isAssociate = false;
                // int.MaxValue in both limits means no resizing.
                MaxWidth = int.MaxValue;
                MaxHeight = int.MaxValue;
            }

            public override string ToString()
            {
                // The flags read B for handled by the base class, N for needed and A for
                // associate, followed by the list table if any.
                return string.Format("{0} {1}{2}{3} {4}", _fieldInfo.ToString(), _handledByBaseClass ? "B" : string.Empty,
                    _needed ? "N" : string.Empty, _isAssociate ? "A" : string.Empty, _listTable != null ? _listTable : string.Empty).
                    Trim();
            }
        }

        private Dictionary<string, DbColumnBinding> _dbFieldMapping = new Dictionary<string, DbColumnBinding>();

        protected ExtensibleColumnsBase()
        {
            _columnHelper = new ColumnHelper(this);
            _extensibleHelper = new ExtensibleHelper(this);
            _restrictionHelper = new RestrictionHelper();
            _orderByMappings = new Dictionary<string, List<string>>(2);
            _subExtenderColumnMapping = new Dictionary<string, List<ExtensibleColumnsBase>>();
        }

        public abstract TableInfo TableToExtend { get; }

        public virtual ArchiveSelect RootQuery
        {
            get { return _parent.RootQuery; }
        }

        public virtual OrderByStorage OrderBySlots
        {
            get { return _parent.OrderBySlots; }
        }

        public bool PopulateDisplayValue
        {
            // Display values and tooltips are produced unless the provider flags inhibit them.
            // Order values and raw values are filled either way.
            get { return (ProviderFlags & ProviderFlags.InhibitDisplayValues) == 0; }
        }

        public bool PopulateTooltipHint
        {
            get { return (ProviderFlags & ProviderFlags.InhibitTooltips) == 0; }
        }

        /// <summary>
        /// Sets the parent archive provider extensible of this extender.
        /// </summary>
        /// <param name="parent"></param>
        public void SetParent(IArchiveProviderExtensible parent)
        {
            _parent = parent;
        }

        /// <summary>
        /// Adds one or more available columns to the current archive provider.
        /// </summary>
        /// <param name="columns"></param>
        protected void AddAvailableColumn(params ArchiveColumnInfo[] columns)
        {
            _columnHelper.AddAvailableColumns(columns);
        }

        /// <summary>
        /// Gets a list of all available columns that the current archive provider extensible can handle. This requires
        /// that the implementing class has called AddAvailableColumn() instances of ArchiveColumnInfo classes.
        /// 
        /// The list is already merged and contains any child extender available columns as well.
        /// </summary>
        /// <returns>the merged list of all columns and their type info</returns>
        public virtual List<ArchiveColumnInfo> GetAvailableColumns()
        {
            // The merged list is built on the first call and cached. Columns or overrides added
            // afterwards do not appear in it.
            if (_mergedColumns == null)
            {
                _mergedColumns = _columnHelper.AvailableColumns;
                _extensibleHelper.MergeAvailableColumns(_mergedColumns);
                if (_columnNameOverridesByOriginal != null)
                {
                    // name overrides have been defined, so we must override some columns in the merge list
                    for (int i = 0; i < _mergedColumns.Count; i++)
                    {
                        ArchiveColumnInfo origColumn = _mergedColumns[i];
                        string overrideName;

                        if (_columnNameOverridesByOriginal.TryGetValue(origColumn.Name, out overrideName))
                        {
                            // The entry is cloned before renaming, so the column info registered
                            // with the column helper keeps its original name.
                            ArchiveColumnInfo overrideColumn = origColumn.Clone() as ArchiveColumnInfo;
                            overrideColumn.Name = overrideName;
                            _mergedColumns[i] = overrideColumn;
                        }
                    }
                }

                if (_blockOrderBy)
                {
                    for (int i = 0; i < _mergedColumns.Count; i++)
                    {
                        // Columns are cloned before CanOrderBy is cleared, so the helper's own
                        // definitions stay sortable.
                        ArchiveColumnInfo col = _mergedColumns[i].Clone() as ArchiveColumnInfo;
                        col.CanOrderBy = false;
                        _mergedColumns[i] = col;
                    }
                }
            }

            return _mergedColumns;
        }

        /// <summary>
        /// Sets the desired columns to be included in the output list. This causes the extender to allocate necessary
        /// columns and expand the JOIN statement with what's necessary. 
        /// 
        /// Optimally this method should not be called more than once with the same columns.
        /// </summary>
        /// <param name="columnIds"></param>
        public virtual void SetDesiredColumns(params string[] columnIds)
        {
            // check to see if some of the columns are mapped to original, real columns
            if (_columnNameOverridesByOverride != null && columnIds.Length > 0)
            {
                // do the whole override column trick
                string[] overriddenArray = new string[columnIds.Length];
                for (int i = 0; i < columnIds.Length; i++)
                {
                    string originalName;
                    if (_columnNameOverridesByOverride.TryGetValue(columnIds[i], out originalName))
                    {
                        overriddenArray[i] = originalName;
                    }
                    else
                    {
                        overriddenArray[i] = columnIds[i];
                    }
                }

                columnIds = overriddenArray;
            }

            _columnHelper.SetDesiredColumns(columnIds);
            _extensibleHelper.SetDesiredColumns(columnIds);

            // for each column we must handle we must see if underlying subextenders has to be handled as well
            foreach (string colName in columnIds)
            {
                List<ExtensibleColumnsBase> subExtenders;
                string baseColName = ArchiveColumnInfo.ExtractBaseName(colName);
                // The sub-extender lookup uses the name after the override translation. The base
                // name then receives each sub-extender's own prefix.
                if (_subExtenderColumnMapping.TryGetValue(colName, out subExtenders))
                {
                    foreach (ExtensibleColumnsBase subExtender in subExtenders)
                    {
                        string callColumnName = ArchiveColumnInfo.AddPrefixToName(baseColName, subExtender.NamePrefix);
                        subExtender.SetDesiredColumns(new string[] { callColumnName });
                    }
                }
            }
        }

        /// <summary>
        /// Sets the order by rules for the columns. This method also handles any name overrides so the order by list is
        /// always correctly mapped.
        /// 
        /// Each ArchiveOrderByInfo specifies both the column name and sort order.
        /// </summary>
        /// <param name="orderBy"></param>
        public virtual void SetOrderBy(ArchiveOrderByInfo[] orderBy)
        {
            // A null or empty list leaves any earlier order setting untouched.
            if (CollectionOps.IsNullOrEmpty(orderBy))
            {
                return;
            }

            // Since some columns are not possible to use for order by, we need a check
            foreach (ArchiveOrderByInfo orderRow in orderBy)
            {
                ArchiveColumnInfo col = _columnHelper.GetColumn(orderRow.Name);
                if ((col != null) && !col.CanOrderBy)
                {
                    throw new SoIllegalOperationException("Column " + col + " is not marked as allowing ORDER BY");
                }
            }

            // check to see if some of the columns are mapped to original, real columns
            if (_columnNameOverridesByOverride != null && orderBy.Length > 0)
            {
                // do the whole override column trick
                ArchiveOrderByInfo[] overriddenArray = new ArchiveOrderByInfo[orderBy.Length];
                for (int i = 0; i < orderBy.Length; i++)
                {
                    string originalName;
                    if (_columnNameOverridesByOverride.TryGetValue(orderBy[i].Name, out originalName))
                    {
                        overriddenArray[i] = new ArchiveOrderByInfo(originalName, orderBy[i].Direction);
                    }
                    else
                    {
                        overriddenArray[i] = orderBy[i];
                    }
                }

                orderBy = overriddenArray;
            }

            // first rewrite the orderBy information so it matches originals instead of WebAccess names.
            if (_orderByMappings.Count > 0)
            {
                // this is basically a rewrite of the orderBy stuff given the mappings.
                List<ArchiveOrderByInfo> list = new List<ArchiveOrderByInfo>(orderBy.Length);
                foreach (ArchiveOrderByInfo col in orderBy)
                {
                    foreach (string newColumn in GetOrderByMapping(col.Name))
                    {
                        list.Add(new ArchiveOrderByInfo(newColumn, col.Direction));
                    }
                }

                orderBy = list.ToArray();
            }

            _orderBy = orderBy;

            // Sub-extenders receive the rewritten names, not the ones requested.
            if (_extensibleHelper != null)
            {
                _extensibleHelper.SetOrderBy(orderBy);
            }
        }

        // returns the list of column keys based on the given key using the _orderByMapping column
        private string[] GetOrderByMapping(string column)
        {
            // The mapped targets are themselves resolved through this method, so a mapping can
            // point at another mapped column. The dictionary removes duplicates the chains may
            // produce.
            if (_orderByMappings.TryGetValue(column, out List<string> list))
            {
                // there is an orderBy mapping for this. We must take the result of new key through the
                // extenders first, since the target column can be WebAccess column as well (which can
                // be re-written by name overrides)

                // using a dictionary for ensuring uniqueness
                Dictionary<string, object> rewriteResult = new Dictionary<string, object>(list.Count);

                foreach (string newColumn in list)
                {
                    string[] overwriteWebAccessColumns = GetOrderByMapping(newColumn);
                    // A single result equal to the input means the target had no mapping of its
                    // own, so its own name is kept.
                    if (overwriteWebAccessColumns.Length == 1 && overwriteWebAccessColumns[0] == newColumn)
                    {
                        // nothing was overridden in the lower parts of the extender tree, so the name was not
                        // converted to original, proper column name. Instead we use the WA name

                        rewriteResult.AddToDictionary(newColumn, null);
                    }
                    else
                    {
                        foreach (string original in overwriteWebAccessColumns)
                        {
                            rewriteResult.AddToDictionary(original, null);
                        }
                    }
                }

                return rewriteResult.DictionaryKeysToArray();
            }
            else
            {
                // Columns without a mapping sort by themselves.
                return new string[] { column };
            }
        }

        /// <summary>
        /// sets the implied sorting of one column. 
        /// </summary>
        /// <param name="keyColumn"></param>
        /// <param name="mappedColumns"></param>
        public void SetOrderByMapping(string keyColumn, params string[] mappedColumns)
        {
            _orderByMappings.AddToDictionary(keyColumn, new List<string>(mappedColumns));
        }

        /// <summary>
        /// sets the implied sorting of one column. Replaces "SetOrderByMapping(string keyColumn, params string[] mappedColumns)",
        /// but does the same thing as old implementation, so no other code have to be changed
        /// </summary>
        /// <param name="keyColumn"></param>
        /// <param name="mappedColumns"></param>
        public void SetOrderByMapping(ArchiveColumnInfo keyColumn, params ArchiveColumnInfo[] mappedColumns)
        {
            _orderByMappings.AddToDictionary(keyColumn.Name, new List<string>(ArchiveColumnInfoExtensions.ToNameArray(mappedColumns)));
        }

        /// <summary>
        /// Sets the prefixes used for both columns and display names. This method makes sure that all prefixed
        /// columns are kept in sync and all extenders functions as expected even when their internals have prefix
        /// names.
        /// </summary>
        /// <param name="namePrefix"></param>
        /// <param name="displayNamePrefix"></param>
        public void SetPrefixes(string namePrefix, string displayNamePrefix)
        {
            _columnHelper.SetPrefixes(namePrefix, displayNamePrefix);
            _extensibleHelper.SetPrefixes(namePrefix, displayNamePrefix);

            // Special treatment for the _orderByMapping
            if (!string.IsNullOrEmpty(namePrefix))
            {
                // Keys and targets of the order-by mappings gain the new prefix plus the
                // delimiter, so they keep matching the prefixed column names.
                if (_orderByMappings.Count > 0)
                {
                    Dictionary<string, List<string>> newDict = new Dictionary<string, List<string>>(_orderByMappings.Count);
                    foreach (KeyValuePair<string, List<string>> kvp in _orderByMappings)
                    {
                        List<string> innerValue = new List<string>(kvp.Value.Count);
                        foreach (string inner in kvp.Value)
                        {
                            innerValue.Add(namePrefix + ArchiveColumnInfo.NamePrefixDelimiter + inner);
                        }

                        newDict.Add(namePrefix + ArchiveColumnInfo.NamePrefixDelimiter + kvp.Key, innerValue);
                    }

                    _orderByMappings = newDict;
                }

                if (_subExtenderColumnMapping.Count > 0)
                {
                    // The rebuilt sub-extender map compares keys case-insensitively, unlike the
                    // map created in the constructor.
                    Dictionary<string, List<ExtensibleColumnsBase>> newDict =
                        new Dictionary<string, List<ExtensibleColumnsBase>>(_subExtenderColumnMapping.Count, StringComparer.OrdinalIgnoreCase);
                    foreach (KeyValuePair<string, List<ExtensibleColumnsBase>> kvp in _subExtenderColumnMapping)
                    {
                        newDict.Add(namePrefix + ArchiveColumnInfo.NamePrefixDelimiter + kvp.Key, kvp.Value);
                    }

                    _subExtenderColumnMapping = newDict;
                }
            }
        }

        /// <summary>
        /// Sets the prefixes used for both columns and display names. This method makes sure that all prefixed columns
        /// are kept in sync and all extenders functions as expected even when their internals have prefix names.
        /// Difference from SetPrefixes: namePrefix is abslute and not relative to parent's namePrefix.
        /// </summary>
        /// <param name="namePrefix"></param>
        /// <param name="displayNamePrefix"></param>
        public virtual void SetLocalAbsolutePrefixes(string namePrefix, string displayNamePrefix)
        {
            // The absolute prefix is joined directly, without a delimiter. The caller must include
            // any separator in the prefix itself.
            _columnHelper.SetAbsolutePrefixes(namePrefix, displayNamePrefix);
            _extensibleHelper.SetAbsolutePrefixes(namePrefix, displayNamePrefix);

            // Special treatment for the _orderByMapping
            if (!string.IsNullOrEmpty(namePrefix))
            {
                if (_orderByMappings.Count > 0)
                {
                    Dictionary<string, List<string>> newDict = new Dictionary<string, List<string>>(_orderByMappings.Count);
                    foreach (KeyValuePair<string, List<string>> kvp in _orderByMappings)
                    {
                        List<string> innerValue = new List<string>(kvp.Value.Count);
                        foreach (string inner in kvp.Value)
                        {
                            innerValue.Add(namePrefix + inner);
                        }
                        newDict.Add(namePrefix + kvp.Key, innerValue);
                    }
                    _orderByMappings = newDict;
                }

                if (_subExtenderColumnMapping.Count > 0)
                {
                    Dictionary<string, List<ExtensibleColumnsBase>> newDict =
                        new Dictionary<string, List<ExtensibleColumnsBase>>(_subExtenderColumnMapping.Count, StringComparer.OrdinalIgnoreCase);
                    foreach (KeyValuePair<string, List<ExtensibleColumnsBase>> kvp in _subExtenderColumnMapping)
                    {
                        newDict.Add(namePrefix + kvp.Key, kvp.Value);
                    }
                    _subExtenderColumnMapping = newDict;
                }
            }
        }

        public virtual void SetIconHint(string iconHint)
        {
            _columnHelper.SetIconHint(iconHint);
        }

        /// <summary>
        /// Sets the restriction(s) for this archive provider extensible object. The restrictions can be used to
        /// restrict the query or inhibit the query by for example determine restrictions that forces an empty result.
        /// </summary>
        /// <param name="restrictions">the list of restrictions to set for this archive. It is legal to have multiple restrictions for the same column name</param>
        /// <returns>boolean flag indicating if this class or any extender handles one or more (or all) of the specified restrictions</returns>
        public virtual bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            bool handled = AddLocalRestriction(restrictions);

            if (_extensibleHelper != null)
            {
                handled |= _extensibleHelper.SetRestriction(restrictions);

                if (_columnNameOverridesByOriginal != null)
                {
                    // name overrides have been defined, so we must override some columns in the merge list
                    foreach (ArchiveRestrictionInfo origRestrict in restrictions)
                    {
                        // This reads the by-override dictionary. It is never null here, because
                        // AddColumnNameOverride always creates both dictionaries together.
                        if (_columnNameOverridesByOverride.TryGetValue(origRestrict.Name, out string overrideName))
                        {
                            ArchiveRestrictionInfo overrideRestrict = origRestrict.Clone() as ArchiveRestrictionInfo;
                            // The clone keeps the original UniqueHash so that both names refer to
                            // the same restriction.
                            overrideRestrict.UniqueHash = origRestrict.UniqueHash;
                            overrideRestrict.Name = overrideName;

                            handled |= _extensibleHelper.SetRestriction(new[] { overrideRestrict });
                        }
                    }
                }
            }

            // Once a restriction is handled anywhere below this extender, IsQueryRestriction stays
            // true for the rest of the object's life.
            _restrictionSetForSubtree |= handled;
            return handled;
        }

        public virtual bool AddLocalRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            // Restrictions count as local if they name an available restriction column, an
            // original name or an override name.
            bool handled = _restrictionHelper.AddRestrictions(restrictions, _columnHelper.AvailableRestrictionColumns);

            if (_columnNameOverridesByOriginal != null)
            {
                // name overrides have been defined, but for the local extender we must handle original column names as well.
                handled |= _restrictionHelper.AddRestrictions(restrictions, _columnNameOverridesByOriginal.Keys.ToArray());
            }
            if (_columnNameOverridesByOverride != null)
            {
                handled |= _restrictionHelper.AddRestrictions(restrictions, _columnNameOverridesByOverride.Keys.ToArray());
            }

            _restrictionSetForSubtree |= handled;
            return handled;
        }

        public void AddExtensionProvider(IArchiveExtender extender)
        {
            _extensibleHelper.AddExtender(extender);
        }

        /// <summary>
        /// Gets an Enumerator of all extension providers attached to this archive extensible. This function allocates
        /// a list each time it's called and should not used in time critical situations.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<IArchiveExtender> GetExtensionProviders()
        {
            return ExtensibleHelper.GetExtenders();
        }

        /// <summary>
        /// Returns an enumerable of TableInfos from this object's extender providers
        /// </summary>
        public IEnumerable<TableInfo> GetTableInfosFromExtensionProviders()
        {
            foreach (IArchiveExtender extender in GetExtensionProviders())
            {
                // use UdefExtenderBase's new API to quick-extract table infos while avoiding evaluating LINQ at datareader time...
                if (extender is UdefExtenderBase extenderBase)
                {
                    foreach (TableInfo tableInfo in extenderBase.TablesToExtend)
                    {
                        if (tableInfo != null)
                        {
                            yield return tableInfo;
                        }
                    }
                }
                else if (extender.TableToExtend != null)
                {
                    yield return extender.TableToExtend;
                }
            }
        }

        /// <summary>
        /// Given an ArchiveRow and the SoDataReader instance which describes the structure and content of the row, this
        /// method collects the information that is needed to build a row. This method should not need to be overridden
        /// by implementing classes, instead they should override the InnerPopulateRowFromReader() method.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="row"></param>
        public virtual void PopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // Nothing is populated, not even for extenders, when this subtree needs no query.
            // Extenders run first, then simple fields, then sub-extender merging, then the derived
            // class.
            if (IsQueryNeeded())
            {
                if (_extensibleHelper != null)
                {
                    _extensibleHelper.PopulateRowFromReader(reader, row);
                }

                PopulateSimpleFields(reader, row);
                PopulateSubExtenderFields(row);

                InnerPopulateRowFromReader(reader, row);
            }
        }

        /// <summary>
        /// SuppressTableResults will mark all fields of a table as suppressed from the output resultset from the
        /// database.
        /// </summary>
        protected void SuppressTableResults(SoDataReader reader, TableInfo table)
        {
            reader.SuppressColumns(table.All);
        }

        /// <summary>
        /// SuppressDeepTableResults will mark all fields of a table AND all of its interconnected child-tables as
        /// suppressed from the output resultset from the database.
        /// </summary>
        protected void SuppressDeepTableResults(SoDataReader reader, TableInfo table)
        {
            SuppressTableResults(reader, table);

            // now suppress all columns in the received from the archive provider that handle the joins
            // with the returned fields from this extenders method MapReturnField()
            foreach (var item in RootQuery.Query.GetRelations(table))
            {
                FieldInfo rootField = item.MainRestriction.Left as FieldInfo;
                if ((rootField != null) && (rootField.Parent == table))
                {
                    // Related tables joined from this table are suppressed recursively. Tables
                    // joined from elsewhere are left alone.
                    SuppressDeepTableResults(reader, item.RelatedTable);
                }
            }
        }

        protected void AddColumnNameOverride(string originalName, string overrideName)
        {
            if (_columnNameOverridesByOriginal == null)
            {
                _columnNameOverridesByOriginal = new Dictionary<string, string>(5);
                _columnNameOverridesByOverride = new Dictionary<string, string>(5);
            }

            // An original name can be overridden only once; later overrides of it are ignored. A
            // second original sharing an override name makes Add throw.
            if (!_columnNameOverridesByOriginal.ContainsKey(originalName))
            {
                _columnNameOverridesByOriginal.Add(originalName, overrideName);
                _columnNameOverridesByOverride.Add(overrideName, originalName);
            }
        }

        /// <summary>
        /// implements the name overrideing functionality for the restrictions.
        /// </summary>
        protected void ApplyColumnNameOverridesToRestrictions()
        {
            if (_columnNameOverridesByOriginal.IsNullOrEmpty())
            {
                return;
            }

            // name overrides, we must rename the restrictions as well
            Dictionary<ArchiveRestrictionInfo, Restriction> expansions = RootQuery.ExpansionHolder.Expansions;

            // for each column name override
            foreach (KeyValuePair<string, string> over in _columnNameOverridesByOriginal)
            {
                // extract all restrictions who has the original (as in pre-expand) column name
                foreach (KeyValuePair<ArchiveRestrictionInfo, Restriction> e in
                    expansions.Where(e => e.Key.Name == over.Key)
                              .ToList() // important to make a copy here
                )
                {
                    expansions.Remove(e.Key);
                    e.Key.Name = over.Value;
                    expansions.Add(e.Key, e.Value);
                }
            }
        }

        protected void ApplyColumnNameOverrides(ArchiveRow row)
        {
            if (_columnNameOverridesByOriginal != null)
            {
                // name overrides, we must rename the columns in the row now
                if (row.ColumnData != null && row.ColumnData.Count > 0)
                {
                    // A new dictionary is built instead of renaming in place, because the keys are
                    // the names being changed.
                    Dictionary<string, ArchiveColumnData> renamedDict = new Dictionary<string, ArchiveColumnData>(row.ColumnData.Count);

                    // for each column we must check its name versus the _columnNameOverrides dictionary
                    foreach (KeyValuePair<string, ArchiveColumnData> kvp in row.ColumnData)
                    {
                        string overrideName;
                        if (_columnNameOverridesByOriginal.TryGetValue(kvp.Key, out overrideName))
                        {
                            renamedDict.Add(overrideName, kvp.Value);
                        }
                        else
                        {
                            renamedDict.Add(kvp.Key, kvp.Value);
                        }
                    }

                    row.ColumnData = renamedDict;
                }
            }
        }

        protected void AddSubExtenderMapping(string columnName, params ExtensibleColumnsBase[] subExtenders)
        {
            // The first call stores this list object itself. Further extenders for an existing
            // column are appended only if absent, which avoids duplicates.
            List<ExtensibleColumnsBase> allExtenders = new List<ExtensibleColumnsBase>(subExtenders);

            foreach (ExtensibleColumnsBase extender in subExtenders)
            {
                List<ExtensibleColumnsBase> list;
                if (!_subExtenderColumnMapping.TryGetValue(columnName, out list))
                {
                    _subExtenderColumnMapping.Add(columnName, allExtenders);
                }
                else
                {
                    if (list.Find(item => item == extender) == null)
                    {
                        list.Add(extender);
                    }
                }
            }
        }

        /// <summary>
        /// WantColumnForOutput returns true if one or more of the names specified as parameters are found in the
        /// archive column list (the list built up using AddDesiredColumn()).
        /// </summary>
        /// <param name="names"></param>
        protected bool WantColumnForOutput(params string[] names)
        {
            return _columnHelper.WantAnyColumn(names);
        }

        /// <summary>
        /// WantColumnForOutput returns true if one or more of the columns specified as parameters are found in the
        /// archive column list (the list built up using AddDesiredColumn()).
        /// </summary>
        /// <param name="columns"></param>
        protected bool WantColumnForOutput(params ArchiveColumnInfo[] columns)
        {
            return _columnHelper.WantAnyColumn(columns);
        }

        protected bool WantColumnForOutput(List<ArchiveColumnInfo> columns)
        {
            return WantColumnForOutput(columns.ToArray());
        }

        /// <summary>
        /// WantColumnForRestriction returns true if one or more of the names specified as parameters are found in the
        /// list of restrictions that are currently active in the archive. Currently active is defined as "the restriction
        /// is not handled by the archive provider extensible itself or any of its extensions".
        /// </summary>
        /// <param name="names"></param>
        protected bool WantColumnForRestriction(params string[] names)
        {
            foreach (string name in names)
            {
                if (_restrictionHelper.HasRestriction(name))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// WantColumnForRestriction returns true if one or more of the column names of the specified columns are found
        /// in the list of restrictions that are currently active in the archive. Currently active is defined as "the
        /// restriction is not handled by the archive provider extensible itself or any of its extensions".
        /// </summary>
        /// <param name="columns"></param>
        protected bool WantColumnForRestriction(params ArchiveColumnInfo[] columns)
        {
            foreach (ArchiveColumnInfo col in columns)
            {
                if (_restrictionHelper.HasRestriction(col.Name))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// WantColumnForOrderBy returns true if one or more of the names specified as parameters are found in the list
        /// of columns that must be ordered by. The list of columns to be ordered by is set with SetOrderBy() and the
        /// order by escalation value only really matters for the query mapping, not this function.
        /// </summary>
        /// <param name="names"></param>
        protected bool WantColumnForOrderBy(params string[] names)
        {
            if (_orderBy.IsNullOrEmpty())
            {
                return false;
            }

            foreach (string col in names)
            {
                foreach (ArchiveOrderByInfo order in _orderBy)
                {
                    // Column names are compared case-insensitively against the requested order.
                    if (StringComparer.OrdinalIgnoreCase.Compare(col, order.Name) == 0)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        protected ArchiveOrderByInfo GetColumnOrderBy(string columnName)
        {
            foreach (ArchiveOrderByInfo order in _orderBy)
            {
                if (StringComparer.OrdinalIgnoreCase.Compare(columnName, order.Name) == 0)
                {
                    return order;
                }
            }

            return null;
        }

        /// <summary>
        /// WantColumnForOrderBy returns true if one or more of the column names specified as parameters are found in
        /// the list of columns that must be ordered by. The list of columns to be ordered by is set with SetOrderBy()
        /// and the order by escalation value only really matters for the query mapping, not this function.
        /// </summary>
        /// <param name="columns"></param>
        protected bool WantColumnForOrderBy(params ArchiveColumnInfo[] columns)
        {
            if (_orderBy.IsNullOrEmpty())
            {
                return false;
            }

            foreach (ArchiveColumnInfo col in columns)
            {
                if (WantColumnForOrderBy(col.Name))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// WantcolumnForAnything is a boolean test that returns true if a column is needed either for output, a
        /// restriction expression or to control the order in which the query rows appear.
        /// </summary>
        /// <param name="names">one or more column names to be tested for requirement to be present in the query</param>
        /// <returns>true if either WantColumnForOutput, WantColumnForRestriction or WantColumnForOrderBy returns true</returns>
        protected bool WantColumnForAnything(params string[] names)
        {
            if (WantColumnForOutput(names))
            {
                return true;
            }
            else if (WantColumnForRestriction(names))
            {
                return true;
            }
            else if (WantColumnForOrderBy(names))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// WantcolumnForAnything is a boolean test that returns true if a column is needed either for output, a
        /// restriction expression or to control the order in which the query rows appear.
        /// </summary>
        /// <param name="columns"></param>
        protected bool WantColumnForAnything(params ArchiveColumnInfo[] columns)
        {
            if (WantColumnForOutput(columns))
            {
                return true;
            }
            else if (WantColumnForRestriction(columns))
            {
                return true;
            }
            else if (WantColumnForOrderBy(columns))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Tests whether a query to the database is needed, checking if the following applies (and in the order stated):
        ///   1. t.ForceDisable()
        ///   2. t.ForceNeedQuery()
        ///   3. t.IsQueryRestriction()
        ///   4. the column helper has at least one column 
        ///   5. t.ExtendersNeedQuery()
        /// Query not needed.
        /// </summary>
        /// <returns>true, if query is needed</returns>
        public virtual bool IsQueryNeeded()
        {
            // ForceDisable overrides every other condition, including ForceQueryNeeded.
            if (_forceDisable)
            {
                return false;
            }
            else if (_forceQueryNeeded)
            {
                return true;
            }
            else if (IsQueryRestriction())
            {
                return true;
            }
            else if (!_disableSubtreeIfNoRestriction && _columnHelper.WantAnyColumn())
            {
                return true;
            }
            else if (_extensibleHelper.ExtendersNeedQuery())
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Tests whether the query needs to perform an operation on the actual database, due to a restriction.
        /// </summary>
        /// <returns>true if we need further query filtering on the db-level</returns>
        public virtual bool IsQueryRestriction()
        {
            // ForceDisable also overrides ForceRestriction.
            if (_forceDisable)
            {
                return false;
            }

            return _restrictionSetForSubtree || _forceRestriction;
        }

        /// <summary>
        /// returns an inner-join if restricted by the user, outer join otherwise
        /// </summary>
        protected JoinCompare GetLeftOuterOrInnerJoin(Equal primary)
        {
            // With a restriction on this subtree, rows without a match are filtered out anyway, so
            // an inner join gives the same result as an outer one.
            if (IsQueryRestriction())
            {
                return new InnerJoin(primary);
            }

            return new LeftOuterJoin(primary);
        }

        /// <summary>
        /// returns an inner-join if restricted by the user, outer join otherwise
        /// </summary>
        protected JoinCompare GetLeftOuterOrInnerJoin(Equal primary, Restriction additional)
        {
            if (additional == null)
            {
                return GetLeftOuterOrInnerJoin(primary);
            }

            if (IsQueryRestriction())
            {
                return new InnerJoin(primary, additional);
            }

            return new LeftOuterJoin(primary, additional);
        }

        protected void SetLeftOuterOrInnerJoin(Equal primary)
        {
            // When the root query forbids the conversion, the join stays a left outer join even if
            // restrictions exist.
            if (RootQuery.DoNotConvertOuterJoinsToInnerJoins)
            {
                RootQuery.Query.JoinRestriction.Joins.Add(new LeftOuterJoin(primary));
            }
            else
            {
                RootQuery.Query.JoinRestriction.Joins.Add(GetLeftOuterOrInnerJoin(primary));
            }

            if (primary.Left is FieldInfo)
            {
                // The first field of the joined-from table is taken as its primary key. AddDbInfo
                // later reports it together with that table's number.
                _parentPrimaryKey = ((FieldInfo)primary.Left).Parent.All[0];
            }
        }

        protected void SetLeftOuterOrInnerJoin(Equal primary, Restriction additional)
        {
            if (additional == null)
            {
                SetLeftOuterOrInnerJoin(primary);
            }
            else
            {
                if (RootQuery.DoNotConvertOuterJoinsToInnerJoins)
                {
                    RootQuery.Query.JoinRestriction.Joins.Add(new LeftOuterJoin(primary, additional));
                }
                else
                {
                    RootQuery.Query.JoinRestriction.Joins.Add(GetLeftOuterOrInnerJoin(primary, additional));
                }
            }

            // The parent key is recorded even when the additional restriction is null and the
            // single-argument overload has already recorded it.
            if (primary.Left is FieldInfo)
            {
                _parentPrimaryKey = ((FieldInfo)primary.Left).Parent.All[0];
            }
        }

        protected DbColumnBinding MapReturnField(ArchiveSelect query, FieldInfo fieldInfo, bool handledByBaseClass, string listTable, params ArchiveColumnInfo[] columns)
        {
            ArchiveColumnInfo mainColumn = columns[0];
            // A binding is "needed" when any of the given columns is wanted. It is "handled by the
            // base class" only when the first (main) column is wanted and the caller asked for
            // standard handling.
            bool needed = WantColumnForOutput(columns);
            bool need = handledByBaseClass && WantColumnForOutput(mainColumn);
            // The first mapping for a main column name wins. Later calls reuse that binding and
            // its field, but may still add their own field to the return list.
            if (!_dbFieldMapping.TryGetValue(mainColumn.Name, out DbColumnBinding bind))
            {
                bind = new DbColumnBinding(fieldInfo, need, listTable, needed);
                bind.ColumnInfo = mainColumn;
                _dbFieldMapping.Add(mainColumn.Name, bind);
                // The restriction helper learns which database field stands behind the column
                // name, so restrictions on this column can be turned into SQL.
                _restrictionHelper.SetColumnBinding(mainColumn.Name, bind.FieldInfo);
            }

            if (needed)
            {
                query.Query.ReturnFields.Add(fieldInfo);
            }

            return bind;
        }

        /// <summary>
        /// Maps the id field from the database.
        /// </summary>
        protected void MapIdField(FieldInfo fieldInfo)
        {
            _idField = fieldInfo;
            RootQuery.Query.ReturnFields.Add(fieldInfo);
        }

        /// <summary>
        /// Maps a FieldInfo as an associate field. This adds the full associate name with a tooltip hint.
        /// </summary>
        protected void MapAssociateField(FieldInfo fieldInfo, ArchiveColumnInfo column, bool handledByBaseClass = true)
        {
            DbColumnBinding bind = MapReturnField(RootQuery, fieldInfo, handledByBaseClass, null, column);
            bind.IsAssociate = true;
        }

        protected void MapEjUserField(FieldInfo fieldInfo, ArchiveColumnInfo column)
        {
            var bind = MapReturnField(RootQuery, fieldInfo, true, null, column);
            bind.IsEjUser = true;
        }

        /// <summary>
        /// Maps a simple return field that's not a list table or associate.
        /// </summary>
        protected void MapSimpleReturnField(FieldInfo fieldInfo, params ArchiveColumnInfo[] columns)
        {
            if (columns.Length == 0)
            {
                throw new SoException("You have forgotten to specify one or more columns to map!", true);
            }
            
            MapReturnField(RootQuery, fieldInfo, true, null, columns);
        }

        protected void MapSimpleImageField(FieldInfo fieldInfo, ArchiveColumnInfo column, int maxWidth =  int.MaxValue, int maxHeight = int.MaxValue)
        {
            DbColumnBinding bind = MapReturnField(RootQuery, fieldInfo, true, null, column);
            bind.MaxHeight = maxHeight;
            bind.MaxWidth = maxWidth;
        }

        protected FieldInfo MapPictureBlob(FieldInfo linkField, ArchiveColumnInfo column, BlobLinkType linkType, int maxWidth = int.MaxValue, int maxHeight = int.MaxValue,
            int linkOwnerTableNumber = int.MaxValue)
        {
            // Nothing is joined and null is returned when the column is wanted for neither output,
            // restriction nor ordering.
            if (WantColumnForAnything(column))
            {
                BinaryObjectTableInfo binObjInfo = TablesInfo.GetBinaryObjectTableInfo();
                BinaryObjectLinkTableInfo binLinkInfo = TablesInfo.GetBinaryObjectLinkTableInfo();

                // The link table is matched on owner record, owner table number and link type.
                // int.MaxValue means "use the table number of linkField's own table".
                RootQuery.Query.JoinRestriction.LeftOuterJoin(
                    linkField.Equal(binLinkInfo.OwnerRecord),
                    binLinkInfo.OwnerTable.Equal(ZenreTix.Data.S.Parameter(linkOwnerTableNumber == int.MaxValue ? linkField.Parent.Definition.TableNumber : linkOwnerTableNumber)).And(binLinkInfo.LinkType.Equal(ZenreTix.Data.S.Parameter(linkType)))
                );

                RootQuery.Query.JoinRestriction.LeftOuterJoin(
                    binLinkInfo.BinaryObjectId.Equal(binObjInfo.BinaryObjectId)
                );

                RootQuery.Query.ReturnFields.Add(binObjInfo.BinaryData);

                // The binding sets the size limits that ConvertDbTypeToString uses when it encodes
                // the picture.
                MapSimpleImageField(binObjInfo.BinaryData, column, maxWidth, maxHeight);

                return binObjInfo.BinaryData;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// implements an alias for MapSimpleReturnField
        /// </summary>
        protected void MapSimpleCustomField(FieldInfo fieldInfo, params ArchiveColumnInfo[] columns)
        {
            if (columns.Length == 0)
            {
                throw new SoException("You have forgotten to specify one or more columns to map!", true);
            }

            MapReturnField(RootQuery, fieldInfo, false, null, columns);
        }

        /// <summary>
        /// Maps a simple return field to a DB list table (like project, tracking, contact_field, contactperson_field, ...). The
        /// DB column will be mapped to the supplied "List-table-name"
        /// </summary>
        /// <param name="fieldInfo"></param>
        /// <param name="listTable"></param>
        /// <param name="columns"></param>
        protected void MapSimpleListReturnField(FieldInfo fieldInfo, string listTable, params ArchiveColumnInfo[] columns)
        {
            if (columns.Length == 0)
            {
                throw new SoException("You have forgotten to specify one or more columns to map!", true);
            }

            MapReturnField(RootQuery, fieldInfo, true, listTable, columns);
        }

        /// <summary>
        /// Binds a FieldInfo to an addition field that should be used for ordering the data instead of the original
        /// column expected.
        /// </summary>
        protected void MapOrderByField(FieldInfo orderByField, ArchiveColumnInfo column)
        {
            if (_dbFieldMapping.TryGetValue(column.Name, out DbColumnBinding bind))
            {
                bind.OrderByField = orderByField;
            }
        }

        /// <summary>
        /// Marks one or more DB columns as a link field, with all of the processings that follows doing a drilldown.
        /// </summary>
        /// <param name="linkBase">a 'source expression', that must be compatible with CRM's DrillDown facilities. For example
        /// 'source=nav&[whatever]&'</param>
        /// <param name="columns"></param>
        protected void ActivateAsLinkField(string linkBase, params ArchiveColumnInfo[] columns)
        {
            foreach (ArchiveColumnInfo col in columns)
            {
                if (_dbFieldMapping.TryGetValue(col.Name, out DbColumnBinding bind))
                {
                    bind.LinkBase = linkBase;
                }
            }
        }

        protected bool HasAvailableColumn(string name)
        {
            return _columnHelper.HasAvailableColumn(name);
        }

        /// <summary>
        /// Performs the SetParent() and AddExtenderProvider() methods in one nice and efficient package. Also
        /// sets the column name and display name prefix of the extender (either one or both arguments are optional).
        /// This function is the preferred method to add the extender, since it also sets the prefix,
        /// necessary if you want to stack extenders (more than two).
        /// </summary>
        /// <typeparam name="ExtenderType"></typeparam>
        /// <param name="extender"></param>
        /// <param name="namePrefix">string with the prefix of the column names</param>
        /// <param name="displayNamePrefix">string with the prefix in displayname</param>
        /// <returns></returns>
        protected ExtenderType AddAndInitializeExtensionProvider<ExtenderType>(ExtenderType extender, string namePrefix, string displayNamePrefix) where ExtenderType : IArchiveExtender
        {
            // Prefixes are set only when at least one is non-empty. The extender is registered
            // before it learns its parent.
            if (!string.IsNullOrEmpty(namePrefix) || !string.IsNullOrEmpty(displayNamePrefix))
            {
                extender.SetPrefixes(namePrefix, displayNamePrefix);
            }

            AddExtensionProvider(extender);
            extender.SetParent(this);
            return extender;
        }

        /// <summary>
        /// Performs the SetParent() and AddExtenderProvider() methods in one nice and efficient package.
        /// This function is the preferred method to add the extender, since it also sets the prefix (to an empty string),
        /// necessary if you want to stack extenders (more than two).
        /// </summary>
        /// <typeparam name="ExtenderType"></typeparam>
        /// <param name="extender"></param>
        /// <returns></returns>
        protected ExtenderType AddAndInitializeExtensionProvider<ExtenderType>(ExtenderType extender) where ExtenderType : IArchiveExtender
        {
            return this.AddAndInitializeExtensionProvider<ExtenderType>(extender, string.Empty, string.Empty);
        }

        /// <summary>
        /// Returns true if a specific restriction name has been specified
        /// </summary>
        /// <param name="restrictionName"></param>
        protected bool HasRestriction(string restrictionName)
        {
            return _restrictionHelper.HasRestriction(restrictionName);
        }

        /// <summary>
        /// ExtractRestrictions retrieves multiple restrictions with a given, for this method, always specific
        /// restriction name.
        /// </summary>
        protected List<ArchiveRestrictionInfo> ExtractRestrictions(string restrictionName)
        {
            return _restrictionHelper.GetRestrictions(restrictionName);
        }

        protected List<ArchiveRestrictionInfo> ExtractRestrictions(ArchiveColumnInfo restrictionColumn)
        {
            return ExtractRestrictions(restrictionColumn.Name);
        }

        protected ArchiveRestrictionInfo ExtractRestriction(string restrictionName)
        {
            List<ArchiveRestrictionInfo> restrictions = _restrictionHelper.GetRestrictions(restrictionName);
            // Zero matches return null. More than one match is an error for callers that expect a
            // single value.
            if (CollectionOps.IsNullOrEmpty(restrictions))
            {
                return null;
            }
            else if (restrictions.Count > 1)
            {
                throw new SoIllegalOperationException("The restriction " + restrictionName +
                    " has been specified multiple times, but that is not allowed (for this restriction, in this context)");
            }
            else
            {
                return restrictions[0];
            }
        }

        protected ArchiveRestrictionInfo ExtractRestriction(ArchiveColumnInfo restrictionColumn)
        {
            return ExtractRestriction(restrictionColumn.Name);
        }

        /// <summary>
        /// ProcessRestrictions will take all existing restrictions and map them into the CRMArchive using one of the
        /// several avaiable functions that will join restrictions and such. This function effectively clears the
        /// restrictions list and performs the querybuilding needed to create the db query.
        /// 
        /// This function should be overridden if you need for example special handling of restrictions. Use original
        /// (instead of the custom bound) database fields.
        /// </summary>
        protected virtual bool ProcessRestrictions()
        {
            return _restrictionHelper.ProcessRestrictions(RootQuery);
        }

        /// <summary>
        /// ProcessOrderBy will take the desired sorting requests given with SetOrderBy and create an sorting order given
        /// the escalation value of each field.
        /// </summary>
        protected virtual void ProcessOrderBy()
        {
            if (_orderBy != null)
            {
                var dict = QuadaDor.GetCurrent().Dictionary;
                int index = 0;
                foreach (ArchiveOrderByInfo order in _orderBy)
                {
                    // Only columns this extender declares itself are ordered here. Columns of
                    // sub-extenders are handled when SetOrderBy is passed down to them.
                    if (HasAvailableColumn(order.Name))
                    {
                        if (_dbFieldMapping.TryGetValue(order.Name, out DbColumnBinding bind))
                        {
                            ListInfo list = null;
                            if ((bind.ListTable != null) && dict.HasTable(bind.ListTable) && dict[bind.ListTable].IsMDOList)
                            {
                                list = dict[bind.ListTable].MDOListInfo;
                            }
                            else if (bind.IsAssociate)
                            {
                                // Associate fields sort through the associate list, so the order
                                // follows the associate's list name, not the id.
                                list = dict["associate"].MDOListInfo;
                            }

                            if (list != null)
                            {
                                TableInfo[] tables = RootQuery.Query.GetTableInfos();
                                // The list table is joined, and the order by added, only when that
                                // table is not already part of the query. If it is present, this
                                // entry adds no sort.
                                if (Array.Find(tables, delegate (TableInfo oneInfo) { return oneInfo == list.PrimaryKey.Parent; }) == null)
                                {
                                    // We must add the table to the query as a LEFT JOIN, since the table
                                    // might not be included in the query.
                                    RootQuery.Query.JoinRestriction.LeftOuterJoin(bind.FieldInfo.Equal(list.PrimaryKey));

                                    OrderBySlots.AddOrderByFields(index, new OrderBy(list.Name, order.Direction));
                                }
                            }
                            else if (bind.IsEjUser)
                            {
                                // Ej user ids are joined to the associate table through its ej
                                // user id field, and the rows sort by the associate name.
                                AssociateTableInfo assocInfo = TablesInfo.GetAssociateTableInfo();
                                RootQuery.Query.JoinRestriction.LeftOuterJoin(bind.FieldInfo.Equal(assocInfo.EjUserId));
                                OrderBySlots.AddOrderByFields(index, new OrderBy(assocInfo.Name, order.Direction));
                            }
                            else // simple
                            {
                                OrderBySlots.AddOrderByFields(index, new OrderBy(
                                    bind.OrderByField != null ? bind.OrderByField :
                                    bind.FieldInfo, order.Direction));
                            }
                        }
                    }

                    // The index advances for every requested entry, including skipped ones, so
                    // each sort keeps the slot of its position in the requested list.
                    index++;
                }
            }
        }

        /// <summary>
        /// Gathers the information from the reader to build the bind. Also it looks if a OrderBy column should be
        /// populated, like in a picture string or date (e.g. for order by on list item's name)
        /// </summary>
        /// <param name="reader">Reader</param>
        /// <param name="row">Archive row being populated</param>
        protected void PopulateSimpleFields(SoDataReader reader, ArchiveRow row)
        {
            if (_idField != null)
            {
                object idValue = reader.GetValue(_idField);

                // The row key is stored only when it is an int. AddDbInfo copies it into every
                // column item of the row.
                if (idValue is Int32)
                {
                    _rowTablePKValue = (Int32)idValue;
                }
            }

            if (_parentPrimaryKey != null)
            {
                object parentValue = reader.GetValue(_parentPrimaryKey);

                if (parentValue is Int32)
                {
                    _parentTablePKValue = (Int32)parentValue;
                }
            }

            foreach (KeyValuePair<string, DbColumnBinding> mapping in _dbFieldMapping)
            {
                string name = mapping.Key;
                DbColumnBinding bind = mapping.Value;
                // Bindings needed only for output but not handled here still get their index
                // resolved, so derived classes can call GetColumnIndex.
                if (bind.HandledByBaseClass || bind.Needed)
                {
                    // Reader indexes are looked up once per binding, on the first row, and then
                    // reused. This assumes the reader's column layout does not change between
                    // rows.
                    if (bind.ColumnIndex == -1)
                    {
                        bind.ColumnIndex = reader.GetIndexOfField(bind.FieldInfo);
                    }
                    if (bind.OrderByColumnIndex == -1 && bind.OrderByField != null)
                    {
                        bind.OrderByColumnIndex = reader.GetIndexOfField(bind.OrderByField);
                    }

                    if (bind.HandledByBaseClass)
                    {
                        object value = reader[bind.ColumnIndex];
                        string displayValue = String.Empty;

                        ArchiveColumnData dataItem;

                        if (bind.IsAssociate)
                        {
                            // A NULL associate column (a row an outer join did not find) reads as
                            // associate 0, as the reader reads a NULL int; other types are rejected.
                            if (!(value is int) && !(value is DBNull))
                            {
                                throw new SoException(String.Format("The column {0} is defined as an associate field, but is of type {1} instead of type int",
                                    name, value.GetType().Name), true);
                            }
                            dataItem = GetAssociateData(reader.GetInt32(bind.ColumnIndex));
                            AddDbInfo(dataItem, bind.FieldInfo.Definition.FieldNumber);
                        }
                        else if (bind.IsEjUser)
                        {
                            if (!(value is int))
                            {
                                throw new SoException(String.Format("The column {0} is defined as an ej user field, but is of type {1} instead of type int",
                                    name, value.GetType().Name), true);
                            }
                            dataItem = GetEjUserData((int)value);
                            AddDbInfo(dataItem, bind.FieldInfo.Definition.FieldNumber);
                        }
                        else if (bind.ColumnInfo.DisplayType == "image" && value is MemoryStream)
                        {
                            string calculatedOrderByValue = "";
                            object realValue = null;

                            if (value is MemoryStream ms && ms.Length > 0)
                            {
                                byte[] pictureData = ms.ToArray();

                                // The stream is rewound after reading, so ConvertDbTypeToString
                                // below can read the picture again from the start.
                                ms.Seek(0, SeekOrigin.Begin);

                                // The SHA-512 hash of the picture bytes (128 hex characters)
                                // serves as both the order value and the raw value. Identical
                                // pictures therefore sort and compare as equal without the bytes
                                // being carried around.
                                using (SHA512CryptoServiceProvider sha =
                                       new SHA512CryptoServiceProvider())
                                {
                                    string hash = String.Concat(sha.ComputeHash(pictureData).
                                                                      Select(x => x.ToString("X2")).ToArray());

                                    calculatedOrderByValue = hash;
                                    realValue = hash;
                                }
                            }

                            if (PopulateDisplayValue)
                            {
                                displayValue = ConvertDbTypeToString(value, bind);
                            }
                            dataItem = new ArchiveColumnData(displayValue);
                            dataItem.OrderByValue = calculatedOrderByValue;
                            // An empty or zero-length picture gets an empty string as its raw
                            // value instead of null.
                            dataItem.RawValue = realValue ?? "";
                        }
                        else
                        {
                            if (PopulateDisplayValue)
                            {
                                displayValue = ConvertDbTypeToString(value, bind);
                            }
                            dataItem = new ArchiveColumnData(displayValue);
                            if (bind.ColumnInfo.DisplayType == "bool")
                            {
                                // Non-bool values such as 0 or 1 integers are converted, NULL (a row
                                // an outer join did not find) as false. The display value becomes
                                // "1" or "0" through the culture formatter, not the text of the boolean.
                                bool raw = value is bool b ? b : reader.GetBoolean(bind.ColumnIndex);
                                dataItem.RawValue = raw;

                                if (PopulateDisplayValue)
                                {
                                    dataItem.DisplayValue = CultureDataFormatter.EncodeInt(raw ? 1 : 0);
                                }
                            }
                            else
                            {
                                dataItem.RawValue = value;
                            }
                            AddDbInfo(dataItem, bind.FieldInfo.Definition.FieldNumber);
                        }
                        // For list-table fields, the display value set above is discarded and
                        // rebuilt from the list item. It stays empty when neither a display value,
                        // a tooltip nor an order-by column is requested.
                        if (bind.ListTable != null)
                        {
                            dataItem.DisplayValue = string.Empty;
                            // Both short and int ids are accepted and normalised to an int raw
                            // value.
                            if ((value is int) || (value is short))
                            {
                                int id = Convert.ToInt32(value);
                                dataItem.RawValue = id;
                                ISoListItem listItem = null;
                                if (PopulateDisplayValue || PopulateTooltipHint ||
                                    bind.OrderByColumnIndex != -1)
                                {
                                    listItem = ListItemLookupHelper.GetCurrent().LookupItem(bind.ListTable, id);
                                    if (PopulateDisplayValue)
                                    {
                                        // A deleted list item is still shown, but in parentheses.
                                        dataItem.DisplayValue = listItem.Deleted ? "(" + listItem.Name + ")" : listItem.Name;
                                    }

                                    if (PopulateTooltipHint)
                                    {
                                        if (!String.IsNullOrEmpty(listItem.Tooltip))
                                        {
                                            dataItem.TooltipHint = listItem.Tooltip;
                                        }
                                        else
                                        {
                                            // When the list item has no tooltip of its own, the
                                            // hint falls back to "<table>_id" with the numeric id.
                                            dataItem.TooltipHint = TooltipProvider.MakeTooltipHint(bind.ListTable.ToLowerInvariant() + "_id", id);
                                        }
                                    }
                                    dataItem.OrderByValue = listItem.Name;
                                }
                            }
                            else if (value is string)
                            {
                                string id = Convert.ToString(value);
                                dataItem.RawValue = id;
                                ISoListItem listItem = null;
                                if (PopulateDisplayValue || PopulateTooltipHint ||
                                    bind.OrderByColumnIndex != -1)
                                {
                                    string additionalWhere = ""; // Used in quotes to avoid duplicate quote alternative IDs from different sales
                                    if (QuoteAlternativeId != null)
                                    {
                                        additionalWhere = "QuoteAlternativeId=" + reader.GetInt32(QuoteAlternativeId).ToString(CultureInfo.InvariantCulture);
                                    }
                                    else if (SaleId != null)
                                    {
                                        additionalWhere = "SaleId=" + reader.GetInt32(SaleId).ToString(CultureInfo.InvariantCulture);
                                    }
                                    listItem = ListItemLookupHelper.GetCurrent().LookupItem(bind.ListTable, additionalWhere, id);

                                    if (PopulateDisplayValue)
                                    {
                                        dataItem.DisplayValue = listItem.Deleted ? "(" + listItem.Name + ")" : listItem.Name;
                                    }

                                    if (PopulateTooltipHint)
                                    {
                                        if (!String.IsNullOrEmpty(listItem.Tooltip))
                                        {
                                            dataItem.TooltipHint = listItem.Tooltip;
                                        }
                                        else
                                        {
                                            // String-keyed list items build their fallback hint as
                                            // "<table>id=<id>", with no underscore.
                                            dataItem.TooltipHint = TooltipProvider.MakeTooltipHint(bind.ListTable.ToLowerInvariant() + "id=" + id);
                                        }
                                    }
                                    dataItem.OrderByValue = listItem.Name;
                                }
                            }
                            else if (!(value is DBNull))
                            {
                                // DBNull is the only other value allowed here. It leaves the item
                                // with an empty display value and no lookup.
                                throw new SoIllegalOperationException(String.Format("Column {0} is declared to be a reference to list table {1}, but is of type {2} instead of type int/short", name, bind.ListTable, value.GetType().ToString()));
                            }
                        }
                        else if (!(value is DBNull) && !(bind.IsAssociate || bind.IsEjUser))
                        {
                            if (PopulateTooltipHint)
                            {
                                dataItem.TooltipHint = GetStandardTooltipHint(reader, bind.FieldInfo);
                            }
                            dataItem.LinkHint = GetLinkHint(reader, bind.LinkBase);
                            // The image branch has already set an order value (the hash), and this
                            // condition keeps it. Other plain values sort by the raw database
                            // value.
                            if (dataItem.OrderByValue == null)
                            {
                                dataItem.OrderByValue = value;
                            }
                        }
                        // An explicit order-by field registered with MapOrderByField takes
                        // precedence over every order value set above.
                        if (bind.OrderByColumnIndex != -1)
                        {
                            dataItem.OrderByValue = reader.GetValue(bind.OrderByColumnIndex);
                        }

                        // This runs last, so an order-by mapping to other columns overrides even
                        // the value taken from an order-by field.
                        CalculateOrderbyValue(name, reader, dataItem);

                        row.AddOverlappingColumn(name, dataItem);
                    }
                }
            }
        }

        public ArchiveColumnData CalculateOrderbyValue(string name, SoDataReader reader, ArchiveColumnData columnData)
        {
            // A column whose only mapping is itself keeps the order value already set. A column
            // mapped to other columns gets a combined value built from their raw reader values.
            string[] mappedNames = GetOrderByMapping(name);
            if (!CollectionOps.IsNullOrEmpty(mappedNames))
            {
                if (mappedNames.Length == 1 && mappedNames[0] == name)
                {
                    // nothing to do...
                }
                else
                {
                    string newOrderBy = string.Empty;
                    foreach (string mappedName in mappedNames)
                    {
                        // Mapped names without a local binding, and NULL values, add no piece at
                        // all, so the remaining pieces shift left in the combined value.
                        if (_dbFieldMapping.TryGetValue(mappedName, out DbColumnBinding bind) && (!reader.IsDBNull(bind.FieldInfo)))
                        {
                            string piece = string.Empty;
                            object value = reader.GetValue(bind.FieldInfo);
                            if (value is DateTime)
                            {
                                // A fixed-width year-to-second format makes the string order match
                                // the chronological order, for example "20240131235959".
                                piece = ((DateTime)value).ToString("yyyyMMddHHmmss");
                            }
                            else if (value is Int32 || value is Int16)
                            {
                                // Integers are zero-padded to 11 digits so that string comparison
                                // matches numeric order for non-negative values, for example 7
                                // becomes "00000000007".
                                piece = Convert.ToInt32(value).ToString("00000000000");
                            }
                            else if (value is UInt32 || value is UInt16)
                            {
                                piece = Convert.ToUInt32(value).ToString("00000000000");
                            }
                            else
                            {
                                piece = value.ToString();
                            }

                            // A piece longer than 50 characters is cut, so anything past the 50th
                            // character never affects the sort order.
                            if (piece.Length > 50)
                            {
                                piece = piece.Substring(0, 50);
                            }
                            else if (piece.Length < 50)
                            {
                                // Each piece is padded or cut to exactly 50 characters, so the
                                // concatenated value compares field by field as a string. For
                                // example, 42 becomes "00000000042" and then 39 trailing spaces
                                // are added.
                                piece = String.Format("{0,-50}", piece);
                            }
                            newOrderBy = newOrderBy + piece;
                        }
                    }
                    columnData.OrderByValue = newOrderBy;
                }
            }

            return columnData;
        }

        /// <summary>
        /// Adds DB info to an ArchiveColumnData.
        /// </summary>
        /// <param name="columnData"></param>
        /// <param name="fieldInfo"></param>
        /// <returns></returns>
        public ArchiveColumnData AddDbInfo(ArchiveColumnData columnData, FieldInfo fieldInfo)
        {
            if (fieldInfo != null)
            {
                return AddDbInfo(columnData, fieldInfo.Definition.FieldNumber);
            }

            return columnData;
        }

        /// <summary>
        /// Adds DB info to an ArchiveColumnData.
        /// </summary>
        /// <param name="columnData"></param>
        /// <param name="dbFieldId"></param>
        /// <returns></returns>
        public ArchiveColumnData AddDbInfo(ArchiveColumnData columnData, int dbFieldId)
        {
            if (columnData != null)
            {
                // The row key comes from the last PopulateSimpleFields call, so items created for
                // the current row must be built after it.
                columnData.__dbFieldId = dbFieldId;
                columnData.__dbFieldPrimaryKey = _rowTablePKValue;

                if (_parentPrimaryKey != null)
                {
                    columnData.__dbParentPrimaryKey = _parentTablePKValue;
                    columnData.__dbParentTableNumber = _parentPrimaryKey.Parent.Definition.TableNumber;
                }
            }

            return columnData;
        }

        /// <summary>
        /// Wade through all column mappings to subextensions and extract the correct column name from the row.
        /// It the resultant column name is null, NULL will be added to the ColumnData of the row. (to prevent the row
        /// from being built null-checking in the optimizer
        /// </summary>
        private void PopulateSubExtenderFields(ArchiveRow row)
        {
            foreach (KeyValuePair<string, List<ExtensibleColumnsBase>> kvp in _subExtenderColumnMapping)
            {
                string colName = kvp.Key;
                List<ExtensibleColumnsBase> subExtenders = kvp.Value;

                // "Populated" means a non-null item with a non-empty display value. An item
                // holding only a raw value counts as empty here.
                bool populated = row.ColumnData.ContainsKey(colName) && (row.ColumnData[colName] != null) && !string.IsNullOrEmpty(row.ColumnData[colName].DisplayValue);

                if (!populated || LastSubExtenderWins)
                {
                    bool found = false;

                    // find first non-null column
                    string baseColName = ArchiveColumnInfo.ExtractBaseName(colName);
                    foreach (ExtensibleColumnsBase subExtender in subExtenders)
                    {
                        string subExtColName = ArchiveColumnInfo.AddPrefixToName(baseColName, subExtender.NamePrefix);
                        if (row.ColumnData.TryGetValue(subExtColName, out ArchiveColumnData columnData) && (columnData != null))
                        {
                            // The first sub-extender in registration order that has a display
                            // value or a raw value supplies the column.
                            if (!string.IsNullOrEmpty(columnData.DisplayValue) || columnData.RawValue != null)
                            {
                                // if the key and sub key contains the same data, we should use it.
                                row.ColumnData[colName] = columnData;
                                found = true;
                                break;
                            }
                        }
                    }

                    if (!found && !populated)
                    {
                        // A null item keeps the column key present in the row when no sub-extender
                        // delivered data.
                        row.AddOverlappingColumn(colName, (ArchiveColumnData)null);
                    }
                }
            }
        }

        public void ForceDisable()
        {
            _forceDisable = true;
            _extensibleHelper.ForceDisable();
        }

        /// <summary>
        /// wrapper for PopulateRowFromReader that does the basic work
        /// </summary>
        protected virtual void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // should be implemented in higher derivations
        }

        protected ArchiveColumnData GetAssociateData(int assocId)
        {
            string displayValue = String.Empty;

            // Associate id 0 always yields an empty display value. An id missing from the cache
            // shows "-".
            if (assocId != 0)
            {
                if (PopulateDisplayValue)
                {
                    AssociateRecordData cacheInfo = AssociateCache.GetCurrent().GetAssociate(assocId);
                    if (cacheInfo != null)
                    {
                        displayValue = cacheInfo.Name;
                    }
                    else
                    {
                        displayValue = "-";
                    }
                }
            }

            ArchiveColumnData dataItem = new ArchiveColumnData(displayValue);

            if (PopulateTooltipHint)
            {
                dataItem.TooltipHint = TooltipProvider.MakeTooltipHint("associate_id", assocId);
            }
            // The order value is the display text, so when display values are suppressed every
            // associate sorts as an empty string.
            dataItem.OrderByValue = displayValue;
            dataItem.RawValue = assocId;
            return dataItem;
        }

        protected ArchiveColumnData GetEjUserData(int ejUserId)
        {
            int assocId = AssociateCache.GetCurrent().GetEjUserAssociateId(ejUserId);
            // Ej users linked to an associate are shown as that associate, with a drill-down link
            // carrying both ids.
            if (assocId != 0)
            {
                ArchiveColumnData data = GetAssociateData(assocId);
                data.LinkHint = string.Format("nav=associate&associate_id={0}&DrillDownOverrideId={1}", assocId, ejUserId);
                return data;
            }
            else
            {
                string displayValue = String.Empty;

                // Only ej user id 1 gets the unassigned display text. Other unlinked ids show an
                // empty value but keep their id as the raw value.
                if (ejUserId == 1 && PopulateDisplayValue)
                {
                    displayValue = "[SR_CRITERION_UNASSIGNED]";
                }

                ArchiveColumnData dataItem = new ArchiveColumnData(displayValue);

                if (PopulateTooltipHint)
                {
                    dataItem.TooltipHint = "[SR_CRITERION_UNASSIGNED]";
                }
                dataItem.OrderByValue = displayValue;
                dataItem.RawValue = ejUserId;
                return dataItem;
            }
        }

        /// <summary>
        /// Gets the column index of the desired column from the reader (after SetOutputFields has been called)
        /// </summary>
        protected int GetColumnIndex(ArchiveColumnInfo column)
        {
            // A column that was never mapped throws KeyNotFoundException. One whose reader index
            // is not resolved yet throws the error below.
            int columnIndex = _dbFieldMapping[column.Name].ColumnIndex;
            if (columnIndex == -1)
            {
                throw new SoIllegalOperationException(string.Format("The column {0} has not been located in the reader", column.ToString()));
            }

            return columnIndex;
        }

        /// <summary>
        /// Gets the column index of the FieldInfo from the reader
        /// </summary>
        protected void GetColumnIndexFromReader(SoDataReader reader, FieldInfo info, ref int columnIndex)
        {
            if (columnIndex == -1)
            {
                columnIndex = reader.GetIndexOfField(info);
            }
        }

        protected string ConvertDbTypeToString(object colValue, DbColumnBinding bindingInfo)
        {
            // NULL and DBNull always produce an empty display string. Any type not listed below
            // throws.
            if (colValue == null || colValue is DBNull)
            {
                return String.Empty;
            }

            if (colValue is Int32)
            {
                int reminder;

                if (bindingInfo.ColumnInfo.DisplayType == "timespan")
                {
                    // The field's "TimeSpan" additional value states the unit. Minutes are
                    // converted to seconds before encoding, so 90 becomes 5400; any other unit is
                    // used as is.
                    reminder =
                        (bindingInfo.FieldInfo.Definition.AdditionalValues.GetAdditionalValue("TimeSpan") ==
                         "Minutes")
                            ? 60
                            : 1;

                    return CultureDataFormatter.EncodeTimeSpan(((int)colValue) * reminder, true);
                }
                else
                {
                    return CultureDataFormatter.EncodeInt((Int32)colValue);
                }
            }
            else if (colValue is Int16)
            {
                return CultureDataFormatter.EncodeInt((Int16)colValue);
            }
            else if (colValue is string)
            {
                return (string)colValue;
            }
            else if (colValue is double)
            {
                return CultureDataFormatter.EncodeDouble((double)colValue);
            }
            else if (colValue is DateTime)
            {
                if (bindingInfo.ColumnInfo.DisplayType == "time")
                {
                    return CultureDataFormatter.EncodeTime((DateTime)colValue);
                }
                else if (bindingInfo.ColumnInfo.DisplayType == "date")
                {
                    return CultureDataFormatter.EncodeDate((DateTime)colValue);
                }
                else
                {
                    return CultureDataFormatter.EncodeDateTime((DateTime)colValue);
                }
            }
            else if (colValue is UInt32)
            {
                return CultureDataFormatter.EncodeInt((Int32)(UInt32)colValue);
            }
            else if (colValue is Int32[])
            {
                return CultureDataFormatter.EncodeIntArr((Int32[])colValue);
            }
            else if (colValue is Stream)
            {
                if (bindingInfo.ColumnInfo.DisplayType == "image")
                {
                    // Resizing happens only when MapSimpleImageField or MapPictureBlob set a
                    // limit. Without a limit the stream is encoded unchanged.
                    if (bindingInfo.MaxHeight != int.MaxValue || bindingInfo.MaxWidth != int.MaxValue)
                    {
                        try
                        {
                            using (Image img = Image.FromStream((Stream)colValue))
                            {
                                // If either limit is below 40 pixels a thumbnail is made;
                                // otherwise the image is fitted within both limits. The result is
                                // always encoded as PNG.
                                using (Image resized = (bindingInfo.MaxHeight < 40 || bindingInfo.MaxWidth < 40) ?
                                    ImageUtilities.GetThumbnail(img, bindingInfo.MaxWidth, bindingInfo.MaxHeight) :
                                    ImageUtilities.FitTo(img, bindingInfo.MaxWidth, bindingInfo.MaxHeight))
                                {
                                    using (MemoryStream ms = new MemoryStream())
                                    {
                                        resized.Save(ms, ImageFormat.Png);
                                        return CultureDataFormatter.EncodeBinary(ms);
                                    }
                                }
                            }
                        }
                        catch (Exception)
                        {
                            // not a real image, return "dummy image"

                            // only want to create the dummy image once
                            lock (_dummyImageLock)
                            {
                                // The placeholder is built at most once per process and shared by
                                // all instances. The lock keeps two threads from building it at
                                // the same time.
                                if (_dummyImage == null)
                                {
                                    using (Bitmap bmp = new Bitmap(1, 1, PixelFormat.Format32bppArgb))
                                    {
                                        bmp.SetPixel(0, 0, Color.FromArgb(0, 255, 255, 255));
                                        using (MemoryStream ms = new MemoryStream())
                                        {
                                            bmp.Save(ms, ImageFormat.Png);
                                            _dummyImage = CultureDataFormatter.EncodeBinary(ms);
                                        }
                                    }
                                }
                            }
                            // Any failure to decode or resize the stream ends here, and the 1x1
                            // transparent PNG is returned instead.
                            return _dummyImage;
                        }
                        finally
                        {
                            ((Stream)colValue).Close();
                        }
                    }

                    // otherwise return the whole image as is; it should be resized in lists
                }
                // This line is reached for non-image streams and for images without size limits.
                return CultureDataFormatter.EncodeBinary((Stream)colValue);
            }
            else
            {
                throw new SoIllegalOperationException("The data type " + colValue.GetType().Name + " is not supported");
            }
        }


        /// <summary>
        /// Build a standard tooltip hint using the passed-in id field if available.
        /// </summary>
        protected virtual string GetStandardTooltipHint(SoDataReader reader, FieldInfo actualDataField)
        {
            // A standard tooltip is built only for fields of the id field's own table, so joined
            // tables do not get this row's id.
            if ((this._idField != null) && (actualDataField.Parent == this._idField.Parent))
            {
                string idTag = this.GetIdFieldTag(reader);
                if (idTag != null)
                {
                    return TooltipProvider.MakeTooltipHint(idTag);
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns a "standard" link hint, useful for cases that needs it.
        /// </summary>
        protected string GetLinkHint(SoDataReader reader, string linkBase)
        {
            if (!string.IsNullOrEmpty(linkBase))
            {
                string idTag = this.GetIdFieldTag(reader);
                if (idTag != null)
                {
                    // A non-empty link base is followed by "&" and the id tag. Without an id field
                    // or key, the link is empty.
                    return linkBase + "&" + idTag;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Sets a restricion that is true if and only if the input bool column is non-zero (or not null))
        /// </summary>
        protected void SetNonZeroBoolRestriction(ArchiveColumnInfo column)
        {
            this.InternalRestrictionHelper.SetCustomBinding(column.Name, ProcessNonZeroBoolRestriction);
        }

        private void ProcessNonZeroBoolRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
        {
            DbColumnBinding dualBind = this._dbFieldMapping[restriction.Name];
            // A zero value matches 0 or NULL. Any other value matches everything except 0, and
            // NULL is excluded by the SQL comparison.
            if (restriction.GetIntValue(0) == 0)
            {
                targetQuery.Query.RestrictionAnd(dualBind.FieldInfo.Equal(S.Parameter(0)).Or(dualBind.FieldInfo.IsNull()));
            }
            else
            {
                targetQuery.Query.RestrictionAnd(dualBind.FieldInfo.UnEqual(S.Parameter(0)));
            }
        }

        protected void AddUpdatedByMapping(ArchiveColumnInfo column, FieldInfo registeredBy, FieldInfo updatedBy)
        {
            this._registeredByField = registeredBy;
            this._updatedByField = updatedBy;

            if (WantColumnForAnything(column))
            {
                RootQuery.Query.ReturnFields.Add(updatedBy, registeredBy);
                InternalRestrictionHelper.SetCustomBinding(column.Name, ProcessUpdatedByRestriction);
            }
        }


        protected void AddRegisteredMapping(ArchiveColumnInfo registeredByColumn, FieldInfo registeredBy, ArchiveColumnInfo registeredDateColumn, FieldInfo registeredDate)
        {
            if (WantColumnForAnything(registeredByColumn))
            {
                MapAssociateField(registeredBy, registeredByColumn);
            }

            if (WantColumnForAnything(registeredDateColumn))
            {
                MapSimpleReturnField(registeredDate, registeredDateColumn);
            }
        }

        private void ProcessUpdatedByRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
        {
            Restriction res = RestrictionOperations.CreateSqlRestriction(restriction, this._updatedByField);
            Restriction res2 = RestrictionOperations.CreateSqlRestriction(restriction, this._registeredByField);
            // The registered-by user counts only for rows whose updated-by value is 0, meaning
            // never updated.
            res2 = res2.And(this._updatedByField.Equal(S.Parameter(0)));
            targetQuery.AddExpansion(restriction, res.Or(res2));
        }

        protected void AddLastUpdatedMapping(ArchiveColumnInfo column, FieldInfo registered, FieldInfo updated)
        {
            _registeredDateField = registered;
            _lastUpdatedField = updated;
            if (WantColumnForAnything(column))
            {
                RootQuery.Query.ReturnFields.Add(updated, registered);
                InternalRestrictionHelper.SetCustomBinding(column.Name, ProcessLastUpdatedRestriction);
            }
        }

        private void ProcessLastUpdatedRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect targetQuery)
        {
            Restriction res = RestrictionOperations.CreateSqlRestriction(restriction, this._lastUpdatedField);
            Restriction res2 = RestrictionOperations.CreateSqlRestriction(restriction, this._registeredDateField);
            // DateTime.MinValue in the updated field means never updated. Only then is the
            // registration date compared.
            res2 = res2.And(this._lastUpdatedField.Equal(S.Parameter(DateTime.MinValue)));
            targetQuery.AddExpansion(restriction, res.Or(res2));
        }

        protected void AddUpdatedBy(SoDataReader reader, ArchiveRow row, ArchiveColumnInfo column, FieldInfo registered, FieldInfo updated)
        {
            if (WantColumnForAnything(column))
            {
                FieldInfo owner = updated;

                // A row never updated (0) falls back to the registering associate. AddDbInfo then
                // points at whichever field supplied the value.
                int assocId = reader.GetInt32(updated);
                if (assocId == 0)
                {
                    assocId = reader.GetInt32(registered);
                    owner = registered;
                }

                ArchiveColumnData col = null;
                if (assocId != 0)
                {
                    col = row.AddOverlappingColumn(column.Name,
                       ListItemLookupHelper.GetCurrent().LookupItem("associate", assocId).Name,
                       TooltipProvider.MakeTooltipHint("associate_id", assocId)).
                           SetRawValue(assocId);
                }
                else
                {
                    col = row.AddOverlappingColumn(column.Name, (ArchiveColumnData)null);
                }
                AddDbInfo(col, owner);
            }
        }

        protected void AddUpdatedDate(SoDataReader reader, ArchiveRow row, ArchiveColumnInfo column,
            FieldInfo registered, FieldInfo updated)
        {
            if (WantColumnForAnything(column))
            {
                DateTime epoch = reader.GetDateTime(updated);

                FieldInfo owner = updated;

                // DateTime.MinValue means no update date, so the registration date is shown and
                // reported instead.
                if (epoch == DateTime.MinValue)
                {
                    epoch = reader.GetDateTime(registered);
                    owner = registered;
                }

                ArchiveColumnData col = null;
                if (epoch != DateTime.MinValue)
                {
                    col = row.AddOverlappingColumn(column.Name,
                    CultureDataFormatter.EncodeDate(epoch)).
                    SetRawValue(epoch);
                }
                else
                {
                    col = row.AddOverlappingColumn(column.Name, (ArchiveColumnData)null);
                }

                AddDbInfo(col, owner);
            }
        }

        protected void AddAssociateFullName(SoDataReader reader, ArchiveRow row, ArchiveColumnInfo column, params FieldInfo[] associates)
        {
            if (WantColumnForOutput(column))
            {
                // The first positive id in argument order is used. If none is positive, 0 is
                // passed to the cache and stored as the raw value.
                int firstNotEmpty = (from a in associates select reader.GetInt32(a)).FirstOrDefault(id => id > 0);
                string fullName = AssociateCache.GetCurrent().GetAssociateFullName(firstNotEmpty);
                row.AddOverlappingColumn(column.Name, fullName).SetRawValue(firstNotEmpty);
            }
        }

        protected string GetIdFieldTag(SoDataReader reader)
        {
            if (this._idField != null)
            {
                object primaryKey = reader[this._idField];
                if (primaryKey != null)
                {
                    // The tag has the form "<tablename>_id=<key>", for example "..._id=5". A key
                    // that is not an int throws on the cast.
                    return this._idField.Parent.TableName + "_id=" + ((int)primaryKey).ToString();
                }
            }

            return null;
        }

        public string GetArchiveColumnName(SoField field)
        {
            // Local bindings are searched first, then extenders that support query mapping. Null
            // means no mapping for the field.
            DbColumnBinding bind = _dbFieldMapping.Values.Where(m => field == m.FieldInfo.Definition).FirstOrDefault();
            if (bind == null)
            {
                string answer = ExtensibleHelper.GetExtenders().OfType<IArchiveProviderQueryMapping>().
                    Select(e => e.GetArchiveColumnName(field)).FirstOrDefault(f => f != null);
                if (answer != null)
                {
                    return answer;
                }
            }
            return bind?.ColumnInfo.Name;
        }

        public XmlDocument DebugXML
        {
            get { return this._extensibleHelper.DebugXML; }
        }
    }
}
