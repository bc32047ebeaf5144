using System;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;

using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.ClientServer;
using ZenreTix.Exceptions;
using ZenreTix.Globalization;
using ZenreTix.Util;
using ZenreTix.CRM.Data;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// QuickReply row class.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class QuickReplyRow : TableRowBase
    {
        private QuickReplyTableInfo _tableInfo;

        protected int _persistedQuickReplyId;
        protected int _persistedAssociateId;
        protected short _persistedRank;
        protected int _persistedRegisteredAssociateId;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;

        protected int _currentQuickReplyId;
        protected int _currentAssociateId;
        protected short _currentRank;
        protected int _currentRegisteredAssociateId;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;

        /// <summary>
        /// Gets or sets the value of the field.
        /// </summary>
        /// <remarks>
        /// Assigning a value to names in this class has no effect, use the strongly typed properties instead.
        /// </remarks>
        /// <exception cref="ArgumentException">
        /// If <paramref name="fieldName"/> was unknown.
        /// </exception>
        public override object this[string fieldName]
        {
            get
            {
                // Keys are matched after lowercasing and removing underscores, so
                // "Quick_Reply_Id", "QUICKREPLYID" and "quickReplyId" all hit the same case.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "quickreplyid": return QuickReplyId;
                    case "associateid": return AssociateId;
                    case "name": return Name;
                    case "htmlbody": return HtmlBody;
                    case "rank": return Rank;
                    case "registered": return Registered;
                    case "registeredassociateid": return RegisteredAssociateId;
                    case "updated": return Updated;
                    case "updatedassociateid": return UpdatedAssociateId;
                    case "updatedcount": return UpdatedCount;
                }
                // The getter has no default branch, so any key that does not match falls through
                // the switch to this throw.
                throw new ArgumentException("Unknown field: " + fieldName);
            }
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The key is only set through SetPrimaryKey or an Idx UpdateRow, never through
                    // the string indexer.
                    case "quickreplyid": throw new SoException("It is not possible assign a value to the primary key.", true);
                    // The casts are unboxing casts, so the boxed value must have exactly the
                    // field's type; a boxed int passed for "rank" throws InvalidCastException
                    // rather than converting to short.
                    case "associateid": AssociateId = (int) value; break;
                    case "name": Name = (string) value; break;
                    case "htmlbody": HtmlBody = (string) value; break;
                    case "rank": Rank = (short) value; break;
                    case "registered": Registered = (DateTime) value; break;
                    case "registeredassociateid": RegisteredAssociateId = (int) value; break;
                    case "updated": Updated = (DateTime) value; break;
                    case "updatedassociateid": UpdatedAssociateId = (int) value; break;
                    case "updatedcount": UpdatedCount = (short) value; break;
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <inheritdoc />
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                // This mirrors the indexer setter, so a field added to one switch must also be
                // added to the other.
                case "quickreplyid": throw new SoException("It is not possible assign a value to the primary key.", true);
                case "associateid": AssociateId = (int) value; break;
                case "name": Name = (string) value; break;
                case "htmlbody": HtmlBody = (string) value; break;
                case "rank": Rank = (short) value; break;
                case "registered": Registered = (DateTime) value; break;
                case "registeredassociateid": RegisteredAssociateId = (int) value; break;
                case "updated": Updated = (DateTime) value; break;
                case "updatedassociateid": UpdatedAssociateId = (int) value; break;
                case "updatedcount": UpdatedCount = (short) value; break;
                default: throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <inheritdoc />
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A loaded row accepts only fields of this exact TableInfo instance, while a new row
            // accepts any field of the same table; anything else returns null.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // Without read rights the caller gets the type's default (0,
                    // DateTime.MinValue, or an empty string for text) rather than an exception, so
                    // a zero here can mean either hidden or really zero.
                    case "quickreplyid": return _sentries.FieldRight(_tableInfo.QuickReplyId).CanDo(EFieldRight.Read) ? _persistedQuickReplyId : default;
                    case "associateid": return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read) ? _persistedAssociateId : default;
                    case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty;
                    case "htmlbody": return _sentries.FieldRight(_tableInfo.HtmlBody).CanDo(EFieldRight.Read) ? _persistedHtmlBody : string.Empty;
                    case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : default;
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : default;
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : default;
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : default;
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : default;
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : default;
                    
                    default: throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }

        /// <inheritdoc />
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same table test as GetPersistedFieldValue, so a true here means that method
            // returns the stored value and not a default.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "quickreplyid": return _sentries.FieldRight(_tableInfo.QuickReplyId).CanDo(EFieldRight.Read);
                    case "associateid": return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read);
                    case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                    case "htmlbody": return _sentries.FieldRight(_tableInfo.HtmlBody).CanDo(EFieldRight.Read);
                    case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                }
            }
            // Unknown names also land here and return false, whereas GetPersistedFieldValue throws
            // for them.
            return false;
        }

        /// <summary>
        /// Strings start empty and dates start at DateTime.MinValue, so a new row compares equal to
        /// its persisted copy and is not dirty until something is set.
        /// </summary>
        protected string _persistedName = string.Empty;
        protected string _persistedHtmlBody = string.Empty;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected DateTime _persistedUpdated = DateTime.MinValue;

        protected string _currentName = string.Empty;
        protected string _currentHtmlBody = string.Empty;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected DateTime _currentUpdated = DateTime.MinValue;

        /// <remarks>
        /// To create a new QuickReply row, use the static CreateNew(), then add it to a QuickReplyRows collection.
        /// 
        /// To get one or more existing QuickReply rows, use any of the convenient methods:
        /// <list type="bullet">
        /// <item><description>QuickReplyRow.GetFromIdxQuickReplyIdAsync()</description></item>
        /// 
        /// <item><description>If the available methods and properties are not enough, use the QuickReplyRow.CustomSearch nested class.</description></item>
        /// </list>
        /// </remarks>
        protected internal QuickReplyRow(QuickReplyRowIdxBase idx) : base(idx)
        {
            // With no idx the row falls back to the shared table info; OnLoad may later replace it
            // with the reader's table info.
            if (idx != null) _tableInfo = idx.TableInfo;
            else _tableInfo = TablesInfo.GetQuickReplyTableInfo();
        }

        /// <summary>
        /// Creates a new row object that is ready to be populated by the caller.
        /// </summary>
        /// <returns>An empty QuickReply row object that is not yet persisted in the database.</returns>
        public static QuickReplyRow CreateNew()
        {
            // Creation goes through the class factory so that a registered subclass can be
            // returned in place of this type.
            return (QuickReplyRow) ClassFactory.Create(typeof(QuickReplyRow));
        }

        /// <summary>
        /// Returns an QuickReplyRow object that wraps the data of the current row in a data reader.
        /// </summary>
        /// <param name="reader">The data reader to read the object's data from.</param>
        /// <param name="tableInfo">An QuickReplyTableInfo object.</param>
        /// <returns>An QuickReplyRow object.</returns>
        public static QuickReplyRow GetFromReader(SoDataReader reader, QuickReplyTableInfo tableInfo)
        {
            var row = CreateNew();
            // A null key column, for example from an outer join with no match, yields an empty new
            // row instead of failing in the casts in OnLoad.
            if (reader[tableInfo.QuickReplyId] == null) return row;
            row.Load(reader, tableInfo);
            return row;
        }

        /// <summary>
        /// A convenient way to get a QuickReply row by using simplified custom search.
        /// </summary>
        /// <remarks>
        /// For this to work, you first need to create an QuickReplyRow.CustomSearch object, add restrictions and/or orderings, then pass that object to this method.
        /// </remarks>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<QuickReplyRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToQuickReplyRowAsync(cancellationToken);
        }

        /// <summary>
        /// Used to get a specific QuickReply from the database by primary key.
        /// </summary>
        /// <param name="quickReplyId">Unique id.</param>
        public static async Task<QuickReplyRow> GetFromIdxQuickReplyIdAsync(int quickReplyId, CancellationToken cancellationToken = default)
        {
            var row = new IdxQuickReplyId(quickReplyId);
            return await row.ToQuickReplyRowAsync(cancellationToken);
        }

        /// <inheritdoc />
        public override TableInfo TableInfo => _tableInfo;

        /// <summary>
        /// Replaced by TableInfo and will be removed.
        /// </summary>
        public QuickReplyTableInfo QuickReplyTableInfo => _tableInfo;

        /// <inheritdoc />
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <inheritdoc />
        public override string ToString()
        {
            string ret = "QuickReply ";
            if (IsNew) ret += "[New] ";
            if (IsDirty) ret += "[Dirty] ";

            ret += "(" + QuickReplyId + ") ";
            // Fields equal to the empty string are left out; the id is always shown, as 0 for a
            // new row.
            if (_currentName != string.Empty) ret += _currentName +", ";
            if (_currentHtmlBody != string.Empty) ret += _currentHtmlBody +", ";
            return ret;
        }

        /// <inheritdoc />
        protected override Parameter InnerPrimaryKeyValue => S.Parameter((Convert.ToInt32(_currentQuickReplyId)));

        /// <inheritdoc />
        protected override FieldInfo InnerPrimaryKey => _tableInfo.QuickReplyId;

        /// <summary>
        /// Returns true if this row object represents a database row that has not yet been saved to the database.
        /// </summary>
        public override bool IsNew { get { return _persistedQuickReplyId == 0; } }

        /// <remarks>
        /// A call to SetRowAsNew() has the effect that the next SaveAsync() causes an INSERT
        /// statement to be executed.
        /// </remarks>
        public override void SetRowAsNew()
        {
            // Setting the current id to -1 while the persisted id is 0 makes IsDirty true, so the
            // next save does run.
            _persistedQuickReplyId = 0;
            _currentQuickReplyId = -1;
        }

        /// <summary>
        /// Returns true if this row object is dirty, meaning that changes has been made to it in memory that is not yet saved into the database by calling SaveAsync().
        /// </summary>
        public override bool IsDirty { get {
				return 
				_currentQuickReplyId != _persistedQuickReplyId ||
				_currentAssociateId != _persistedAssociateId ||
				_currentName != _persistedName ||
				_currentHtmlBody != _persistedHtmlBody ||
				_currentRank != _persistedRank ||
				_currentRegistered != _persistedRegistered ||
				_currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
				_currentUpdated != _persistedUpdated ||
				_currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
				_currentUpdatedCount != _persistedUpdatedCount;

			} }

        /// <inheritdoc />
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection ret = new ArgumentParameterCollection();
                if (IsNew)
                {
                    // An insert sends every column, including the current key value, whatever has
                    // changed.
                    ret[_tableInfo.QuickReplyId] = S.Parameter(_currentQuickReplyId);
                    ret[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
                    ret[_tableInfo.Name] = S.Parameter(_currentName);
                    ret[_tableInfo.HtmlBody] = S.Parameter(_currentHtmlBody);
                    // Rank and UpdatedCount are the only parameters built with allowNull: true.
                    ret[_tableInfo.Rank] = S.Parameter(_currentRank, allowNull: true);
                    ret[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    ret[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    ret[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    ret[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    ret[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, allowNull: true);
                }
                else
                {
                    // An update keys on the persisted id, so a changed current id would point at
                    // the wrong row and is refused.
                    if (_currentQuickReplyId != _persistedQuickReplyId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. QuickReply.QuickReplyId) should be the same for an SQL UPDATE command!", true);
                    }
                    // On update only columns whose current value differs from the persisted value
                    // are sent; with no changes the collection is empty.
                    if (_currentAssociateId != _persistedAssociateId)
                    {
                        ret[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
                    }
                    if (_currentName != _persistedName)
                    {
                        ret[_tableInfo.Name] = S.Parameter(_currentName);
                    }
                    if (_currentHtmlBody != _persistedHtmlBody)
                    {
                        ret[_tableInfo.HtmlBody] = S.Parameter(_currentHtmlBody);
                    }
                    if (_currentRank != _persistedRank)
                    {
                        ret[_tableInfo.Rank] = S.Parameter(_currentRank, allowNull: true);
                    }
                    if (_currentRegistered != _persistedRegistered)
                    {
                        ret[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        ret[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated)
                    {
                        ret[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        ret[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        ret[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, allowNull: true);
                    }
                }
                return ret;
            }
        }
        /// <summary>
        /// Gets the current value of Unique id.
        /// </summary>
        public virtual int QuickReplyId { get { return _currentQuickReplyId; } }

        /// <summary>
        /// The associate that created the quick reply.
        /// </summary>
        public virtual int AssociateId
        {
            get { return _currentAssociateId; }
            set
            {
                // The setters only store the value and raise no change event, so dirty state comes
                // solely from comparing against the persisted fields.
                if (_currentAssociateId != value) {
					_currentAssociateId = value;
				}
            }
        }

        /// <summary>
        /// The name of the quick reply.
        /// </summary>
        public virtual string Name
        {
            get { return _currentName; }
            set
            {
                if (_currentName != value) {
					_currentName = value;
				}
            }
        }

        /// <summary>
        /// The html content of the quick reply.
        /// </summary>
        public virtual string HtmlBody
        {
            get { return _currentHtmlBody; }
            set
            {
                if (_currentHtmlBody != value) {
					_currentHtmlBody = value;
				}
            }
        }

        /// <summary>
        /// Order of the quick reply.
        /// </summary>
        public virtual short Rank
        {
            get { return _currentRank; }
            set
            {
                if (_currentRank != value) {
					_currentRank = value;
				}
            }
        }

        /// <summary>
        /// Created.
        /// </summary>
        public virtual DateTime Registered
        {
            get { return _currentRegistered; }
            set
            {
                if (_currentRegistered != value) {
					_currentRegistered = value;
				}
            }
        }

        /// <summary>
        /// Created.
        /// </summary>
        public virtual int RegisteredAssociateId
        {
            get { return _currentRegisteredAssociateId; }
            set
            {
                if (_currentRegisteredAssociateId != value) {
					_currentRegisteredAssociateId = value;
				}
            }
        }

        /// <summary>
        /// Updated.
        /// </summary>
        public virtual DateTime Updated
        {
            get { return _currentUpdated; }
            set
            {
                if (_currentUpdated != value) {
					_currentUpdated = value;
				}
            }
        }

        /// <summary>
        /// Updated.
        /// </summary>
        public virtual int UpdatedAssociateId
        {
            get { return _currentUpdatedAssociateId; }
            set
            {
                if (_currentUpdatedAssociateId != value) {
					_currentUpdatedAssociateId = value;
				}
            }
        }

        /// <summary>
        /// Updated.
        /// </summary>
        public virtual short UpdatedCount
        {
            get { return _currentUpdatedCount; }
            set
            {
                if (_currentUpdatedCount != value) {
					_currentUpdatedCount = value;
				}
            }
        }

        protected override void Reset()
        {
            // This discards unsaved edits by copying every persisted value back into the matching
            // current field.
            _currentQuickReplyId = _persistedQuickReplyId;
            _currentAssociateId = _persistedAssociateId;
            _currentName = _persistedName;
            _currentHtmlBody = _persistedHtmlBody;
            _currentRank = _persistedRank;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// Every column must be present and non-null in the reader, because each cast unboxes
        /// directly and a null or DBNull value throws.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (QuickReplyTableInfo) tableInfo;
            _persistedQuickReplyId = (int) reader[_tableInfo.QuickReplyId];
            _persistedAssociateId = (int) reader[_tableInfo.AssociateId];
            _persistedName = (string) reader[_tableInfo.Name];
            _persistedHtmlBody = (string) reader[_tableInfo.HtmlBody];
            _persistedRank = (short) reader[_tableInfo.Rank];
            _persistedRegistered = (DateTime) reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime) reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount];
            // Reset runs after all persisted fields are filled, so the freshly loaded row starts
            // out not dirty.
            Reset();
        }

        /// <summary>
        /// This sets only the current key; the persisted key catches up in OnSavedAsync, and until
        /// then IsNew stays true.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentQuickReplyId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // After a successful insert or update the current values become the persisted
                // baseline, which clears IsDirty; other SQL types and failed saves leave both
                // copies untouched.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedQuickReplyId = _currentQuickReplyId;
                    _persistedAssociateId = _currentAssociateId;
                    _persistedName = _currentName;
                    _persistedHtmlBody = _currentHtmlBody;
                    _persistedRank = _currentRank;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            await base.OnSavedAsync(bSucceeded);
        }

        /// <inheritdoc />
        public override void Validate(RowValidator rowValidator)
        {
            // Fields are passed by ref, so the validator may rewrite the current values in place
            // before they are saved.
            rowValidator.ValidateField(ref _currentQuickReplyId, _tableInfo.QuickReplyId);
            rowValidator.ValidateField(ref _currentAssociateId, _tableInfo.AssociateId);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentHtmlBody, _tableInfo.HtmlBody);
            rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        /// <summary>
        /// The only way to get a QuickReplyRow object is by supplying an object of a class that inherits from QuickReplyRowIdx to the constructor of QuickReplyRow.
        /// The caller must also call one of the non-Async version (if there's any) of a Load method.
        ///
        /// Classes that are derived from this class that can be used as optimized restrictions in getting a QuickReply.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract partial class QuickReplyRowIdxBase : IdxBase<QuickReplyTableInfo>
        {
            public static implicit operator QuickReplyRow(QuickReplyRowIdxBase pThis)
            {
                return pThis.ToQuickReplyRow();
            }

            public static implicit operator QuickReplyRows(QuickReplyRowIdxBase pThis)
            {
                return pThis.ToQuickReplyRows();
            }

            protected QuickReplyRowIdxBase() : base(TablesInfo.GetQuickReplyTableInfo())
            {
            }

            /// <summary>
            /// Replaced by TableInfo and will be removed.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.", false)]
            public QuickReplyTableInfo QuickReplyTableInfo => TableInfo;

            /// <summary>
            /// Converts this index object to a QuickReplyRow object.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<QuickReplyRow> ToQuickReplyRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToQuickReplyRowAsync(handler: null, cancellationToken);
            }

            /// <summary>
            /// Converts this index object to a QuickReplyRow object.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<QuickReplyRow> ToQuickReplyRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The idx goes to the factory so that the constructor takes its table info and its
                // restriction drives RowLoadAsync.
                var row = (QuickReplyRow)ClassFactory.Create(typeof(QuickReplyRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary>
            /// Converts this index object to a QuickReplyRows collection.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<QuickReplyRows> ToQuickReplyRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToQuickReplyRowsAsync(tableRowHandlerFactory: null, cancellationToken);
            }

            /// <summary>
            /// Converts this index object to a QuickReplyRows collection.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<QuickReplyRows> ToQuickReplyRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection is built from this idx, so every row it loads matches the same
                // restriction.
                var rows = new QuickReplyRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
        }

        /// <summary>
        /// To get an existing QuickReply row, create an instance of an Idx (out of which there are several to choose from) object, then pass that as first argument to QuickReplyRow.Load() method, which causes the columns in the Idx to be populated with data from an existing row in the database.
        ///
        /// The idea is that an Idx contains optimal restriction combinations and are able
        /// to help the database engine create efficient partial indexes.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class QuickReplyRowIdx : QuickReplyRowIdxBase
        {
            protected QuickReplyRowIdx() { }
        }

        /// <summary>
        /// Gets an QuickReplyRow object, given the value of the IdxQuickReplyId restriction.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxQuickReplyId : QuickReplyRowIdx
        {
            private int _quickReplyId;

            public IdxQuickReplyId(int quickReplyId)
            {
                _quickReplyId = quickReplyId;
            }

            /// <inheritdoc />
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((QuickReplyRow) baseRow)._currentQuickReplyId = _quickReplyId;
            }

            /// <inheritdoc />
            protected override Restriction InnerRestriction => TableInfo.QuickReplyId.Equal(S.Parameter(_quickReplyId));
        }

        /// <summary>
        /// A free-form query; with no restriction set it passes a null restriction, and the
        /// ordering starts empty and is filled through OrderBy.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : QuickReplyRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Nothing is copied into the row, because an arbitrary restriction has no single key
            /// value to apply.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction => _restriction;

            protected override OrderBy InnerOrderBy => _orderBy;

            /// <inheritdoc cref="Restriction"/>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <inheritdoc cref="OrderBy"/>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first call just stores its argument; later calls combine it with the existing
            /// restriction, so (a AND b) OR c depends on the order of calls.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
