#pragma warning disable 1591
using System;
using System.Collections.Generic;
using System.Data.Common;

using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// The TreeExplorerEntryTableInfo describes the table tree_explorer_entry in the database schema.
    /// </summary>
    [DatabaseTableAttribute("tree_explorer_entry")]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class TreeExplorerEntryTableInfo : TableInfo
    {
        #region Field declarations

        /// <summary>
        /// Declaration of the field DictionaryName.
        /// </summary>
        [DatabaseField("id")]	readonly Int32FieldInfo _treeExplorerEntryId;

        /// <summary>
        /// Declaration of the field DictionaryName.
        /// </summary>
        [DatabaseField("parent_id")]	readonly Int32FieldInfo _parentId;

        /// <summary>
        /// Declaration of the field DictionaryName.
        /// </summary>
        [DatabaseField("name")]	readonly StringFieldInfo _name;

        /// <summary>
        /// Declaration of the field DictionaryName.
        /// </summary>
        [DatabaseField("icon")]	readonly StringFieldInfo _icon;

        /// <summary>
        /// Declaration of the field DictionaryName.
        /// </summary>
        [DatabaseField("onclick")]	readonly StringFieldInfo _onclick;

        /// <summary>
        /// Declaration of the field DictionaryName.
        /// </summary>
        [DatabaseField("href")]	readonly StringFieldInfo _href;

        /// <summary>
        /// Declaration of the field DictionaryName.
        /// </summary>
        [DatabaseField("tooltip")]	readonly StringFieldInfo _tooltip;

        /// <summary>
        /// Declaration of the field DictionaryName.
        /// </summary>
        [DatabaseField("target")]	readonly StringFieldInfo _target;

        /// <summary>
        /// Declaration of the field DictionaryName.
        /// </summary>
        [DatabaseField("sort_order")]	readonly Int32FieldInfo _sortOrder;

        /// <summary>
        /// Declaration of the field DictionaryName.
        /// </summary>
        [DatabaseField("leaf")]	readonly UInt16FieldInfo _leaf;

        /// <summary>
        /// Declaration of the field DictionaryName.
        /// </summary>
        [DatabaseField("session_key")]	readonly StringFieldInfo _sessionKey;

        /// <summary>
        /// Declaration of the field DictionaryName.
        /// </summary>
        [DatabaseField("expand_order")]	readonly Int32FieldInfo _expandOrder;

        /// <summary>
        /// Declaration of the field DictionaryName.
        /// </summary>
        [DatabaseField("tree_key")]	readonly StringFieldInfo _treeKey;

        /// <summary>
        /// Declaration of the field DictionaryName.
        /// </summary>
        [DatabaseField("internal_id")]	readonly StringFieldInfo _internalId;

        /// <summary>
        /// Declaration of the field DictionaryName.
        /// </summary>
        [DatabaseField("internal_parent")]	readonly StringFieldInfo _internalParent;

        #endregion

        /// <summary>
        /// Must equal the DatabaseTableAttribute name and the name passed to the base constructor.
        /// Definition looks the table up by this string, so a mismatch resolves a different table
        /// or none.
        /// </summary>
        public const string DictionaryTableName = "tree_explorer_entry";

        /// <summary>
        /// This property returns the table number of the table defined in the DictionaryTableName constant.
        /// </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }

        /// <summary>
        /// This static member returns the table definition for the DictionaryTableName constant.
        /// It is obsolete; use the instance property Definition or DictionaryTableNumber instead.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

        /// <summary>
        /// Resolves this table's runtime definition by DictionaryTableName. DictionaryTableNumber
        /// goes through this property, so reading the number also triggers the lookup.
        /// </summary>
        public override SoTable Definition {
            get {
                // The null check sits outside the lock, so calls after the first lookup return the
                // cached table without taking the lock. If two threads both see null, each assigns
                // the same dictionary lookup in turn.
                if (_definition == null)
                {
                    // The lock serialises the dictionary lookup. It does not repeat the null check
                    // inside, so a thread that waited here still performs its own lookup and
                    // assignment.
                    lock(_defLock)
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                }
                // The table is resolved from the current database's dictionary on first use and
                // kept for the life of this instance. A dictionary reloaded later is not seen by
                // an instance that has already cached its table.
                return _definition; } }

        /// <summary>
        /// Stays null until Definition is first read.
        /// </summary>
        private SoTable _definition;
        /// <summary>
        /// A lock object per instance, so lookups on different TableInfo instances never block each
        /// other.
        /// </summary>
        private Object _defLock = new Object();

        /// <summary>
        /// Internal, so code outside this assembly cannot construct it. The joins below obtain
        /// their target tables through TablesInfo instead of creating new instances.
        /// </summary>
        internal TreeExplorerEntryTableInfo() : base("tree_explorer_entry")
        {
            // Each field is bound to this table instance with its dictionary type and exact column
            // name. Column names must match the DatabaseField attributes above.
            _treeExplorerEntryId = new Int32FieldInfo(this, FieldDataType.Integer, "id");
            _parentId = new Int32FieldInfo(this, FieldDataType.Integer, "parent_id");
            _name = new StringFieldInfo(this, FieldDataType.String, "name");
            _icon = new StringFieldInfo(this, FieldDataType.String, "icon");
            _onclick = new StringFieldInfo(this, FieldDataType.String, "onclick");
            _href = new StringFieldInfo(this, FieldDataType.String, "href");
            // Tooltip is declared as Text here, unlike the String columns around it, while still
            // using StringFieldInfo.
            _tooltip = new StringFieldInfo(this, FieldDataType.Text, "tooltip");
            _target = new StringFieldInfo(this, FieldDataType.String, "target");
            // Declared as Short in the dictionary but exposed through Int32FieldInfo, so values
            // are read and compared as Int32.
            _sortOrder = new Int32FieldInfo(this, FieldDataType.Short, "sort_order");
            // A Logic column exposed through UInt16FieldInfo, so restrictions on it compare
            // numeric values rather than booleans.
            _leaf = new UInt16FieldInfo(this, FieldDataType.Logic, "leaf");
            _sessionKey = new StringFieldInfo(this, FieldDataType.String, "session_key");
            // Like sort_order, this is a Short column carried in an Int32FieldInfo.
            _expandOrder = new Int32FieldInfo(this, FieldDataType.Short, "expand_order");
            _treeKey = new StringFieldInfo(this, FieldDataType.String, "tree_key");
            _internalId = new StringFieldInfo(this, FieldDataType.String, "internal_id");
            _internalParent = new StringFieldInfo(this, FieldDataType.String, "internal_parent");

            /* all fields must be registered with the base class - a dependency of the greater environment. */
            RegisterFields(_treeExplorerEntryId, _parentId, _name, _icon, _onclick, _href, _tooltip, _target, _sortOrder, _leaf, _sessionKey, _expandOrder, _treeKey, _internalId, _internalParent);
        }

        #region Properties

        /// <summary>
        /// This is the "id" field
        /// </summary>
        public Int32FieldInfo TreeExplorerEntryId { get { return _treeExplorerEntryId; } }

        /// <summary>
        /// This is the "parent_id" field
        /// </summary>
        public Int32FieldInfo ParentId { get { return _parentId; } }

        /// <summary>
        /// This is the "name" field
        /// </summary>
        public StringFieldInfo Name { get { return _name; } }

        /// <summary>
        /// This is the "icon" field
        /// </summary>
        public StringFieldInfo Icon { get { return _icon; } }

        /// <summary>
        /// This is the "onclick" field
        /// </summary>
        public StringFieldInfo Onclick { get { return _onclick; } }

        /// <summary>
        /// This is the "href" field
        /// </summary>
        public StringFieldInfo Href { get { return _href; } }

        /// <summary>
        /// This is the "tooltip" field
        /// </summary>
        public StringFieldInfo Tooltip { get { return _tooltip; } }

        /// <summary>
        /// This is the "target" field
        /// </summary>
        public StringFieldInfo Target { get { return _target; } }

        /// <summary>
        /// This is the "sort_order" field
        /// </summary>
        public Int32FieldInfo SortOrder { get { return _sortOrder; } }

        /// <summary>
        /// This is the "leaf" field
        /// </summary>
        public UInt16FieldInfo Leaf { get { return _leaf; } }

        /// <summary>
        /// This is the "session_key" field
        /// </summary>
        public StringFieldInfo SessionKey { get { return _sessionKey; } }

        /// <summary>
        /// This is the "expand_order" field
        /// </summary>
        public Int32FieldInfo ExpandOrder { get { return _expandOrder; } }

        /// <summary>
        /// This is the "tree_key" field
        /// </summary>
        public StringFieldInfo TreeKey { get { return _treeKey; } }

        /// <summary>
        /// This is the "internal_id" field
        /// </summary>
        public StringFieldInfo InternalId { get { return _internalId; } }

        /// <summary>
        /// This is the "internal_parent" field
        /// </summary>
        public StringFieldInfo InternalParent { get { return _internalParent; } }

        #endregion

        #region Join properties

        /// <summary>
        /// This property returns an InnerJoin on the ParentId and TreeExplorerEntryId fields
        /// </summary>
        public TargetedInnerJoin<TreeExplorerEntryTableInfo> ParentId_InnerJoin_TreeExplorerEntry
        {
            // Self-join from an entry to its parent entry: parent_id equals the parent's id.
            // Because the join is inner, entries whose parent_id matches no row are left out of
            // the result.
            get
            {
                // The parent side is obtained from TablesInfo rather than using this, so the
                // condition compares this table's ParentId with that instance's
                // TreeExplorerEntryId.
                var right = TablesInfo.GetTreeExplorerEntryTableInfo();
                return new TargetedInnerJoin<TreeExplorerEntryTableInfo>(
                    this.ParentId.Equal(right.TreeExplorerEntryId));
            }
        }

        /// <summary>
        /// This property returns a LeftOuterJoin on the TreeExplorerEntryId field with the EntryId field 
        /// in the TreeExplorerLinkTableInfo entity class.
        /// </summary>
        public TargetedLeftOuterJoin<TreeExplorerLinkTableInfo> LeftOuterJoin_TreeExplorerLink_EntryId
        {
            // Left outer join from an entry to its links on tree_explorer_link.entry_id. Entries
            // with no links are still returned, with the link columns empty. An entry with three
            // links yields three rows.
            get
            {
                // The link table instance comes from TablesInfo. The condition is entry id equal
                // to link entry_id.
                var joinPropertyRef = TablesInfo.GetTreeExplorerLinkTableInfo();
                return new TargetedLeftOuterJoin<TreeExplorerLinkTableInfo>(
                    this.TreeExplorerEntryId.Equal(joinPropertyRef.EntryId));
            }
        }

        #endregion

    }
    /// <summary>
    /// The TreeExplorerLinkTableInfo describes the table tree_explorer_link in the database schema.
    /// </summary>
    [DatabaseTableAttribute("tree_explorer_link")]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class TreeExplorerLinkTableInfo : TableInfo
    {
        #region Field declarations

        /// <summary>
        /// Declaration of the field DictionaryName.
        /// </summary>
        [DatabaseField("id")]	readonly Int32FieldInfo _treeExplorerLinkId;

        /// <summary>
        /// Declaration of the field DictionaryName.
        /// </summary>
        [DatabaseField("entry_id")]	readonly Int32FieldInfo _entryId;

        /// <summary>
        /// Declaration of the field DictionaryName.
        /// </summary>
        [DatabaseField("icon")]	readonly StringFieldInfo _icon;

        /// <summary>
        /// Declaration of the field DictionaryName.
        /// </summary>
        [DatabaseField("href")]	readonly StringFieldInfo _href;

        /// <summary>
        /// Declaration of the field DictionaryName.
        /// </summary>
        [DatabaseField("target")]	readonly StringFieldInfo _target;

        /// <summary>
        /// Declaration of the field DictionaryName.
        /// </summary>
        [DatabaseField("tooltip")]	readonly StringFieldInfo _tooltip;

        /// <summary>
        /// Declaration of the field DictionaryName.
        /// </summary>
        [DatabaseField("session_key")]	readonly StringFieldInfo _sessionKey;

        #endregion

        public const string DictionaryTableName = "tree_explorer_link";

        /// <summary>
        /// This property returns the table number of the table defined in the DictionaryTableName constant.
        /// </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }

        /// <summary>
        /// This static member returns the table definition for the DictionaryTableName constant.
        /// It is obsolete; use the instance property Definition or DictionaryTableNumber instead.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

        public override SoTable Definition {
            get {
                if (_definition == null)
                {
                    lock(_defLock)
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                }
                return _definition; } }

        private SoTable _definition;
        private Object _defLock = new Object();

        internal TreeExplorerLinkTableInfo() : base("tree_explorer_link")
        {
            // The link's own id. entry_id below is what ties the link to a tree entry.
            _treeExplorerLinkId = new Int32FieldInfo(this, FieldDataType.Integer, "id");
            _entryId = new Int32FieldInfo(this, FieldDataType.Integer, "entry_id");
            _icon = new StringFieldInfo(this, FieldDataType.String, "icon");
            _href = new StringFieldInfo(this, FieldDataType.String, "href");
            _target = new StringFieldInfo(this, FieldDataType.String, "target");
            // As in the entry table, tooltip is a Text column.
            _tooltip = new StringFieldInfo(this, FieldDataType.Text, "tooltip");
            _sessionKey = new StringFieldInfo(this, FieldDataType.String, "session_key");

            /* all fields must be registered with the base class - a dependency of the greater environment. */
            RegisterFields(_treeExplorerLinkId, _entryId, _icon, _href, _target, _tooltip, _sessionKey);
        }

        #region Properties

        /// <summary>
        /// This is the "id" field
        /// </summary>
        public Int32FieldInfo TreeExplorerLinkId { get { return _treeExplorerLinkId; } }

        /// <summary>
        /// This is the "entry_id" field
        /// </summary>
        public Int32FieldInfo EntryId { get { return _entryId; } }

        /// <summary>
        /// This is the "icon" field
        /// </summary>
        public StringFieldInfo Icon { get { return _icon; } }

        /// <summary>
        /// This is the "href" field
        /// </summary>
        public StringFieldInfo Href { get { return _href; } }

        /// <summary>
        /// This is the "target" field
        /// </summary>
        public StringFieldInfo Target { get { return _target; } }

        /// <summary>
        /// This is the "tooltip" field
        /// </summary>
        public StringFieldInfo Tooltip { get { return _tooltip; } }

        /// <summary>
        /// This is the "session_key" field
        /// </summary>
        public StringFieldInfo SessionKey { get { return _sessionKey; } }

        #endregion

        #region Join properties

        /// <summary>
        /// This property returns an InnerJoin on the EntryId and TreeExplorerEntryId fields 
        /// with the TreeExplorerEntryTableInfo entity class.
        /// </summary>
        public TargetedInnerJoin<TreeExplorerEntryTableInfo> EntryId_InnerJoin_TreeExplorerEntry
        {
            // Inner join from a link to its owning entry. A link whose entry_id matches no entry
            // id is dropped from the result.
            get
            {
                // The entry table instance is obtained from TablesInfo, the same source the entry
                // table uses for its own joins.
                var joinPropertyRef = TablesInfo.GetTreeExplorerEntryTableInfo();
                return new TargetedInnerJoin<TreeExplorerEntryTableInfo>(
                    this.EntryId.Equal(joinPropertyRef.TreeExplorerEntryId));
            }
        }

        #endregion

    }
    /// <summary>
    /// Describes the TypicalSearch table. Its table and column names use mixed case, unlike the two
    /// tree tables, and every string here must keep that exact spelling.
    /// </summary>
    [DatabaseTableAttribute("TypicalSearch")]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class TypicalSearchTableInfo : TableInfo
    {
        #region Field declarations

        /// <summary>
        /// Declaration of the field DictionaryName.
        /// </summary>
        [DatabaseField("typicalsearch_id")]	readonly Int32FieldInfo _typicalSearchId;

        /// <summary>
        /// Declaration of the field DictionaryName.
        /// </summary>
        [DatabaseField("Title")]	readonly StringFieldInfo _title;

        /// <summary>
        /// Declaration of the field DictionaryName.
        /// </summary>
        [DatabaseField("Tooltip")]	readonly StringFieldInfo _tooltip;

        /// <summary>
        /// Declaration of the field DictionaryName.
        /// </summary>
        [DatabaseField("EntityName")]	readonly StringFieldInfo _entityName;

        /// <summary>
        /// Declaration of the field DictionaryName.
        /// </summary>
        [DatabaseField("IsEntityDefault")]	readonly UInt16FieldInfo _isEntityDefault;

        /// <summary>
        /// Declaration of the field DictionaryName.
        /// </summary>
        [DatabaseField("IncludePerson")]	readonly UInt16FieldInfo _includePerson;

        /// <summary>
        /// Declaration of the field DictionaryName.
        /// </summary>
        [DatabaseField("Source")]	readonly StringFieldInfo _source;

        /// <summary>
        /// Declaration of the field DictionaryName.
        /// </summary>
        [DatabaseField("VersionNumber")]	readonly Int32FieldInfo _versionNumber;

        /// <summary>
        /// Declaration of the field DictionaryName.
        /// </summary>
        [DatabaseField("registered")]	readonly DateTimeFieldInfo _registered;

        /// <summary>
        /// Declaration of the field DictionaryName.
        /// </summary>
        [DatabaseField("registered_associate_id")]	readonly Int32FieldInfo _registeredAssociateId;

        /// <summary>
        /// Declaration of the field DictionaryName.
        /// </summary>
        [DatabaseField("updated")]	readonly DateTimeFieldInfo _updated;

        /// <summary>
        /// Declaration of the field DictionaryName.
        /// </summary>
        [DatabaseField("updated_associate_id")]	readonly Int32FieldInfo _updatedAssociateId;

        /// <summary>
        /// Declaration of the field DictionaryName.
        /// </summary>
        [DatabaseField("updatedCount")]	readonly UInt16FieldInfo _updatedCount;

        #endregion

        /// <summary>
        /// Must match the DatabaseTableAttribute and base constructor name "TypicalSearch"
        /// character for character.
        /// </summary>
        public const string DictionaryTableName = "TypicalSearch";

        /// <summary>
        /// This property returns the table number of the table defined in the DictionaryTableName constant.
        /// </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }

        /// <summary>
        /// This static member returns the table definition for the DictionaryTableName constant.
        /// It is obsolete; use the instance property Definition or DictionaryTableNumber instead.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

        public override SoTable Definition {
            get {
                if (_definition == null)
                {
                    lock(_defLock)
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                }
                return _definition; } }

        private SoTable _definition;
        private Object _defLock = new Object();

        /// <summary>
        /// Field order here matches the RegisterFields call below. Any added column must be
        /// created, registered and given a property.
        /// </summary>
        internal TypicalSearchTableInfo() : base("TypicalSearch")
        {
            _typicalSearchId = new Int32FieldInfo(this, FieldDataType.Integer, "typicalsearch_id");
            _title = new StringFieldInfo(this, FieldDataType.String, "Title");
            _tooltip = new StringFieldInfo(this, FieldDataType.String, "Tooltip");
            _entityName = new StringFieldInfo(this, FieldDataType.String, "EntityName");
            // Logic column exposed through UInt16FieldInfo, read as a number.
            _isEntityDefault = new UInt16FieldInfo(this, FieldDataType.Logic, "IsEntityDefault");
            // Logic column exposed through UInt16FieldInfo, read as a number.
            _includePerson = new UInt16FieldInfo(this, FieldDataType.Logic, "IncludePerson");
            _source = new StringFieldInfo(this, FieldDataType.String, "Source");
            // Short column carried in an Int32FieldInfo.
            _versionNumber = new Int32FieldInfo(this, FieldDataType.Short, "VersionNumber");
            _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
            // Holds an associate id. RegisteredAssociateId_InnerJoin_Associate matches it against
            // AssociateId.
            _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
            // Holds an associate id. UpdatedAssociateId_InnerJoin_Associate matches it against
            // AssociateId.
            _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "updated_associate_id");
            // Declared with the Logic data type and a UInt16FieldInfo, so it is handled with the
            // same type as the flag columns above.
            _updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");

            /* all fields must be registered with the base class - a dependency of the greater environment. */
            RegisterFields(_typicalSearchId, _title, _tooltip, _entityName, _isEntityDefault, _includePerson, _source, _versionNumber, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);
        }

        #region Properties

        /// <summary>
        /// This is the "typicalsearch_id" field
        /// </summary>
        public Int32FieldInfo TypicalSearchId { get { return _typicalSearchId; } }

        /// <summary>
        /// This is the "Title" field
        /// </summary>
        public StringFieldInfo Title { get { return _title; } }

        /// <summary>
        /// This is the "Tooltip" field
        /// </summary>
        public StringFieldInfo Tooltip { get { return _tooltip; } }

        /// <summary>
        /// This is the "EntityName" field
        /// </summary>
        public StringFieldInfo EntityName { get { return _entityName; } }

        /// <summary>
        /// This is the "IsEntityDefault" field
        /// </summary>
        public UInt16FieldInfo IsEntityDefault { get { return _isEntityDefault; } }

        /// <summary>
        /// This is the "IncludePerson" field
        /// </summary>
        public UInt16FieldInfo IncludePerson { get { return _includePerson; } }

        /// <summary>
        /// This is the "Source" field
        /// </summary>
        public StringFieldInfo Source { get { return _source; } }

        /// <summary>
        /// This is the "VersionNumber" field
        /// </summary>
        public Int32FieldInfo VersionNumber { get { return _versionNumber; } }

        /// <summary>
        /// This is the "registered" field
        /// </summary>
        public DateTimeFieldInfo Registered { get { return _registered; } }

        /// <summary>
        /// This is the "registered_associate_id" field
        /// </summary>
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }

        /// <summary>
        /// This is the "updated" field
        /// </summary>
        public DateTimeFieldInfo Updated { get { return _updated; } }

        /// <summary>
        /// This is the "updated_associate_id" field
        /// </summary>
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }

        /// <summary>
        /// This is the "updatedCount" field
        /// </summary>
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

        #endregion

        #region Join properties

        /// <summary>
        /// This property returns an InnerJoin on the RegisteredAssociateId and AssociateId fields 
        /// with the AssociateTableInfo entity class.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            // Inner join to the associate table on registered_associate_id. Rows whose id matches
            // no associate are dropped.
            get
            {
                // The associate table instance is obtained from TablesInfo.
                var joinPropertyRef = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(
                    this.RegisteredAssociateId.Equal(joinPropertyRef.AssociateId));
            }
        }

        /// <summary>
        /// This property returns an InnerJoin on the UpdatedAssociateId and AssociateId fields 
        /// with the AssociateTableInfo entity class.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            // Inner join to the associate table on updated_associate_id. Rows whose id matches no
            // associate are dropped, in the same way as the registered join.
            get
            {
                // This returns the associate table from TablesInfo in the same way as the
                // registered join does.
                var joinPropertyRef = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(
                    this.UpdatedAssociateId.Equal(joinPropertyRef.AssociateId));
            }
        }

        #endregion

        #region Index Properties

        /// <summary>
        /// This property returns an expression for an index statement on the column(s) 
        /// 'EntityName' for the named parameter 'entityName'.
        /// </summary>
        public Restriction IdxEntityName(string entityName)
        {
            // Builds an equality restriction on EntityName against a named parameter. The argument
            // is used as the parameter's name, not as the value to match, so the value is bound
            // separately when the query runs.
            return this.EntityName.Equal(S.Parameter(entityName));
        }

        #endregion
    }
}
#pragma warning restore 1591
