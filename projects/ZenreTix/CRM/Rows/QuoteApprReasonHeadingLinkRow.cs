/*
 * Holds one link row in two copies, the persisted values as last loaded from a reader or confirmed
 * by a save, and the current values edited through properties, the indexer or InternalSetValue.
 * IsDirty compares the two copies field by field, and InnerFieldValuePairs turns them into SQL
 * parameters: every column for a new row, and only the changed columns for a saved one. OnLoad
 * fills the persisted copy and calls Reset to copy it into the current copy. OnSavedAsync copies
 * current into persisted after a successful insert or update. The nested index classes build a
 * restriction and load either one row or a row collection, and CustomSearch lets callers compose
 * that restriction. A separate plain class holds the same columns as public fields with no change
 * tracking.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data.Common;
using System.Runtime.InteropServices;
using System.Reflection;

using ZenreTix;
using ZenreTix.CRM.Globalization;
using ZenreTix.Data;
using ZenreTix.Data.Schema.Tools;
using ZenreTix.Exceptions;
using ZenreTix.Util;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services.BusinessLayer;
using ZenreTix.CRM.Services.Ado;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Tables;
using ZenreTix.CRM.Internal;
using ZenreTix.CRM.Security;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Functions;
using ZenreTix.Tasks;
using ZenreTix.Text;
using ZenreTix.Xml;
using ZenreTix.Collections.Generic;
using ZenreTix.CRM.Globalization.Implementation.Deprecated;
using ZenreTix.CRM.Generated;


namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Represents a row in the database table "QuoteApprReasonHeadingLink".
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class QuoteApprReasonHeadingLinkRow : TableRowBase
    {
        /// <summary>
        /// Supplies the FieldInfo objects for every column lookup. The constructor sets it from the
        /// index or from the shared table info, and OnLoad replaces it with whatever table info the
        /// reader was read with.
        /// </summary>
        private QuoteApprReasonHeadingLinkTableInfo _tableInfo = null;

        #region Persisted state

        /// <summary>
        /// Persisted copy: the values as last read in OnLoad or copied from the current values
        /// after a successful insert or update. A persisted id of 0 is what makes IsNew true, and
        /// the int default of 0 means an unloaded row starts as new.
        /// </summary>
        protected int _persistedQuoteApprReasonHeadingLinkId;
        protected int _persistedQuoteapprreasonId;
        protected int _persistedHeadingId;
        protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;

        #endregion // Persisted state

        #region Current state

        /// <summary>
        /// Current copy: what properties and setters change. Reset overwrites it from the persisted
        /// copy, and the SQL parameters are built from it.
        /// </summary>
        protected int _currentQuoteApprReasonHeadingLinkId;
        protected int _currentQuoteapprreasonId;
        protected int _currentHeadingId;
        protected System.DateTime _currentRegistered = System.DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected System.DateTime _currentUpdated = System.DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;

         #endregion // Current state

        /// <summary>
        /// Field names are matched case-insensitively and with underscores removed, so
        /// "Heading_ID", "HEADINGID" and "headingId" all reach the same column. The setter unboxes
        /// with a direct cast, so the value must be boxed as exactly the column type: a boxed long
        /// for HeadingId, or an int for UpdatedCount, throws InvalidCastException.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // Normalises the name: "Registered_Associate_Id" becomes "registeredassociateid".
                switch(fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "quoteapprreasonheadinglinkid": return this.QuoteApprReasonHeadingLinkId;
                    case "quoteapprreasonid": return this.QuoteapprreasonId;
                    case "headingid": return this.HeadingId;
                    case "registered": return this.Registered;
                    case "registeredassociateid": return this.RegisteredAssociateId;
                    case "updated": return this.Updated;
                    case "updatedassociateid": return this.UpdatedAssociateId;
                    case "updatedcount": return this.UpdatedCount;
                    default:
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                switch(fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The key cannot be written by name. Only SetPrimaryKey and
                    // IdxQuoteApprReasonHeadingLinkId.UpdateRow change the current id.
                    case "quoteapprreasonheadinglinkid": throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                    case "quoteapprreasonid": this.QuoteapprreasonId = (int)value; break;
                    case "headingid": this.HeadingId = (int)value; break;
                    case "registered": this.Registered = (System.DateTime)value; break;
                    case "registeredassociateid": this.RegisteredAssociateId = (int)value; break;
                    case "updated": this.Updated = (System.DateTime)value; break;
                    case "updatedassociateid": this.UpdatedAssociateId = (int)value; break;
                    case "updatedcount": this.UpdatedCount = (short)value; break;
                    default:
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Same name mapping and the same exact-type casts as the indexer setter, including the
        /// refusal to set the primary key.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch(fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "quoteapprreasonheadinglinkid": throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                case "quoteapprreasonid": this.QuoteapprreasonId = (int)value; break;
                case "headingid": this.HeadingId = (int)value; break;
                case "registered": this.Registered = (System.DateTime)value; break;
                case "registeredassociateid": this.RegisteredAssociateId = (int)value; break;
                case "updated": this.Updated = (System.DateTime)value; break;
                case "updatedassociateid": this.UpdatedAssociateId = (int)value; break;
                case "updatedcount": this.UpdatedCount = (short)value; break;
                default:
                    throw new System.ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the persisted value, not the current one. When the field's read right is missing
        /// it returns the type's zero value (0, (short)0 or DateTime.MinValue). It returns null
        /// when the field belongs to another table. A saved row accepts only fields whose parent is
        /// this very TableInfo instance. A new row accepts any field whose parent IsSameTable
        /// reports as matching.
        /// </summary>
        public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
        {
            if ((object.ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch(field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "quoteapprreasonheadinglinkid": return this._sentries.FieldRight(this._tableInfo.QuoteApprReasonHeadingLinkId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedQuoteApprReasonHeadingLinkId : 0;
                    case "quoteapprreasonid": return this._sentries.FieldRight(this._tableInfo.QuoteapprreasonId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedQuoteapprreasonId : 0;
                    case "headingid": return this._sentries.FieldRight(this._tableInfo.HeadingId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedHeadingId : 0;
                    case "registered": return this._sentries.FieldRight(this._tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRegistered : System.DateTime.MinValue;
                    case "registeredassociateid": return this._sentries.FieldRight(this._tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated": return this._sentries.FieldRight(this._tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdated : System.DateTime.MinValue;
                    case "updatedassociateid": return this._sentries.FieldRight(this._tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    // The (short)0 keeps the boxed type short in both branches, so a caller that
                    // unboxes with (short) works whether or not the right is granted.
                    case "updatedcount": return this._sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                    default:
                        throw new System.ArgumentException("Unknown field: " + field.Name);
                }
            }
            else
                return null;
        }

        /// <summary>
        /// Uses the same table test and read-right check as GetPersistedFieldValue. An unrecognised
        /// field name falls through to false here instead of throwing ArgumentException.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
        {
            if ((object.ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch(field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "quoteapprreasonheadinglinkid": return this._sentries.FieldRight(this._tableInfo.QuoteApprReasonHeadingLinkId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "quoteapprreasonid": return this._sentries.FieldRight(this._tableInfo.QuoteapprreasonId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "headingid": return this._sentries.FieldRight(this._tableInfo.HeadingId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "registered": return this._sentries.FieldRight(this._tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "registeredassociateid": return this._sentries.FieldRight(this._tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "updated": return this._sentries.FieldRight(this._tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "updatedassociateid": return this._sentries.FieldRight(this._tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "updatedcount": return this._sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                }
            }
            return false;
        }

        /// <summary>
        /// The index loaders below pass themselves as the construction argument, so a row built
        /// from an index shares that index's table info. With a null index, the shared table info
        /// is used instead.
        /// </summary>
        internal protected QuoteApprReasonHeadingLinkRow(QuoteApprReasonHeadingLinkRowIdxBase idx) : base(idx)
        {
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetQuoteApprReasonHeadingLinkTableInfo();
        }

        /// <summary>
        /// Creates a new row in database.
        /// </summary>
        /// <returns>A row object representing a newly created database row.</returns>
        public static QuoteApprReasonHeadingLinkRow CreateNew()
        {
            // Builds the object through the class factory rather than with new, and passes no
            // index, so the constructor takes the shared table info.
            return (QuoteApprReasonHeadingLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(QuoteApprReasonHeadingLinkRow));
        }

        /// <summary>
        /// A row object is returned in every case. When the reader's id column is null, for example
        /// an unmatched LEFT JOIN, Load is skipped. The row's persisted id then stays 0, so the
        /// caller gets a row whose IsNew is true rather than null.
        /// </summary>
        public static QuoteApprReasonHeadingLinkRow GetFromReader(SoDataReader reader, QuoteApprReasonHeadingLinkTableInfo tableInfo)
        {
            QuoteApprReasonHeadingLinkRow row = QuoteApprReasonHeadingLinkRow.CreateNew();

            // Prepare for the edge case where a LEFT JOIN produces all nulls.
            // Then we don't want to create a new row.
            if (reader[tableInfo.QuoteApprReasonHeadingLinkId] != null)
                row.Load(reader, tableInfo);

            return row;
        }

        /// <summary>
        /// Gets a record using the given 'custom search'. You may construct your own custom search inline, or create a subclass of CustomSearch.
        /// </summary>
        /// <param name="query">The CustomSearch query. An array of one record: the matching record, or null if there is no match.</param>
        /// <returns>The resulting row, or null if no row exists for the given query criteria.</returns>
        public static async System.Threading.Tasks.Task<QuoteApprReasonHeadingLinkRow> GetFromCustomSearchAsync(QuoteApprReasonHeadingLinkRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            // Delegates to the index's asynchronous loader. The result is whatever that loader
            // returns for the search.
            return await query.ToQuoteApprReasonHeadingLinkRowAsync(cancellationToken);
        }

        /// <summary>
        /// The index carries the key, and its UpdateRow writes that key into the loaded row's
        /// current id.
        /// </summary>
        public static async System.Threading.Tasks.Task<QuoteApprReasonHeadingLinkRow> GetFromIdxQuoteApprReasonHeadingLinkIdAsync(int quoteApprReasonHeadingLinkId, System.Threading.CancellationToken cancellationToken = default)
        {
            var query = new IdxQuoteApprReasonHeadingLinkId(quoteApprReasonHeadingLinkId);
            return await query.ToQuoteApprReasonHeadingLinkRowAsync(cancellationToken);
        }

        /// <summary>
        /// Returns the table info for the associated table.
        /// </summary>
        public override TableInfo TableInfo { get { return _tableInfo; } }

        /// <summary>
        /// Typed view of the same field that TableInfo returns, so callers can reach the column
        /// FieldInfo objects without casting.
        /// </summary>
        public QuoteApprReasonHeadingLinkTableInfo QuoteApprReasonHeadingLinkTableInfo { get { return _tableInfo; } }

        /// <summary>
        /// Default values come entirely from RowDefaulter, and the strategy and token are passed
        /// through unchanged.
        /// </summary>
        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Returns a string representation of the object, which contains some diagnostic information. 
        /// </summary>
        public override string ToString()
        {
            // After SetRowAsNew the result is "QuoteApprReasonHeadingLink [New] [Dirty] (-1) ",
            // because the current id is -1 while the persisted id is 0. The string keeps its
            // trailing space.
            string result = "QuoteApprReasonHeadingLink ";
            if (this.IsNew)
                result += "[New] ";
            if (this.IsDirty)
                result += "[Dirty] ";
            result += "(" + QuoteApprReasonHeadingLinkId.ToString() + ") ";
            return result;
        }

        /// <summary>
        /// The key parameter is built from the current id, not the persisted one. Convert.ToInt32
        /// on an int returns it unchanged.
        /// </summary>
        protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue { get { return ZenreTix.Data.S.Parameter(Convert.ToInt32(_currentQuoteApprReasonHeadingLinkId)); } }
        protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey { get { return _tableInfo.QuoteApprReasonHeadingLinkId; } }
        /// <summary>
        /// Depends only on the persisted id. A loaded row keeps IsNew false even if other fields
        /// change, and it becomes false for a new row only when OnSavedAsync copies a nonzero id
        /// into the persisted copy.
        /// </summary>
        public override bool IsNew { get { return _persistedQuoteApprReasonHeadingLinkId == 0; } }

        /// <summary>
        /// Setting the persisted id to 0 makes IsNew true. Setting the current id to -1 makes it
        /// differ from 0, so IsDirty is true even if no other field differs. The insert parameters
        /// then carry -1 as the id value.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedQuoteApprReasonHeadingLinkId = 0;
            _currentQuoteApprReasonHeadingLinkId = -1;
        }

        /// <summary>
        /// There is no dirty flag: the state is computed from value equality. For example, loading
        /// HeadingId 5, setting it to 7 makes the row dirty, and setting it back to 5 makes it
        /// clean again.
        /// </summary>
        public override bool IsDirty { get
        {
            return _persistedQuoteApprReasonHeadingLinkId != _currentQuoteApprReasonHeadingLinkId ||
_persistedQuoteapprreasonId != _currentQuoteapprreasonId ||
_persistedHeadingId != _currentHeadingId ||
_persistedRegistered != _currentRegistered ||
_persistedRegisteredAssociateId != _currentRegisteredAssociateId ||
_persistedUpdated != _currentUpdated ||
_persistedUpdatedAssociateId != _currentUpdatedAssociateId ||
_persistedUpdatedCount != _currentUpdatedCount;
} }

        /// <summary>
        /// For a new row, all eight columns are sent, including the current id. For a saved row,
        /// the primary key must be unchanged, and only the columns whose current value differs from
        /// the persisted one are added. For example, a loaded row where only Updated and
        /// UpdatedCount changed yields two pairs, and an unchanged row yields an empty collection.
        /// </summary>
        protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs { get {
            ZenreTix.Data.SQL.ArgumentParameterCollection currentFieldValues = new ZenreTix.Data.SQL.ArgumentParameterCollection();

            if (this.IsNew)
            {
                currentFieldValues[_tableInfo.QuoteApprReasonHeadingLinkId] =ZenreTix.Data.S.Parameter(_currentQuoteApprReasonHeadingLinkId);
                currentFieldValues[_tableInfo.QuoteapprreasonId] =ZenreTix.Data.S.Parameter(_currentQuoteapprreasonId);
                currentFieldValues[_tableInfo.HeadingId] =ZenreTix.Data.S.Parameter(_currentHeadingId);
                currentFieldValues[_tableInfo.Registered] =ZenreTix.Data.S.Parameter(_currentRegistered);
                currentFieldValues[_tableInfo.RegisteredAssociateId] =ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
                currentFieldValues[_tableInfo.Updated] =ZenreTix.Data.S.Parameter(_currentUpdated);
                currentFieldValues[_tableInfo.UpdatedAssociateId] =ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
                currentFieldValues[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
            }
            else
            {
                // A saved row whose current id was changed through SetPrimaryKey fails here, so
                // its key cannot be moved by an update.
                if (_currentQuoteApprReasonHeadingLinkId != _persistedQuoteApprReasonHeadingLinkId)
                    throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. QuoteApprReasonHeadingLink.QuoteApprReasonHeadingLinkId) should be the same for an SQL UPDATE command!", true);
                if (_currentQuoteapprreasonId != _persistedQuoteapprreasonId)
                    currentFieldValues[_tableInfo.QuoteapprreasonId] =ZenreTix.Data.S.Parameter(_currentQuoteapprreasonId);
                if (_currentHeadingId != _persistedHeadingId)
                    currentFieldValues[_tableInfo.HeadingId] =ZenreTix.Data.S.Parameter(_currentHeadingId);
                if (_currentRegistered != _persistedRegistered)
                    currentFieldValues[_tableInfo.Registered] =ZenreTix.Data.S.Parameter(_currentRegistered);
                if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    currentFieldValues[_tableInfo.RegisteredAssociateId] =ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
                if (_currentUpdated != _persistedUpdated)
                    currentFieldValues[_tableInfo.Updated] =ZenreTix.Data.S.Parameter(_currentUpdated);
                if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    currentFieldValues[_tableInfo.UpdatedAssociateId] =ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
                if (_currentUpdatedCount != _persistedUpdatedCount)
                    currentFieldValues[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
            }
            return currentFieldValues; }
        }

        /// <summary>
        /// Read-only. It exposes the current id, which is -1 after SetRowAsNew.
        /// </summary>
        public virtual int QuoteApprReasonHeadingLinkId { get { return _currentQuoteApprReasonHeadingLinkId; } }

        /// <summary>
        /// Every setter compares before assigning and raises nothing, so dirtiness shows up only
        /// through the IsDirty comparison.
        /// </summary>
        public virtual int QuoteapprreasonId { get { return _currentQuoteapprreasonId; } set { if (_currentQuoteapprreasonId != value) { _currentQuoteapprreasonId = value;  } } }

        public virtual int HeadingId { get { return _currentHeadingId; } set { if (_currentHeadingId != value) { _currentHeadingId = value;  } } }

        public virtual System.DateTime Registered { get { return _currentRegistered; } set { if (_currentRegistered != value) { _currentRegistered = value;  } } }

        public virtual int RegisteredAssociateId { get { return _currentRegisteredAssociateId; } set { if (_currentRegisteredAssociateId != value) { _currentRegisteredAssociateId = value;  } } }

        public virtual System.DateTime Updated { get { return _currentUpdated; } set { if (_currentUpdated != value) { _currentUpdated = value;  } } }

        public virtual int UpdatedAssociateId { get { return _currentUpdatedAssociateId; } set { if (_currentUpdatedAssociateId != value) { _currentUpdatedAssociateId = value;  } } }

        public virtual short UpdatedCount { get { return _currentUpdatedCount; } set { if (_currentUpdatedCount != value) { _currentUpdatedCount = value;  } } }

        /// <summary>
        /// Discards every edit, including a current id set by SetPrimaryKey or SetRowAsNew, by
        /// copying all eight persisted values back.
        /// </summary>
        protected override void Reset()
        {
            _currentQuoteApprReasonHeadingLinkId = _persistedQuoteApprReasonHeadingLinkId;
            _currentQuoteapprreasonId = _persistedQuoteapprreasonId;
            _currentHeadingId = _persistedHeadingId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// Each column is unboxed with a direct cast, so every column must hold a value of exactly
        /// the field's type: int, DateTime, or short for UpdatedCount. The table info passed in
        /// replaces the one chosen by the constructor.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (QuoteApprReasonHeadingLinkTableInfo)tableInfo;
            _persistedQuoteApprReasonHeadingLinkId = (int)reader[_tableInfo.QuoteApprReasonHeadingLinkId];
            _persistedQuoteapprreasonId = (int)reader[_tableInfo.QuoteapprreasonId];
            _persistedHeadingId = (int)reader[_tableInfo.HeadingId];
            _persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

            // Copies the freshly read values into the current copy, so a loaded row starts with
            // IsDirty false.
            Reset();
        }

        /// <summary>
        /// Changes only the current id. The persisted id follows only when OnSavedAsync copies it
        /// after a successful insert or update, which is also what turns IsNew false.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentQuoteApprReasonHeadingLinkId = primaryKey;
        }

		#region Events

        /// <summary>
        /// Adds nothing to the base save step.
        /// </summary>
        protected override async System.Threading.Tasks.Task OnSaveAsync(ZenreTix.Data.SQL.BatchSave batchSave)
        {
			await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// Only a successful insert or update copies current into persisted. After a failure, or
        /// for any other SqlType, the persisted copy stays as it was, so IsDirty keeps reporting
        /// the same changes. The base method runs last, when the row is already clean.
        /// </summary>
        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                if (this.SqlType == ZenreTix.Data.SQL.SqlType.IsInsert || this.SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate)
                {
                    _persistedQuoteApprReasonHeadingLinkId = _currentQuoteApprReasonHeadingLinkId;
                    _persistedQuoteapprreasonId = _currentQuoteapprreasonId;
                    _persistedHeadingId = _currentHeadingId;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            
			await base.OnSavedAsync(bSucceeded);
        }
		
		#endregion // Events

        /// <summary>
        /// Validates the current values in the row.
        /// </summary>
        /// <param name="rowValidator">An instance of a RowValidator object, used to keep track of validation context and results.</param>
        public override void Validate(RowValidator rowValidator)
        {
            // Each current value is passed by ref, so the validator can rewrite it, and any
            // rewrite then shows up in IsDirty and in the save parameters. The primary key is
            // validated too.
            rowValidator.ValidateField(ref _currentQuoteApprReasonHeadingLinkId, _tableInfo.QuoteApprReasonHeadingLinkId);
            rowValidator.ValidateField(ref _currentQuoteapprreasonId, _tableInfo.QuoteapprreasonId);
            rowValidator.ValidateField(ref _currentHeadingId, _tableInfo.HeadingId);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        /// <summary>
        /// Gets a record using the given 'custom search'. You may construct your own custom search inline, or create a subclass of CustomSearch.
        /// </summary>
        /// <param name="query">The CustomSearch query. An array of one record: the matching record, or null if there is no match.</param>
        /// <returns>The resulting row, or null if no row exists for the given query criteria.</returns>
        public static QuoteApprReasonHeadingLinkRow GetFromCustomSearch(QuoteApprReasonHeadingLinkRow.CustomSearch query)
        {
            // Synchronous counterpart of GetFromCustomSearchAsync. It delegates to the index's
            // synchronous loader.
            return query.ToQuoteApprReasonHeadingLinkRow();
        }


        /// <summary>
        /// Gets search criteria for this row type. Does not include access rights.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class QuoteApprReasonHeadingLinkRowIdxBase : IdxBase<QuoteApprReasonHeadingLinkTableInfo>
        {
            /// <summary>
            /// Both conversions perform a synchronous load each time they run, so assigning an
            /// index to a row or collection variable queries the database.
            /// </summary>
            public static implicit operator QuoteApprReasonHeadingLinkRow(QuoteApprReasonHeadingLinkRowIdxBase pThis)
            {
                return pThis.ToQuoteApprReasonHeadingLinkRow();
            }

            public static implicit operator QuoteApprReasonHeadingLinkRows(QuoteApprReasonHeadingLinkRowIdxBase pThis)
            {
                return pThis.ToQuoteApprReasonHeadingLinkRows();
            }

            /// <summary>
            /// Every index is bound to the shared table info for this table.
            /// </summary>
            protected QuoteApprReasonHeadingLinkRowIdxBase() : base(TablesInfo.GetQuoteApprReasonHeadingLinkTableInfo())
            { }


            [Obsolete("Use the inherited TableInfo property instead.")]
            public QuoteApprReasonHeadingLinkTableInfo QuoteApprReasonHeadingLinkTableInfo { get { return this.TableInfo; } }


            /// <summary>
            /// Passes a null load handler to the overload below.
            /// </summary>
            public async System.Threading.Tasks.Task<QuoteApprReasonHeadingLinkRow> ToQuoteApprReasonHeadingLinkRowAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToQuoteApprReasonHeadingLinkRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// The row is created with this index as its construction argument, so its table info
            /// comes from the index, and only then is it loaded.
            /// </summary>
            public async System.Threading.Tasks.Task<QuoteApprReasonHeadingLinkRow> ToQuoteApprReasonHeadingLinkRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
            {
                QuoteApprReasonHeadingLinkRow row = (QuoteApprReasonHeadingLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(QuoteApprReasonHeadingLinkRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary>
            /// Passes a null handler factory to the overload below.
            /// </summary>
            public async System.Threading.Tasks.Task<QuoteApprReasonHeadingLinkRows> ToQuoteApprReasonHeadingLinkRowsAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToQuoteApprReasonHeadingLinkRowsAsync(null, cancellationToken);
            }

            /// <summary>
            /// The collection is built around this index and loads its rows from it.
            /// </summary>
            public async System.Threading.Tasks.Task<QuoteApprReasonHeadingLinkRows> ToQuoteApprReasonHeadingLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
            {
                QuoteApprReasonHeadingLinkRows result = new QuoteApprReasonHeadingLinkRows(this);
                await result.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return result;
            }

            /// <summary>
            /// Synchronous path with a null handler. It follows the same steps as the async
            /// version.
            /// </summary>
            public QuoteApprReasonHeadingLinkRow ToQuoteApprReasonHeadingLinkRow()
            {
                return ToQuoteApprReasonHeadingLinkRow(null);
            }

            /// <summary>
            /// Same construction as the async version: the index is the constructor argument, and
            /// then the row is loaded synchronously.
            /// </summary>
            public QuoteApprReasonHeadingLinkRow ToQuoteApprReasonHeadingLinkRow(ITableRowLoadHandler handler)
            {
                QuoteApprReasonHeadingLinkRow row = (QuoteApprReasonHeadingLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(QuoteApprReasonHeadingLinkRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }

            /// <summary>
            /// Synchronous collection load with a null handler factory.
            /// </summary>
            public QuoteApprReasonHeadingLinkRows ToQuoteApprReasonHeadingLinkRows()
            {
                return ToQuoteApprReasonHeadingLinkRows(null);
            }

            /// <summary>
            /// Builds the collection from this index and loads it synchronously with the given
            /// factory.
            /// </summary>
            public QuoteApprReasonHeadingLinkRows ToQuoteApprReasonHeadingLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                QuoteApprReasonHeadingLinkRows result = new QuoteApprReasonHeadingLinkRows(this);
                result.RowsLoad(tableRowHandlerFactory);
                return result;
            }
        }

        /// <summary>
        /// Common base for the concrete indexes below. It adds no members.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class QuoteApprReasonHeadingLinkRowIdx : QuoteApprReasonHeadingLinkRowIdxBase
        { }


        [ExcludeFromCodeCoverage]
        public class IdxQuoteApprReasonHeadingLinkId : QuoteApprReasonHeadingLinkRowIdx
        {
            /// <summary>
            /// The key value that both the restriction and UpdateRow use.
            /// </summary>
            int _quoteApprReasonHeadingLinkId;

            public IdxQuoteApprReasonHeadingLinkId(int quoteApprReasonHeadingLinkId) : base()
            {
                _quoteApprReasonHeadingLinkId = quoteApprReasonHeadingLinkId;
            }

            /// <summary>
            /// Writes the searched key into the row's current id only. The persisted id stays 0
            /// until a load sets it.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((QuoteApprReasonHeadingLinkRow)baseRow)._currentQuoteApprReasonHeadingLinkId = _quoteApprReasonHeadingLinkId;
            }

            /// <summary>
            /// Matches exactly one id: the column must equal a parameter holding the stored key.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction { get { return TableInfo.QuoteApprReasonHeadingLinkId.Equal(ZenreTix.Data.S.Parameter(_quoteApprReasonHeadingLinkId)); } }
        }

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : QuoteApprReasonHeadingLinkRowIdx
        {
            /// <summary>
            /// Null until Restriction is assigned or RestrictionAnd or RestrictionOr is first
            /// called.
            /// </summary>
            ZenreTix.Data.SQL.Restriction _restriction;
            ZenreTix.Data.SQL.OrderBy _orderBy;

            public CustomSearch()
            {
                // The order-by object is created once per search. The OrderBy property has only a
                // getter, so callers change this same instance in place.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Does nothing, so a row loaded through a custom search gets no field preset from the
            /// search.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction { get { return _restriction; } }
            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy { get { return _orderBy; } }

            /// <summary>
            /// The restriction of the query; usually created using static methods in the S class. The restriction is ANDed with the primary key restriction of the table.
            /// </summary>
            public ZenreTix.Data.SQL.Restriction Restriction { get { return _restriction; } set { _restriction = value; } }
            /// <summary>
            /// The ORDER BY part of the query. By default, the result is ordered ascending by the PK. Recommendation: Use OrderByAppend methods to create complex ORDER BY clauses.
            /// </summary>
            public ZenreTix.Data.SQL.OrderBy OrderBy { get { return _orderBy; } }

            /// <summary>
            /// The first call adopts the argument as the whole restriction, and later calls wrap
            /// the existing one. Calls combine left to right: RestrictionAnd(a), RestrictionOr(b),
            /// RestrictionAnd(c) yields a.Or(b).And(c).
            /// </summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Mirrors RestrictionAnd but combines with Or. When no restriction exists yet, it
            /// simply adopts the argument.
            /// </summary>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
    }

    /// <summary>
    /// Plain holder for the same eight columns, with no persisted copy, no rights checks and no
    /// change tracking. The DateTime fields default to DateTime.MinValue, as the row's fields do.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class QuoteApprReasonHeadingLinkRecordData
    {
        public System.DateTime Registered = System.DateTime.MinValue;
        public System.DateTime Updated = System.DateTime.MinValue;
        public int QuoteApprReasonHeadingLinkId;
        public int QuoteapprreasonId;
        public int HeadingId;
        public int RegisteredAssociateId;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }
}
