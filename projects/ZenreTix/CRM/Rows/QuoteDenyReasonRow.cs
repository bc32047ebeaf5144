using System;
using System.Collections.Generic;
using System.Linq;

using ZenreTix.Net;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using CRM = ZenreTix.CRM;
using ZenreTix.Exceptions;
using ZenreTix.Globalization;
using ZenreTix.Util.Logging;
using ZenreTix.Text;
using ZenreTix.CRM.CacheManagement;
using X = ZenreTix.CRM.Data;
using S = ZenreTix.Data.S;
using ZenreTix.ErrorHandling;
using ZenreTix.Types;
using ZenreTix.Factory;
using ZenreTix.CRM.Data.Internal;
using ZenreTix.CRM.RowHandling;
using ZenreTix.CRM.Rows.Internal;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows 
{
    /// <summary>
    /// Describes a QuoteDenyReason row, which is a Row class on which dynamic binding can be done.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class QuoteDenyReasonRow : TableRowBase, IMDOListElement
    {
        #region Fields

        /// <summary>
        /// Typed reference to the row's table info, taken from the index passed to the constructor
        /// or from the standard table info. OnLoad replaces it with the reader's table info, so
        /// field lookups always use the table the row was last read from.
        /// </summary>
        private X.QuoteDenyReasonTableInfo _tableInfo;
                            /// <summary>
                            /// Each column has a persisted copy (the last value read from or saved
                            /// to the database) and a current copy (what callers see and edit).
                            /// IsDirty, the update values and Reset all compare or copy between the
                            /// two sets, so a new column needs a field in both.
                            /// </summary>
                            protected int _persistedQuoteDenyReasonId;		
                    protected string _persistedName = string.Empty;		
                    protected short _persistedRank;		
                    protected string _persistedTooltip = string.Empty;		
                    protected short _persistedDeleted;		
                    protected DateTime _persistedRegistered = DateTime.MinValue;		
                    protected int _persistedRegisteredAssociateId;		
                    protected DateTime _persistedUpdated = DateTime.MinValue;		
                    protected int _persistedUpdatedAssociateId;		
                    protected short _persistedUpdatedCount;		
                    protected int _currentQuoteDenyReasonId;		
                    protected string _currentName = string.Empty;		
                    protected short _currentRank;		
                    protected string _currentTooltip = string.Empty;		
                    protected short _currentDeleted;		
                    protected DateTime _currentRegistered = DateTime.MinValue;		
                    protected int _currentRegisteredAssociateId;		
                    protected DateTime _currentUpdated = DateTime.MinValue;		
                    protected int _currentUpdatedAssociateId;		
                    protected short _currentUpdatedCount;		
        /// <summary>
        /// Set by list-building code. Key only accepts List, Link and TreeMenuNode.
        /// </summary>
        protected MDOListElementType _nodeType;

        #endregion

        /// <summary>
        /// Field names match without regard to case or underscores, so "Quote_Deny_Reason_Id" and
        /// "quotedenyreasonid" reach the same case. An unknown name throws ArgumentException rather
        /// than returning null.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", "")) 
                {
                                            case "quotedenyreasonid":
                            return QuoteDenyReasonId;
                                    case "name":
                            return Name;
                                    case "rank":
                            return Rank;
                                    case "tooltip":
                            return Tooltip;
                                    case "deleted":
                            return Deleted;
                                    case "registered":
                            return Registered;
                                    case "registeredassociateid":
                            return RegisteredAssociateId;
                                    case "updated":
                            return Updated;
                                    case "updatedassociateid":
                            return UpdatedAssociateId;
                                    case "updatedcount":
                            return UpdatedCount;
                        default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                // The primary key cannot be set by name. It changes only through SetPrimaryKey,
                // SetRowAsNew, loading, or an index's UpdateRow.
                switch (fieldName.ToLowerInvariant().Replace("_", "")) 
                {
                                            case "quotedenyreasonid":
                                                throw new SoException("It is not possible assign a value to the primary key.", true);
                        case "name":
                            // Each cast is an unboxing conversion, so the boxed value must be
                            // exactly the column's type. A boxed int for Rank throws
                            // InvalidCastException even though it would fit in a short.
                            Name = (string) value;
                            return;
                    case "rank":
                            Rank = (short) value;
                            return;
                    case "tooltip":
                            Tooltip = (string) value;
                            return;
                    case "deleted":
                            Deleted = (short) value;
                            return;
                    case "registered":
                            Registered = (DateTime) value;
                            return;
                    case "registeredassociateid":
                            RegisteredAssociateId = (int) value;
                            return;
                    case "updated":
                            Updated = (DateTime) value;
                            return;
                    case "updatedassociateid":
                            UpdatedAssociateId = (int) value;
                            return;
                    case "updatedcount":
                            UpdatedCount = (short) value;
                            return;
                        default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Same name matching and casts as the indexer's setter, used by the base class when it
        /// sets values by name.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", "")) 
            {
                                    case "quotedenyreasonid":
                                                throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "name":
                        Name = (string) value;
                        return;
                    case "rank":
                        Rank = (short) value;
                        return;
                    case "tooltip":
                        Tooltip = (string) value;
                        return;
                    case "deleted":
                        Deleted = (short) value;
                        return;
                    case "registered":
                        Registered = (DateTime) value;
                        return;
                    case "registeredassociateid":
                        RegisteredAssociateId = (int) value;
                        return;
                    case "updated":
                        Updated = (DateTime) value;
                        return;
                    case "updatedassociateid":
                        UpdatedAssociateId = (int) value;
                        return;
                    case "updatedcount":
                        UpdatedCount = (short) value;
                        return;
                default:
                throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the last stored value, masked by read rights. If the field is not readable, it
        /// gives the type's empty value (0, empty string or DateTime.MinValue) instead of the real
        /// value. A saved row answers only for this exact TableInfo instance, while a new row
        /// answers for any instance of the same table. For any other table it returns null.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // && binds tighter than ||, so this reads as (same instance and saved) or (same table
            // and new).
            if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                                            case "quotedenyreasonid":
                                                return (_sentries.FieldRight(_tableInfo.QuoteDenyReasonId).CanDo(EFieldRight.Read))? _persistedQuoteDenyReasonId:0;
                                                                                case "name":
                                                return (!_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read))? string.Empty: _persistedName;
                                                                                case "rank":
                                                return (_sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read))? _persistedRank:(short)0;
                                                                                case "tooltip":
                                                return (!_sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read))? string.Empty: _persistedTooltip;
                                                                                case "deleted":
                                                return (_sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read))? _persistedDeleted:(short)0;
                                                                                case "registered":
                                                return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read))? _persistedRegistered:DateTime.MinValue;
                                                                                case "registeredassociateid":
                                                return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read))? _persistedRegisteredAssociateId:0;
                                                                                case "updated":
                                                return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read))? _persistedUpdated:DateTime.MinValue;
                                                                                case "updatedassociateid":
                                                return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read))? _persistedUpdatedAssociateId:0;
                                                                                case "updatedcount":
                                                return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read))? _persistedUpdatedCount:(short)0;
                                        default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Mirrors GetPersistedFieldValue. It is true only when that method would return the real
        /// stored value rather than a masked default or null. Unknown names give false here instead
        /// of throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                                            case "quotedenyreasonid":
                                            	return _sentries.FieldRight(_tableInfo.QuoteDenyReasonId).CanDo(EFieldRight.Read);
                                                            case "name":
                                            	return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                                                            case "rank":
                                            	return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
                                                            case "tooltip":
                                            	return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
                                                            case "deleted":
                                            	return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
                                                            case "registered":
                                            	return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                                                            case "registeredassociateid":
                                            	return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                                                            case "updated":
                                            	return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                                                            case "updatedassociateid":
                                            	return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                                                            case "updatedcount":
                                            	return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                                        default:
                        return false;
                }
            }
            else
            {
                return false;
            }
        }

        #region Constructor

        /// <summary>
        /// Used internally to construct an instance of this class.
        /// </summary>
        protected internal QuoteDenyReasonRow(QuoteDenyReasonRowIdxBase idx) : base(idx)
        {
            // A null index is allowed, for example from CreateNew through the class factory. In
            // that case the row falls back to the standard table info.
            if (idx != null)
            {
                // Pass on the TableInfo from the index and keep a private reference to it (for less indirection).
                _tableInfo = idx.TableInfo;
            } else {
                // No index was passed, use the standard table info.
                _tableInfo = TablesInfo.GetQuoteDenyReasonTableInfo();
            }
        }

        /// <summary>
        /// Creates a new QuoteDenyReasonRow object.<br />
        /// </summary>
        /// <returns>The created row</returns>
        public static QuoteDenyReasonRow CreateNew()
        {
            // Goes through ClassFactory rather than the constructor, so a registered subclass can
            // be created in its place. The cast fails if the registered type does not derive from
            // this row.
            return (QuoteDenyReasonRow)ClassFactory.Create(typeof(QuoteDenyReasonRow));
        }

        /// <summary>
        /// Creates a new instance of the <see cref="QuoteDenyReasonRow"/>.
        /// </summary>
        /// <param name="reader">The reader, SoDataReader, which contains the values.</param>
        /// <param name="tableInfo">The table info, responsible for the Sql query, and the SoDataReader" handling of the fields.</param>
        /// <returns>A QuoteDenyReason row, loaded from the reader if the value of primary key field, QuoteDenyReasonId, from the reader is different from null, otherwise left unloaded.</returns>
        public static QuoteDenyReasonRow GetFromReader(SoDataReader reader, X.QuoteDenyReasonTableInfo tableInfo)
        {
            QuoteDenyReasonRow row = CreateNew();
            // A null primary key in the reader, as from an outer join with no match, leaves the
            // row unloaded and new instead of throwing.
            if (reader[tableInfo.QuoteDenyReasonId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        /// <summary>
        /// Returns an instance of the <see cref="QuoteDenyReasonRow"/> class, with the values specified in the search arguments.<br />
        /// As opposed to the Get-methods in the Finder class, this method returns null if no corresponding <see cref="QuoteDenyReasonRow"/> exists.<br />
        /// </summary>
        /// <param name="query">Provide a CustomSearch object, where you have called the AddConditions method with the input fields to search after.</param>
        /// <returns>A QuoteDenyReasonRow object if found according to the specified values in the query parameter. Otherwise null.</returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<QuoteDenyReasonRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // Returns null when nothing matches, unlike the Finder Get methods.
            return await query.ToQuoteDenyReasonRowAsync(cancellationToken);
        }

        /// <summary>
        /// Returns an instance of the <see cref="QuoteDenyReasonRow"/> class, with the values specified in the primary key arguments.<br />
        /// As opposed to the Get-methods in the Finder class, this method returns null if no corresponding <see cref="QuoteDenyReasonRow"/> exists.<br />
        /// </summary>
        public static async Task<QuoteDenyReasonRow> GetFromIdxQuoteDenyReasonIdAsync(int quoteDenyReasonId, CancellationToken cancellationToken = default)
        {
            // Getting a row by an index does not use the cache or the Finder. It always builds a
            // query on the index's restriction.
            var idx = new IdxQuoteDenyReasonId(quoteDenyReasonId);
            return await idx.ToQuoteDenyReasonRowAsync(cancellationToken);
        }

        /// <summary>
        /// Returns an instance of the <see cref="QuoteDenyReasonRow"/> class, with the values specified in the primary key arguments.<br />
        /// As opposed to the Get-methods in the Finder class, this method returns null if no corresponding <see cref="QuoteDenyReasonRow"/> exists.<br />
        /// </summary>
        public static async Task<QuoteDenyReasonRow> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default)
        {
            // Matches Name by exact equality. If several rows have the same name, which one comes
            // back depends on the loader, not on this code.
            var idx = new IdxName(name);
            return await idx.ToQuoteDenyReasonRowAsync(cancellationToken);
        }

        #endregion

        /// <summary>
        /// Gets the table info in binary form.
        /// </summary>
        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }
        /// <summary>
        /// Gets the table info.
        /// </summary>
        public X.QuoteDenyReasonTableInfo QuoteDenyReasonTableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Sets all row fields that we know how to default and which
        /// have not been set (have null value) already.
        /// <param name="strategy">The defaulting strategy to use</param>
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Prints a textual representation of the current QuoteDenyReasonRow object.
        /// </summary>
        /// <returns>A string representation of the QuoteDenyReasonRow.</returns>
        public override String ToString() 
        {
            // Name and tooltip appear only when not empty, each followed by ", ". For example, a
            // saved clean row with id 7 and name "Price" gives "QuoteDenyReason (7) Price, ".
            string str = "QuoteDenyReason ";
            if(IsNew)  
            {
                str += "[New] ";
            }
            if (IsDirty) 
            {
                str += "[Dirty] ";
            }
            
            str += "("+QuoteDenyReasonId+") ";
            if ((_currentName != string.Empty)) 
            {
                str += _currentName + ", ";
            }
            if ((_currentTooltip != string.Empty)) 
            {
                str += _currentTooltip + ", ";
            }
            
            return str;
        }

        #region Properties
        public MDOListElementType ElementType
        {
            get
            {
                return _nodeType;
            }
            set
            {
                _nodeType = value;
            }
        }

        /// <summary>
        /// Valid only when ElementType has been set to List, Link or TreeMenuNode. The default
        /// value of the field throws here unless it happens to be one of these.
        /// </summary>
        public int Key
        {
            get 
            {
                switch (_nodeType)
                {
                    case MDOListElementType.Item:
                    case MDOListElementType.Heading:
                    case MDOListElementType.HeadingLink:
                        {
                            return QuoteDenyReasonId;
                        }
                    default:
                        throw new SoException("The nodetype was of the wrong type! Source: " + GetType().FullName, true);
                }
            }
        }

        public object Value
        {
            get
            {
                return this;
            }
        }

        #region primary key
        protected override Parameter InnerPrimaryKeyValue 
        {
            // Built from the current id, not the persisted one. For an update the two must be
            // equal, as InnerFieldValuePairs enforces.
            get { return S.Parameter(Convert.ToInt32(_currentQuoteDenyReasonId));
            }
        }

        protected override FieldInfo InnerPrimaryKey 
        {
            get { return _tableInfo.QuoteDenyReasonId; }
        }
        #endregion

        /// <summary>
        /// <para>Gets whether this row is considered to be new. A row is
        /// considered new if the primary key value is null or 0.</para>
        /// <para>Use <see cref="SetRowAsNew"/> to make an existing row to
        /// be a new row. This is useful for copy functions.</para>
        /// </summary>
        public override bool IsNew 
        {
            get 
            {
                // Only the persisted id counts. Setting a current id through an index or
                // SetPrimaryKey does not make a row stop being new until a save succeeds or a load
                // runs.
                return (_persistedQuoteDenyReasonId == 0);
            }
        }
        /// <summary>
        /// Sets this row as a new row, that is, any calls to <see cref="IsNew"/>
        /// will return <c>true</c>. This will only have a functional change if
        /// the row has a primary key, in which case setting this to a new row
        /// means changes. Useful for copy functions.
        /// </summary>
        public override void SetRowAsNew()
        {
            // Persisted 0 makes the row new. Current -1 keeps IsDirty true even when the id was
            // already 0, so the copy is saved as an insert.
            _persistedQuoteDenyReasonId = 0;
            _currentQuoteDenyReasonId = -1;
        }

        /// <summary>
        /// Gets a value indicating whether all fields in this row holds the
        /// same values as what is stored in the database.<br/>
        /// New rows, that is rows with a primary key of 0, are considered
        /// dirty by definition.
        /// </summary>
        public override bool IsDirty
        {
            get 
            {
                // Compares every column. A new row is dirty only because its ids differ: 0 against
                // -1 after SetRowAsNew, or against a key set from outside. A fresh row whose ids
                // are both 0 reads as clean.
                return (
                            _currentQuoteDenyReasonId != _persistedQuoteDenyReasonId || _currentName != _persistedName || _currentRank != _persistedRank || _currentTooltip != _persistedTooltip || _currentDeleted != _persistedDeleted || _currentRegistered != _persistedRegistered || _currentRegisteredAssociateId != _persistedRegisteredAssociateId || _currentUpdated != _persistedUpdated || _currentUpdatedAssociateId != _persistedUpdatedAssociateId || _currentUpdatedCount != _persistedUpdatedCount );
            }
        }

        /// <summary>
        /// Gets an ArgumentParameterCollection collection if the row is dirty.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get 
            {
                ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

                // An insert sends every column, including the current id, even if it is 0 or -1.
                // The base class is expected to set the real key through SetPrimaryKey. The second
                // argument true is passed only for the short columns.
                if (IsNew)
                {
                                            fieldValuePairs[_tableInfo.QuoteDenyReasonId] = S.Parameter(_currentQuoteDenyReasonId);
                                                                                fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
                                                                                fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                                                                                fieldValuePairs[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                                                                                fieldValuePairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                                                                                fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                                                                                fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                                                                                fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                                                                                fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                                                                                fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                                                                        }
                else //assume row exists in db
                {
                    //primary key cannot be modified - it should not have been possible
                    //to change _currentQuoteDenyReasonId, but let's check just in case
                    if (_currentQuoteDenyReasonId != _persistedQuoteDenyReasonId)
                    {
                        // The update's WHERE clause uses the current key, so a changed key would
                        // update a different row. Refusing here stops that.
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. QuoteDenyReason.QuoteDenyReasonId) should be the same for an SQL UPDATE command!", true);
                    }
                                            
                    // An update sends only the columns whose current value differs from the stored
                    // one. A clean saved row gives an empty collection.
                    if (_currentName != _persistedName)
                    {
                        fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
                    }
                    if (_currentRank != _persistedRank)
                    {
                        fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    }
                    if (_currentTooltip != _persistedTooltip)
                    {
                        fieldValuePairs[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    }
                    if (_currentDeleted != _persistedDeleted)
                    {
                        fieldValuePairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                    }
                    if (_currentRegistered != _persistedRegistered)
                    {
                        fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated)
                    {
                        fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }
                }//if not new

                return fieldValuePairs;
            }
        }

        /// <summary>
        /// Gets the QuoteDenyReasonId column in the QuoteDenyReason table.
        /// </summary>
        public virtual int QuoteDenyReasonId 
        {
            get { return _currentQuoteDenyReasonId; }
        }

        /// <summary>
        /// Gets or sets the Name column in the QuoteDenyReason table.
        /// </summary>
        public virtual string Name 
        {
            get { return _currentName; }
            set 
            {
                // The setters keep no change log. Dirtiness comes only from comparing current and
                // persisted values, so setting a value back to its stored value makes the row
                // clean again.
                if (_currentName != value)
                {
                    _currentName = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the Rank column in the QuoteDenyReason table.
        /// </summary>
        public virtual short Rank 
        {
            get { return _currentRank; }
            set 
            {
                if (_currentRank != value)
                {
                    _currentRank = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the Tooltip column in the QuoteDenyReason table.
        /// </summary>
        public virtual string Tooltip 
        {
            get { return _currentTooltip; }
            set 
            {
                if (_currentTooltip != value)
                {
                    _currentTooltip = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the Deleted column in the QuoteDenyReason table.
        /// </summary>
        public virtual short Deleted 
        {
            get { return _currentDeleted; }
            set 
            {
                if (_currentDeleted != value)
                {
                    _currentDeleted = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the Registered column in the QuoteDenyReason table.
        /// </summary>
        public virtual DateTime Registered 
        {
            get { return _currentRegistered; }
            set 
            {
                if (_currentRegistered != value)
                {
                    _currentRegistered = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the RegisteredAssociateId column in the QuoteDenyReason table.
        /// </summary>
        public virtual int RegisteredAssociateId 
        {
            get { return _currentRegisteredAssociateId; }
            set 
            {
                if (_currentRegisteredAssociateId != value)
                {
                    _currentRegisteredAssociateId = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the Updated column in the QuoteDenyReason table.
        /// </summary>
        public virtual DateTime Updated 
        {
            get { return _currentUpdated; }
            set 
            {
                if (_currentUpdated != value)
                {
                    _currentUpdated = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the UpdatedAssociateId column in the QuoteDenyReason table.
        /// </summary>
        public virtual int UpdatedAssociateId 
        {
            get { return _currentUpdatedAssociateId; }
            set 
            {
                if (_currentUpdatedAssociateId != value)
                {
                    _currentUpdatedAssociateId = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the UpdatedCount column in the QuoteDenyReason table.
        /// </summary>
        public virtual short UpdatedCount 
        {
            get { return _currentUpdatedCount; }
            set 
            {
                if (_currentUpdatedCount != value)
                {
                    _currentUpdatedCount = value;
                }
            }
        }

        #endregion


        #region State control
        /// <summary>
        /// Throws away unsaved edits, including a key set by SetRowAsNew or an index. The row goes
        /// back to the last loaded or saved state.
        /// </summary>
        protected override void Reset()
        {
                            _currentQuoteDenyReasonId = _persistedQuoteDenyReasonId;
                                                _currentName = _persistedName;
                                                _currentRank = _persistedRank;
                                                _currentTooltip = _persistedTooltip;
                                                _currentDeleted = _persistedDeleted;
                                                _currentRegistered = _persistedRegistered;
                                                _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
                                                _currentUpdated = _persistedUpdated;
                                                _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
                                                _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// The table info must be taken first, because the reads below use its fields. Each direct
        /// cast throws if the column is DBNull or of another type, so the query must return
        /// non-null values of exactly these types.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // Receive and keep a typed reference to the valid typed TableInfo for this row
            _tableInfo = (X.QuoteDenyReasonTableInfo) tableInfo;
                            _persistedQuoteDenyReasonId = (int) reader[_tableInfo.QuoteDenyReasonId];
                                                _persistedName = (string) reader[_tableInfo.Name];
                                                _persistedRank = (short) reader[_tableInfo.Rank];
                                                _persistedTooltip = (string) reader[_tableInfo.Tooltip];
                                                _persistedDeleted = (short) reader[_tableInfo.Deleted];
                                                _persistedRegistered = (DateTime) reader[_tableInfo.Registered];
                                                _persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
                                                _persistedUpdated = (DateTime) reader[_tableInfo.Updated];
                                                _persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
                                                _persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount];
            
            // Makes the current copy equal to what was just read, so a freshly loaded row is
            // clean.
            Reset();
        }

        protected override void SetPrimaryKey(int primaryKey)
        {
                            // Changes only the current id. The persisted id follows in
                            // OnSavedAsync after a successful save.
                            _currentQuoteDenyReasonId = primaryKey;
                    }

        protected async override Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        protected async override Task OnSavedAsync(bool bSucceeded)
        {
            if ( bSucceeded )
            {
                // After a successful insert or update, the current values become the persisted
                // ones, so IsNew and IsDirty turn false. A failed save, or any other SQL type such
                // as a delete, leaves both copies as they were, so the row can be saved again.
                switch (SqlType)
                {
                    case SqlType.IsInsert:
                    case SqlType.IsUpdate:
                                                    _persistedQuoteDenyReasonId = _currentQuoteDenyReasonId;
                                                                            _persistedName = _currentName;
                                                                            _persistedRank = _currentRank;
                                                                            _persistedTooltip = _currentTooltip;
                                                                            _persistedDeleted = _currentDeleted;
                                                                            _persistedRegistered = _currentRegistered;
                                                                            _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                                                                            _persistedUpdated = _currentUpdated;
                                                                            _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                                                                            _persistedUpdatedCount = _currentUpdatedCount;
                        break;
                }
            }
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Each field is passed by ref, so the validator may change the current value in place, for
        /// example by truncating it. A change can make the row dirty.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            //basic length tests that we know are needed
                                rowValidator.ValidateField(ref _currentQuoteDenyReasonId, _tableInfo.QuoteDenyReasonId);
                                                rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
                                                rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
                                                rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
                                                rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
                                                rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
                                                rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
                                                rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
                                                rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
                                                rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }
        #endregion

        #region Types
        /// <summary>
        /// The base class for the QuoteDenyReasonRow indexes.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract partial class QuoteDenyReasonRowIdxBase : IdxBase<X.QuoteDenyReasonTableInfo>
        {
            public static implicit operator QuoteDenyReasonRow(QuoteDenyReasonRowIdxBase pThis)
            {
                return pThis.ToQuoteDenyReasonRow();
            }

            public static implicit operator QuoteDenyReasonRows(QuoteDenyReasonRowIdxBase pThis)
            {
                return pThis.ToQuoteDenyReasonRows();
            }

            /// <summary>
            /// Construct an Idx index with no TableInfo.
            /// </summary>
            protected QuoteDenyReasonRowIdxBase(): base(TablesInfo.GetQuoteDenyReasonTableInfo())
            {
            }

            /// <summary>
            /// Gets the table info.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public X.QuoteDenyReasonTableInfo QuoteDenyReasonTableInfo
            {
                // Same instance as the inherited TableInfo, typed through the generic base.
                get { return TableInfo; }
            }

            /// <summary>
            /// Returns a QuoteDenyReasonRow according to the primary key passed to its constructor. If no QuoteDenyReason exists with the passed in key, the method returns null.
            /// </summary>
            /// <returns>A QuoteDenyReasonRow contructed with values from the database.</returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<QuoteDenyReasonRow> ToQuoteDenyReasonRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToQuoteDenyReasonRowAsync((ITableRowLoadHandler) null, cancellationToken);
            }

            /// <summary>
            /// Returns a QuoteDenyReasonRow according to the primary key passed to its constructor. If no QuoteDenyReason exists with the passed in key, the method returns null.
            /// </summary>
            /// <param name="handler">The <see cref="ITableRowLoadHandler"/> to be used to load the <see cref="QuoteDenyReasonRow"/>.</param>
            /// <returns>A QuoteDenyReasonRow contructed with values from the database.</returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<QuoteDenyReasonRow> ToQuoteDenyReasonRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The index is passed to the factory, so the row takes this index's TableInfo in
                // its constructor. RowLoadAsync is expected to use the index's restriction and
                // UpdateRow.
                QuoteDenyReasonRow row = (QuoteDenyReasonRow) ClassFactory.Create(typeof(QuoteDenyReasonRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary>
            /// It loads the QuoteDenyReasonRows with values from the database table QuoteDenyReason using the passed in query. The handler parameter allows us to instantiate objects that is inherited from the dsl-class QuoteDenyReasonRow.
            /// </summary>
            /// <returns>The loaded QuoteDenyReasonRows.</returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<QuoteDenyReasonRows> ToQuoteDenyReasonRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToQuoteDenyReasonRowsAsync((ITableRowLoadHandlerFactory) null, cancellationToken);
            }

            /// <summary>
            /// Allows the user to specify the SQL query parameters manually, and use the returned data for further process.<br />
            /// It loads the QuoteDenyReasonRows with values from the database table QuoteDenyReason using the passed in query. The handler parameter allows us to instantiate objects that is inherited from the dsl-class QuoteDenyReasonRow.<br />
            /// The handler take a datareader as input and can determine qualified inheritance, to instantiate the correct type.
            /// Any exceptions raised while loading is caught and logged, and a SoExceptionStack exception is thrown.
            /// </summary>
            /// <param name="tableRowHandlerFactory">The <see cref="ITableRowLoadHandlerFactory"/> to be used to load the <see cref="QuoteDenyReasonRows"/></param>
            /// <returns>A <see cref="QuoteDenyReasonRows"/> object, built with the specified search criterias.</returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<QuoteDenyReasonRows> ToQuoteDenyReasonRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection keeps this index as its query source. Its restriction and order
                // decide which rows load and in what order.
                QuoteDenyReasonRows rows = new QuoteDenyReasonRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
        }

        /// <summary>
        /// A public index class extending from the <see cref="QuoteDenyReasonRowIdxBase"/>
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class QuoteDenyReasonRowIdx : QuoteDenyReasonRowIdxBase
        {
            /// <summary>
            /// Constructs an Idx index with no TableInfo
            /// </summary>
            protected QuoteDenyReasonRowIdx() : base()
            {
            }
        }

        /// <summary>
        /// Describes a specialized index class that allow you to load a QuoteDenyReasonRow using IdxQuoteDenyReasonId index.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxQuoteDenyReasonId : QuoteDenyReasonRowIdx
        {
            #region members
                        private int _quoteDenyReasonId;
            /// <summary>
            /// Constructs an IdxQuoteDenyReasonId object with the specified args
            /// </summary>
            public IdxQuoteDenyReasonId(int quoteDenyReasonId)
               
            {
                _quoteDenyReasonId = quoteDenyReasonId;
            }
            #endregion members

            /// <summary>
            /// Used internally.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                // Writes the searched key into the current id only. The row stays new until a load
                // fills the persisted id.
                QuoteDenyReasonRow row = (QuoteDenyReasonRow) baseRow;
                row._currentQuoteDenyReasonId = _quoteDenyReasonId;
            }

            protected override Restriction InnerRestriction 
            {                
                get {
                                        return TableInfo.QuoteDenyReasonId.Equal(S.Parameter(_quoteDenyReasonId));
                                }
            }
        }

        /// <summary>
        /// Describes a specialized index class that allow you to load a QuoteDenyReasonRow using IdxName index.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxName : QuoteDenyReasonRowIdx
        {
            #region members
                        private string _name;
            /// <summary>
            /// Constructs an IdxName object with the specified args
            /// </summary>
            public IdxName(string name)
               
            {
                _name = name;
            }
            #endregion members

            /// <summary>
            /// Used internally.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                QuoteDenyReasonRow row = (QuoteDenyReasonRow) baseRow;
                // Sets the current name only. If no row matches, the row keeps the searched name
                // but stays new and unsaved.
                row._currentName = _name;
            }

            protected override Restriction InnerRestriction 
            {                
                get {
                                        return TableInfo.Name.Equal(S.Parameter(_name));
                                }
            }
        }

        /// <summary>
        /// An index class used to perform custom searches.
        /// Note: you can perform a custom search through the static QuoteDenyReasonRow.GetFromCustomSearch function.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : QuoteDenyReasonRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Constructs an Idx index with no TableInfo
            /// </summary>
            public CustomSearch() : base()
            {
               // Starts with an empty order. Restriction starts as null until RestrictionAnd,
               // RestrictionOr or the setter gives it a value.
               _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Used internally.
            /// </summary>
            public override void UpdateRow(TableRowBase row) 
            {                
            }            
            
            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }
            
            protected override OrderBy InnerOrderBy 
            {
                get {
                    return _orderBy;
                }
            }


            /// <summary>
            /// Returns a Restriction that describes the where clause in SQL statement used by the index.
            /// Note that it only returns the restrictions set through the protected methods.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// Returns an OrderBy that describes the order-by clause in the SQL statement used by the index.
            /// Note that it only returns the order by clauses set through the protected methods!
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Automatically constructs the _restriction from the current status attempts to
            /// run an AND join the current _restriction with the provided RightHandSide using
            /// the Restriction.And method.
            /// If the _restriction field has not already been set,
            /// it will be dynamically generated as the provided parameter. 
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call takes the argument as it is, so a chain of calls needs no
                // starting condition. Later calls wrap what has been built so far.
                if (Restriction == null)
                {
                    Restriction = rightHandSide;
                } 
                else 
                {
                    Restriction = Restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// Automatically constructs the _restriction from the current status attempts to
            /// run an OR join the current _restriction with the provided RightHandSide using
            /// the Restriction.Or method.
            /// If the _restriction field has not already been set,
            /// it will be dynamically generated as the provided parameter. 
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // A mix of And and Or groups from left to right. For example, And(a), Or(b),
                // And(c) gives ((a OR b) AND c).
                if (Restriction == null)
                {
                    Restriction = rightHandSide;
                } 
                else 
                {
                    Restriction = Restriction.Or(rightHandSide);
                }
            }
        }
        #endregion
    }
}
