/*
 * Keeps one status-value table row as pairs of persisted and current field values, so the row can
 * tell whether it is new or changed and can build the column parameters for an insert or an
 * update. Loading fills the persisted fields from a reader and copies them into the current ones
 * through Reset. Property setters change only the current fields. After a successful insert or
 * update, OnSavedAsync copies the current values back. The nested index classes describe which
 * rows to fetch, either by primary key or by a caller-built restriction, and they load a single
 * row through ClassFactory or a StatusValueRows collection.
 */
namespace ZenreTix.CRM.Rows
{
	using ZenreTix;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Exceptions;
	using ZenreTix.Factory;
	using ZenreTix.Util;

	using System;
	using System.Diagnostics.CodeAnalysis;
	using ZenreTix.Untyped;

	using ZenreTix.CRM.Data;

	[ExcludeFromCodeCoverage]
	public partial class StatusValueRow : TableRowBase
	{
		/// <summary>
		/// Table metadata whose field objects key the reader lookups, the parameter collection and
		/// the rights checks; the constructor sets it and each OnLoad replaces it.
		/// </summary>
		private StatusValueTableInfo _tableInfo;
		/// <summary>
		/// Persisted fields hold the values last read from or saved to the database and are
		/// compared against the current fields for IsDirty and for the update parameters; a
		/// persisted key of zero is what makes IsNew true.
		/// </summary>
		protected int _persistedStatusValueId;
		protected int _persistedStatusDefId;
		protected int _persistedContactId;
		protected int _persistedPersonId;
		protected int _persistedProjectId;
		protected int _persistedExtra1Id;
		protected int _persistedExtra2Id;
		protected short _persistedIsSignalled;
		protected short _persistedNeedsUpdate;
		protected int _persistedRegisteredAssociateId;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;

		/// <summary>
		/// Current fields hold the values callers read and edit; Reset copies the persisted values
		/// into them and OnSavedAsync copies them back.
		/// </summary>
		protected int _currentStatusValueId;
		protected int _currentStatusDefId;
		protected int _currentContactId;
		protected int _currentPersonId;
		protected int _currentProjectId;
		protected int _currentExtra1Id;
		protected int _currentExtra2Id;
		protected short _currentIsSignalled;
		protected short _currentNeedsUpdate;
		protected int _currentRegisteredAssociateId;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;


