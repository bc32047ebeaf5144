/*
 * Represents one row of the UDListHeadingLink table and keeps two copies of every column: the
 * persisted values as last read or saved, and the current values that callers edit. IsNew is
 * derived from the persisted primary key being 0, and IsDirty compares each current value with its
 * persisted twin. The comparison drives InnerFieldValuePairs, which sends every column for an
 * INSERT but only the changed columns for an UPDATE. OnLoad fills the persisted copies and then
 * Reset copies them into the current ones, while a successful insert or update in OnSavedAsync
 * copies current back to persisted. Nested index classes describe which rows to fetch, by primary
 * key or by a free restriction, and build and load rows through ClassFactory.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Row class for UDListHeadingLink. Its state is the paired persisted and current fields below,
    /// and no separate dirty flag is kept.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class UDListHeadingLinkRow : TableRowBase
	{
        /// <summary>
        /// Column metadata used for every field lookup and SQL parameter. It is set in the
        /// constructor and replaced by the TableInfo passed to OnLoad.
        /// </summary>
        private ZenreTix.CRM.Data.UDListHeadingLinkTableInfo _tableInfo;
        /// <summary>
        /// Persisted values mirror the database as last loaded or saved. A value of 0 here is what
        /// IsNew tests, so it must stay 0 until a save succeeds.
        /// </summary>
        protected int _persistedUdlistheadinglinkId = 0;
        protected int _persistedUDListId = 0;
        protected int _persistedHeadingId = 0;
        protected int _persistedRegisteredAssociateId = 0;
        protected int _persistedUpdatedAssociateId = 0;
        protected short _persistedUpdatedCount = 0;


        /// <summary>
        /// Current values are what callers read and write. IsDirty is true as soon as any of them
        /// differs from its persisted counterpart.
        /// </summary>
        protected int _currentUdlistheadinglinkId = 0;
        protected int _currentUDListId = 0;
        protected int _currentHeadingId = 0;
        protected int _currentRegisteredAssociateId = 0;
        protected int _currentUpdatedAssociateId = 0;
        protected short _currentUpdatedCount = 0;

        /// <summary>
        /// Name-based access to the columns. The name is lowercased and its underscores are
        /// removed, so "Heading_Id" and "HEADINGID" both reach the headingid case.
        /// </summary>
        public override object this[string fieldName]
        {
			get
			{
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "udlistheadinglinkid":return UdlistheadinglinkId;
                    case "udlistid":return UDListId;
                    case "headingid":return HeadingId;
                    case "registered":return Registered;
                    case "registeredassociateid":return RegisteredAssociateId;
                    case "updated":return Updated;
                    case "updatedassociateid":return UpdatedAssociateId;
                    case "updatedcount":return UpdatedCount;
                }

                // Any name that matches no column throws rather than returning null.
                throw new ArgumentException("Unknown field: " + fieldName);
            }
            // The value must be boxed as the exact column type, because the casts below are
            // unboxing casts. For example, a boxed long given for "udlistid" throws
            // InvalidCastException. The primary key is the only column that is refused.
            set
            {
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
                    case "udlistheadinglinkid":throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "udlistid":UDListId = (int)value; return;
                    case "headingid":HeadingId = (int)value; return;
                    case "registered":Registered = (System.DateTime)value; return;
                    case "registeredassociateid":RegisteredAssociateId = (int)value; return;
                    case "updated":Updated = (System.DateTime)value; return;
                    case "updatedassociateid":UpdatedAssociateId = (int)value; return;
                    case "updatedcount":UpdatedCount = (short)value; return;
				}

                throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Uses the same name normalisation and casts as the indexer setter, so the primary key is
        /// refused here too.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "udlistheadinglinkid": throw new SoException("It is not possible assign a value to the primary key.", true);
                case "udlistid": UDListId = (int)value; return;
                case "headingid": HeadingId = (int)value; return;
                case "registered": Registered = (System.DateTime)value; return;
                case "registeredassociateid": RegisteredAssociateId = (int)value; return;
                case "updated": Updated = (System.DateTime)value; return;
                case "updatedassociateid": UpdatedAssociateId = (int)value; return;
                case "updatedcount": UpdatedCount = (short)value; return;
            }

            throw new ArgumentException("Unknown field: " + fieldName);
        }

        /// <summary>
        /// Returns the persisted, not the current, value of a column, or null when the field
        /// belongs to another table. Columns the caller may not read yield the type's default
        /// instead of the stored value.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // An existing row accepts only fields whose parent is this exact TableInfo instance. A
            // new row also accepts fields whose table merely matches by IsSameTable.
            if ((field.Parent == TableInfo && IsNew == false) ||(field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "udlistheadinglinkid":
                        // When read access is denied, 0 is returned, which for the key is the same
                        // value a new row has.
                        return _sentries.FieldRight(_tableInfo.UdlistheadinglinkId).CanDo(EFieldRight.Read) ? _persistedUdlistheadinglinkId : 0;
                    case "udlistid":
                        return _sentries.FieldRight(_tableInfo.UDListId).CanDo(EFieldRight.Read) ? _persistedUDListId : 0;
                    case "headingid":
                        return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read) ? _persistedHeadingId : 0;
                    case "registered":
                        // DateTime columns fall back to DateTime.MinValue, the same value the
                        // persisted fields start with.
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

                throw new ArgumentException("Unknown field: " + field.Name);
            }

            // A field from another table, or one that fails the instance check on an existing row,
            // gives null rather than an exception.
            return null;
        }

        /// <summary>
        /// Returns true only when the field passes the same table check as GetPersistedFieldValue
        /// and the caller holds read access to that column.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == TableInfo && IsNew == false) ||(field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "udlistheadinglinkid":return _sentries.FieldRight(_tableInfo.UdlistheadinglinkId).CanDo(EFieldRight.Read);
                    case "udlistid":return _sentries.FieldRight(_tableInfo.UDListId).CanDo(EFieldRight.Read);
                    case "headingid":return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read);
                    case "registered":return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid":return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated":return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid":return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount":return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                }
            }

            // Unlike the indexer, an unknown field name is not an error here; it falls through the
            // switch and gives false.
            return false;
        }


        /// <summary>
        /// Both DateTime pairs start at MinValue, so a fresh row is not dirty on these columns
        /// until a date is assigned.
        /// </summary>
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected DateTime _persistedUpdated = DateTime.MinValue;

		protected DateTime _currentRegistered = DateTime.MinValue;
		protected DateTime _currentUpdated = DateTime.MinValue;

        /// <summary>
        /// When a row is built from an index, it takes that index's TableInfo. Without an index, it
        /// uses the shared UDListHeadingLink TableInfo.
        /// </summary>
        protected internal UDListHeadingLinkRow(UDListHeadingLinkRowIdxBase idx) : base(idx)
        {
            if(idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetUDListHeadingLinkTableInfo();
            }
		}


        /// <summary>
        /// Creates the row through ClassFactory by type alone, so no index is supplied and the row
        /// starts new with every value at its default.
        /// </summary>
        public static UDListHeadingLinkRow CreateNew()
        {
            return (UDListHeadingLinkRow)ClassFactory.Create(typeof(UDListHeadingLinkRow));
        }


        /// <summary>
        /// Builds a row from the reader's current record using the given TableInfo's column
        /// mapping.
        /// </summary>
        public static UDListHeadingLinkRow GetFromReader(SoDataReader reader, UDListHeadingLinkTableInfo tableInfo)
        {
            UDListHeadingLinkRow row = CreateNew();

            // When the key column reads as null, for example on a record with no matching link
            // row, no values are loaded and the result stays a blank new row.
            if(reader[tableInfo.UdlistheadinglinkId] != null)
            {
                row.Load(reader, tableInfo);
            }

            return row;
        }


        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<UDListHeadingLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToUDListHeadingLinkRowAsync(cancellationToken);
        }

        /// <summary>
        /// Wraps the key in an IdxUdlistheadinglinkId and loads through it. The row's values come
        /// from whatever the index load finds.
        /// </summary>
        public static async Task<UDListHeadingLinkRow> GetFromIdxUdlistheadinglinkIdAsync(int udlistheadinglinkId, CancellationToken cancellationToken = default)
        {
            var index = new IdxUdlistheadinglinkId(udlistheadinglinkId);
            return await index.ToUDListHeadingLinkRowAsync(cancellationToken);
        }

		/// <summary>
		/// Returns the same object as UDListHeadingLinkTableInfo below, typed as the base
		/// TableInfo.
		/// </summary>
		public override TableInfo TableInfo
        {
            get 
            { 
                return _tableInfo;
            }
        }

     
        /// <summary>
        /// Table information for 'UDListHeadingLink' access. This property could
        /// have been named 'TableInfo', but for historical reasons it is not. Any
        /// rows loaded from 'CreateNew' will get this TableInfo assigned.
        /// </summary>
        public UDListHeadingLinkTableInfo UDListHeadingLinkTableInfo
        {
            get 
            { 
                return _tableInfo; 
            }
        }

        /// <summary>
        /// Defaults are applied entirely by RowDefaulter using the given strategy. Nothing in this
        /// class fills Registered or Updated by itself.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }


        /// <summary>
        /// Returns a text string representing this UDListHeadingLink row. (2006/11/17)
        /// </summary>
        public override string ToString()
        {
            // Example: after SetRowAsNew the persisted key is 0 and the current key is -1, so the
            // text is "UDListHeadingLink [New] [Dirty] (-1) ".
            string text = "UDListHeadingLink ";

            if (IsNew)
            {
                text += "[New] ";
            }

            if (IsDirty)
            {
                text += "[Dirty] ";
            }

            // Shows the current key, not the persisted one.
            text += "(" + UdlistheadinglinkId + ") ";


            return text;
        }


        /// <summary>
        /// Builds the key parameter from the current value. Convert.ToInt32 leaves an int
        /// unchanged.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                return S.Parameter(Convert.ToInt32(_currentUdlistheadinglinkId));
            }
        }

        /// <summary>
        /// Identifies which column of _tableInfo is the primary key.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.UdlistheadinglinkId;
            }
        }


        /// <summary>
        /// A row counts as new only while its persisted key is 0. A row loaded with key 42 is not
        /// new, and it becomes new again only through SetRowAsNew.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                return _persistedUdlistheadinglinkId == 0;
            }
        }


        public override void SetRowAsNew()
        {
            // Setting the persisted primary key to 0
            // will make 'IsNew' to return 'true'!
            _persistedUdlistheadinglinkId = 0;
            // The current key becomes -1, so it differs from the persisted 0. This makes IsDirty
            // true, and an INSERT sends -1 as the key parameter.
            _currentUdlistheadinglinkId = -1;
        }


        /// <summary>
        /// Example: a row loaded with HeadingId 5 becomes dirty when set to 7. Setting it back to 5
        /// makes it clean again, because nothing is recorded between the two sets.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return _currentUdlistheadinglinkId != _persistedUdlistheadinglinkId || _currentUDListId != _persistedUDListId || _currentHeadingId != _persistedHeadingId || _currentRegistered != _persistedRegistered || _currentRegisteredAssociateId != _persistedRegisteredAssociateId || _currentUpdated != _persistedUpdated || _currentUpdatedAssociateId != _persistedUpdatedAssociateId || _currentUpdatedCount != _persistedUpdatedCount;
            }
        }


        /// <summary>
        /// Builds the column/value pairs for the next write. It checks IsNew to choose between the
        /// full INSERT set and the changed-only UPDATE set.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection parameters = new ArgumentParameterCollection();

                // A new row sends all eight columns, even those still at default, such as 0 or
                // DateTime.MinValue.
                if(IsNew)
                {
                    // If this is a new row then the primary key needs to be added just as a regular
                    // field, since the primary key value now never will result in an UPDATE call.
                    parameters[_tableInfo.UdlistheadinglinkId] = S.Parameter(_currentUdlistheadinglinkId);

                    parameters[_tableInfo.UDListId] = S.Parameter(_currentUDListId);
                    parameters[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
                    parameters[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    parameters[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    parameters[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    parameters[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    parameters[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // An existing row must keep its key unchanged. A mismatch, for example from
                    // SetPrimaryKey on a loaded row, throws here before any parameters are built.
                    if(_currentUdlistheadinglinkId != _persistedUdlistheadinglinkId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. UDListHeadingLink.UdlistheadinglinkId) should be the same for an SQL UPDATE command!", true);
                    }

                    // Only changed columns are added. Example: loaded with HeadingId 5 and
                    // UpdatedCount 2, then set to 7 and 3, gives exactly two pairs. An unchanged
                    // row gives an empty collection.
                    if(_currentUDListId != _persistedUDListId){parameters[_tableInfo.UDListId] = S.Parameter(_currentUDListId);}
                    if(_currentHeadingId != _persistedHeadingId){parameters[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);}
                    if(_currentRegistered != _persistedRegistered){parameters[_tableInfo.Registered] = S.Parameter(_currentRegistered);}
                    if(_currentRegisteredAssociateId != _persistedRegisteredAssociateId){parameters[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);}
                    if(_currentUpdated != _persistedUpdated){parameters[_tableInfo.Updated] = S.Parameter(_currentUpdated);}
                    if(_currentUpdatedAssociateId != _persistedUpdatedAssociateId){parameters[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);}
                    if(_currentUpdatedCount != _persistedUpdatedCount){parameters[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);}
                }

                return parameters;
            }
        }


		/// <summary>
		/// Read-only from outside. The key changes only through SetPrimaryKey, the index's
		/// UpdateRow, OnLoad or Reset.
		/// </summary>
		public virtual int UdlistheadinglinkId
		{
			get
			{
				return _currentUdlistheadinglinkId;
			}
		}

		/// <summary>
		/// The setters only store the new value and raise no change notice. Dirtiness is worked out
		/// later by IsDirty, and the same holds for every setter below.
		/// </summary>
		public virtual int UDListId
		{
			get
			{
				return _currentUDListId;
			}
			set
			{ 
				if(_currentUDListId != value)
				{
					_currentUDListId = value;
				}
			}
		}

		public virtual int HeadingId
		{
			get
			{
				return _currentHeadingId;
			}
			set
			{ 
				if(_currentHeadingId != value)
				{
					_currentHeadingId = value;
				}
			}
		}

		public virtual DateTime Registered
		{
			get
			{
				return _currentRegistered;
			}
			set
			{ 
				if(_currentRegistered != value)
				{
					_currentRegistered = value;
				}
			}
		}

		public virtual int RegisteredAssociateId
		{
			get
			{
				return _currentRegisteredAssociateId;
			}
			set
			{ 
				if(_currentRegisteredAssociateId != value)
				{
					_currentRegisteredAssociateId = value;
				}
			}
		}

		public virtual DateTime Updated
		{
			get
			{
				return _currentUpdated;
			}
			set
			{ 
				if(_currentUpdated != value)
				{
					_currentUpdated = value;
				}
			}
		}

		public virtual int UpdatedAssociateId
		{
			get
			{
				return _currentUpdatedAssociateId;
			}
			set
			{ 
				if(_currentUpdatedAssociateId != value)
				{
					_currentUpdatedAssociateId = value;
				}
			}
		}

		public virtual short UpdatedCount
		{
			get
			{
				return _currentUpdatedCount;
			}
			set
			{ 
				if(_currentUpdatedCount != value)
				{
					_currentUpdatedCount = value;
				}
			}
		}




		/// <summary>
		/// Throws away edits by copying each persisted value into its current field, after which
		/// IsDirty is false.
		/// </summary>
		protected override void Reset()
        {
            _currentUdlistheadinglinkId = _persistedUdlistheadinglinkId;

			_currentUDListId = _persistedUDListId;
			_currentHeadingId = _persistedHeadingId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;

        }


        /// <summary>
        /// Fills the persisted copies from the reader. It then calls Reset so that the current
        /// values match, leaving the row clean and not new when a non-zero key was read.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // Adopts the caller's TableInfo, so later key lookups and parameters use the same
            // column mapping the row was read with.
            _tableInfo = (UDListHeadingLinkTableInfo) tableInfo;

            // Every read is a direct unboxing cast, so each column must come back as exactly int,
            // DateTime or short. A DBNull value fails the cast.
            _persistedUdlistheadinglinkId = (int) reader[_tableInfo.UdlistheadinglinkId];

			_persistedUDListId = (int) reader[_tableInfo.UDListId];
			_persistedHeadingId = (int) reader[_tableInfo.HeadingId];
			_persistedRegistered = (DateTime) reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime) reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount];

            // Must run after all persisted fields are filled, or some current values would keep
            // stale data.
            Reset();
        }

        /// <summary>
        /// Changes only the current key. IsNew stays true until a successful save copies it into
        /// the persisted key.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentUdlistheadinglinkId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // Let 'OnSaved' do the resetting of 'Persisted...' columns 
            // when all errors have been resolved!
            await base.OnSaveAsync(batchSave);
        }

        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // This will update the 'Persisted...' columns to reflect the
            // current value of the row. This must be done as well for INSERT 
            // commands as for UPDATE commands, because for INSERT commands
            // the primary key could have been updated, which would result
            // in 'IsNew' returning 'true' and therefore a new UPDATE instead
            // of a second INSERT .
            // 'bSucceeded' will of course signal if the operation failed or
            // not. It could fail do to the absense of a correct SQL connection
            // or because of the fact that the SQL UPDATE command did not 
            // succeed in updating the row. The latter could happen if 
            // the WHERE part of the statement of the SQL UPDATE command didn't 
            // match any columns.

            if(bSucceeded)
            {
                // Only inserts and updates copy the values. Any other SqlType leaves the persisted
                // copies as they were, and a failed save keeps the row dirty with its edits
                // intact.
                if(SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedUdlistheadinglinkId = _currentUdlistheadinglinkId;

                    _persistedUDListId = _currentUDListId;
                    _persistedHeadingId = _currentHeadingId;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }

            // Runs after the persisted copies are updated, so the base already sees a clean row.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Validates this UDListHeadingLink row. The purpose of this method
        /// is to find any potential problems that prevents an INSERT or
        /// an UPDATE SQL statement from completing without errors, e.g.
        /// connection problems, null references, string lengths, number
        /// value ranges, etc. (2006/06/16)
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            // Each current field is passed by ref, so the validator can change the value in place,
            // as well as check it against the column metadata.
            rowValidator.ValidateField(ref _currentUdlistheadinglinkId, _tableInfo.UdlistheadinglinkId);

            rowValidator.ValidateField(ref _currentUDListId, _tableInfo.UDListId);
            rowValidator.ValidateField(ref _currentHeadingId, _tableInfo.HeadingId);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }


        /// <summary>
        /// Gets a UDListHeadingLink from a custom search (e.g. a customized search
        /// query that is instantiated from PrivateSelect).
        /// </summary>
        public static UDListHeadingLinkRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToUDListHeadingLinkRow();
        }

        /// <summary>
        /// Base for every way of locating UDListHeadingLink rows. Each subclass supplies a
        /// restriction, and this class turns it into a loaded row or row collection.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class UDListHeadingLinkRowIdxBase : IdxBase<UDListHeadingLinkTableInfo>
        {
            /// <summary>
            /// Lets an index be assigned to a row variable. The conversion loads synchronously at
            /// that moment, for example UDListHeadingLinkRow r = new IdxUdlistheadinglinkId(5);.
            /// </summary>
            public static implicit operator UDListHeadingLinkRow(UDListHeadingLinkRowIdxBase pThis)
            {
                return pThis.ToUDListHeadingLinkRow();
            }

            /// <summary>
            /// Same as above, but loads a collection of rows.
            /// </summary>
            public static implicit operator UDListHeadingLinkRows(UDListHeadingLinkRowIdxBase pThis)
            {
                return pThis.ToUDListHeadingLinkRows();
            }

            /// <summary>
            /// All indexes share the UDListHeadingLink TableInfo, which is then handed to each row
            /// they create.
            /// </summary>
            protected UDListHeadingLinkRowIdxBase() : base(TablesInfo.GetUDListHeadingLinkTableInfo())
            { }

            /// <summary>
            /// Returns the same object as the inherited TableInfo.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
			public UDListHeadingLinkTableInfo UDListHeadingLinkTableInfo
            { 
                get { return TableInfo; } 
            }

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<UDListHeadingLinkRow> ToUDListHeadingLinkRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToUDListHeadingLinkRowAsync(null, cancellationToken);
            }

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<UDListHeadingLinkRow> ToUDListHeadingLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // Passing this index to ClassFactory gives the row constructor a non-null index,
                // so the row takes this index's TableInfo before loading.
                var row = (UDListHeadingLinkRow)ClassFactory.Create(typeof(UDListHeadingLinkRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<UDListHeadingLinkRows> ToUDListHeadingLinkRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToUDListHeadingLinkRowsAsync(null, cancellationToken);
            }

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<UDListHeadingLinkRows> ToUDListHeadingLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection is built around this index, and its load is what applies the
                // restriction.
                var rows = new UDListHeadingLinkRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// Synchronous path with no load handler. It mirrors the async methods above step for
            /// step.
            /// </summary>
            public UDListHeadingLinkRow ToUDListHeadingLinkRow()
            {
                return ToUDListHeadingLinkRow(null);
            }

            public UDListHeadingLinkRow ToUDListHeadingLinkRow(ITableRowLoadHandler handler)
            {
                var row = (UDListHeadingLinkRow)ClassFactory.Create(typeof(UDListHeadingLinkRow), this);
                row.RowLoad(handler);
                return row;
            }

            public UDListHeadingLinkRows ToUDListHeadingLinkRows()
            {
                return ToUDListHeadingLinkRows(null);
            }

            public UDListHeadingLinkRows ToUDListHeadingLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                var rows = new UDListHeadingLinkRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }
        
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class UDListHeadingLinkRowIdx : UDListHeadingLinkRowIdxBase
		{ 
		}

        /// <summary>
        /// Locates a single row by its primary key.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxUdlistheadinglinkId : UDListHeadingLinkRowIdx 
		{
            private int _udlistheadinglinkId;

            public IdxUdlistheadinglinkId(int udlistheadinglinkId)
            {
                _udlistheadinglinkId = udlistheadinglinkId;
            }

            /// <summary>
            /// Writes the searched key into the row's current key field, leaving its persisted key
            /// alone.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((UDListHeadingLinkRow)baseRow)._currentUdlistheadinglinkId = _udlistheadinglinkId;
            }

			protected override Restriction InnerRestriction
			{
				get
				{
					// Builds the WHERE condition that the key column equals the stored value,
					// passed as a parameter.
					return TableInfo.UdlistheadinglinkId.Equal(S.Parameter(_udlistheadinglinkId));
				}
			}
		} // End of Idx.

        /// <summary>
        /// Index with a caller-built restriction and ordering, used when no fixed index fits.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : UDListHeadingLinkRowIdx
        {
            private Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>
			/// The OrderBy object is created once here and is the one InnerOrderBy reports for the
			/// whole life of the search.
			/// </summary>
			public CustomSearch()
            {
				_orderBy = PrivateSelect.CreateOrderBy();
            }


            /// <summary>
            /// Left empty because a free search has no single key to copy into the row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// Null until a restriction is set or combined, and it is passed to the base exactly as
            /// it stands.
            /// </summary>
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

            /// <summary>
            /// Assigning replaces any restriction built up by RestrictionAnd or RestrictionOr.
            /// </summary>
            public Restriction Restriction
            {
                get
                {
                    return _restriction;
                }
                set
                {
                    _restriction = value;
                }
            }

			/// <summary>
			/// Only a getter is exposed, so the ordering object cannot be swapped for another.
			/// </summary>
			public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// The first call simply stores the restriction. Later calls combine left to right, so
            /// And(a), Or(b), And(c) builds (a Or b) And c.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if(_restriction == null) 
                { 
                    _restriction = rightHandSide; 
                }
                else 
                {
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// Same combining rule as RestrictionAnd, but joins with Or.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }		
	} // End of class.


    /// <summary>
    /// Plain field container with one public field per UDListHeadingLink column. Its DateTimes
    /// start at MinValue, matching the row's defaults.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class UDListHeadingLinkRecordData
    {
        public int UdlistheadinglinkId;
        public int UDListId;
        public int HeadingId;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }
} // End of namespace.
