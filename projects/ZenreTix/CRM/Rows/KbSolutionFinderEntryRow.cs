using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.FeatureToggling;
using ZenreTix.CRM.Serialization;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema.Validation;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.CRM.Rows.Store;


namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Represents KbSolutionFinderEntry table row.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class KbSolutionFinderEntryRow : TableRowBase
	{
		/// <summary>
		/// Base class for all KbSolutionFinderEntryRow user defined indices that should be addressable by its table row id in the ClassFactory.
		/// All subclasses must be declared as internal in order to prevent risk of name clash with other ZenreTix classes.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public new abstract partial class KbSolutionFinderEntryRowIdxBase : IdxBase<KbSolutionFinderEntryTableInfo>
		{
			/// <summary>
			/// Constructor.
			/// </summary>
			protected KbSolutionFinderEntryRowIdxBase()
				: base (TablesInfo.GetKbSolutionFinderEntryTableInfo())
			{
			}

			/// <summary></summary>
			[ObsoleteAttribute("Use the inherited TableInfo property instead.")]
			public KbSolutionFinderEntryTableInfo KbSolutionFinderEntryTableInfo
			{
				get { return this.TableInfo; }
			}

			[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
			async public System.Threading.Tasks.Task<KbSolutionFinderEntryRow> ToKbSolutionFinderEntryRowAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				// Passing a null handler loads the row with no load handler; both overloads share
				// the same load path.
				return await this.ToKbSolutionFinderEntryRowAsync(null, cancellationToken);
			}

			[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
			async public System.Threading.Tasks.Task<KbSolutionFinderEntryRow> ToKbSolutionFinderEntryRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
			{
				// The row is built through the ClassFactory so that a registered subclass can
				// stand in for KbSolutionFinderEntryRow; the index is passed so the row takes its
				// TableInfo from it.
				var row = (KbSolutionFinderEntryRow)ClassFactory.Create(typeof(KbSolutionFinderEntryRow), new object[] { this });
				// Loading happens after construction, so the returned row is already filled from
				// the database when the index matches.
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
			async public System.Threading.Tasks.Task<KbSolutionFinderEntryRows> ToKbSolutionFinderEntryRowsAsync(System.Threading.CancellationToken cancellationToken = default)
			{
				return await this.ToKbSolutionFinderEntryRowsAsync(null, cancellationToken);
			}

			[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
			async public System.Threading.Tasks.Task<KbSolutionFinderEntryRows> ToKbSolutionFinderEntryRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
			{
				// The rows collection is bound to this index, so its restriction and ordering
				// drive the load.
				KbSolutionFinderEntryRows rows = new KbSolutionFinderEntryRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
		}

		/// <summary>
		/// Abstract class that should be inherited by all user defined KbSolutionFinderEntryRow indices that should be addressable by its table row id in the ClassFactory.
		/// The user defined subclasses must be declared as internal in order to prevent risk of name clash with other ZenreTix classes.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public new abstract class KbSolutionFinderEntryRowIdx : KbSolutionFinderEntryRowIdxBase
		{
			/// <summary>
			/// Constructor.
			/// </summary>
			protected KbSolutionFinderEntryRowIdx()
				: base ()
		 	{
			}
		}

		/// <summary>
		/// Class implementing the logic for idx_KbSolutionFinderEntryId user defined indices in KbSolutionFinderEntryRow.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxKbSolutionFinderEntryId : KbSolutionFinderEntryRowIdx
		{
			private int _kbSolutionFinderEntryId;

			/// <summary>
			/// Sets the parameter.
			/// </summary>
			/// <param name="kbSolutionFinderEntryId"></param>
			public IdxKbSolutionFinderEntryId(int kbSolutionFinderEntryId)
				: base()
			{
				this._kbSolutionFinderEntryId = kbSolutionFinderEntryId;
			}

			/// <summary>
			/// Updates the object with the key of this instance.
			/// </summary>
			/// <param name="baseRow">The object to update.</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((KbSolutionFinderEntryRow)baseRow)._currentKbSolutionFinderEntryId = this._kbSolutionFinderEntryId;
			}

			/// <summary>
			/// Gets the restriction
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					// The id is sent as a query parameter, not spliced into the SQL text.
					return TableInfo.KbSolutionFinderEntryId.Equal(S.Parameter(this._kbSolutionFinderEntryId));
				}
			}
		}

		/// <summary>
		/// Class for composing custom queries on the KbSolutionFinderEntry table.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : KbSolutionFinderEntryRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>
			/// This constructor is required for reserving data object memory for the query.
			/// </summary>
			public CustomSearch()
			{
				// The OrderBy is created up front so callers can add sort clauses through OrderBy
				// before any restriction is set.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Updates a KbSolutionFinderEntryRow object with the key of this instance.
			/// </summary>
			/// <param name="row">The object to update.</param>
			public override void UpdateRow(TableRowBase row)
			{
				// There is no private key for this index.
			}

			/// <summary>
			/// The current Restriction.
			/// </summary>      
			protected override Restriction InnerRestriction
			{
				// Stays null until Restriction is set or RestrictionAnd/RestrictionOr is called.
				get { return _restriction; }
			}

			/// <summary>
			/// The current OrderBy.
			/// </summary>      
			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Gets or sets a query restriction for searching.
			/// The expression can include named parameters to avoid SQL Injection.
			/// It is not possible to make any local checks by setting the restriction with this method.
			/// </summary>
			/// 
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			/// <summary>
			/// Gets an OrderBy object that can be used to define an OrderBy clause.
			/// </summary>
			/// <value>The OrderBy object that can be used to define an OrderBy clause.</value>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Adds a restriction to the current restriction using And.
			/// The expression can include named parameters to avoid SQL Injection.
			/// This method must not be used to call the database engine directly without checking for user rights.
			/// </summary>
			/// <param name="rightHandSide">The Restriction to add.</param>
			/// <remarks><loc>%PRM_KbSolutionFinderEntryTI_RestrictionAnd_Remark%</loc></remarks>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction added becomes the whole restriction; later ones are
				// combined with And.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Adds a restriction to the current restriction using Or.
			/// The expression can include named parameters to avoid SQL Injection.
			/// It is not possible to make any local checks by setting the restriction with this method.
			/// </summary>
			/// <param name="rightHandSide">The Restriction to add.</param>
			/// <remarks><loc>%PRM_KbSolutionFinderEntryTI_RestrictionOr_Remark%</loc></remarks>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Mixing RestrictionAnd and RestrictionOr nests in call order: A, then And B, then
				// Or C gives (A And B) Or C.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}

		// Class variables:
		private KbSolutionFinderEntryTableInfo _tableInfo;

		// Current values; read from and written to the public property and data object database.
		protected int _currentKbSolutionFinderEntryId;
		/// <summary>
		/// -1 is the unset value for both reference fields; current and persisted start equal, so a
		/// fresh row is not dirty.
		/// </summary>
		protected int _currentSolutionFinder = -1;
		protected int _currentKbEntry = -1;

		// Persisted values; generated by the reolve functions when read from public property,
		// updated on load and resseted on save.
		protected int _persistedKbSolutionFinderEntryId;
		/// <summary>
		/// Persisted values mirror the current defaults so IsDirty is false until a property
		/// changes.
		/// </summary>
		protected int _persistedSolutionFinder = -1;
		protected int _persistedKbEntry = -1;

		/// <summary>
		/// Gets or sets a field value.
		/// </summary>
		/// <value>The field value. The type of the object depends on the type of the field.</value>
		///
		public override object this[string fieldName]
		{
			get
			{
				// Field names match case-insensitively with underscores ignored, so "Kb_Entry",
				// "KBENTRY" and "kbentry" all reach the same case.
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "kbsolutionfinderentryid":
						return this.KbSolutionFinderEntryId;
					case "solutionfinder":
						return this.SolutionFinder;
					case "kbentry":
						return this.KbEntry;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
					case "kbsolutionfinderentryid":
						// The primary key is only assigned by load or by SetPrimaryKey after
						// insert, never through the indexer.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "solutionfinder":
						// The cast needs a boxed int; a long or a string value throws
						// InvalidCastException.
						this.SolutionFinder = (int)value;
						break;
					case "kbentry":
						this.KbEntry = (int)value;
						break;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Same name rules and rules for the primary key as the indexer setter.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "id":
				case "kbsolutionfinderentryid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "solutionfinder":
					this.SolutionFinder = (int)value;
					break;
				case "kbentry":
					this.KbEntry = (int)value;
					break;
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// For a stored row the field must belong to this exact TableInfo instance; for a new
			// row any TableInfo for the same table is accepted. Otherwise null is returned.
			if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
				switch(field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
						// Without read rights the unset value is returned (0 for the id, -1 for
						// the others), so the caller cannot tell a hidden value from an empty one;
						// check IsPersistedFieldValueKnown first.
						return _sentries.FieldRight(_tableInfo.KbSolutionFinderEntryId).CanDo(EFieldRight.Read) ? _persistedKbSolutionFinderEntryId : 0;
					case "solutionfinder":
						return _sentries.FieldRight(_tableInfo.SolutionFinder).CanDo(EFieldRight.Read) ? _persistedSolutionFinder : -1;
					case "kbentry":
						return _sentries.FieldRight(_tableInfo.KbEntry).CanDo(EFieldRight.Read) ? _persistedKbEntry : -1;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			else
				return null;
		}

		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
			{
				switch(field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "id":
						return _sentries.FieldRight(_tableInfo.KbSolutionFinderEntryId).CanDo(EFieldRight.Read);
					case "solutionfinder":
						return _sentries.FieldRight(_tableInfo.SolutionFinder).CanDo(EFieldRight.Read);
					case "kbentry":
						return _sentries.FieldRight(_tableInfo.KbEntry).CanDo(EFieldRight.Read);
					default:
						// Unknown names give false here, while GetPersistedFieldValue throws for
						// them.
						return false;
				}
			}
			else
				return false;
		}

		/// <summary></summary>
		protected internal KbSolutionFinderEntryRow(KbSolutionFinderEntryRowIdxBase idx)
			: base(idx)
		{
			// A null index falls back to the shared table info, as with CreateNew.
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetKbSolutionFinderEntryTableInfo();

		}

		/// <summary>
		/// Gets a new instance of this class, from the ClassFactory.
		/// </summary>
		/// <returns>A new instance of the class.</returns>
		public static new KbSolutionFinderEntryRow CreateNew()
		{
			return ((KbSolutionFinderEntryRow)ClassFactory.Create(typeof(KbSolutionFinderEntryRow)));
		}

		/// <summary>
		/// Gets a new instance of this class with data in from the data reader.
		/// </summary>
		/// <returns>A new instance of the class.</returns>
		public static new KbSolutionFinderEntryRow GetFromReader(SoDataReader reader, KbSolutionFinderEntryTableInfo tableInfo)
		{
			KbSolutionFinderEntryRow row = CreateNew();
			// A null id column means the reader row holds no record, for example from an outer
			// join; the row is then returned new and empty instead of being loaded.
			if (reader[tableInfo.KbSolutionFinderEntryId] != null)
				row.Load(reader, tableInfo);

			return row;
		}

		/// <summary>
		/// Gets a new instance of this class from the <see cref="CustomSearch">KbSolutionFinderEntry.CustomSearch</see>.
		/// </summary>
		/// <returns>A new instance of the class if there are rows.</returns>
		[Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]

		async public static System.Threading.Tasks.Task<KbSolutionFinderEntryRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
		{
			return await query.ToKbSolutionFinderEntryRowAsync(cancellationToken);
		}

		/// <summary>
		/// Gets a new instance of this class from an index of type <see cref="IdxKbSolutionFinderEntryId">KbSolutionFinderEntry.IdxKbSolutionFinderEntryId</see>.
		/// </summary>
		/// <param name="kbSolutionFinderEntryId">the <see cref="KbSolutionFinderEntryId"/> of the required KbSolutionFinderEntry object. All other key fields are null.</param>
		/// <returns>A new instance of the class if the row exists, else null.</returns>
		async public static System.Threading.Tasks.Task<KbSolutionFinderEntryRow> GetFromIdxKbSolutionFinderEntryIdAsync(int kbSolutionFinderEntryId, System.Threading.CancellationToken cancellationToken = default)
		{
			IdxKbSolutionFinderEntryId searchIdx = new IdxKbSolutionFinderEntryId(kbSolutionFinderEntryId);
			return await searchIdx.ToKbSolutionFinderEntryRowAsync(cancellationToken);
		}

		/// <summary>
		/// Gets the KbSolutionFinderEntryTableInfo instance that holds table specific meta data.
		/// </summary>
		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}

		/// <summary>
		/// Gets the KbSolutionFinderEntryTableInfo instance that holds table specific meta data.
		/// </summary>
		public KbSolutionFinderEntryTableInfo KbSolutionFinderEntryTableInfo
		{
			get { return _tableInfo; }
		}

		public async override System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// Returns a string with debug info.
		/// </summary>
		/// <returns>A string with debug info.</returns>
		public override string ToString()
		{
			string rowString = "KbSolutionFinderEntry ";

			if (this.IsNew)
				rowString += "[New] ";
			if (this.IsDirty)
				rowString += "[Dirty] ";

			rowString += "(" + this.KbSolutionFinderEntryId.ToString() + ") ";

			return rowString;
		}

		/// <summary>
		/// Gets the current value of the primary key.
		/// </summary>
		/// <value>The parameter containing the current primary key value.</value>
		protected override Parameter InnerPrimaryKeyValue
		{
			// The primary key is sent as an int parameter.
			get { return S.Parameter(Convert.ToInt32(_currentKbSolutionFinderEntryId)); }
		}

		/// <summary>.
		/// Gets the primary field.
		/// </summary>
		/// <value>As the InnerPrimaryKeyValue property, but as an object.</value>
		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.KbSolutionFinderEntryId; }
		}

		/// <summary>
		/// Gets a value indicating whether the persisted value of a row is new, i.e. non-existing, ie no SQL INSERT has been called.
		/// </summary>
		/// <value>A value indicating presence in database.</value>
		public override bool IsNew
		{
			// A persisted id of 0 marks a row that has never been inserted; load and a successful
			// save set it.
			get { return _persistedKbSolutionFinderEntryId == 0; }
		}

		/// <summary>
		/// Sets the row as new, i.e. the IsNew will return true no matter what and Save will generate an INSERT command to the database.
		/// If the primary key is generated the data-object is responsible of setting the id when successfully inserted into the table
		/// (to be done when inserted to be within the database transaction).
		/// </summary>
		public override void SetRowAsNew()
		{
			// Current id -1 differs from persisted 0, so the row also reads as dirty until the
			// insert sets the key.
			_persistedKbSolutionFinderEntryId = 0;
			_currentKbSolutionFinderEntryId = -1;
		}

		/// <summary>
		/// Gets a value indicating whether the current value in any field has been changed by
		/// assigning a new value (by using the set accessor in any property).
		/// </summary>
		/// <value>A value indicating whether there is any changes.</value>
		public override bool IsDirty
		{
			get
			{
				// The id takes part, so a row after SetRowAsNew (-1 vs 0) counts as dirty.
				return ((_currentKbSolutionFinderEntryId != _persistedKbSolutionFinderEntryId) ||
					(_currentSolutionFinder != _persistedSolutionFinder) ||
					(_currentKbEntry != _persistedKbEntry));
			}
		}

		/// <summary>
		/// Gets all fields that have been changed in the current instance of the row.
		/// </summary>
		/// <value>Records the fields affected and the value, excluding fields that have not been changed.</value>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection argCol = new ArgumentParameterCollection();
				// An insert writes every column, including the current id.
				if (this.IsNew)
				{
					argCol[_tableInfo.KbSolutionFinderEntryId] = S.Parameter(_currentKbSolutionFinderEntryId);
					argCol[_tableInfo.SolutionFinder] = S.Parameter(_currentSolutionFinder);
					argCol[_tableInfo.KbEntry] = S.Parameter(_currentKbEntry);
				}
				else
				{
					// An update may never move the key; a changed id means the row state is
					// inconsistent.
					if (_currentKbSolutionFinderEntryId != _persistedKbSolutionFinderEntryId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. KbSolutionFinderEntry.KbSolutionFinderEntryId) should be the same for an SQL UPDATE command!", true);
					// Only changed columns go into the update; an unchanged row yields an empty
					// collection.
					if (_currentSolutionFinder != _persistedSolutionFinder)
						argCol[_tableInfo.SolutionFinder] = S.Parameter(_currentSolutionFinder);
					if (_currentKbEntry != _persistedKbEntry)
						argCol[_tableInfo.KbEntry] = S.Parameter(_currentKbEntry);
				}
				return argCol;
			}
		}

		/// <summary>
		/// Gets the row's KbSolutionFinderEntryId.
		/// </summary>
		/// <value>The KbSolutionFinderEntryId</value>
		public virtual int KbSolutionFinderEntryId
		{
			get { return _currentKbSolutionFinderEntryId; }
		}

		/// <summary>
		/// Gets or sets the row's SolutionFinder.
		/// The row is not dirty if set value equals current value.
		/// </summary>
		/// <value>The SolutionFinder</value>
		public virtual int SolutionFinder
		{
			get { return _currentSolutionFinder; }
			set
			{
				// Setting the same value changes nothing; setting back the persisted value makes
				// the field clean again.
				if (_currentSolutionFinder != value)
				{
					_currentSolutionFinder = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the row's KbEntry.
		/// The row is not dirty if set value equals current value.
		/// </summary>
		/// <value>The KbEntry</value>
		public virtual int KbEntry
		{
			get { return _currentKbEntry; }
			set
			{
				if (_currentKbEntry != value)
				{
					_currentKbEntry = value;
				}
			}
		}

		/// <summary>
		/// Resets all the object's fields to the last value generated by the load functions, i.e. the last values saved in the database.
		/// </summary>
		protected override void Reset()
		{
			_currentKbSolutionFinderEntryId = _persistedKbSolutionFinderEntryId;
			_currentSolutionFinder = _persistedSolutionFinder;
			_currentKbEntry = _persistedKbEntry;
		}

		/// <summary>
		/// This method is called by the Row class whenever load has been called and the object is to be updated with the values from the database.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The table info from the load replaces the one from construction, so later field
			// lookups use the instance the reader was built with.
			_tableInfo = (KbSolutionFinderEntryTableInfo)tableInfo;
			_persistedKbSolutionFinderEntryId = (int)reader[_tableInfo.KbSolutionFinderEntryId];
			_persistedSolutionFinder = (int)reader[_tableInfo.SolutionFinder];
			_persistedKbEntry = (int)reader[_tableInfo.KbEntry];
			// Current values copy the loaded ones, so a freshly loaded row is clean.
			this.Reset();
		}

		/// <summary>
		/// Updates the current primary key value (set by the base class) to the row object.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentKbSolutionFinderEntryId = primaryKey;
		}

		protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Only inserts and updates move current values into persisted ones; after a failed
				// save the row stays dirty and the same changes can be saved again.
				if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
				{
					_persistedKbSolutionFinderEntryId = _currentKbSolutionFinderEntryId;
					_persistedSolutionFinder = _currentSolutionFinder;
					_persistedKbEntry = _currentKbEntry;
				}
			}
			
			// The base call runs after persisted values are updated, so it sees a clean row.
			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// This method is called by the save method, and all exceptions must be handled so that the
		/// later process can continue until all the tree branches have been saved.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			// Fields are passed by ref so the validator can change the current values in place
			// before they are saved.
			rowValidator.ValidateField(ref _currentKbSolutionFinderEntryId, _tableInfo.KbSolutionFinderEntryId);
			rowValidator.ValidateField(ref _currentSolutionFinder, _tableInfo.SolutionFinder);
			rowValidator.ValidateField(ref _currentKbEntry, _tableInfo.KbEntry);
		}


	}
}