		/// <summary>
		/// Names are matched after lower-casing and dropping underscores, so "Status_Value_Id" and
		/// "STATUSVALUEID" reach the same case; an unknown name throws ArgumentException.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "statusvalueid":
						return StatusValueId;
					case "statusdefid":
						return StatusDefId;
					case "contactid":
						return ContactId;
					case "personid":
						return PersonId;
					case "projectid":
						return ProjectId;
					case "extra1id":
						return Extra1Id;
					case "extra2id":
						return Extra2Id;
					case "issignalled":
						return IsSignalled;
					case "needsupdate":
						return NeedsUpdate;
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
			// Values are unboxed with a direct cast, so a boxed value of another type, such as a
			// long for an int column, throws InvalidCastException rather than being converted; the
			// primary key cannot be set by name.
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "statusvalueid":
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "statusdefid":
						StatusDefId = (int)value;
						break;
					case "contactid":
						ContactId = (int)value;
						break;
					case "personid":
						PersonId = (int)value;
						break;
					case "projectid":
						ProjectId = (int)value;
						break;
					case "extra1id":
						Extra1Id = (int)value;
						break;
					case "extra2id":
						Extra2Id = (int)value;
						break;
					case "issignalled":
						IsSignalled = (short)value;
						break;
					case "needsupdate":
						NeedsUpdate = (short)value;
						break;
					case "registered":
						Registered = (DateTime)value;
						break;
					case "registeredassociateid":
						RegisteredAssociateId = (int)value;
						break;
					case "updated":
						Updated = (DateTime)value;
						break;
					case "updatedassociateid":
						UpdatedAssociateId = (int)value;
						break;
					case "updatedcount":
						UpdatedCount = (short)value;
						break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Uses the same name mapping and casts as the indexer setter, including the SoException
		/// for the primary key, so both paths fail the same way on the same input.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "statusvalueid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "statusdefid":
					StatusDefId = (int)value;
					break;
				case "contactid":
					ContactId = (int)value;
					break;
				case "personid":
					PersonId = (int)value;
					break;
				case "projectid":
					ProjectId = (int)value;
					break;
				case "extra1id":
					Extra1Id = (int)value;
					break;
				case "extra2id":
					Extra2Id = (int)value;
					break;
				case "issignalled":
					IsSignalled = (short)value;
					break;
				case "needsupdate":
					NeedsUpdate = (short)value;
					break;
				case "registered":
					Registered = (DateTime)value;
					break;
				case "registeredassociateid":
					RegisteredAssociateId = (int)value;
					break;
				case "updated":
					Updated = (DateTime)value;
					break;
				case "updatedassociateid":
					UpdatedAssociateId = (int)value;
					break;
				case "updatedcount":
					UpdatedCount = (short)value;
					break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		[ExcludeFromCodeCoverage]

		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// For a loaded row the field must be the very field object of this table info; for a
			// new row a field from an equivalent table info is also accepted. Any other field
			// yields null.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "statusvalueid":
						// When the field's rights do not allow Read, the type's default is
						// returned (0 for the ints and shorts, DateTime.MinValue for the dates),
						// so a hidden value looks like a real zero; IsPersistedFieldValueKnown
						// tells the two apart.
						return (_sentries.FieldRight(_tableInfo.StatusValueId).CanDo(EFieldRight.Read) ? _persistedStatusValueId : new Int32());
					case "statusdefid":
						return (_sentries.FieldRight(_tableInfo.StatusDefId).CanDo(EFieldRight.Read) ? _persistedStatusDefId : new Int32());
					case "contactid":
						return (_sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read) ? _persistedContactId : new Int32());
					case "personid":
						return (_sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read) ? _persistedPersonId : new Int32());
					case "projectid":
						return (_sentries.FieldRight(_tableInfo.ProjectId).CanDo(EFieldRight.Read) ? _persistedProjectId : new Int32());
					case "extra1id":
						return (_sentries.FieldRight(_tableInfo.Extra1Id).CanDo(EFieldRight.Read) ? _persistedExtra1Id : new Int32());
					case "extra2id":
						return (_sentries.FieldRight(_tableInfo.Extra2Id).CanDo(EFieldRight.Read) ? _persistedExtra2Id : new Int32());
					case "issignalled":
						return (_sentries.FieldRight(_tableInfo.IsSignalled).CanDo(EFieldRight.Read) ? _persistedIsSignalled : new Int16());
					case "needsupdate":
						return (_sentries.FieldRight(_tableInfo.NeedsUpdate).CanDo(EFieldRight.Read) ? _persistedNeedsUpdate : new Int16());
					case "registered":
						return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue);
					case "registeredassociateid":
						return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : new Int32());
					case "updated":
						return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue);
					case "updatedassociateid":
						return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : new Int32());
					case "updatedcount":
						return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : new Int16());
					default:
						// An unknown name throws here, whereas IsPersistedFieldValueKnown returns
						// false for the same name.
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}

			return null;
		}

		[ExcludeFromCodeCoverage]

		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Applies the same table check as GetPersistedFieldValue; a field name not listed
			// below falls out of the switch and yields false instead of throwing.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "statusvalueid":
						return _sentries.FieldRight(_tableInfo.StatusValueId).CanDo(EFieldRight.Read);
					case "statusdefid":
						return _sentries.FieldRight(_tableInfo.StatusDefId).CanDo(EFieldRight.Read);
					case "contactid":
						return _sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read);
					case "personid":
						return _sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read);
					case "projectid":
						return _sentries.FieldRight(_tableInfo.ProjectId).CanDo(EFieldRight.Read);
					case "extra1id":
						return _sentries.FieldRight(_tableInfo.Extra1Id).CanDo(EFieldRight.Read);
					case "extra2id":
						return _sentries.FieldRight(_tableInfo.Extra2Id).CanDo(EFieldRight.Read);
					case "issignalled":
						return _sentries.FieldRight(_tableInfo.IsSignalled).CanDo(EFieldRight.Read);
					case "needsupdate":
						return _sentries.FieldRight(_tableInfo.NeedsUpdate).CanDo(EFieldRight.Read);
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


		/// <summary>
		/// Date fields start at DateTime.MinValue on both sides, so a freshly built row's dates
		/// compare equal and do not count as dirty until one is set.
		/// </summary>
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected DateTime _persistedUpdated = DateTime.MinValue;

		protected DateTime _currentRegistered = DateTime.MinValue;
		protected DateTime _currentUpdated = DateTime.MinValue;

