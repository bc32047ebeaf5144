using ZenreTix;
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
	using Exceptions = global::ZenreTix.Exceptions; // ZenreTix.CRM.Exceptions would hide it
    ///<summary><br/>
    /// A SourceHeadingLinkRow represents a SourceHeadingLink record as a C#
    ///  object. SourceHeadingLink records are stored in the
    /// <code>SourceHeadingLink</code> database table and hold information about
    /// source heading links.
    ///</summary>
    ///
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class SourceHeadingLinkRow: TableRowBase
    {
        private SourceHeadingLinkTableInfo _tableInfo;
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract partial class SourceHeadingLinkRowIdxBase: IdxBase<SourceHeadingLinkTableInfo>
        {
            public static implicit operator SourceHeadingLinkRow(SourceHeadingLinkRowIdxBase pThis)
            {
                return pThis.ToSourceHeadingLinkRow();
            }

            public static implicit operator SourceHeadingLinkRows(SourceHeadingLinkRowIdxBase pThis)
            {
                return pThis.ToSourceHeadingLinkRows();
            }

            protected SourceHeadingLinkRowIdxBase()
                : base(TablesInfo.GetSourceHeadingLinkTableInfo())
            {
            }
            /// <summary>
            /// This gives the same instance as the inherited TableInfo property.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public SourceHeadingLinkTableInfo SourceHeadingLinkTableInfo
            {
		        get { return TableInfo; }
            }
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SourceHeadingLinkRow> ToSourceHeadingLinkRowAsync(CancellationToken cancellationToken = default)
            {
                // A null handler goes on to the overload that takes a load handler.
                return await ToSourceHeadingLinkRowAsync(handler: null, cancellationToken);
            }
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SourceHeadingLinkRow> ToSourceHeadingLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The index is handed to the factory as a constructor argument. This lets the row
                // take the index's table info before UpdateRow and loading run.
                var row = (SourceHeadingLinkRow) Factory.ClassFactory.Create(typeof(SourceHeadingLinkRow), this);

                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SourceHeadingLinkRows> ToSourceHeadingLinkRowsAsync(CancellationToken cancellationToken = default)
            {
                // A null factory goes on to the overload that loads the rows.
                return await ToSourceHeadingLinkRowsAsync(tableRowHandlerFactory: null, cancellationToken);
            }
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SourceHeadingLinkRows> ToSourceHeadingLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                var rows = new SourceHeadingLinkRows(this);

                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class SourceHeadingLinkRowIdx: SourceHeadingLinkRowIdxBase
        {
            protected SourceHeadingLinkRowIdx()
            {
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxSourceheadinglinkId: SourceHeadingLinkRow.SourceHeadingLinkRowIdx
        {
            private int _sourceheadinglinkId;
            public IdxSourceheadinglinkId(int sourceheadinglinkId)
            {
                _sourceheadinglinkId = sourceheadinglinkId;
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (SourceHeadingLinkRow) baseRow;

                // Only the current key is set here, not the persisted one. Until the load
                // succeeds, the row stays new and dirty and carries the requested id.
                row._currentSourceheadinglinkId = _sourceheadinglinkId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // The key is sent as a parameter and not as literal text.
                    return TableInfo.SourceheadinglinkId.Equal(S.Parameter(_sourceheadinglinkId));
                }
            }
        }


		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch: SourceHeadingLinkRowIdx
        {
            public CustomSearch()
            {
                // The order is created up front because OrderBy has no setter. Callers add sort
                // terms to this instance.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search holds no key value, so there is nothing to copy into the row before
            /// loading.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return _restriction;
                }
            }

            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Assigning here replaces everything built by RestrictionAnd and RestrictionOr, and
            /// assigning null clears it.
            /// </summary>
            public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }
            public OrderBy OrderBy { get { return _orderBy; } }


            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first condition is stored as it is, and later ones are combined with the
                // result so far. For example, And(a), And(b), Or(c) gives (a And b) Or c, so the
                // order of calls decides the grouping.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// This works like RestrictionAnd, but joins with Or. A first call on an empty search
            /// just stores its argument.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
        public override ZenreTix.Data.SQL.TableInfo TableInfo
        {
            get { return _tableInfo; }
        }
        /// <summary>
        /// Strongly typed tableinfo mirroring the Tableinfo property on the
        /// TableRowBase class.
        /// </summary>
        /// <remarks>
        /// The SourceHeadingLink object relies on a prefetched SourceHeadingLinkTableInfo
        /// instance to give it information about database fields,
        /// foreign keys and more.
        ///
        /// The SourceHeadingLinkTableInfo object is a
        /// class mirroring the database table SourceHeadingLink in code.
        /// </remarks>
        public SourceHeadingLinkTableInfo SourceHeadingLinkTableInfo
        {
            get { return _tableInfo; }
        }
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }
        public override string ToString()
        {
            string result = "SourceHeadingLink ";
            if (IsNew)
                result += "[New] ";
            if (IsDirty)
                result += "[Dirty] ";
            // A row after SetRowAsNew prints as "SourceHeadingLink [New] [Dirty] (-1) ", and a
            // clean loaded row with key 12 prints as "SourceHeadingLink (12) ".
            result += "(" + SourceheadinglinkId.ToString() + ") ";
            return result;
        }
        protected internal
            SourceHeadingLinkRow(SourceHeadingLinkRowIdxBase idx)
              : base(idx)
        {
            // Without an index, the shared table info is used. With one, the row shares the
            // index's instance, which is what the exact-instance test in GetPersistedFieldValue
            // compares against.
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetSourceHeadingLinkTableInfo();
        }

        public static SourceHeadingLinkRow CreateNew()
        {
            return (SourceHeadingLinkRow) Factory.ClassFactory.Create(typeof(SourceHeadingLinkRow));
        }

        public static SourceHeadingLinkRow GetFromReader(SoDataReader reader, SourceHeadingLinkTableInfo tableInfo)
        {
            SourceHeadingLinkRow value = CreateNew();

            // A null key column yields a blank new row instead of a load. The cast in OnLoad would
            // otherwise fail on a null key.
            if (reader[tableInfo.SourceheadinglinkId] != null)
                value.Load(reader, tableInfo);
            return value;
        }
	
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<SourceHeadingLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // The search's restriction and order decide which record is loaded.
            return await query.ToSourceHeadingLinkRowAsync(cancellationToken);
        }

        public static async Task<SourceHeadingLinkRow> GetFromIdxSourceheadinglinkIdAsync(int sourceheadinglinkId, CancellationToken cancellationToken = default)
        {
            // The given id becomes the row's current key before the load runs.
            var idx = new IdxSourceheadinglinkId(sourceheadinglinkId);

            return await idx.ToSourceHeadingLinkRowAsync(cancellationToken);
        }
		

		public override object this[string fieldName]
		{
			get
			{
                // Names match without regard to case or underscores, so "Source_Id", "SOURCEID"
                // and "sourceId" all reach the same case.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "sourceheadinglinkid":
						return SourceheadinglinkId;
					case "sourceid":
						return SourceId;
					case "headingid":
						return HeadingId;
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
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
                    case "sourceheadinglinkid":
						// The key cannot be written through the indexer. It changes only through
						// SetPrimaryKey, UpdateRow or SetRowAsNew.
						throw new Exceptions.SoException("It is not possible assign a value to the primary key.");
					case "sourceid":
						// The unboxing casts need the exact boxed type. A boxed long or a null
						// throws here, not converted.
						SourceId = (int) value;
						break;
					case "headingid":
						HeadingId = (int) value;
						break;
					case "registered":
						Registered = (DateTime) value;
						break;
					case "registeredassociateid":
						RegisteredAssociateId = (int) value;
						break;
					case "updated":
						Updated = (DateTime) value;
						break;
					case "updatedassociateid":
						UpdatedAssociateId = (int) value;
						break;
					case "updatedcount":
						// UpdatedCount must arrive boxed as a short. A boxed int such as 5 throws
						// an InvalidCastException.
						UpdatedCount = (short) value;
						break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// This repeats the indexer's setter rules, with the same name normalisation, casts and key
		/// refusal.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "sourceheadinglinkid":
					throw new Exceptions.SoException("It is not possible assign a value to the primary key.");
				case "sourceid":
					SourceId = (int) value;
					break;
				case "headingid":
					HeadingId = (int) value;
					break;
				case "registered":
					Registered = (DateTime) value;
					break;
				case "registeredassociateid":
					RegisteredAssociateId = (int) value;
					break;
				case "updated":
					Updated = (DateTime) value;
					break;
				case "updatedassociateid":
					UpdatedAssociateId = (int) value;
					break;
				case "updatedcount":
					UpdatedCount = (short) value;
					break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}
		
		
		public
		override
		object GetPersistedFieldValue(FieldInfo field)
		{
			// The && parts bind before the ||. A saved row only answers for a field whose Parent
			// is this exact TableInfo instance. A new row accepts any TableInfo that IsSameTable
			// matches. Fields of any other table give null, not an exception.
			if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "sourceheadinglinkid":
						// Without the Read right, the caller gets the type's empty value (0,
						// DateTime.MinValue or (short)0) and not the stored one. That looks the
						// same as a real zero, so use IsPersistedFieldValueKnown to tell the two
						// apart.
						return _sentries.FieldRight(_tableInfo.SourceheadinglinkId).CanDo(EFieldRight.Read) ? _persistedSourceheadinglinkId : 0;
					case "sourceid":
						return _sentries.FieldRight(_tableInfo.SourceId).CanDo(EFieldRight.Read) ? _persistedSourceId : 0;
					case "headingid":
						return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read) ? _persistedHeadingId : 0;
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
				}
				// This is reached only when the field belongs to this table but its name matches
				// none of the eight columns.
				throw new ArgumentException("Unknown field: " + field.Name);
			}
			return null;
		}
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// This uses the same table test as GetPersistedFieldValue, so the two methods agree on
			// which fields they answer for. Anything outside that test is reported as not known.
			if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "sourceheadinglinkid":
						return _sentries.FieldRight(_tableInfo.SourceheadinglinkId).CanDo(EFieldRight.Read);
					case "sourceid":
						return _sentries.FieldRight(_tableInfo.SourceId).CanDo(EFieldRight.Read);
					case "headingid":
						return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read);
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
				}
			}
			return false;
		}

        protected int _persistedSourceheadinglinkId;
        protected int _persistedSourceId;
        protected int _persistedHeadingId;
        /// <summary>
        /// Date fields start at DateTime.MinValue on both sides, so the empty value never marks the
        /// row dirty.
        /// </summary>
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;

        protected int _currentSourceheadinglinkId;
        protected int _currentSourceId;
        protected int _currentHeadingId;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;

        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // The key is already an int, so the conversion leaves its value unchanged.
                return S.Parameter(Convert.ToInt32(_currentSourceheadinglinkId));
            }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.SourceheadinglinkId; }
        }

        public override
        Boolean IsNew
        {
            get
            {
                // A persisted key of 0 is what marks a row as new. A freshly created row and one
                // passed to SetRowAsNew both have it, and a successful save moves the current key
                // over, so the row stops being new once that key is non-zero.
                return _persistedSourceheadinglinkId == 0;
            }
        }

        public override
        void SetRowAsNew()
        {
            // Setting current to -1 while persisted goes to 0 makes the two keys differ. The row
            // then counts as both new and dirty, even if every other field still matches its
            // persisted value.
            _persistedSourceheadinglinkId = 0;
            _currentSourceheadinglinkId = -1;
        }

        public
        override Boolean IsDirty
        {
            get
            {
                // A row from CreateNew has every pair at its default, so it is not dirty until a
                // value or the key changes.
                return
                     _currentSourceheadinglinkId    !=    _persistedSourceheadinglinkId    ||
                     _currentSourceId    !=    _persistedSourceId    ||
                     _currentHeadingId    !=    _persistedHeadingId    ||
                     _currentRegistered    !=    _persistedRegistered    ||
                     _currentRegisteredAssociateId    !=    _persistedRegisteredAssociateId    ||
                     _currentUpdated    !=    _persistedUpdated    ||
                     _currentUpdatedAssociateId    !=    _persistedUpdatedAssociateId    ||
                     _currentUpdatedCount    !=    _persistedUpdatedCount   ;
            }
        }

        protected
        override    ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection fieldValues = new ArgumentParameterCollection();

                if (IsNew)
            {
            // An insert sends every column, including the current key. After SetRowAsNew that key
            // is -1, unless SetPrimaryKey has replaced it first.
            fieldValues[_tableInfo.SourceheadinglinkId] = S.Parameter(_currentSourceheadinglinkId);
            fieldValues[_tableInfo.SourceId] = S.Parameter(_currentSourceId);
            fieldValues[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
            fieldValues[_tableInfo.Registered] = S.Parameter(_currentRegistered);
            fieldValues[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
            fieldValues[_tableInfo.Updated] = S.Parameter(_currentUpdated);
            fieldValues[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
            fieldValues[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // An UPDATE finds its row by the persisted key. A changed current key would
                    // point the command at a different record, so it is refused here and not
                    // silently written.
                    if (_currentSourceheadinglinkId != _persistedSourceheadinglinkId)
                        throw new Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. SourceHeadingLink.SourceheadinglinkId) should be the same for an SQL UPDATE command!");
            // An update sends only the columns whose current value differs from the persisted one.
            // If nothing changed, the collection comes back empty.
            if (_currentSourceId != _persistedSourceId)
                fieldValues[_tableInfo.SourceId] = S.Parameter(_currentSourceId);
            if (_currentHeadingId != _persistedHeadingId)
                fieldValues[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
            if (_currentRegistered != _persistedRegistered)
                fieldValues[_tableInfo.Registered] = S.Parameter(_currentRegistered);
            if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                fieldValues[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
            if (_currentUpdated != _persistedUpdated)
                fieldValues[_tableInfo.Updated] = S.Parameter(_currentUpdated);
            if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                fieldValues[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
            if (_currentUpdatedCount != _persistedUpdatedCount)
                fieldValues[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                return fieldValues;
            }
        }

        /// <summary>
        /// Returns the value of the SourceheadinglinkId property.
        /// </summary>
        /// <remarks>
        /// The SourceheadinglinkId database field is the primary key of the SourceHeadingLink table,
        /// the only field in this row used to identify it, and the one needed for select, update and
        /// delete operations on existing rows.
        /// </remarks>
        public virtual int SourceheadinglinkId
        {
            get
            {
                return _currentSourceheadinglinkId;
            }
        }
        /// <summary>
        /// Gets or sets the value of the SourceId property.
        /// </summary>
        /// <remarks>
        /// The SourceId database field is the foreign key to the primary key
        /// of the source  table.
        /// </remarks>
        public virtual int SourceId
        {
            get
            {
                return _currentSourceId;
            }
            set
            {
                      // Assigning the value already held changes nothing. Dirtiness comes only
                      // from comparing current with persisted, so setting a field back to its
                      // persisted value makes it clean again.
                      if (_currentSourceId != value)
                          _currentSourceId = value;
            }
        }
        /// <summary>
        /// Gets or sets the value of the HeadingId property.
        /// </summary>
        /// <remarks>
        /// The HeadingId database field is the foreign key to the primary key
        /// of the heading  table.
        /// </remarks>
        public virtual int HeadingId
        {
            get
            {
                return _currentHeadingId;
            }
            set
            {
                      if (_currentHeadingId != value)
                          _currentHeadingId = value;
            }
        }
        /// <summary>
        /// Gets or sets the value of the Registered property.
        /// </summary>
        /// <remarks>
        /// The Registered database field is of SQL type DateTime.
        /// </remarks>
        public virtual DateTime Registered
        {
            get
            {
                return _currentRegistered;
            }
            set
            {
                      if (_currentRegistered != value)
                          _currentRegistered = value;
            }
        }
        /// <summary>
        /// Gets or sets the value of the RegisteredAssociateId property.
        /// </summary>
        /// <remarks>
        /// The RegisteredAssociateId database field is the foreign key to the primary key
        /// of the associate table.
        /// </remarks>
        public virtual int RegisteredAssociateId
        {
            get
            {
                return _currentRegisteredAssociateId;
            }
            set
            {
                      if (_currentRegisteredAssociateId != value)
                          _currentRegisteredAssociateId = value;
            }
        }
        /// <summary>
        /// Gets or sets the value of the Updated property.
        /// </summary>
        /// <remarks>
        /// The Updated database field is of SQL type DateTime.
        /// </remarks>
        public virtual DateTime Updated
        {
            get
            {
                return _currentUpdated;
            }
            set
            {
                      if (_currentUpdated != value)
                          _currentUpdated = value;
            }
        }
        /// <summary>
        /// Gets or sets the value of the UpdatedAssociateId property.
        /// </summary>
        /// <remarks>
        /// The UpdatedAssociateId database field is the foreign key to the primary key
        /// of the associate table.
        /// </remarks>
        public virtual int UpdatedAssociateId
        {
            get
            {
                return _currentUpdatedAssociateId;
            }
            set
            {
                      if (_currentUpdatedAssociateId != value)
                          _currentUpdatedAssociateId = value;
            }
        }
        /// <summary>
        /// Gets or sets the value of the UpdatedCount property.
        /// </summary>
        /// <remarks>
        /// The UpdatedCount database field is of SQL type SmallInt.
        /// </remarks>
        public virtual short UpdatedCount
        {
            get
            {
                return _currentUpdatedCount;
            }
            set
            {
                      if (_currentUpdatedCount != value)
                          _currentUpdatedCount = value;
            }
        }

        /// <summary>
        /// This drops all unsaved edits, including a changed key, by copying persisted back over
        /// current.
        /// </summary>
        protected override void Reset()
        {
            _currentSourceheadinglinkId = _persistedSourceheadinglinkId;
            _currentSourceId = _persistedSourceId;
            _currentHeadingId = _persistedHeadingId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }
        protected
            override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // Loading replaces the table info given at construction with the one the reader was
            // read through. The later field lookups and rights checks then use that instance.
            _tableInfo = (SourceHeadingLinkTableInfo) tableInfo;
            _persistedSourceheadinglinkId = (int) reader[_tableInfo.SourceheadinglinkId];
            _persistedSourceId = (int) reader[_tableInfo.SourceId];
            _persistedHeadingId = (int) reader[_tableInfo.HeadingId];
            _persistedRegistered = (DateTime) reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime) reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount];

            // Copying persisted into current after the load leaves the row clean. IsDirty is false
            // until a property is set.
            Reset();
        }

        /// <summary>
        /// Only the current key is set. The persisted key follows after a successful insert or
        /// update in OnSavedAsync.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentSourceheadinglinkId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // Only inserts and updates make the current values the new persisted baseline. Any
                // other statement type, or a failed save, leaves the persisted values as they
                // were, so the row stays dirty.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
            {
            _persistedSourceheadinglinkId = _currentSourceheadinglinkId;
            _persistedSourceId = _currentSourceId;
            _persistedHeadingId = _currentHeadingId;
            _persistedRegistered = _currentRegistered;
            _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
            _persistedUpdated = _currentUpdated;
            _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
            _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            // The base runs after the baseline is updated, so anything it triggers already sees a
            // clean, non-new row.
            await base.OnSavedAsync(bSucceeded);
        }

        public override void Validate(RowValidator rowValidator)
        {
            // Each field is passed by reference, so the validator can rewrite the current value in
            // place. Such changes can make the row dirty.
            rowValidator.ValidateField(ref _currentSourceheadinglinkId, _tableInfo.SourceheadinglinkId);
            rowValidator.ValidateField(ref _currentSourceId, _tableInfo.SourceId);
            rowValidator.ValidateField(ref _currentHeadingId, _tableInfo.HeadingId);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }
    }

    /// <summary>
    /// A plain old C# object (POCO) representation of a row in the
    /// <code>SourceHeadingLink</code> table. It is mostly used to
    /// transfer data back and forth the network.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class SourceHeadingLinkRecordData
    {
        /// <summary>
        /// Gets the value of the SourceheadinglinkId property.
        /// </summary>
        /// <remarks>
        /// The SourceheadinglinkId database field is the primary key of the SourceHeadingLink table,
        /// <br/>the only field in this row used to identify it, and the one needed for select, update and
        /// <br/>delete operations on existing rows.
        /// </remarks>
        public int SourceheadinglinkId;
        /// <summary>
        /// Gets or sets the value of the SourceId property.
        /// </summary>
        /// <remarks>
        /// The SourceId database field is the foreign key to the primary key
        /// of the source  table.
        /// </remarks>
        public int SourceId;
        /// <summary>
        /// Gets or sets the value of the HeadingId property.
        /// </summary>
        /// <remarks>
        /// The HeadingId database field is the foreign key to the primary key
        /// of the heading  table.
        /// </remarks>
        public int HeadingId;
        /// <summary>
        /// Gets or sets the value of the Registered property.
        /// </summary>
        /// <remarks>
        /// The Registered database field is of SQL type DateTime.
        /// </remarks>
        public DateTime Registered = DateTime.MinValue;
        /// <summary>
        /// Gets or sets the value of the RegisteredAssociateId property.
        /// </summary>
        /// <remarks>
        /// The RegisteredAssociateId database field is the foreign key to the primary key
        /// of the associate table.
        /// </remarks>
        public int RegisteredAssociateId;
        /// <summary>
        /// Gets or sets the value of the Updated property.
        /// </summary>
        /// <remarks>
        /// The Updated database field is of SQL type DateTime.
        /// </remarks>
        public DateTime Updated = DateTime.MinValue;
        /// <summary>
        /// Gets or sets the value of the UpdatedAssociateId property.
        /// </summary>
        /// <remarks>
        /// The UpdatedAssociateId database field is the foreign key to the primary key
        /// of the associate table.
        /// </remarks>
        public int UpdatedAssociateId;
        /// <summary>
        /// Gets or sets the value of the UpdatedCount property.
        /// </summary>
        /// <remarks>
        /// The UpdatedCount database field is of SQL type SmallInt.
        /// </remarks>
        public short UpdatedCount;
	}
}
