using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using Zomp.SyncMethodGenerator;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// No documentation has been created for this database table.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PriorityHeadingLinkRow : TableRowBase
	{
		private PriorityHeadingLinkTableInfo _tableInfo;
		/// <summary>
		/// Holds the value for the database column PriorityheadinglinkId as it is persisted (after row load/save).
		/// </summary>
		protected int _persistedPriorityheadinglinkId;
		/// <summary>
		/// Holds the value for the database column PriorityId as it is persisted (after row load/save).
		/// </summary>
		protected int _persistedPriorityId;
		/// <summary>
		/// Holds the value for the database column HeadingId as it is persisted (after row load/save).
		/// </summary>
		protected int _persistedHeadingId;
		/// <summary>
		/// Holds the value for the database column RegisteredAssociateId as it is persisted (after row load/save).
		/// </summary>
		protected int _persistedRegisteredAssociateId;
		/// <summary>
		/// Holds the value for the database column UpdatedAssociateId as it is persisted (after row load/save).
		/// </summary>
		protected int _persistedUpdatedAssociateId;
		/// <summary>
		/// Holds the value for the database column UpdatedCount as it is persisted (after row load/save).
		/// </summary>
		protected short _persistedUpdatedCount;
		/// <summary>
		/// Holds the value for the database column PriorityheadinglinkId as it is (currently), including changes.
		/// </summary>
		protected int _currentPriorityheadinglinkId;
		/// <summary>
		/// Holds the value for the database column PriorityId as it is (currently), including changes.
		/// </summary>
		protected int _currentPriorityId;
		/// <summary>
		/// Holds the value for the database column HeadingId as it is (currently), including changes.
		/// </summary>
		protected int _currentHeadingId;
		/// <summary>
		/// Holds the value for the database column RegisteredAssociateId as it is (currently), including changes.
		/// </summary>
		protected int _currentRegisteredAssociateId;
		/// <summary>
		/// Holds the value for the database column UpdatedAssociateId as it is (currently), including changes.
		/// </summary>
		protected int _currentUpdatedAssociateId;
		/// <summary>
		/// Holds the value for the database column UpdatedCount as it is (currently), including changes.
		/// </summary>
		protected short _currentUpdatedCount;

		/// <summary>
		/// Gets or sets the database field indexed by fieldName. This has reduced typesafety but improved
		/// performance compared to the regular properties.
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns></returns>
		public override object this[string fieldName]
		{
			get
			{
				// Field names are matched without regard to case or underscores, so "Heading_Id"
				// and "HEADINGID" both reach HeadingId.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "priorityheadinglinkid":
						return PriorityheadinglinkId;

					case "priorityid":
						return PriorityId;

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
						throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "priorityheadinglinkid":
						// The primary key is read-only through the indexer; it is set only by the
						// key index, SetPrimaryKey, SetRowAsNew or a load.
						throw new SoException("It is not possible assign a value to the primary key.", true);

					case "priorityid":
						// The value is unboxed with an exact cast, so a boxed long or a string for
						// an int column throws InvalidCastException instead of converting.
						PriorityId = (int)value;
						break;

					case "headingid":
						HeadingId = (int)value;
						break;

					case "registered":
						Registered = (System.DateTime)value;
						break;

					case "registeredassociateid":
						RegisteredAssociateId = (int)value;
						break;

					case "updated":
						Updated = (System.DateTime)value;
						break;

					case "updatedassociateid":
						UpdatedAssociateId = (int)value;
						break;

					case "updatedcount":
						UpdatedCount = (short)value;
						break;

					default:
						throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Sets (but does not save) the value of the particular field, given the field's name. This has reduced
		/// typesafety but better support for (legacy) code that doesn't know which type a field is.
		/// </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="value">Value.</param>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// This follows the same name matching and cast rules as the indexer setter, so changes
			// to one switch should be mirrored in the other.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "priorityheadinglinkid":
					throw new SoException("It is not possible assign a value to the primary key.", true);

				case "priorityid":
					PriorityId = (int)value;
					break;

				case "headingid":
					HeadingId = (int)value;
					break;

				case "registered":
					Registered = (System.DateTime)value;
					break;

				case "registeredassociateid":
					RegisteredAssociateId = (int)value;
					break;

				case "updated":
					Updated = (System.DateTime)value;
					break;

				case "updatedassociateid":
					UpdatedAssociateId = (int)value;
					break;

				case "updatedcount":
					UpdatedCount = (short)value;
					break;

				default:
					throw new System.ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Gets the persisted value for the _currently visible_ field in the database (the access
		/// fieldright variable determines whether the field is visible or not). Across table joins on multiple
		/// levels, this method can be used to detect if the primary key of a related table is not filled in.
		/// Under these circumstances, one cannot rely on that the row object (e.g Person) is disregared by
		/// the fieldrights system. This method examines the field strings through the field rights system, and
		/// if all of them are hidden, the returned value is undefined. See example in method summary for ZenreTix.Data.TableRowBase.GetPersistedValue().
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// Values are given only for fields of this table instance on a loaded row, or of the
			// same table on a new row; a field of any other table gets null.
			if ((field.Parent == TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "priorityheadinglinkid":
						// When read access is denied, a neutral value is returned instead of the
						// stored one: 0 for ids, DateTime.MinValue for dates and a short 0 for
						// UpdatedCount. A denied field therefore cannot be told apart from a
						// stored zero here, which is why IsPersistedFieldValueKnown exists.
						return _sentries.FieldRight(_tableInfo.PriorityheadinglinkId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedPriorityheadinglinkId : 0;

					case "priorityid":
						return _sentries.FieldRight(_tableInfo.PriorityId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedPriorityId : 0;

					case "headingid":
						return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedHeadingId : 0;

					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRegistered : System.DateTime.MinValue;

					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;

					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdated : System.DateTime.MinValue;

					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;

					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdatedCount : (short)0;

					default:
						throw new System.ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}

		/// <summary>
		/// Gets whether the persisted value for the _currently visible_ field in the database (the access
		/// fieldright variable determines whether the field is visible or not). Across table joins on multiple
		/// levels, this method can be used to detect if the primary key of a related table is not filled in.
		/// Under these circumstances, one cannot rely on that the row object (e.g Person) is disregared by
		/// the fieldrights system, and so this method returns false.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// The same table test as in GetPersistedFieldValue decides whether a value can be
			// known at all; for fields outside that test the answer is false.
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(this.TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "priorityheadinglinkid":
						return _sentries.FieldRight(_tableInfo.PriorityheadinglinkId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);

					case "priorityid":
						return _sentries.FieldRight(_tableInfo.PriorityId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);

					case "headingid":
						return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);

					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);

					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);

					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);

					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);

					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);

				}
			}
			// An unknown field name falls through the switch to false here, while
			// GetPersistedFieldValue throws for the same name.
			return false;
		}

		/// <summary>
		/// Holds the value for the database column Registered as it is persisted (after row load/save).
		/// </summary>
		protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
		/// <summary>
		/// Holds the value for the database column Updated as it is persisted (after row load/save).
		/// </summary>
		protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
		/// <summary>
		/// Holds the value for the database column Registered as it is (currently), including changes.
		/// </summary>
		protected System.DateTime _currentRegistered = System.DateTime.MinValue;
		/// <summary>
		/// Holds the value for the database column Updated as it is (currently), including changes.
		/// </summary>
		protected System.DateTime _currentUpdated = System.DateTime.MinValue;


		#region Constructors
		/// <summary>
		/// <para>Initializes a new PriorityHeadingLinkRow row object. This constructor is protected and so it is not possible to
		/// instanciate this class outside of subclasses. Use the Factory classes to instanciate row objects outside this class
		/// hierarchy. Refer to the documentation for ZenreTix.CompanyRow for examples on how to use the Factory classes.</para>
		/// </summary>
		protected internal PriorityHeadingLinkRow(PriorityHeadingLinkRowIdxBase idx)
			: base(idx)
		{
			// Without an index the shared table info for this table is used; with one, the row
			// takes the index's table info so that its fields match the query that loads it.
			if (idx is null)
				_tableInfo = TablesInfo.GetPriorityHeadingLinkTableInfo();
			else
				_tableInfo = idx.TableInfo;
		}


		/// <summary>
		/// <para>Gets a new instance of the row object class implementing this interface.</para>
		/// <para>This method should be used rather than the default constructors.</para>
		/// </summary>
		/// <returns>The new insteance of the row object class.</returns>
		public static PriorityHeadingLinkRow CreateNew()
		{
			return (PriorityHeadingLinkRow) Factory.ClassFactory.Create(typeof(PriorityHeadingLinkRow));
		}


		/// <summary>
		/// <para>Retrieves the next row from the specified data reader object and populates this row object with its contents.
		/// Retrieval is stopped when there are no more rows available.</para>
		/// </summary>
		/// <param name="reader">The data reader to read from.</param>
		/// <returns>Null if no more rows are available, otherwise a row object holding the row data.</returns>
		public static PriorityHeadingLinkRow GetFromReader(ZenreTix.Data.SoDataReader reader, PriorityHeadingLinkTableInfo tableInfo)
		{
			PriorityHeadingLinkRow row = CreateNew();
			// A null key column leaves the row unloaded, so the caller gets a new, empty row
			// instead of null when the reader has no match.
			if (reader[tableInfo.PriorityheadinglinkId] != null)
				row.Load(reader, tableInfo);
			return row;
		}

		#endregion

		#region RowIdx and CustomSearch support

		/// <summary>
		/// <para>Abstract base class for data index implementors used together with the PriorityHeadingLinkRow row object.</para>
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class PriorityHeadingLinkRowIdxBase : IdxBase<PriorityHeadingLinkTableInfo>
		{
			public static implicit operator PriorityHeadingLinkRow(PriorityHeadingLinkRowIdxBase pThis)
			{
			    return pThis.ToPriorityHeadingLinkRow();
			}

			public static implicit operator PriorityHeadingLinkRows(PriorityHeadingLinkRowIdxBase pThis)
			{
			    return pThis.ToPriorityHeadingLinkRows();
			}

			/// <summary>
			/// <para>Constructor. Does not do anything in this particular class, another constructor should be used.</para>
			/// </summary>
			protected PriorityHeadingLinkRowIdxBase()
				: base(TablesInfo.GetPriorityHeadingLinkTableInfo())
			{ }


			[Obsolete("Use the inherited TableInfo property instead.")]
			public PriorityHeadingLinkTableInfo PriorityHeadingLinkTableInfo
			{
				get
				{
					return TableInfo;
				}
			}

            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective=true)]
			public async System.Threading.Tasks.Task<PriorityHeadingLinkRow> ToPriorityHeadingLinkRowAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				return await ToPriorityHeadingLinkRowAsync(null, cancellationToken);
			}

            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective=true)]
			public async System.Threading.Tasks.Task<PriorityHeadingLinkRow> ToPriorityHeadingLinkRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
			{
				// The index is passed to the factory so the row is created with this index's table
				// info and can apply UpdateRow and the restriction when loading.
				PriorityHeadingLinkRow row = (PriorityHeadingLinkRow) Factory.ClassFactory.Create(typeof(PriorityHeadingLinkRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective=true)]
			public async System.Threading.Tasks.Task<PriorityHeadingLinkRows> ToPriorityHeadingLinkRowsAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				return await ToPriorityHeadingLinkRowsAsync(null, cancellationToken);
			}

            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective=true)]
			public async System.Threading.Tasks.Task<PriorityHeadingLinkRows> ToPriorityHeadingLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
			{
				PriorityHeadingLinkRows rows = new PriorityHeadingLinkRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			public PriorityHeadingLinkRow ToPriorityHeadingLinkRow()
			{
				return ToPriorityHeadingLinkRow(null);
			}

			public PriorityHeadingLinkRow ToPriorityHeadingLinkRow(ITableRowLoadHandler handler)
			{
				PriorityHeadingLinkRow row = (PriorityHeadingLinkRow) Factory.ClassFactory.Create(typeof(PriorityHeadingLinkRow), this);
				row.RowLoad(handler);
				return row;
			}

			public PriorityHeadingLinkRows ToPriorityHeadingLinkRows()
			{
				return ToPriorityHeadingLinkRows(null);
			}

			public PriorityHeadingLinkRows ToPriorityHeadingLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				PriorityHeadingLinkRows rows = new PriorityHeadingLinkRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		/// <summary>
		/// <para>Abstract base class for data index implementors used together with the PriorityHeadingLinkRow row object.</para>
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class PriorityHeadingLinkRowIdx : PriorityHeadingLinkRowIdxBase
		{
			/// <summary>
			/// <para>Constructor. Does not do anything in this particular class, another constructor should be used.</para>
			/// </summary>
			protected PriorityHeadingLinkRowIdx()
			{ }
		}

		/// <summary>
		/// <para>Data index class used together with the CreateNewPriorityHeadingLinkRow row object - retrieves one row using
		/// the PriorityheadinglinkId value.</para>
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxPriorityheadinglinkId : PriorityHeadingLinkRowIdx
		{
			private int _priorityheadinglinkId;

			public IdxPriorityheadinglinkId(int priorityheadinglinkId)
				: base()
			{
				_priorityheadinglinkId = priorityheadinglinkId;
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				PriorityHeadingLinkRow row = (PriorityHeadingLinkRow)baseRow;
				// Only the key is preset here; the remaining columns come from the load.
				row._currentPriorityheadinglinkId = _priorityheadinglinkId;
			}
			protected override Restriction InnerRestriction
			{
				get
				{
					// The key is sent as an SQL parameter, never as literal text in the query.
					return TableInfo.PriorityheadinglinkId.Equal(ZenreTix.Data.S.Parameter(_priorityheadinglinkId));
				}
			}
		}

		/// <summary>
		/// <para>Data index class used together with the CreateNewPriorityHeadingLinkRow row object - it's used for retrieving rows using a custom
		/// WHERE clause and/or a custom ORDER BY.</para>
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : PriorityHeadingLinkRowIdx
		{
			private Restriction _restriction = null;

			private OrderBy _orderBy;


			public CustomSearch()
			{
				// The order-by starts empty but is never null, so callers can add orderings
				// through the OrderBy property without creating one.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search has no single key to preset, so the row is left untouched before
			/// loading.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{ }


			protected override Restriction InnerRestriction
			{
				get
				{
					// A null restriction means no filter is added by this index.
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

			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first condition becomes the whole restriction, so starting with either
				// RestrictionAnd or RestrictionOr gives the same result.
				if (_restriction is null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction is null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}

		#endregion

		public override ZenreTix.Data.SQL.TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}


		public PriorityHeadingLinkTableInfo PriorityHeadingLinkTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}


		public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}


		public override string ToString()
		{
			string txt = "PriorityHeadingLink ";
			if (IsNew)
				txt += "[New] ";
			if (IsDirty)
				txt += "[Dirty] ";
			// The current key is printed, so a new row shows -1 after SetRowAsNew, or 0 before
			// that, rather than a stored id.
			txt += "(" + this.PriorityheadinglinkId.ToString() + ") ";
			return txt;
		}

		protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
		{
			get
			{
				// The key used to locate the row is the current one; for a saved row it matches
				// the persisted key, as the update path enforces.
				return ZenreTix.Data.S.Parameter(Convert.ToInt32(_currentPriorityheadinglinkId));
			}
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.PriorityheadinglinkId;
			}
		}

		public override bool IsNew
		{
			get
			{
				// A row counts as new exactly while its persisted key is 0, so a row loaded with
				// key 0 would be treated as new and saved with an INSERT rather than an UPDATE.
				return _persistedPriorityheadinglinkId == 0;
			}
		}

		public override void SetRowAsNew()
		{
			_persistedPriorityheadinglinkId = 0;
			// The current key is set to -1 so that it differs from the persisted 0; this keeps
			// IsDirty true and sends -1 as the key in the INSERT field list until SetPrimaryKey
			// stores the real value.
			_currentPriorityheadinglinkId = -1;
		}

		public override bool IsDirty
		{
			get
			{
				// Every column, including the key, is compared, so a row that has been set as new
				// (current -1, persisted 0) stays dirty until it is saved.
				return
					_currentPriorityheadinglinkId != _persistedPriorityheadinglinkId ||
					_currentPriorityId != _persistedPriorityId ||
					_currentHeadingId != _persistedHeadingId ||
					_currentRegistered != _persistedRegistered ||
					_currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
					_currentUpdated != _persistedUpdated ||
					_currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
					_currentUpdatedCount != _persistedUpdatedCount;
			}
		}

		protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection coll = new ArgumentParameterCollection();
				if (IsNew)
				{
					// For an INSERT every column is sent, including unchanged defaults such as
					// DateTime.MinValue for Registered and Updated.
					coll[_tableInfo.PriorityheadinglinkId] = ZenreTix.Data.S.Parameter(_currentPriorityheadinglinkId);
					coll[_tableInfo.PriorityId] = ZenreTix.Data.S.Parameter(_currentPriorityId);
					coll[_tableInfo.HeadingId] = ZenreTix.Data.S.Parameter(_currentHeadingId);
					coll[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
					coll[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
					coll[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
					coll[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
					// UpdatedCount is the only column passed with the extra true argument, in both
					// the insert and the update branch; keep the two branches alike if this
					// changes.
					coll[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// For an UPDATE the key identifies the row, so a current key that differs from
					// the persisted one is refused rather than silently writing to another row.
					if (_currentPriorityheadinglinkId != _persistedPriorityheadinglinkId
						)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. PriorityHeadingLink.PriorityheadinglinkId) should be the same for an SQL UPDATE command!", true);
					// Only the columns whose current value differs from the persisted one go into
					// the UPDATE; an unchanged row yields an empty collection.
					if (_currentPriorityId != _persistedPriorityId)
						coll[_tableInfo.PriorityId] = ZenreTix.Data.S.Parameter(_currentPriorityId);
					if (_currentHeadingId != _persistedHeadingId)
						coll[_tableInfo.HeadingId] = ZenreTix.Data.S.Parameter(_currentHeadingId);
					if (_currentRegistered != _persistedRegistered)
						coll[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						coll[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						coll[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						coll[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
						coll[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);

				}
				return coll;
			}
		}

		#region Methods for accessing database columns
		/// <summary>
		/// <para>Gets the current value of the database column PriorityheadinglinkId (type int NOT NULL), including changes.</para>
		/// </summary>
		public virtual int PriorityheadinglinkId
		{
			get
			{
				return _currentPriorityheadinglinkId;
			}
		}


		/// <summary>
		/// <para>Indicates the priority to connect to heading.</para>
		/// </summary>
		/// <value>Database column type is int, not null.</value>
		public virtual int PriorityId
		{
			set
			{
				// The field is written only when the value actually changes; dirtiness comes from
				// comparing with the persisted value, not from setter calls, so setting a value
				// back to its original makes the row clean again.
				if (_currentPriorityId != value)
				{
					_currentPriorityId = value;
				}

			}
			get
			{
				return _currentPriorityId;
			}
		}


		/// <summary>
		/// <para>Indicates the heading-id that the priority should be connected to.</para>
		/// </summary>
		/// <value>Database column type is int, not null.</value>
		public virtual int HeadingId
		{
			set
			{
				if (_currentHeadingId != value)
				{
					_currentHeadingId = value;
				}

			}
			get
			{
				return _currentHeadingId;
			}
		}


		/// <summary>
		/// <para>Date and time for row creation.</para>
		/// </summary>
		/// <value>Database column type is datetime, has a default value.</value>
		public virtual System.DateTime Registered
		{
			set
			{
				if (_currentRegistered != value)
				{
					_currentRegistered = value;
				}

			}
			get
			{
				return _currentRegistered;
			}
		}


		/// <summary>
		/// <para>The ID of the associate who registered the row. Refers to AssociateId in the Associate table.
		/// </para>
		/// </summary>
		/// <value>Database column type is int, has a default value.</value>
		public virtual int RegisteredAssociateId
		{
			set
			{
				if (_currentRegisteredAssociateId != value)
				{
					_currentRegisteredAssociateId = value;
				}

			}
			get
			{
				return _currentRegisteredAssociateId;
			}
		}


		/// <summary>
		/// <para>Date and time for the last update of the row.</para>
		/// </summary>
		/// <value>Database column type is datetime, has a default value.</value>
		public virtual System.DateTime Updated
		{
			set
			{
				if (_currentUpdated != value)
				{
					_currentUpdated = value;
				}

			}
			get
			{
				return _currentUpdated;
			}
		}


		/// <summary>
		/// <para>The ID of the associate who last updated this row.</para>
		/// </summary>
		/// <value>Database column type is int, has a default value.</value>
		public virtual int UpdatedAssociateId
		{
			set
			{
				if (_currentUpdatedAssociateId != value)
				{
					_currentUpdatedAssociateId = value;
				}

			}
			get
			{
				return _currentUpdatedAssociateId;
			}
		}


		/// <summary>
		/// <para>Reserved for internal use. Based on this column, the system calculates ETags used for caching.
		/// This column is incremented by a trigger every time the row is updated.
		/// </para>
		/// </summary>
		/// <value>Database column type is smallint NOT NULL.</value>
		public virtual short UpdatedCount
		{
			set
			{
				if (_currentUpdatedCount != value)
				{
					_currentUpdatedCount = value;
				}

			}
			get
			{
				return _currentUpdatedCount;
			}
		}
		#endregion

		protected override void Reset()
		{
			_currentPriorityheadinglinkId = _persistedPriorityheadinglinkId;
			_currentPriorityId = _persistedPriorityId;
			_currentHeadingId = _persistedHeadingId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		protected override void OnLoad(ZenreTix.Data.SoDataReader reader, TableInfo tableInfo)
		{
			// The table info passed in replaces the one set in the constructor, so later
			// field-right checks and parameters use the instance the reader was built with.
			_tableInfo = (PriorityHeadingLinkTableInfo) tableInfo;
			// Each column is cast directly, so a database NULL or a column of another type makes
			// the cast throw instead of giving a default.
			_persistedPriorityheadinglinkId = (int)reader[_tableInfo.PriorityheadinglinkId];
			_persistedPriorityId = (int)reader[_tableInfo.PriorityId];
			_persistedHeadingId = (int)reader[_tableInfo.HeadingId];
			_persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			// Reset must come after every persisted field is read, because it copies all of them
			// into the current values; a freshly loaded row is therefore never dirty.
			Reset();
		}

		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentPriorityheadinglinkId = primaryKey;
		}

		protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// The persisted values are copied from the current ones only after a successful
				// INSERT or UPDATE, so after a failed save IsDirty stays true and the same changes
				// can be retried.
				if (SqlType == ZenreTix.Data.SQL.SqlType.IsInsert || SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate)
				{
					_persistedPriorityheadinglinkId = _currentPriorityheadinglinkId;
					_persistedPriorityId = _currentPriorityId;
					_persistedHeadingId = _currentHeadingId;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}
			// The base handler runs after the persisted values are brought up to date, so it
			// already sees the row as clean and, after an insert, as not new.
			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// <para>Validates the current values in the row, optionally using the rowValidator object for validating each value in the row.</para>
		/// <para>The actual validation is to be implemented by the particular customization.</para>
		/// <para>Retrieve the field info objects in order to get more information about the fields.</para>
		/// </summary>
		/// <param name="rowValidator">The row validator object to use.</param>
		public override void Validate(RowValidator rowValidator)
		{
			// Each current value is passed by reference, so the validator may change it in place;
			// a changed value then shows up in IsDirty and in the fields that are saved.
			rowValidator.ValidateField( ref _currentPriorityheadinglinkId, _tableInfo.PriorityheadinglinkId);
			rowValidator.ValidateField( ref _currentPriorityId, _tableInfo.PriorityId);
			rowValidator.ValidateField( ref _currentHeadingId, _tableInfo.HeadingId);
			rowValidator.ValidateField( ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField( ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField( ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField( ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField( ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

		#region Search methods

		public static PriorityHeadingLinkRow GetFromCustomSearch(CustomSearch query)
		{
			// A search that matches nothing still gives a row object, as GetFromReader does, which
			// can be checked through IsNew.
			return query.ToPriorityHeadingLinkRow();
		}

		[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective=true)]
		public static async System.Threading.Tasks.Task<PriorityHeadingLinkRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
		{
			return await query.ToPriorityHeadingLinkRowAsync(cancellationToken);
		}

		#endregion


		#region Get by key methods

		public static async System.Threading.Tasks.Task<PriorityHeadingLinkRow> GetFromIdxPriorityheadinglinkIdAsync(int priorityheadinglinkId, System.Threading.CancellationToken cancellationToken = default)
		{
			IdxPriorityheadinglinkId idx = new IdxPriorityheadinglinkId(priorityheadinglinkId);
			// A missing key gives a row that is still new, with no exception thrown.
			return await idx.ToPriorityHeadingLinkRowAsync(cancellationToken);
		}
		#endregion
	}

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PriorityHeadingLinkRecordData
	{
		/// <summary>
		/// <para>Gets or sets the PriorityheadinglinkId value. Indicates a unique id for the row.</para>
		/// </summary>
		public System.Int32 PriorityheadinglinkId;
		/// <summary>
		/// <para>Gets or sets the PriorityId value. Indicates the priority to connect to heading.</para>
		/// </summary>
		public System.Int32 PriorityId;
		/// <summary>
		/// <para>Gets or sets the HeadingId value. Indicates the heading-id that the priority should be connected to.</para>
		/// </summary>
		public System.Int32 HeadingId;
		/// <summary>
		/// <para>Date and time for row creation.</para>
		/// </summary>
		public System.DateTime Registered = System.DateTime.MinValue;
		/// <summary>
		/// <para>Gets or sets the RegisteredAssociateId value. The ID of the associate who registered the row. Refers to
		/// AssociateId in the Associate table.
		/// </para>
		/// </summary>
		public System.Int32 RegisteredAssociateId;
		/// <summary>
		/// <para>Date and time for the last update of the row.</para>
		/// </summary>
		public System.DateTime Updated = System.DateTime.MinValue;
		/// <summary>
		/// <para>Gets or sets the UpdatedAssociateId value. The ID of the associate who last updated this row.</para>
		/// </summary>
		public System.Int32 UpdatedAssociateId;
		/// <summary>
		/// <para>Gets or sets the UpdatedCount value. Reserved for internal use. Based on this column, the system calculates
		/// ETags used for caching.This column is incremented by a trigger every time the row is updated.
		/// </para>
		/// </summary>
		public System.Int16 UpdatedCount;
	}
}