#pragma warning disable 1591
		[ExcludeFromCodeCoverage]
		public abstract partial class StatusValueRowIdxBase : IdxBase<StatusValueTableInfo>
		{
			/// <summary>
			/// These conversions let an index stand where a row or a row collection is expected;
			/// each conversion calls the load method, so it reads from the database every time it
			/// is applied.
			/// </summary>
			public static implicit operator StatusValueRow(StatusValueRowIdxBase pThis)
			{
			    return pThis.ToStatusValueRow();
			}

			public static implicit operator StatusValueRows(StatusValueRowIdxBase pThis)
			{
			    return pThis.ToStatusValueRows();
			}

			/// <summary>
			/// Every index is bound to the table info from TablesInfo; a row constructed with the
			/// index takes over that table info in its constructor.
			/// </summary>
			protected StatusValueRowIdxBase() : base(TablesInfo.GetStatusValueTableInfo())
			{

			}

			[Obsolete("Use the inherited TableInfo property instead.")]
			public StatusValueTableInfo StatusValueTableInfo
			{
				get
				{
					return TableInfo;
				}
			}

			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<StatusValueRow> ToStatusValueRowAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				// Passes no load handler; the cast to ITableRowLoadHandler picks the overload
				// below and keeps the call from matching the collection overload's factory type.
				return await ToStatusValueRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}


			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<StatusValueRow> ToStatusValueRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
			{
				// The index is handed to the row's constructor, so the row shares its table info;
				// RowLoadAsync then runs against the index's restriction to fill the row.
				StatusValueRow row = (StatusValueRow)ClassFactory.Create(typeof(StatusValueRow), this);

				await row.RowLoadAsync(handler, cancellationToken);

				return row;
			}

			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<StatusValueRows> ToStatusValueRowsAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				return await ToStatusValueRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}


			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<StatusValueRows> ToStatusValueRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
			{
				// The collection is built on this index and loaded with the optional per-row
				// handler factory; with a null factory the call is passed on unchanged.
				StatusValueRows rows = new StatusValueRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
		}

        #region Class definition: StatusValueRowIdx
        // Base class for all StatusValueRowIdx's
        // Inherits from: StatusValueRowIdxBase
        // Programmers should not touch this class!
        [ExcludeFromCodeCoverage]
        public abstract class StatusValueRowIdx : StatusValueRowIdxBase
        {
                protected StatusValueRowIdx()
                {
                }
            }

        #endregion

		#region Class definition: IdxStatusValueId
		[ExcludeFromCodeCoverage]
		public class IdxStatusValueId : StatusValueRowIdx
		{
			/// <summary>
			/// Key value captured at construction and used both for the restriction and for seeding
			/// rows through UpdateRow.
			/// </summary>
			private int _statusValueId;

			public IdxStatusValueId(int statusValueId)
			{
				_statusValueId = statusValueId;
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				// You need to coerce the baseRow into a StatusValueRow in UpdateRow. This is because
				// UpdateRow needs to know the internals of StatusValueRow in order to
				// perform its task. Invalid type? This means that UpdateRow has been called in an
				// incorrect way. This should never happen as these methods are not
				// user accessable.
				StatusValueRow row = (StatusValueRow)baseRow;

				// Only the current key is written; the persisted key stays as it is until OnLoad
				// sets it from the reader.
				row._currentStatusValueId = _statusValueId;

			}

			protected override Restriction InnerRestriction
			{
				get
				{
					Restriction res;

					// The key is compared through a parameter, so the value is bound rather than
					// written into the SQL text.
					res = TableInfo.StatusValueId.Equal(S.Parameter(_statusValueId));

					return(res);
				}
			}
		}
		#endregion


		#region Class definition: CustomSearch
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : StatusValueRowIdx
		{
			/// <summary>
			/// Starts null and stays null until Restriction is assigned or RestrictionAnd or
			/// RestrictionOr is called.
			/// </summary>
			private Restriction _restriction;
			private OrderBy _orderBy;


			public CustomSearch()
			{
					// The order-by object is created once here; OrderBy has only a getter, so
					// callers add terms to this instance instead of replacing it.
					_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Left empty because a custom search carries no key or column values to copy into the
			/// row.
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

			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}


			/// <summary>
			/// The first call adopts the given restriction; later calls wrap everything so far. For
			/// example, RestrictionAnd(a), RestrictionAnd(b), RestrictionOr(c) builds
			/// a.And(b).Or(c), each call applied to the accumulated restriction.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And(rightHandSide);
				}
			}

			/// <summary>
			/// Mirrors RestrictionAnd but joins with Or; mixing both builds restrictions strictly
			/// in call order.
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
		#endregion
