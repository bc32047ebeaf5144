namespace ZenreTix.CRM.Rows
{
	using System;
	using System.Diagnostics.CodeAnalysis;

	using ZenreTix.CRM.Data;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Exceptions;
	using ZenreTix.Factory;

	using S = ZenreTix.Data.S;
	using StringBuilder = System.Text.StringBuilder;
	using Zomp.SyncMethodGenerator;

	/// <summary>
	/// Represents a row in the "UDefFieldGL" table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class UDefFieldGLRow : TableRowBase
	{
		#region Properties
		/// <summary>
		/// Returns the value of the field associated with the given field name.
		/// Throws an ArgumentException if fieldName is not recognized.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				// Names are lower-cased and underscores are removed before matching, so
				// "UDef_Field_Id" and "udeffieldid" reach the same case.
				switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
				{
					case "udeffieldglid":
						return this.UDefFieldGLId;

					case "udeffieldid":
						return this.UDefFieldId;

					case "fieldlineno":
						return this.FieldLineNo;

					case "groupid":
						return this.GroupId;

					case "registered":
						return this.Registered;

					case "registeredassociateid":
						return this.RegisteredAssociateId;

					case "updated":
						return this.Updated;

					case "updatedassociateid":
						return this.UpdatedAssociateId;

					case "updatedcount":
						return this.UpdatedCount;

					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				// The casts unbox directly, so the boxed type must match exactly. For example, an
				// int passed for FieldLineNo or UpdatedCount throws InvalidCastException instead
				// of converting.
				switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
				{
					case "udeffieldglid":
						// The key can change only through loading, SetPrimaryKey or SetRowAsNew,
						// never through the indexer.
						throw new SoException("It is not possible assign a value to the primary key.", true);

					case "udeffieldid":
						this.UDefFieldId = (int)value;
						break;

					case "fieldlineno":
						this.FieldLineNo = (short)value;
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
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}
		#endregion

		#region InternalSetValue Method (inherited from TableRowBase)
		/// <summary>
		/// Sets the value of the field associated with the given field name.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// Uses the same name normalisation and exact-type unboxing as the indexer setter, and
			// it also refuses to set the key.
			switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
			{
				case "udeffieldglid":
					throw new SoException("It is not possible assign a value to the primary key.", true);

				case "udeffieldid":
					this.UDefFieldId = (int)value;
					break;

				case "fieldlineno":
					this.FieldLineNo = (short)value;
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
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}
		#endregion

		#region GetPersistedFieldValue Method
		/// <summary>
		/// Returns the persisted value of the given field, or the default value if the current associate may not read it.
		/// Returns null if the field does not belong to this row.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// A stored row answers only for fields from the very same TableInfo instance it was
			// loaded with. A new row accepts any TableInfo that IsSameTable recognises. Any other
			// field falls through to the null return.
			if ((ReferenceEquals(field.Parent, this.TableInfo) && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", string.Empty))
				{
					case "udeffieldglid":
						// Without read rights the caller gets the type's default value (0,
						// (short)0 or DateTime.MinValue) and not the stored value. Use
						// IsPersistedFieldValueKnown to tell a hidden value from a real zero.
						return _sentries.FieldRight(_tableInfo.UDefFieldGLId).CanDo(EFieldRight.Read) ? _persistedUDefFieldGLId : 0;

					case "udeffieldid":
						return _sentries.FieldRight(_tableInfo.UDefFieldId).CanDo(EFieldRight.Read) ? _persistedUDefFieldId : 0;

					case "fieldlineno":
						return _sentries.FieldRight(_tableInfo.FieldLineNo).CanDo(EFieldRight.Read) ? _persistedFieldLineNo : (short)0;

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
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;

					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}

			return null;
		}
		#endregion

		#region IsPersistedFieldValueKnown Method
		/// <summary>
		/// Returns true if the given field belongs to this row and the current associate may read its persisted value.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Uses the same ownership test as GetPersistedFieldValue, so the two methods agree on
			// which fields belong to this row.
			if ((ReferenceEquals(field.Parent, this.TableInfo) && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", string.Empty))
				{
					case "udeffieldglid":
						return _sentries.FieldRight(_tableInfo.UDefFieldGLId).CanDo(EFieldRight.Read);

					case "udeffieldid":
						return _sentries.FieldRight(_tableInfo.UDefFieldId).CanDo(EFieldRight.Read);

					case "fieldlineno":
						return _sentries.FieldRight(_tableInfo.FieldLineNo).CanDo(EFieldRight.Read);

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

			// This is also reached when the field belongs to this row but its name matches no
			// case, because this method has no default case that throws.
			return false;
		}
		#endregion

		#region Persisted Fields
		/// <summary>
		/// Keeps the primary key value that was most recently read from or written to the database.
		/// </summary>
		protected int _persistedUDefFieldGLId;

		/// <summary>
		/// Keeps the value of the corresponding field that was most recently read from or written to the database.
		/// </summary>
		protected int _persistedUDefFieldId;

		/// <summary>
		/// Keeps the value of the corresponding field that was most recently read from or written to the database.
		/// </summary>
		protected short _persistedFieldLineNo;

		/// <summary>
		/// Keeps the value of the corresponding field that was most recently read from or written to the database.
		/// </summary>
		protected int _persistedGroupId;

		/// <summary>
		/// Keeps the value of the corresponding field that was most recently read from or written to the database.
		/// </summary>
		protected System.DateTime _persistedRegistered = DateTime.MinValue;

		/// <summary>
		/// Keeps the value of the corresponding field that was most recently read from or written to the database.
		/// </summary>
		protected int _persistedRegisteredAssociateId;

		/// <summary>
		/// Keeps the value of the corresponding field that was most recently read from or written to the database.
		/// </summary>
		protected System.DateTime _persistedUpdated = DateTime.MinValue;

		/// <summary>
		/// Keeps the value of the corresponding field that was most recently read from or written to the database.
		/// </summary>
		protected int _persistedUpdatedAssociateId;

		/// <summary>
		/// Keeps the value of the corresponding field that was most recently read from or written to the database.
		/// </summary>
		protected short _persistedUpdatedCount;

		#endregion Persisted Fields

		#region Current Fields
		/// <summary>
		/// Keeps the current primary key value of the object, i.e. the one that will be saved when calling Save().
		/// </summary>
		protected int _currentUDefFieldGLId;

		/// <summary>
		/// Keeps the current value of the corresponding field.
		/// </summary>
		protected int _currentUDefFieldId;

		/// <summary>
		/// Keeps the current value of the corresponding field.
		/// </summary>
		protected short _currentFieldLineNo;

		/// <summary>
		/// Keeps the current value of the corresponding field.
		/// </summary>
		protected int _currentGroupId;

		/// <summary>
		/// Keeps the current value of the corresponding field.
		/// </summary>
		protected System.DateTime _currentRegistered = DateTime.MinValue;

		/// <summary>
		/// Keeps the current value of the corresponding field.
		/// </summary>
		protected int _currentRegisteredAssociateId;

		/// <summary>
		/// Keeps the current value of the corresponding field.
		/// </summary>
		protected System.DateTime _currentUpdated = DateTime.MinValue;

		/// <summary>
		/// Keeps the current value of the corresponding field.
		/// </summary>
		protected int _currentUpdatedAssociateId;

		/// <summary>
		/// Keeps the current value of the corresponding field.
		/// </summary>
		protected short _currentUpdatedCount;

		#endregion Current Fields

		#region Table info variables
		/// <summary>
		/// Keeps information about the underlying database table for this row class.
		/// </summary>
		private UDefFieldGLTableInfo _tableInfo;

		#endregion Table info variables

		#region UDefFieldGLRowIdxBase Class
		/// <summary>
		/// Index class for the underlying table used to specify which rows
		/// to retrieve when loading a UDefFieldGLRow.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract partial class UDefFieldGLRowIdxBase : IdxBase<UDefFieldGLTableInfo>
		{
			/// <summary>
			/// For internal use only.
			/// </summary>
			protected UDefFieldGLRowIdxBase()
				: base(TablesInfo.GetUDefFieldGLTableInfo())
			{
			}

			#region UDefFieldGLTableInfo
			/// <summary>
			/// Obsolete, use the inherited TableInfo property instead.
			/// It returns the same as this property.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.", false)]
			public UDefFieldGLTableInfo UDefFieldGLTableInfo
			{
				get
				{
					return this.TableInfo;
				}
			}
			#endregion

			#region ToUDefFieldGLRow Method
			/// <summary>
			/// Loads the row based on this index information from the database.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<UDefFieldGLRow> ToUDefFieldGLRowAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				return await this.ToUDefFieldGLRowAsync(null, cancellationToken);
			}


			/// <summary>
			/// Loads the row based on this index information from the database.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<UDefFieldGLRow> ToUDefFieldGLRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				// The index is passed to the factory as the constructor argument, which makes the
				// row take its TableInfo from this index.
				UDefFieldGLRow row = (UDefFieldGLRow)ClassFactory.Create(typeof(UDefFieldGLRow), new object[] { this });
				// If no database row matches, what the returned row holds is decided by
				// RowLoadAsync. This method returns the row either way.
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}


			/// <summary>
			/// Loads the row based on this index information from the database.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<UDefFieldGLRows> ToUDefFieldGLRowsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				return await this.ToUDefFieldGLRowsAsync(null, cancellationToken);
			}


			/// <summary>
			/// Loads the row based on this index information from the database.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<UDefFieldGLRows> ToUDefFieldGLRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				// All matching rows are loaded into the collection. The single-row method above
				// returns only one row object.
				UDefFieldGLRows rows = new UDefFieldGLRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
			#endregion
		}
		#endregion

		#region GetFromReader methods
		/// <summary>
		/// Creates a new row and loads it with the values of the current row in the reader.
		/// </summary>
		public static UDefFieldGLRow GetFromReader(SoDataReader reader, UDefFieldGLTableInfo tableInfo)
		{
			// The row is built through CreateNew, so a type registered with ClassFactory for
			// UDefFieldGLRow is used here too.
			UDefFieldGLRow row = UDefFieldGLRow.CreateNew();
			// When the key column reads as null, the row is returned unloaded, still new and with
			// default values, instead of throwing during the casts in OnLoad.
			if (reader[tableInfo.UDefFieldGLId] != null)
			{
				row.Load(reader, tableInfo);
			}

			return row;
		}
		#endregion

		#region Idx Classes

		/// <summary>
		/// Index class for the underlying table used to specify which rows
		/// to retrieve when loading a UDefFieldGLRow.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class UDefFieldGLRowIdx : UDefFieldGLRowIdxBase
		{
			/// <summary>
			/// Constructs a new instance.
			/// </summary>
			protected UDefFieldGLRowIdx()
			{
			}
		}

		/// <summary>
		/// Represents a query on the table that matches rows with UDefFieldGLId equal to the given value.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxUDefFieldGLId : UDefFieldGLRowIdx
		{
			private int _uDefFieldGLId;

			/// <summary>
			/// Constructs a new index matching rows with UDefFieldGLId equal to the given value.
			/// </summary>
			public IdxUDefFieldGLId(int uDefFieldGLId)
			{
				_uDefFieldGLId = uDefFieldGLId;
			}

			/// <summary>
			/// Updates the given row with the values of the idx. If the row has previously been initialized with values, the values of the idx will override them in case of a conflict.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				UDefFieldGLRow row = (UDefFieldGLRow)baseRow;
				// Only the current key is set. The persisted key stays as it was, so a new row
				// built from this index remains new until it is loaded.
				row._currentUDefFieldGLId = _uDefFieldGLId;
			}

			/// <summary>
			/// ToUDefFieldGLRow() will select rows using this restriction.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					// The key is sent as a query parameter and not written into the SQL text.
					return this.TableInfo.UDefFieldGLId.Equal(S.Parameter(_uDefFieldGLId));
				}
			}
		}

		/// <summary>
		/// Use this class to create a custom idx. This idx will only create where restrictions and you have to assign one.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : UDefFieldGLRowIdx
		{
			private Restriction _restriction;

			private OrderBy _orderBy;

			/// <summary>
			/// Creates a new instance.
			/// </summary>
			public CustomSearch()
			{
				// The OrderBy is created once and exposed read-only, so callers add sort terms to
				// this instance instead of replacing it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// The Idx does not do anything in this method.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>
			/// The restriction of the custom idx.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					// This stays null until a restriction is assigned or added, and how a null
					// restriction is handled is left to the base index.
					return _restriction;
				}
			}

			/// <summary>
			/// The orderby of the custom idx.
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Get/set the restriction of the custom idx.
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
			/// Get the OrderBy of the idx.
			/// </summary>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Adds the given restrictions to this idx restriction with and. If no restriction exists on this idx, it will be assigned to rightHandSide.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction added is taken as it is. Later ones are combined with the
				// existing one, so the call order decides the nesting. For example, A, then And B,
				// then Or C gives (A and B) or C.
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
			/// Adds the give restrictions to this idx restriction with or. If no restriction exists on this idx, it will be assigned to rightHandSide.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Combines the same way as RestrictionAnd, but with Or. Mixing the two calls nests
				// each new term around everything added before it.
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

		#endregion Idx Classes

		/// <summary>
		/// Constructs an instance of this type.
		/// </summary>
		protected internal UDefFieldGLRow(UDefFieldGLRowIdxBase idx)
			: base(idx)
		{
			// A null index falls back to the shared table info, so rows made with CreateNew still
			// have a TableInfo.
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = (UDefFieldGLTableInfo)TablesInfo.GetUDefFieldGLTableInfo();
			}
		}

		/// <summary>
		/// Generates a new UDefFieldGLRow instance.
		/// </summary>
		public static UDefFieldGLRow CreateNew()
		{
			return (UDefFieldGLRow)ClassFactory.Create(typeof(UDefFieldGLRow));
		}

		/// <summary>
		/// Loads a UDefFieldGLRow instance with values from the database based on the given UDefFieldGLRow.CustomSearch.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async System.Threading.Tasks.Task<UDefFieldGLRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			// The search's restriction must be set before calling this. The result is a single
			// row, even when several rows match.
			return await query.ToUDefFieldGLRowAsync(cancellationToken);
		}

		/// <summary>
		/// Create a UDefFieldGLRow object based on the index UDefFieldGLId.
		/// </summary>
		public static async System.Threading.Tasks.Task<UDefFieldGLRow> GetFromIdxUDefFieldGLIdAsync(int uDefFieldGLId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			// This loads by key. Pass an id above 0, since 0 is the value that marks a row as new.
			IdxUDefFieldGLId idx = new IdxUDefFieldGLId(uDefFieldGLId);
			return await idx.ToUDefFieldGLRowAsync(cancellationToken);
		}

		/// <summary>
		/// Returns the meta information about the database table UDefFieldGL.
		/// </summary>
		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		/// <summary>
		/// Returns the meta information about the database table UDefFieldGL.
		/// </summary>
		public UDefFieldGLTableInfo UDefFieldGLTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		#region SetDefaultsAsync() Method
		/// <summary>
		/// Sets the row to have default values based on the passed in dependency.
		/// </summary>
		public async override System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}
		#endregion

		#region ToString Method
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		public override string ToString()
		{
			string s = "UDefFieldGL ";

			if (this.IsNew)
			{
				s += "[New] ";
			}

			if (this.IsDirty)
			{
				s += "[Dirty] ";
			}

			// Shows the current key, which is -1 after SetRowAsNew and 0 on a row that has never
			// been loaded.
			s += "(" + this.UDefFieldGLId + ") ";

			return s;
		}
		#endregion

		#region InnerPrimaryKeyValue Property
		/// <summary>
		/// Returns the primary key value of this instance.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// The key is always sent as an int parameter, so it matches the type used by
				// IdxUDefFieldGLId.
				return S.Parameter(Convert.ToInt32(_currentUDefFieldGLId));
			}
		}
		#endregion

		#region InnerPrimaryKey Property
		/// <summary>
		/// Returns information about the Primary Key field in this row instance.
		/// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.UDefFieldGLId;
			}
		}
		#endregion

		#region IsNew Property
		/// <summary>
		/// Returns true if this row does not correspond to a row in the database.
		/// </summary>
		public override bool IsNew
		{
			get
			{
				// A row counts as new exactly when no key has been read from or written to the
				// database, so a persisted key of 0 means "not yet stored" and 0 can never be a
				// real key for a stored row.
				return _persistedUDefFieldGLId == 0;
			}
		}
		#endregion

		#region SetRowAsNew() Method
		/// <summary>
		/// Marks the row as new, i.e. IsNew will return true after calling this method.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedUDefFieldGLId = 0;
			// The current key is set to -1 while the persisted key is 0, so the two differ and
			// IsDirty becomes true. That forces the next save to include every field, as an
			// insert.
			_currentUDefFieldGLId = -1;
		}
		#endregion

		#region IsDirty Property
		/// <summary>
		/// Returns true if any of the fields have changed since they were most recently
		/// read from or written to the database.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// The key is compared as well, so a row marked new with SetRowAsNew counts as
				// dirty even when no other field has changed.
				return _currentUDefFieldGLId != _persistedUDefFieldGLId ||
					_currentUDefFieldId != _persistedUDefFieldId ||
					_currentFieldLineNo != _persistedFieldLineNo ||
					_currentGroupId != _persistedGroupId ||
					_currentRegistered != _persistedRegistered ||
					_currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
					_currentUpdated != _persistedUpdated ||
					_currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
					_currentUpdatedCount != _persistedUpdatedCount;
			}
		}
		#endregion

		#region InnerFieldValuePairs Property
		/// <summary>
		/// Returns the fields and associated values to be saved to the database.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

				// An insert sends every column, including the key as it stands. An update below
				// sends only the columns whose current value differs from the persisted one.
				if (this.IsNew)
				{
					fieldValuePairs[_tableInfo.UDefFieldGLId] = S.Parameter(_currentUDefFieldGLId);
					fieldValuePairs[_tableInfo.UDefFieldId] = S.Parameter(_currentUDefFieldId);
					fieldValuePairs[_tableInfo.FieldLineNo] = S.Parameter(_currentFieldLineNo, true);
					fieldValuePairs[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
					fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// An update identifies the row by its key, so a changed current key cannot be
					// written as an UPDATE. Changing the key of a stored row makes the save throw
					// here.
					if (_currentUDefFieldGLId != _persistedUDefFieldGLId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. UDefFieldGL.UDefFieldGLId) should be the same for an SQL UPDATE command!", true);
					}

					// Only changed columns are added. If nothing changed, the collection returned
					// for an update is empty.
					if (_currentUDefFieldId != _persistedUDefFieldId)
					{
						fieldValuePairs[_tableInfo.UDefFieldId] = S.Parameter(_currentUDefFieldId);
					}

					if (_currentFieldLineNo != _persistedFieldLineNo)
					{
						fieldValuePairs[_tableInfo.FieldLineNo] = S.Parameter(_currentFieldLineNo, true);
					}

					if (_currentGroupId != _persistedGroupId)
					{
						fieldValuePairs[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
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

				}
				return fieldValuePairs;
			}
		}
		#endregion

		#region UDefFieldGLId Property
		/// <summary>
		/// Gets the current value of the UDefFieldGLId field.
		/// </summary>
		public virtual int UDefFieldGLId
		{
			get
			{
				return _currentUDefFieldGLId;
			}
		}
		#endregion

		#region UDefFieldId Property
		/// <summary>
		/// Gets or sets the current value of the UDefFieldId field.
		/// </summary>
		public virtual int UDefFieldId
		{
			get
			{
				return _currentUDefFieldId;
			}
			set
			{
				// The guard only skips writing an equal value. Dirtiness comes from comparing with
				// the persisted value, so setting a field back to its stored value makes it clean
				// again.
				if (_currentUDefFieldId != value)
				{
					_currentUDefFieldId = value;
				}
			}
		}
		#endregion

		#region FieldLineNo Property
		/// <summary>
		/// Gets or sets the current value of the FieldLineNo field.
		/// </summary>
		public virtual short FieldLineNo
		{
			get
			{
				return _currentFieldLineNo;
			}
			set
			{
				if (_currentFieldLineNo != value)
				{
					_currentFieldLineNo = value;
				}
			}
		}
		#endregion

		#region GroupId Property
		/// <summary>
		/// Gets or sets the current value of the GroupId field.
		/// </summary>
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
		#endregion

		#region Registered Property
		/// <summary>
		/// Gets or sets the current value of the Registered field.
		/// </summary>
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
		#endregion

		#region RegisteredAssociateId Property
		/// <summary>
		/// Gets or sets the current value of the RegisteredAssociateId field.
		/// </summary>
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
		#endregion

		#region Updated Property
		/// <summary>
		/// Gets or sets the current value of the Updated field.
		/// </summary>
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
		#endregion

		#region UpdatedAssociateId Property
		/// <summary>
		/// Gets or sets the current value of the UpdatedAssociateId field.
		/// </summary>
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
		#endregion

		#region UpdatedCount Property
		/// <summary>
		/// Gets or sets the current value of the UpdatedCount field.
		/// </summary>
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
		#endregion

		#region Reset() Method
		/// <summary>
		/// Resets the values of all the fields to their values when the object was instantiated.
		/// </summary>
		protected override void Reset()
		{
			// After this, IsDirty is false, because every current field equals its persisted
			// field.
			_currentUDefFieldGLId = _persistedUDefFieldGLId;
			_currentUDefFieldId = _persistedUDefFieldId;
			_currentFieldLineNo = _persistedFieldLineNo;
			_currentGroupId = _persistedGroupId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}
		#endregion

		#region OnLoad() Method
		/// <summary>
		/// Resets the object and sets the object's fields to correspond to the values in
		/// the reader.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// Loading can replace the TableInfo chosen at construction, and that changes which
			// fields GetPersistedFieldValue treats as this row's own.
			_tableInfo = (UDefFieldGLTableInfo)tableInfo;

			// Each column is unboxed to its exact CLR type. A NULL column or a column of another
			// type makes the load throw.
			_persistedUDefFieldGLId = (int)reader[_tableInfo.UDefFieldGLId];
			_persistedUDefFieldId = (int)reader[_tableInfo.UDefFieldId];
			_persistedFieldLineNo = (short)reader[_tableInfo.FieldLineNo];
			_persistedGroupId = (int)reader[_tableInfo.GroupId];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

			// Reset runs last so the current values start out equal to the just-loaded persisted
			// values, which leaves the row not dirty after loading.
			Reset();
		}
		#endregion

		#region SetPrimaryKey Method
		/// <summary>
		/// Sets the value of the object's primary key.
		/// </summary>
		/// <param name="primaryKey">The value of the object's primary key</param>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key changes here. The persisted key follows after a successful
			// insert in OnSavedAsync, and until then IsNew stays true.
			_currentUDefFieldGLId = primaryKey;
		}
		#endregion

		#region OnSave() Method
		/// <summary>
		/// Performs completion tasks when the save is triggered.
		/// </summary>
		protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}
		#endregion

		#region OnSaved() Method
		/// <summary>
		/// Performs completion tasks when after the save is made.
		/// </summary>
		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Persisted values are refreshed only after a successful insert or update. After a
				// failed save, or any other kind of SQL, the row keeps its old persisted values
				// and stays dirty.
				if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
				{
					_persistedUDefFieldGLId = _currentUDefFieldGLId;
					_persistedUDefFieldId = _currentUDefFieldId;
					_persistedFieldLineNo = _currentFieldLineNo;
					_persistedGroupId = _currentGroupId;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}
			// The base handler runs after the persisted copies are refreshed, so anything it does
			// already sees the row as saved.
			await base.OnSavedAsync(bSucceeded);
		}
		#endregion

		#region Validate Method
		/// <summary>
		/// Checks if the values of the fields in the row are of the correct size.
		/// </summary>
		/// <param name="rowValidator">The object that is doing the validation.</param>
		public override void Validate(RowValidator rowValidator)
		{
			// Each current field is passed by ref, so the validator may write an adjusted value
			// back into the row before it is saved.
			rowValidator.ValidateField(ref _currentUDefFieldGLId, _tableInfo.UDefFieldGLId);
			rowValidator.ValidateField(ref _currentUDefFieldId, _tableInfo.UDefFieldId);
			rowValidator.ValidateField(ref _currentFieldLineNo, _tableInfo.FieldLineNo);
			rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}
		#endregion
	}

	/// <summary>
	/// UDefFieldGLRecordData contains a value type copy of all fields in the UDefFieldGLRow.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class UDefFieldGLRecordData
	{
		/// <summary>
		/// Keeps the current value of the corresponding field.
		/// </summary>
		public int UDefFieldGLId;

		/// <summary>
		/// Keeps the current value of the corresponding field.
		/// </summary>
		public int UDefFieldId;

		/// <summary>
		/// Keeps the current value of the corresponding field.
		/// </summary>
		public short FieldLineNo;

		/// <summary>
		/// Keeps the current value of the corresponding field.
		/// </summary>
		public int GroupId;

		/// <summary>
		/// Keeps the current value of the corresponding field.
		/// </summary>
		public DateTime Registered = DateTime.MinValue;

		/// <summary>
		/// Keeps the current value of the corresponding field.
		/// </summary>
		public int RegisteredAssociateId;

		/// <summary>
		/// Keeps the current value of the corresponding field.
		/// </summary>
		public DateTime Updated = DateTime.MinValue;

		/// <summary>
		/// Keeps the current value of the corresponding field.
		/// </summary>
		public int UpdatedAssociateId;

		/// <summary>
		/// Keeps the current value of the corresponding field.
		/// </summary>
		public short UpdatedCount;

	}
}
