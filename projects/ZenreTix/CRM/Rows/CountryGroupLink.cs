/*
 * Maps one record of the CountryGroupLink table to an object that keeps two copies of every
 * column: the persisted values, as last read or saved, and the current values, as edited by
 * callers. Index objects describe which records to fetch, either by primary key or by a custom
 * search built from restrictions. Their To...Row and To...Rows methods create a row or a rows
 * collection and load it. Loading fills the persisted fields and then copies them to the current
 * ones. IsDirty compares the two copies, InnerFieldValuePairs builds the column set for an insert
 * or update, and OnSavedAsync copies current to persisted after a successful insert or update.
 * Reading persisted values goes through field read rights taken from _sentries, and a separate
 * plain class holds the same eight columns as public fields.
 */
using System;
using System.Collections;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using C = ZenreTix.Constants;
using ArrayList = System.Collections.ArrayList;
using ZenreTix;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.CRM;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Tasks;
using ZenreTix.CRM.Services.Internal;
using ZenreTix.SuperId;
using ZenreTix.CRM.Logic;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using ZenreTix.DataProvider.CRM;
using ZenreTix.ExternalAccess;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	///      A row in the <see cref="CountryGroupLink" /> table.
	///      Each identity said to have a <see cref="TableRow" />.
	///    The mandatory fields cannot be null - enforced at database level.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class CountryGroupLinkRow : TableRowBase
	{
		/// <summary>
		/// Abstract base for every object that selects CountryGroupLink records. It binds the index
		/// to the table info from TablesInfo and converts the selection into one loaded row or a
		/// loaded collection.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class CountryGroupLinkRowIdxBase
		: IdxBase<ZenreTix.CRM.Data.CountryGroupLinkTableInfo>
		{
			/// <summary>
			/// Implicit conversion that runs the synchronous ToCountryGroupLinkRow, so assigning an
			/// index to a row variable performs a database load at that point.
			/// </summary>
			public static implicit operator CountryGroupLinkRow(CountryGroupLinkRowIdxBase pThis)
			{
			    return pThis.ToCountryGroupLinkRow();
			}

			/// <summary>
			/// Implicit conversion to a collection; like the row conversion, it loads synchronously
			/// through ToCountryGroupLinkRows when the assignment runs.
			/// </summary>
			public static implicit operator CountryGroupLinkRows(CountryGroupLinkRowIdxBase pThis)
			{
			    return pThis.ToCountryGroupLinkRows();
			}

			/// <summary>
			/// Every index starts bound to the table info returned by
			/// TablesInfo.GetCountryGroupLinkTableInfo(); derived classes rely on TableInfo being
			/// set by the time they build their restriction.
			/// </summary>
			protected CountryGroupLinkRowIdxBase()
				: base(TablesInfo.GetCountryGroupLinkTableInfo())
			{
			}

			[Obsolete("Use the inherited TableInfo property instead.")]
			public ZenreTix.CRM.Data.CountryGroupLinkTableInfo CountryGroupLinkTableInfo
			{
				get { return TableInfo; }
			}

			/// <summary>
			/// The cast on null selects the ITableRowLoadHandler overload below rather than leaving
			/// the call ambiguous, so the row loads with no handler.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ZenreTix.CRM.Rows.CountryGroupLinkRow> ToCountryGroupLinkRowAsync(System.Threading.CancellationToken cancellationToken = default) => await ToCountryGroupLinkRowAsync((ITableRowLoadHandler)null, cancellationToken);
			/// <summary>
			/// Creates the row through ClassFactory, passing this index, so the row constructor
			/// takes its table info from this index. RowLoadAsync then fills the row using this
			/// index's selection.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ZenreTix.CRM.Rows.CountryGroupLinkRow> ToCountryGroupLinkRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
			{
				// The cast requires ClassFactory to return a CountryGroupLinkRow or a subclass of
				// it for this type; any other object throws InvalidCastException.
				var row = (ZenreTix.CRM.Rows.CountryGroupLinkRow)ClassFactory.Create(typeof(ZenreTix.CRM.Rows.CountryGroupLinkRow), this);

				await row.RowLoadAsync(handler, cancellationToken);

				return row;
			}

			/// <summary>
			/// The cast on null picks the ITableRowLoadHandlerFactory overload, so the collection
			/// loads without a handler factory.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ZenreTix.CRM.Rows.CountryGroupLinkRows> ToCountryGroupLinkRowsAsync(System.Threading.CancellationToken cancellationToken = default) => await ToCountryGroupLinkRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			/// <summary>
			/// The collection is built around this index, so it selects with this index's
			/// restriction, and RowsLoadAsync fills it before it is returned.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ZenreTix.CRM.Rows.CountryGroupLinkRows> ToCountryGroupLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
			{
				var rows = new ZenreTix.CRM.Rows.CountryGroupLinkRows(this);

				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

				return rows;
			}

			/// <summary>
			/// Synchronous counterpart of ToCountryGroupLinkRowAsync with no load handler.
			/// </summary>
			public ZenreTix.CRM.Rows.CountryGroupLinkRow ToCountryGroupLinkRow()
			{
				return ToCountryGroupLinkRow((ITableRowLoadHandler)null);
			}
			/// <summary>
			/// Same steps as the async overload: the factory creates the row with this index, and
			/// RowLoad runs on the calling thread.
			/// </summary>
			public ZenreTix.CRM.Rows.CountryGroupLinkRow ToCountryGroupLinkRow(ITableRowLoadHandler handler)
			{
				var row = (ZenreTix.CRM.Rows.CountryGroupLinkRow)ClassFactory.Create(typeof(ZenreTix.CRM.Rows.CountryGroupLinkRow), this);

				row.RowLoad(handler);

				return row;
			}

			/// <summary>
			/// Synchronous counterpart of ToCountryGroupLinkRowsAsync with no handler factory.
			/// </summary>
			public ZenreTix.CRM.Rows.CountryGroupLinkRows ToCountryGroupLinkRows()
			{
				return ToCountryGroupLinkRows((ITableRowLoadHandlerFactory)null);
			}
			/// <summary>
			/// Builds the collection from this index and loads it on the calling thread before
			/// returning it.
			/// </summary>
			public ZenreTix.CRM.Rows.CountryGroupLinkRows ToCountryGroupLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				var rows = new CountryGroupLinkRows(this);

				rows.RowsLoad(tableRowHandlerFactory);

				return rows;
			}
		}

		/// <summary>
		/// Intermediate abstract layer that adds only a protected constructor; both concrete
		/// selectors in this class derive from it.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class CountryGroupLinkRowIdx
		: CountryGroupLinkRowIdxBase
		{
			protected CountryGroupLinkRowIdx()
			{
			}
		}

		/// <summary>
		/// Selects the single record whose primary key equals the value given to the constructor.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxCountrygrouplinkId
		: CountryGroupLinkRowIdx
		{
			int _countrygrouplinkId;

			/// <summary>
			///      Instantiates the index.
			///    </summary>
			/// <param name="countrygrouplinkId">Primary key filter.</param>
			public IdxCountrygrouplinkId(int countrygrouplinkId)
				: base()
			{
				_countrygrouplinkId = countrygrouplinkId;
			}

			/// <summary>
			/// Writes the filter value into the row's current primary key field, so the row carries
			/// the requested id.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				CountryGroupLinkRow row = (CountryGroupLinkRow)baseRow;

				row._currentCountrygrouplinkId = _countrygrouplinkId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// Compares the key column against an SQL parameter rather than inlined text;
					// for example, id 42 gives the restriction CountrygrouplinkId = parameter(42).
					Restriction restriction = TableInfo.CountrygrouplinkId.Equal(ZenreTix.Data.S.Parameter(_countrygrouplinkId));

					return restriction;
				}
			}
		}

		/// <summary>
		/// Selector whose restriction the caller composes, either through the Restriction property
		/// or through RestrictionAnd and RestrictionOr, before converting it into rows.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch
		: CountryGroupLinkRowIdx
		{
			Restriction _restriction;   // Needs to be specified
			OrderBy _orderBy;			// Defaulted in constructor

			public CustomSearch()
			{
				// The order-by object is created once here and exposed only through a getter, so
				// callers can work on it but cannot replace it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Does nothing: a free-form search has no single key value to copy into a row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				// n/a: This method is for Idx* classes only.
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
			/// The first call simply stores the argument. Later calls wrap the existing
			/// restriction, so RestrictionAnd(a) then RestrictionAnd(b) yields a.And(b), built left
			/// to right.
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
			/// Works like RestrictionAnd but joins with Or; mixing both calls nests each new term
			/// around everything combined so far, for example (a.And(b)).Or(c).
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

		/// <summary>
		/// Table description used for every field lookup in this row; it is set by the constructor
		/// and replaced in OnLoad with the table info the reader was built from.
		/// </summary>
		CountryGroupLinkTableInfo _tableInfo;


		/* Persisted state */
		protected int _persistedCountrygrouplinkId;
		/// <summary>
		/// The _persisted fields hold values as last read from the database or last saved; a
		/// persisted key of zero is what makes IsNew true.
		/// </summary>
		protected int _persistedCountryId;
		protected int _persistedGroupId;
		/// <summary>
		/// Dates default to DateTime.MinValue, which a new row keeps until it is set or defaulted.
		/// </summary>
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;

		/* Current state */
		protected int _currentCountrygrouplinkId;
		/// <summary>
		/// The _current fields hold the values being edited; every public getter and setter uses
		/// these fields, and they are written only when saved.
		/// </summary>
		protected int _currentCountryId;
		protected int _currentGroupId;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;


		/// <summary>
		///      Gets or sets the specified field in the row by
		///      name. Throws ArgumentException if the fieldname is unknown.
		///    </summary>
		/// <exception cref="System.ArgumentException">
		///      Thrown if the field is not found in the row.
		///    </exception>
		public override object this[string fieldName]
		{
			get
			{
				// Names are normalised to lower case with underscores removed, so "Country_Id",
				// "COUNTRYID" and "countryid" all reach the same case.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "countrygrouplinkid":
						return CountrygrouplinkId;

					case "countryid":
						return CountryId;

					case "groupid":
						return GroupId;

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

				}

				// Any name that matches no column, after normalisation, throws ArgumentException.
				throw new System.ArgumentException("Unknown field: " + fieldName);
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "countrygrouplinkid":
						// The key cannot be assigned by name; within this class it changes only
						// through SetPrimaryKey, an index's UpdateRow, loading or SetRowAsNew.
						throw new SoException("It is not possible assign a value to the primary key.", true);

					case "countryid":
						// The casts unbox, so the value must be a boxed value of exactly the
						// column type: a boxed long or short here throws InvalidCastException, and
						// null throws NullReferenceException.
						this.CountryId = (int)value;
						break;

					case "groupid":
						this.GroupId = (int)value;
						break;

					case "registered":
						this.Registered = (DateTime)value;
						break;

					case "registeredassociateid":
						this.RegisteredAssociateId = (int)value;
						break;

					case "updated":
						this.Updated = (DateTime)value;
						break;

					case "updatedassociateid":
						this.UpdatedAssociateId = (int)value;
						break;

					case "updatedcount":
						this.UpdatedCount = (short)value;
						break;

					default:
						throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Uses the same name normalisation, key protection and unboxing casts as the indexer
		/// setter, and reaches the same property setters.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "countrygrouplinkid":
					throw new SoException("It is not possible assign a value to the primary key.", true);

				case "countryid":
					this.CountryId = (int)value;
					break;

				case "groupid":
					this.GroupId = (int)value;
					break;

				case "registered":
					this.Registered = (DateTime)value;
					break;

				case "registeredassociateid":
					this.RegisteredAssociateId = (int)value;
					break;

				case "updated":
					this.Updated = (DateTime)value;
					break;

				case "updatedassociateid":
					this.UpdatedAssociateId = (int)value;
					break;

				case "updatedcount":
					this.UpdatedCount = (short)value;
					break;

				default:
					throw new System.ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Returns null unless the field belongs to this table. For a loaded row it must be the
		/// very same TableInfo instance; for a new row, IsSameTable must say it is the same table.
		/// Without read right, the value is replaced by the type's default, 0 or DateTime.MinValue.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "countrygrouplinkid":
						return _sentries.FieldRight(_tableInfo.CountrygrouplinkId).CanDo(EFieldRight.Read) ? _persistedCountrygrouplinkId : 0;

					case "countryid":
						return _sentries.FieldRight(_tableInfo.CountryId).CanDo(EFieldRight.Read) ? _persistedCountryId : 0;

					case "groupid":
						return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read) ? _persistedGroupId : 0;

					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;

					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;

					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;

					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;

					case "updatedcount":
						// The zero is cast to short so that the boxed result has the column's
						// type, whether or not read right is granted.
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;

					default:
						// An unknown name throws only when the table matched; a field from another
						// table never reaches this switch and yields null.
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}

			return null;
		}

		/// <summary>
		/// Uses the same table test as GetPersistedFieldValue and answers whether the read right
		/// for the named field is granted. It gives false for another table or for a name that
		/// matches no column.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "countrygrouplinkid":
						return _sentries.FieldRight(_tableInfo.CountrygrouplinkId).CanDo(EFieldRight.Read);

					case "countryid":
						return _sentries.FieldRight(_tableInfo.CountryId).CanDo(EFieldRight.Read);

					case "groupid":
						return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read);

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
		/// With an index, the row shares that index's table info; with null, it falls back to the
		/// default CountryGroupLink table info.
		/// </summary>
		protected internal CountryGroupLinkRow(CountryGroupLinkRowIdxBase idx)
			: base(idx)
		{
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetCountryGroupLinkTableInfo();
			}
		}

		/// <summary>
		///    Creates the row object.
		///  </summary>
		/// <remarks>This function creates the the row without associating it with a table (0 records), wherefore you need to create the row object before doing any insert operations.</remarks>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static new CountryGroupLinkRow CreateNew()
		{
			// Created without an index, so all persisted fields start at defaults, the persisted
			// key is zero and IsNew is true.
			CountryGroupLinkRow row = (CountryGroupLinkRow)ClassFactory.Create(typeof(CountryGroupLinkRow));

			return row;
		}

		/// <summary>
		///    Creates the identity object from a database reader object. All fields in the row is populated from the reader object.
		///  </summary>
		/// <param name="reader"> The reader object to load from. The reader may NOT be closed.</param>
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static CountryGroupLinkRow GetFromReader(SoDataReader reader, CountryGroupLinkTableInfo tableInfo)
		{
			// Always returns a row: it is loaded only when the reader has a non-null value for the
			// primary key column, and otherwise stays an unloaded new row.
			CountryGroupLinkRow row = CreateNew();

			if (reader[tableInfo.CountrygrouplinkId] != null)
			{
				row.Load(reader, tableInfo);
			}

			return row;
		}

		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<CountryGroupLinkRow> GetFromCustomSearchAsync(CountryGroupLinkRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
		{
			return await query.ToCountryGroupLinkRowAsync(cancellationToken);
		}

		/// <summary>
		/// Convenience wrapper that builds a primary-key index and loads the single matching row
		/// from it.
		/// </summary>
		public static async Task<CountryGroupLinkRow> GetFromIdxCountrygrouplinkIdAsync(int countrygrouplinkId, System.Threading.CancellationToken cancellationToken = default)
		{
			IdxCountrygrouplinkId idx = new IdxCountrygrouplinkId(countrygrouplinkId);

			return await idx.ToCountryGroupLinkRowAsync(cancellationToken);
		}

		/// <summary>
		///      Returns the TableInfo for the <see cref="TableRow" />.
		///    </summary>
		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		public CountryGroupLinkTableInfo CountryGroupLinkTableInfo
		{
			get { return (CountryGroupLinkTableInfo)this.TableInfo; }
		}

		/// <summary>
		///      Sets default value on fields with no initial value. This
		///      is typically used when creating new rows.
		///    </summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
		{
			// Delegates the defaulting to RowDefaulter, which receives this row and the strategy.
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		public override string ToString()
		{
			string s = "CountryGroupLink ";

			if (IsNew)
				s += "[New] ";

			if (IsDirty)
				s += "[Dirty] ";

			// For example, after SetRowAsNew on a loaded row with no other edits, the result is
			// "CountryGroupLink [New] [Dirty] (-1) ", including the trailing space.
			s += "(" + CountrygrouplinkId.ToString() + ") ";

			return s;
		}

		/// <summary>
		///      Returns an the Parameter object for the primary key.
		///    </summary>
		protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
		{
			get
			{
				// Uses the current key, not the persisted one, so a key assigned by SetPrimaryKey
				// before OnSavedAsync is already reflected here.
				return ZenreTix.Data.S.Parameter(Convert.ToInt32(_currentCountrygrouplinkId));
			}
		}

		/// <summary>
		///      Returns the FieldInfo for the <see cref="PrimaryKey" />.
		///    </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.CountrygrouplinkId;
			}
		}

		/// <summary>
		///      Returns a Boolean value indicating whether  the
		///      <see cref="TableRow" /> is brand new, or was created from a
		///      data reader.
		///    </summary>
		public override bool IsNew
		{
			get
			{
				// Newness depends only on the persisted key: a row loaded with key 5 is not new,
				// while a created row or one passed to SetRowAsNew has key 0 and is new.
				return (_persistedCountrygrouplinkId == 0);
			}
		}


		/// <summary>
		///      Sets the IsNew state of the row back to true.
		///    </summary>
		public override void SetRowAsNew()
		{
			// Zeroing the persisted key makes IsNew true, and setting the current key to -1 makes
			// it differ from 0, so IsDirty is true as well. The other persisted fields keep their
			// old values.
			_persistedCountrygrouplinkId = 0;
			_currentCountrygrouplinkId = -1;
		}


		/// <summary>
		///      Returns a Boolean value indicating whether any field of the
		///      object is dirty (changed).
		///    </summary>
		public override bool IsDirty
		{
			get
			{
				// A row is dirty if any of the eight current values differs from its persisted
				// counterpart; there is no separate dirty flag, so setting a field back to its old
				// value makes it clean again.
				return _currentCountrygrouplinkId != _persistedCountrygrouplinkId ||
				   _currentCountryId != _persistedCountryId ||
				   _currentGroupId != _persistedGroupId ||
				   _currentRegistered != _persistedRegistered ||
				   _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
				   _currentUpdated != _persistedUpdated ||
				   _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
				   _currentUpdatedCount != _persistedUpdatedCount;
			}
		}

		/// <summary>
		/// For a new row, all eight current values, key included, go into the set. For an existing
		/// row, only the changed columns go in. For example, a loaded row whose CountryId changed
		/// from 3 to 4 yields the single pair CountryId=4, and an unchanged row yields an empty
		/// collection.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection AFieldValuePairs = new ArgumentParameterCollection();

				if (IsNew)
				{
					AFieldValuePairs[_tableInfo.CountrygrouplinkId] = ZenreTix.Data.S.Parameter(_currentCountrygrouplinkId);
					AFieldValuePairs[_tableInfo.CountryId] = ZenreTix.Data.S.Parameter(_currentCountryId);
					AFieldValuePairs[_tableInfo.GroupId] = ZenreTix.Data.S.Parameter(_currentGroupId);
					AFieldValuePairs[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
					AFieldValuePairs[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
					AFieldValuePairs[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
					AFieldValuePairs[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
					AFieldValuePairs[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					if (_currentCountrygrouplinkId != _persistedCountrygrouplinkId)
					{
						// An update must target the key the row was loaded with, so a current key
						// that differs from the persisted one throws instead of producing an
						// update.
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. CountryGroupLink.CountrygrouplinkId) should be the same for an SQL UPDATE command!", true);
					}

					if (_currentCountryId != _persistedCountryId)
					{
						AFieldValuePairs[_tableInfo.CountryId] = ZenreTix.Data.S.Parameter(_currentCountryId);
					}

					if (_currentGroupId != _persistedGroupId)
					{
						AFieldValuePairs[_tableInfo.GroupId] = ZenreTix.Data.S.Parameter(_currentGroupId);
					}

					if (_currentRegistered != _persistedRegistered)
					{
						AFieldValuePairs[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
					}

					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					{
						AFieldValuePairs[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
					}

					if (_currentUpdated != _persistedUpdated)
					{
						AFieldValuePairs[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
					}

					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					{
						AFieldValuePairs[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
					}

					if (_currentUpdatedCount != _persistedUpdatedCount)
					{
						AFieldValuePairs[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
					}
				}

				return AFieldValuePairs;
			}
		}

		/// <summary>
		///      Returns the hidden primary key field within the
		///      row.
		///    </summary>
		public virtual int CountrygrouplinkId
		{
			// No setter: the key changes only through the internal paths that write
			// _currentCountrygrouplinkId.
			get
			{
				return _currentCountrygrouplinkId;
			}
		}

		/// <summary>
		///      Returns or sets the link to the Country table.
		///    </summary>
		public virtual int CountryId
		{
			get
			{
				return _currentCountryId;
			}
			set
			{
				// The setter only assigns when the value differs and has no other side effect;
				// whether the row is dirty is worked out later by IsDirty.
				if (_currentCountryId != value)
				{
					_currentCountryId = value;

				}
			}
		}

		/// <summary>
		///      Returns or sets the link to the Group table.
		///    </summary>
		public virtual int GroupId
		{
			get
			{
				return _currentGroupId;
			}
			set
			{
				if (_currentGroupId != value)
				{
					_currentGroupId = value;

				}
			}
		}

		/// <summary>
		///      Returns or sets the date when this row was inserted.
		///    </summary>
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

		/// <summary>
		///      Returns or sets the link to the Associate table.
		///    </summary>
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

		/// <summary>
		///      Returns or sets the date when this row was last updated.
		///    </summary>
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

		/// <summary>
		///      Returns or sets the link to the Associate table.
		///    </summary>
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

		/// <summary>
		///      Returns or sets a counter that is increased with eact update (not including when only row states changes).
		///    </summary>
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

		/// <summary>
		///      Resets the _current fields to be equal to the _persisted fields.
		///    </summary>
		/// <remarks>This method is used when a row change is discarded, or when the row has been succesfully inserted/updated.</remarks>
		protected override void Reset()
		{
			// Copies every persisted value back over the current one, which makes IsDirty false;
			// OnLoad calls this after reading.
			this._currentCountrygrouplinkId = _persistedCountrygrouplinkId;
			this._currentCountryId = _persistedCountryId;
			this._currentGroupId = _persistedGroupId;
			this._currentRegistered = _persistedRegistered;
			this._currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			this._currentUpdated = _persistedUpdated;
			this._currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			this._currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <summary>
		///      Loads the row.
		///    </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The casts require each reader value to have exactly the column type, so a value of
			// another type makes the load throw.
			_tableInfo = (CountryGroupLinkTableInfo)tableInfo;

			_persistedCountrygrouplinkId = (int)reader[_tableInfo.CountrygrouplinkId];
			_persistedCountryId = (int)reader[_tableInfo.CountryId];
			_persistedGroupId = (int)reader[_tableInfo.GroupId];
			_persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

			// The current values are aligned with the newly read persisted values, so a freshly
			// loaded row is clean.
			this.Reset();
		}


		/// <summary>
		///      Sets the primary key of the row.
		///    </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key is set here; the persisted key follows in OnSavedAsync when an
			// insert succeeds.
			_currentCountrygrouplinkId = primaryKey;
		}

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		///      Updates the persisted state after a successful save.
		///    </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// Current values become persisted only after a successful insert or update. After a
			// failure, or any other kind of statement, the row keeps its new or dirty state.
			if (bSucceeded)
			{
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedCountrygrouplinkId = _currentCountrygrouplinkId;
					_persistedCountryId = _currentCountryId;
					_persistedGroupId = _currentGroupId;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}

			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		///      Validates the row.
		///    </summary>
		public override void Validate(RowValidator rowValidator)
		{
			// Fields are passed by reference, so the validator can change the current values in
			// place before they are saved.
			rowValidator.ValidateField(ref _currentCountrygrouplinkId, _tableInfo.CountrygrouplinkId);
			rowValidator.ValidateField(ref _currentCountryId, _tableInfo.CountryId);
			rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);

		}

		
		/// <summary>
		/// Synchronous counterpart of GetFromCustomSearchAsync; it loads the row on the calling
		/// thread.
		/// </summary>
		public static CountryGroupLinkRow GetFromCustomSearch(CountryGroupLinkRow.CustomSearch query)
		{
			return query.ToCountryGroupLinkRow();
		}
		
	}

	/// <summary>
	/// Plain holder for the same eight columns as public fields, with dates defaulting to
	/// DateTime.MinValue as in the row; nothing shown here links it to CountryGroupLinkRow.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class CountryGroupLinkRecordData
	{
		public CountryGroupLinkRecordData()
		{
		}

		public System.Int32 CountrygrouplinkId;

		public System.Int32 CountryId;

		public System.Int32 GroupId;

		public System.DateTime Registered = DateTime.MinValue;

		public System.Int32 RegisteredAssociateId;

		public System.DateTime Updated = DateTime.MinValue;

		public System.Int32 UpdatedAssociateId;

		public System.Int16 UpdatedCount;
	}
}