#pragma warning restore 1591


		/// <summary>
		/// With a null index the row falls back to the table info from TablesInfo, so _tableInfo is
		/// set on both paths before any field access.
		/// </summary>
		protected internal StatusValueRow(StatusValueRowIdxBase idx) : base(idx)
		{

			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetStatusValueTableInfo();
			}
		}


		public static StatusValueRow CreateNew()
		{
			// Built through ClassFactory with no index argument, so the row is unloaded and IsNew
			// while its persisted key is zero.
			return (StatusValueRow)ClassFactory.Create(typeof(StatusValueRow));
		}

		public static StatusValueRow GetFromReader(SoDataReader reader, StatusValueTableInfo tableInfo)
		{
			StatusValueRow row = CreateNew();

			// When the reader gives null for the key column, Load is skipped and the caller gets a
			// blank row that still reports IsNew.
			if (reader[tableInfo.StatusValueId] != null)
			{
				row.Load(reader, tableInfo);
			}

			return row;
		}


		/// <summary>
		/// Gets a StatusValueRow object using the supplied <see cref="CustomSearch"/> query.
		/// </summary>
		/// <param name="query">The custom search object representing the data to search for. One query object can only be used once.</param>
		/// <returns>The first StatusValueRow object which matches the query.</returns>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async System.Threading.Tasks.Task<StatusValueRow> GetFromCustomSearchAsync(StatusValueRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
		{
			return await query.ToStatusValueRowAsync(cancellationToken);
		}

		/// <summary>
		/// Makes an idx rows access to a StatusValueRow.
		/// This can used for a atomic read/write style - updating a property to a db-value without reading the row.
		/// </summary>
		/// <param name="statusValueId">The StatusValueId value.</param>
		/// <returns>A StatusValueRow object</returns>
		public static async System.Threading.Tasks.Task<StatusValueRow> GetFromIdxStatusValueIdAsync(int statusValueId, System.Threading.CancellationToken cancellationToken = default)
		{
			IdxStatusValueId idx = new IdxStatusValueId(statusValueId);
			// The row is loaded immediately through the index; the requested key is also seeded
			// into the current key by UpdateRow.
			return await idx.ToStatusValueRowAsync(cancellationToken);
		}

		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// Same object as TableInfo but typed, so the table's field members can be reached without
		/// a cast.
		/// </summary>
		public StatusValueTableInfo StatusValueTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

        /// <summary>
        /// Sets default values as configured in the application or by the given strategy.
        /// </summary>
        /// <param name="strategy">Some rows can have many sets of defaults, the strategy parameter will select the appropriate set to apply.</param>
        /// <param name="cancellationToken"></param>
		/// <returns>An awaitable Task object.</returns>
		public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
		{
			// Defaulting is delegated to RowDefaulter with this row and the chosen strategy.
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		public override string ToString()
		{
			// After SetRowAsNew on an otherwise untouched row the result is "StatusValue [New]
			// [Dirty] (-1) ", because the persisted key is 0 and the current key is -1; the string
			// always ends with a space.
			string str = "StatusValue ";
			if (IsNew)
			{
				str += "[New] ";
			}
			if (IsDirty)
			{
				str += "[Dirty] ";
			}
			str += "(" + StatusValueId.ToString() + ") ";
			return (str);
		}

		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// The primary key parameter is taken from the current key, which for an update
				// must equal the persisted one.
				return S.Parameter(Convert.ToInt32(_currentStatusValueId));
			}
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.StatusValueId;
			}
		}


		public override bool IsNew
		{
			get
			{
				// Depends only on the persisted key, so setting the current key with SetPrimaryKey
				// does not by itself make a new row count as saved.
				return _persistedStatusValueId == 0;
			}
		}

		/// <summary>
		/// The persisted key 0 makes IsNew true, and the current key -1 differs from it, so IsDirty
		/// is true even when no other field changed; other persisted fields are left as they were.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedStatusValueId = 0;
			_currentStatusValueId = -1;
		}

		public override bool IsDirty
		{
			get
			{
				// Every current/persisted pair is compared, so a field set back to its persisted
				// value no longer counts; for example, setting ContactId 10 to 12 and back to 10
				// leaves the row clean.
				return  _currentStatusValueId.CompareTo(_persistedStatusValueId) != 0 ||
						_currentStatusDefId.CompareTo(_persistedStatusDefId) != 0 ||
						_currentContactId.CompareTo(_persistedContactId) != 0 ||
						_currentPersonId.CompareTo(_persistedPersonId) != 0 ||
						_currentProjectId.CompareTo(_persistedProjectId) != 0 ||
						_currentExtra1Id.CompareTo(_persistedExtra1Id) != 0 ||
						_currentExtra2Id.CompareTo(_persistedExtra2Id) != 0 ||
						_currentIsSignalled != _persistedIsSignalled ||
						_currentNeedsUpdate != _persistedNeedsUpdate ||
						_currentRegistered.CompareTo(_persistedRegistered) != 0 ||
						_currentRegisteredAssociateId.CompareTo(_persistedRegisteredAssociateId) != 0 ||
						_currentUpdated.CompareTo(_persistedUpdated) != 0 ||
						_currentUpdatedAssociateId.CompareTo(_persistedUpdatedAssociateId) != 0 ||
						_currentUpdatedCount != _persistedUpdatedCount;
			}
		}

		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection argumentParameterCollection = new ArgumentParameterCollection();

				// A new row sends all fourteen columns, including the current key (for example -1
				// after SetRowAsNew, or whatever SetPrimaryKey wrote).
				if (IsNew)
				{
					argumentParameterCollection[_tableInfo.StatusValueId] = S.Parameter(_currentStatusValueId);
					argumentParameterCollection[_tableInfo.StatusDefId] = S.Parameter(_currentStatusDefId);
					argumentParameterCollection[_tableInfo.ContactId] = S.Parameter(_currentContactId);
					argumentParameterCollection[_tableInfo.PersonId] = S.Parameter(_currentPersonId);
					argumentParameterCollection[_tableInfo.ProjectId] = S.Parameter(_currentProjectId);
					argumentParameterCollection[_tableInfo.Extra1Id] = S.Parameter(_currentExtra1Id);
					argumentParameterCollection[_tableInfo.Extra2Id] = S.Parameter(_currentExtra2Id);
					argumentParameterCollection[_tableInfo.IsSignalled] = S.Parameter(_currentIsSignalled, true);
					argumentParameterCollection[_tableInfo.NeedsUpdate] = S.Parameter(_currentNeedsUpdate, true);
					argumentParameterCollection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					argumentParameterCollection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					argumentParameterCollection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					argumentParameterCollection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					argumentParameterCollection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// A loaded row must keep its key for an update; changing the current key
					// throws here instead of producing an update against another row.
					if (_currentStatusValueId != _persistedStatusValueId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. StatusValue.StatusValueId) should be the same for an SQL UPDATE command!", true);
					}

					// Only changed columns are sent: if only ContactId went from 10 to 12, the
					// collection holds just ContactId = 12, and with no changes it is returned
					// empty.
					if (_currentStatusDefId != _persistedStatusDefId)
					{
						argumentParameterCollection[_tableInfo.StatusDefId] = S.Parameter(_currentStatusDefId);
					}
					if (_currentContactId != _persistedContactId)
					{
						argumentParameterCollection[_tableInfo.ContactId] = S.Parameter(_currentContactId);
					}
					if (_currentPersonId != _persistedPersonId)
					{
						argumentParameterCollection[_tableInfo.PersonId] = S.Parameter(_currentPersonId);
					}
					if (_currentProjectId != _persistedProjectId)
					{
						argumentParameterCollection[_tableInfo.ProjectId] = S.Parameter(_currentProjectId);
					}
					if (_currentExtra1Id != _persistedExtra1Id)
					{
						argumentParameterCollection[_tableInfo.Extra1Id] = S.Parameter(_currentExtra1Id);
					}
					if (_currentExtra2Id != _persistedExtra2Id)
					{
						argumentParameterCollection[_tableInfo.Extra2Id] = S.Parameter(_currentExtra2Id);
					}
					if (_currentIsSignalled != _persistedIsSignalled)
					{
						argumentParameterCollection[_tableInfo.IsSignalled] = S.Parameter(_currentIsSignalled, true);
					}
					if (_currentNeedsUpdate != _persistedNeedsUpdate)
					{
						argumentParameterCollection[_tableInfo.NeedsUpdate] = S.Parameter(_currentNeedsUpdate, true);
					}
					if (_currentRegistered != _persistedRegistered)
					{
						argumentParameterCollection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					{
						argumentParameterCollection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}
					if (_currentUpdated != _persistedUpdated)
					{
						argumentParameterCollection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					{
						argumentParameterCollection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}
					if (_currentUpdatedCount != _persistedUpdatedCount)
					{
						argumentParameterCollection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					}
				}

				return argumentParameterCollection;
			}
		}


