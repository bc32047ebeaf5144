/*
 * Holds one row of a table with an integer primary key and one string column, keeping a persisted
 * copy (as last loaded or saved) and a current copy (as edited) of each value. OnLoad fills the
 * persisted copies from a reader and Reset copies them into the current ones; edits go through
 * HtmlTag or the string indexer. InnerFieldValuePairs turns the difference into the values a save
 * writes, and OnSavedAsync copies current into persisted after a successful insert or update. The
 * row counts as new while its persisted key is zero. Nested index classes describe how rows are
 * found: IdxLegalHtmlTagsId by key, CustomSearch by a free restriction and ordering; both create
 * rows through the class factory and load them.
 */
namespace ZenreTix.CRM.Rows
{
    using System;

    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class LegalHtmlTagsRow : TableRowBase
    {

        /// <summary>
        /// Table metadata for this row, taken from the index or the global table info in the
        /// constructor and replaced by the table info passed to each OnLoad.
        /// </summary>
        private global::ZenreTix.CRM.Data.LegalHtmlTagsTableInfo _tableInfo;

        /// <summary>
        /// Key as last read or saved; zero marks the row as not yet stored (see IsNew).
        /// </summary>
        protected int _persistedLegalHtmlTagsId;

        /// <summary>
        /// Key as the row will write it; SetRowAsNew sets it to -1, SetPrimaryKey and
        /// IdxLegalHtmlTagsId.UpdateRow assign it, and OnLoad or Reset bring it back to the
        /// persisted key.
        /// </summary>
        protected int _currentLegalHtmlTagsId;

        /// <summary>
        /// Field names are matched case-insensitively with underscores removed, so "Html_Tag" and
        /// "HTMLTAG" reach the same case; "id" is an alias for the key, and any other name throws
        /// ArgumentException.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        goto case "legalhtmltagsid";
                    case "legalhtmltagsid":
                        return this.LegalHtmlTagsId;
                    case "htmltag":
                        return this.HtmlTag;
                    default:
                        throw new global::System.ArgumentException("Unknown field: " + fieldName);
                }
            }

            // The key cannot be assigned through the indexer; a non-string value for the tag
            // throws InvalidCastException from the cast, while null is stored as null.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        goto case "legalhtmltagsid";
                    case "legalhtmltagsid":
                        throw new global::ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                    case "htmltag":
                        this.HtmlTag = (string)value;
                        break;

                    default:
                        throw new global::System.ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Uses the same name mapping and the same key rule as the indexer setter.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                    goto case "legalhtmltagsid";
                case "legalhtmltagsid":
                    throw new global::ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                case "htmltag":
                    this.HtmlTag = (string)value;
                    break;

                default:
                    throw new global::System.ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the persisted value, not the edited one, and only for a field of this table: a
        /// stored row needs the very same TableInfo instance, a new row only the same table; any
        /// other field gives null. Without read rights the key comes back as 0 and the tag as an
        /// empty string instead of the real value.
        /// </summary>
        public override object GetPersistedFieldValue(global::ZenreTix.Data.SQL.FieldInfo field)
        {
            if (field.Parent == this.TableInfo && !this.IsNew ||
                field.Parent.IsSameTable(this.TableInfo) && this.IsNew)
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        if (!this._sentries.FieldRight(this._tableInfo.LegalHtmlTagsId).CanDo(global::ZenreTix.CRM.Security.EFieldRight.Read))
                            return default(int);
                        else
                            return _persistedLegalHtmlTagsId;

                    case "htmltag":
                        if (!this._sentries.FieldRight(this._tableInfo.HtmlTag).CanDo(global::ZenreTix.CRM.Security.EFieldRight.Read))
                            return string.Empty;
                        else
                            return _persistedHtmlTag;

                    default:
                        throw new global::System.ArgumentException("Unknown field: " + field.Name);
                }
            }

            return null;
        }

        /// <summary>
        /// Reports whether GetPersistedFieldValue would yield a real value: the field must pass the
        /// same table test and the caller must hold read rights. A name outside both cases gives
        /// false here, where GetPersistedFieldValue would throw.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(global::ZenreTix.Data.SQL.FieldInfo field)
        {
            // Simple case - the field belongs to the table of this row, and it is a non-new row.
            if (field.Parent == this.TableInfo && !this.IsNew ||
                field.Parent.IsSameTable(this.TableInfo) && this.IsNew) // Same table, but new row
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return this._sentries.FieldRight(this._tableInfo.LegalHtmlTagsId).CanDo(global::ZenreTix.CRM.Security.EFieldRight.Read);

                    case "htmltag":
                        return this._sentries.FieldRight(this._tableInfo.HtmlTag).CanDo(global::ZenreTix.CRM.Security.EFieldRight.Read);

                }
            }

            return false;
        }

        /// <summary>
        /// Both tag copies start empty, so a fresh row is not dirty because of the tag and ToString
        /// leaves the tag out.
        /// </summary>
        protected string _persistedHtmlTag = string.Empty;

        protected string _currentHtmlTag = string.Empty;

        /// <summary>
        /// A null index falls back to the global table info; a given index supplies its own
        /// TableInfo, which the Idx classes pass in when they create rows.
        /// </summary>
        protected internal LegalHtmlTagsRow(LegalHtmlTagsRow.LegalHtmlTagsRowIdxBase idx)
            : base(idx)
        {

            if (idx != null)
            {
                this._tableInfo = idx.TableInfo;
            }
            else
            {
                this._tableInfo = global::ZenreTix.Data.TablesInfo.GetLegalHtmlTagsTableInfo();
            }
        }

        /// <summary>
        /// Creates the row through ClassFactory rather than with new; the result is cast, so the
        /// factory must return a LegalHtmlTagsRow or a subtype.
        /// </summary>
        public static new LegalHtmlTagsRow CreateNew()
        {
            return (LegalHtmlTagsRow)global::ZenreTix.Factory.ClassFactory.Create(typeof(LegalHtmlTagsRow));
        }

        /// <summary>
        /// Loads only when the reader's key column is non-null; otherwise an empty row is returned,
        /// so the result is never null and callers check IsNew to see whether a record was read.
        /// </summary>
        public static LegalHtmlTagsRow GetFromReader(global::ZenreTix.Data.SoDataReader reader, global::ZenreTix.CRM.Data.LegalHtmlTagsTableInfo tableInfo)
        {
            LegalHtmlTagsRow row = CreateNew();
            if (reader[tableInfo.LegalHtmlTagsId] != null)
                row.Load(reader, tableInfo);
            return row;
        }

        [global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
        public static new async global::System.Threading.Tasks.Task<LegalHtmlTagsRow> GetFromCustomSearchAsync(global::ZenreTix.CRM.Rows.LegalHtmlTagsRow.CustomSearch query, global::System.Threading.CancellationToken cancellationToken = default)
        {
            // The search's restriction and ordering decide which record is loaded.
            return await query.ToLegalHtmlTagsRowAsync(cancellationToken);
        }

        public static async global::System.Threading.Tasks.Task<LegalHtmlTagsRow> GetFromIdxLegalHtmlTagsIdAsync(int legalHtmlTagsId, global::System.Threading.CancellationToken cancellationToken = default)
        {
            // Builds a key index and loads through it, the same path as an implicit conversion but
            // asynchronous.
            LegalHtmlTagsRow.IdxLegalHtmlTagsId query = new IdxLegalHtmlTagsId(legalHtmlTagsId);
            return await query.ToLegalHtmlTagsRowAsync(cancellationToken);
        }

        public override global::ZenreTix.Data.SQL.TableInfo TableInfo
        {
            get { return this._tableInfo; }
        }

        public ZenreTix.CRM.Data.LegalHtmlTagsTableInfo LegalHtmlTagsTableInfo
        {
            get { return this._tableInfo; }
        }

        /// <summary>
        /// Default values come from RowDefaulter with the given strategy.
        /// </summary>
        public override async global::System.Threading.Tasks.Task SetDefaultsAsync(global::ZenreTix.CRM.Rows.DefaulterStrategy strategy, global::System.Threading.CancellationToken cancellationToken = default)
        {
            await ZenreTix.CRM.Rows.RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Example: a row from CreateNew with HtmlTag set to "b" has persisted key 0 and a tag that
        /// differs from the persisted empty one, giving "LegalHtmlTags [New] [Dirty] (0) b, " with
        /// the trailing comma and space kept.
        /// </summary>
        public override string ToString()
        {
            string prefix = "LegalHtmlTags ";
            if (this.IsNew)
                prefix = prefix + "[New] ";
            if (this.IsDirty)
                prefix = prefix + "[Dirty] ";

            prefix = prefix + "(" + LegalHtmlTagsId + ") ";
            if (_currentHtmlTag != string.Empty)
            {
                prefix = prefix + _currentHtmlTag + ", ";
            }

            return prefix;
        }

        protected override global::ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
        {
            // Uses the current key, so a key set by SetPrimaryKey or UpdateRow is what identifies
            // the row.
            get { return global::ZenreTix.Data.S.Parameter(System.Convert.ToInt32(_currentLegalHtmlTagsId)); }
        }

        protected override global::ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.LegalHtmlTagsId; }
        }

        /// <summary>
        /// Only the persisted key decides, so a stored record whose key really is 0 would also
        /// count as new.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                return _persistedLegalHtmlTagsId == default(int);
            }
        }

        /// <summary>
        /// The two keys are set to different values (0 and -1), which makes IsDirty true whatever
        /// the tag holds.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedLegalHtmlTagsId = default(int);
            _currentLegalHtmlTagsId = -1;
        }

        /// <summary>
        /// Dirtiness is derived by comparing the copies rather than kept as a flag, so setting the
        /// tag back to its loaded value makes the row clean again; strings compare by value.
        /// </summary>
        public override Boolean IsDirty
        {
            get
            {
                return (this._currentLegalHtmlTagsId != this._persistedLegalHtmlTagsId) || (this._currentHtmlTag != this._persistedHtmlTag);
            }
        }

        /// <summary>
        /// For a new row both columns are sent, including the current key (0, -1 or an assigned
        /// one). For a stored row the key must not have changed, else SoIllegalOperationException,
        /// and only a changed tag is sent. Example: tag loaded as "a" and set to "b" gives just
        /// HtmlTag = "b"; an unchanged tag gives an empty collection.
        /// </summary>
        protected override global::ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                global::ZenreTix.Data.SQL.ArgumentParameterCollection updateFields = new global::ZenreTix.Data.SQL.ArgumentParameterCollection();

                if (IsNew)
                {
                    updateFields[this._tableInfo.LegalHtmlTagsId] = global::ZenreTix.Data.S.Parameter(this._currentLegalHtmlTagsId); ;
                    updateFields[this._tableInfo.HtmlTag] = global::ZenreTix.Data.S.Parameter(this._currentHtmlTag);
                }
                else
                {
                    if (this._currentLegalHtmlTagsId != this._persistedLegalHtmlTagsId)
                    {
                        throw new global::ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. LegalHtmlTags.LegalHtmlTagsId) should be the same for an SQL UPDATE command!", true);
                    }

                    if (this._currentHtmlTag != this._persistedHtmlTag)
                    {
                        updateFields[this._tableInfo.HtmlTag] = global::ZenreTix.Data.S.Parameter(this._currentHtmlTag);
                    }
                }

                return updateFields;
            }
        }



        /// <summary>
        /// Read-only here; the key changes only through SetPrimaryKey, SetRowAsNew, Reset, OnLoad
        /// or an index's UpdateRow.
        /// </summary>
        public virtual int LegalHtmlTagsId
        {
            get
            {
                return _currentLegalHtmlTagsId;
            }
        }

        public virtual string HtmlTag
        {
            get
            {
                return _currentHtmlTag;
            }
            set
            {
                // Assigns only when the value differs; nothing else happens on change, since
                // IsDirty compares the copies itself.
                if ((this._currentHtmlTag != value))
                {
                    this._currentHtmlTag = value;
                }
            }
        }

        /// <summary>
        /// Discards all edits by copying the persisted values back into the current ones.
        /// </summary>
        protected override void Reset()
        {
            this._currentLegalHtmlTagsId = this._persistedLegalHtmlTagsId;
            this._currentHtmlTag = this._persistedHtmlTag;
        }

        protected override void OnLoad(global::ZenreTix.Data.SoDataReader reader, global::ZenreTix.Data.SQL.TableInfo tableInfo)
        {
            // The table info must be a LegalHtmlTagsTableInfo and the columns must hold an int and
            // a string, otherwise the casts throw.
            this._tableInfo = (ZenreTix.CRM.Data.LegalHtmlTagsTableInfo)tableInfo;
            this._persistedLegalHtmlTagsId = (int)reader[this._tableInfo.LegalHtmlTagsId];
            this._persistedHtmlTag = (string)reader[this._tableInfo.HtmlTag];
            // Reset runs after both persisted fields are set, so a freshly loaded row is neither
            // new (for a non-zero key) nor dirty.
            this.Reset();
        }

        /// <summary>
        /// Changes only the current key; the persisted key catches up in OnSavedAsync after a
        /// successful save.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            this._currentLegalHtmlTagsId = primaryKey;
        }

        protected override async global::System.Threading.Tasks.Task OnSaveAsync(global::ZenreTix.Data.SQL.BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        protected override async global::System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            // On success of an insert or update the current values become the persisted ones, so
            // the row turns clean and, with a non-zero key, no longer new. A failed save leaves
            // both copies, keeping the edits and the dirty state.
            if ((bSucceeded))
            {
                if ((this.SqlType == global::ZenreTix.Data.SQL.SqlType.IsInsert) || (this.SqlType == global::ZenreTix.Data.SQL.SqlType.IsUpdate))
                {
                    this._persistedLegalHtmlTagsId = this._currentLegalHtmlTagsId;
                    this._persistedHtmlTag = this._currentHtmlTag;
                }
            }

            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// The fields are passed by ref, so the validator can change the current values in place.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref this._currentLegalHtmlTagsId, this._tableInfo.LegalHtmlTagsId);
            rowValidator.ValidateField(ref this._currentHtmlTag, this._tableInfo.HtmlTag);
        }

        public static LegalHtmlTagsRow GetFromCustomSearch(LegalHtmlTagsRow.CustomSearch query)
        {
            return query.ToLegalHtmlTagsRow();
        }

        #region Row Identity

        /// <summary>
        /// IdxBase class for LegalHtmlTags
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public abstract class LegalHtmlTagsRowIdxBase : global::ZenreTix.CRM.Rows.IdxBase<global::ZenreTix.CRM.Data.LegalHtmlTagsTableInfo>
        {
            /// <summary>
            /// An implicit conversion runs a synchronous load, so merely assigning an index to a
            /// row or rows variable queries the database.
            /// </summary>
            public static implicit operator LegalHtmlTagsRow(LegalHtmlTagsRowIdxBase pThis)
            {
                return pThis.ToLegalHtmlTagsRow();
            }

            public static implicit operator LegalHtmlTagsRows(LegalHtmlTagsRowIdxBase pThis)
            {
                return pThis.ToLegalHtmlTagsRows();
            }


            protected LegalHtmlTagsRowIdxBase()
                : base(global::ZenreTix.Data.TablesInfo.GetLegalHtmlTagsTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public ZenreTix.CRM.Data.LegalHtmlTagsTableInfo LegalHtmlTagsTableInfo
            {
                get { return this.TableInfo; }
            }

            [global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
            public new async global::System.Threading.Tasks.Task<LegalHtmlTagsRow> ToLegalHtmlTagsRowAsync(global::System.Threading.CancellationToken cancellationToken = default)
            {
                // A null handler is passed on to RowLoadAsync unchanged.
                return await ToLegalHtmlTagsRowAsync(null, cancellationToken);
            }

            [global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
            public new async global::System.Threading.Tasks.Task<LegalHtmlTagsRow> ToLegalHtmlTagsRowAsync(global::ZenreTix.CRM.Rows.ITableRowLoadHandler handler, global::System.Threading.CancellationToken cancellationToken = default)
            {
                // The index itself is the constructor argument, so the new row takes its TableInfo
                // from this index before loading.
                LegalHtmlTagsRow row = (LegalHtmlTagsRow)global::ZenreTix.Factory.ClassFactory.Create(typeof(ZenreTix.CRM.Rows.LegalHtmlTagsRow), new Object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
            public new async global::System.Threading.Tasks.Task<LegalHtmlTagsRows> ToLegalHtmlTagsRowsAsync(global::System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToLegalHtmlTagsRowsAsync(null, cancellationToken);
            }

            [global::Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective=true)]
            public new async global::System.Threading.Tasks.Task<LegalHtmlTagsRows> ToLegalHtmlTagsRowsAsync(global::ZenreTix.CRM.Rows.ITableRowLoadHandlerFactory tableRowHandlerFactory, global::System.Threading.CancellationToken cancellationToken = default)
            {
                // The collection is built from this index, which supplies the restriction and
                // order for loading.
                LegalHtmlTagsRows rows = new LegalHtmlTagsRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            public new LegalHtmlTagsRow ToLegalHtmlTagsRow()
            {
                return ToLegalHtmlTagsRow(null);
            }

            public new LegalHtmlTagsRow ToLegalHtmlTagsRow(global::ZenreTix.CRM.Rows.ITableRowLoadHandler handler)
            {
                LegalHtmlTagsRow row = (LegalHtmlTagsRow)global::ZenreTix.Factory.ClassFactory.Create(typeof(ZenreTix.CRM.Rows.LegalHtmlTagsRow), new Object[] { this });
                row.RowLoad(handler);
                return row;
            }

            public new LegalHtmlTagsRows ToLegalHtmlTagsRows()
            {
                return ToLegalHtmlTagsRows(null);
            }

            /// <summary>
            /// Synchronous counterpart of ToLegalHtmlTagsRowsAsync with the same steps.
            /// </summary>
            public new LegalHtmlTagsRows ToLegalHtmlTagsRows(global::ZenreTix.CRM.Rows.ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                LegalHtmlTagsRows rows = new LegalHtmlTagsRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        /// <summary>
        /// Idx class for LegalHtmlTags
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public abstract class LegalHtmlTagsRowIdx : LegalHtmlTagsRow.LegalHtmlTagsRowIdxBase
        {
            protected LegalHtmlTagsRowIdx()
                : base()
            {
            }
        }

        /// <summary>
        /// Finds the single row whose key equals the given value.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public class IdxLegalHtmlTagsId : LegalHtmlTagsRow.LegalHtmlTagsRowIdx
        {
            private int _legalHtmlTagsId;

            public IdxLegalHtmlTagsId(int legalHtmlTagsId)
                : base()
            {
                this._legalHtmlTagsId = legalHtmlTagsId;
            }

            /// <summary>
            /// Writes the searched key into the row's current key only; the persisted key stays as
            /// it is until a load or a save.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((LegalHtmlTagsRow)(baseRow))._currentLegalHtmlTagsId = _legalHtmlTagsId;
            }

            protected override global::ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                // Example: an index built with 42 yields the restriction LegalHtmlTagsId = 42,
                // with the value sent as a parameter.
                get { return this.TableInfo.LegalHtmlTagsId.Equal(global::ZenreTix.Data.S.Parameter(this._legalHtmlTagsId)); }
            }
        }

        /// <summary>
        /// Searches by any restriction and ordering the caller builds up; the restriction starts as
        /// null and the ordering as an empty one.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public sealed class CustomSearch : LegalHtmlTagsRow.LegalHtmlTagsRowIdx
        {
            private global::ZenreTix.Data.SQL.Restriction _restriction;
            private global::ZenreTix.Data.SQL.OrderBy _orderBy;

            public CustomSearch()
                : base()
            {
                this._orderBy = global::ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Copies nothing into the row, since a free search has no single key value to give it.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override global::ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    return this._restriction;
                }
            }

            protected override global::ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get
                {
                    return this._orderBy;
                }
            }

            public global::ZenreTix.Data.SQL.Restriction Restriction
            {
                get
                {
                    return this._restriction;
                }
                set
                {
                    this._restriction = value;
                }
            }


            /// <summary>
            /// Has no setter; callers add sort terms to the object returned here.
            /// </summary>
            public global::ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get
                {
                    return this._orderBy;
                }
            }

            /// <summary>
            /// The first call simply stores the restriction; later calls wrap the existing one.
            /// Calls combine left to right with no precedence: RestrictionAnd(a), RestrictionOr(b),
            /// RestrictionAnd(c) gives (a Or b) And c.
            /// </summary>
            public void RestrictionAnd(global::ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (this._restriction == null)
                    this._restriction = rightHandSide;
                else
                    this._restriction = this._restriction.And(rightHandSide);
            }

            /// <summary>
            /// Follows the same rule as RestrictionAnd, combining with Or instead.
            /// </summary>
            public void RestrictionOr(global::ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (this._restriction == null)
                    this._restriction = rightHandSide;
                else
                    this._restriction = this._restriction.Or(rightHandSide);
            }
        }

        #endregion Row Identity
    }
}