#pragma warning disable 1591
		/// <summary>
		/// No setter is offered; the current key changes only through SetPrimaryKey, UpdateRow,
		/// SetRowAsNew, Reset and OnLoad.
		/// </summary>
		public virtual int StatusValueId
		{
			get
			{
				return _currentStatusValueId;
			}
		}

		public virtual int StatusDefId
		{
			get
			{
				return _currentStatusDefId;
			}
			set
			{
				// The setter only stores the value; dirtiness is not tracked here but recomputed
				// by IsDirty from the field pairs.
				if (_currentStatusDefId != value)
				{
					_currentStatusDefId = value;
				}
			}
		}

		public virtual int ContactId
		{
			get
			{
				return _currentContactId;
			}
			set
			{
				if (_currentContactId != value)
				{
					_currentContactId = value;
				}
			}
		}

		public virtual int PersonId
		{
			get
			{
				return _currentPersonId;
			}
			set
			{
				if (_currentPersonId != value)
				{
					_currentPersonId = value;
				}
			}
		}

		public virtual int ProjectId
		{
			get
			{
				return _currentProjectId;
			}
			set
			{
				if (_currentProjectId != value)
				{
					_currentProjectId = value;
				}
			}
		}

		public virtual int Extra1Id
		{
			get
			{
				return _currentExtra1Id;
			}
			set
			{
				if (_currentExtra1Id != value)
				{
					_currentExtra1Id = value;
				}
			}
		}

		public virtual int Extra2Id
		{
			get
			{
				return _currentExtra2Id;
			}
			set
			{
				if (_currentExtra2Id != value)
				{
					_currentExtra2Id = value;
				}
			}
		}

		public virtual short IsSignalled
		{
			get
			{
				return _currentIsSignalled;
			}
			set
			{
				if (_currentIsSignalled != value)
				{
					_currentIsSignalled = value;
				}
			}
		}

		public virtual short NeedsUpdate
		{
			get
			{
				return _currentNeedsUpdate;
			}
			set
			{
				if (_currentNeedsUpdate != value)
				{
					_currentNeedsUpdate = value;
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
				if (_currentRegistered != value)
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
				if (_currentRegisteredAssociateId != value)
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
				if (_currentUpdated != value)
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
				if (_currentUpdatedAssociateId != value)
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
				if (_currentUpdatedCount != value)
				{
					_currentUpdatedCount = value;
				}
			}
		}
#pragma warning restore 1591

		/// <summary>
		/// Discards every unsaved edit, including a key written by SetPrimaryKey, by copying the
		/// persisted values over the current ones.
		/// </summary>
		protected override void Reset()
		{
			_currentStatusValueId = _persistedStatusValueId;
			_currentStatusDefId = _persistedStatusDefId;
			_currentContactId = _persistedContactId;
			_currentPersonId = _persistedPersonId;
			_currentProjectId = _persistedProjectId;
			_currentExtra1Id = _persistedExtra1Id;
			_currentExtra2Id = _persistedExtra2Id;
			_currentIsSignalled = _persistedIsSignalled;
			_currentNeedsUpdate = _persistedNeedsUpdate;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The passed table info replaces the current one and must be a StatusValueTableInfo or
			// the cast throws; each column is unboxed directly, so a null or differently typed
			// column value also makes the load fail.
			_tableInfo = (StatusValueTableInfo)tableInfo;
			_persistedStatusValueId = (int)reader[_tableInfo.StatusValueId];
			_persistedStatusDefId = (int)reader[_tableInfo.StatusDefId];
			_persistedContactId = (int)reader[_tableInfo.ContactId];
			_persistedPersonId = (int)reader[_tableInfo.PersonId];
			_persistedProjectId = (int)reader[_tableInfo.ProjectId];
			_persistedExtra1Id = (int)reader[_tableInfo.Extra1Id];
			_persistedExtra2Id = (int)reader[_tableInfo.Extra2Id];
			_persistedIsSignalled = (short)reader[_tableInfo.IsSignalled];
			_persistedNeedsUpdate = (short)reader[_tableInfo.NeedsUpdate];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

			// Called last so the current fields match what was just read and the row starts clean.
			Reset();
		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			// Touches only the current key, so until OnSavedAsync copies it the row still reports
			// IsNew and is dirty.
			_currentStatusValueId = primaryKey;
		}

		protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
		{
			// Adds nothing to the base save; it is kept as an override point for this row type.
			await base.OnSaveAsync(batchSave);
		}

		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
		{
			// Values are copied only after a successful insert or update; for any other SqlType or
			// on failure the persisted values stay as they were, so a failed save keeps the row
			// dirty.
			if (bSucceeded)
			{
				if (SqlType == ZenreTix.Data.SQL.SqlType.IsInsert || SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate)
				{
					// Copying the key first turns IsNew off for a non-zero key, and after the
					// whole copy IsDirty is false.
					_persistedStatusValueId = _currentStatusValueId;
					_persistedStatusDefId = _currentStatusDefId;
					_persistedContactId = _currentContactId;
					_persistedPersonId = _currentPersonId;
					_persistedProjectId = _currentProjectId;
					_persistedExtra1Id = _currentExtra1Id;
					_persistedExtra2Id = _currentExtra2Id;
					_persistedIsSignalled = _currentIsSignalled;
					_persistedNeedsUpdate = _currentNeedsUpdate;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}

			// Runs after the copy, so code reached through the base call sees the persisted fields
			// already matching the current ones.
			await base.OnSavedAsync(bSucceeded);
		}

		public override void Validate(RowValidator rowValidator)
		{
			// Each current field is passed by reference, so the validator can write a corrected
			// value straight into it; such a write shows up as a dirty field, because the
			// persisted values are not touched.
			rowValidator.ValidateField(ref _currentStatusValueId, _tableInfo.StatusValueId);
			rowValidator.ValidateField(ref _currentStatusDefId, _tableInfo.StatusDefId);
			rowValidator.ValidateField(ref _currentContactId, _tableInfo.ContactId);
			rowValidator.ValidateField(ref _currentPersonId, _tableInfo.PersonId);
			rowValidator.ValidateField(ref _currentProjectId, _tableInfo.ProjectId);
			rowValidator.ValidateField(ref _currentExtra1Id, _tableInfo.Extra1Id);
			rowValidator.ValidateField(ref _currentExtra2Id, _tableInfo.Extra2Id);
			rowValidator.ValidateField(ref _currentIsSignalled, _tableInfo.IsSignalled);
			rowValidator.ValidateField(ref _currentNeedsUpdate, _tableInfo.NeedsUpdate);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);

		}


	}
}
