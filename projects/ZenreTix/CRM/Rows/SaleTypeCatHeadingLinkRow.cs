/*
 * Holds one SaleTypeCatHeadingLink record as two parallel sets of fields: the persisted values
 * last read from or written to the database, and the current values callers edit. OnLoad fills the
 * persisted set and then Reset copies it into the current set. Property setters, the string
 * indexer and InternalSetValue change only the current set, and IsDirty compares the two sets
 * field by field. On save, InnerFieldValuePairs turns current values into parameters, and after a
 * successful insert or update OnSavedAsync copies current into persisted. A row counts as new
 * exactly while its persisted primary key is zero.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SqlClient;
using ZenreTix.Diagnostics;
using ZenreTix.SCD.Administration;
using ZenreTix.Util;
using ZenreTix.Autotest;
using ZenreTix.ChangesTracking;
using ZenreTix.Exceptions;
using ZenreTixDataProvider;
using ZenreTix.CRM.Database;


using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	///<summary>
	///Represents a row in the <see cref="SaleTypeCatHeadingLink"/> table.
	///</summary>
	[ExcludeFromCodeCoverage]
	public partial class SaleTypeCatHeadingLinkRow : TableRowBase
	{
		#region Private Variables

		/// <summary>
		/// Set in the constructor and replaced by OnLoad with the reader's table info. Every field
		/// lookup, field-right check and parameter key in this class goes through it.
		/// </summary>
		SaleTypeCatHeadingLinkTableInfo _tableInfo;
		// Use to store persisted values
		protected int _persistedSaleTypeCatHeadingLinkId; 
		protected int _persistedSaleTypeCatId; 
		protected int _persistedHeadingId; 
		/// <summary>
		/// Both DateTime sets start at DateTime.MinValue, so a fresh row is not dirty because of
		/// its dates.
		/// </summary>
		protected System.DateTime _persistedRegistered = DateTime.MinValue; 
		protected int _persistedRegisteredAssociateId; 
		protected System.DateTime _persistedUpdated = DateTime.MinValue; 
		protected int _persistedUpdatedAssociateId; 
		protected short _persistedUpdatedCount; 
		// Use to store current values
		protected int _currentSaleTypeCatHeadingLinkId; 
		protected int _currentSaleTypeCatId; 
		protected int _currentHeadingId; 
		protected System.DateTime _currentRegistered = DateTime.MinValue; 
		protected int _currentRegisteredAssociateId; 
		protected System.DateTime _currentUpdated = DateTime.MinValue; 
		protected int _currentUpdatedAssociateId; 
		protected short _currentUpdatedCount; 



		#endregion
		#region SetValue / GetValue

		/// <summary>
		/// Field names are normalized by lowercasing and removing underscores, so
		/// "Sale_Type_Cat_Id" and "SALETYPECATID" reach the same case. Unknown names throw
		/// ArgumentException. The getter returns current values through the properties and applies
		/// no field-right check.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "saletypecatheadinglinkid":
						return SaleTypeCatHeadingLinkId;
					case "saletypecatid":
						return SaleTypeCatId;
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
			// Each value is unboxed with a direct cast, so it must be boxed as exactly the
			// column's type. A boxed long for SaleTypeCatId, or a boxed int for UpdatedCount,
			// throws InvalidCastException, and null throws NullReferenceException.
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "saletypecatheadinglinkid":
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "saletypecatid":
						SaleTypeCatId = (int)value;
						return;
					case "headingid":
						HeadingId = (int)value;
						return;
					case "registered":
						Registered = (System.DateTime)value;
						return;
					case "registeredassociateid":
						RegisteredAssociateId = (int)value;
						return;
					case "updated":
						Updated = (System.DateTime)value;
						return;
					case "updatedassociateid":
						UpdatedAssociateId = (int)value;
						return;
					case "updatedcount":
						UpdatedCount = (short)value;
						return;
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Maps fields case for case like the indexer setter, including the refusal to set the
		/// primary key. Adding or renaming a field means changing both switches and the getter.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "saletypecatheadinglinkid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "saletypecatid":
					SaleTypeCatId = (int)value;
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
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// A loaded row accepts only fields from its own TableInfo instance; a new row accepts any
		/// TableInfo for the same table. Any other field yields null. Without the read right, a
		/// field yields its type's zero value (0, (short)0 or DateTime.MinValue) instead of the
		/// stored value, so a hidden value looks like a zero; IsPersistedFieldValueKnown tells the
		/// two apart.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			if ((field.Parent == this.TableInfo && !IsNew) || (field.Parent.IsSameTable(this.TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "saletypecatheadinglinkid":
						return _sentries.FieldRight(_tableInfo.SaleTypeCatHeadingLinkId).CanDo(EFieldRight.Read) ? _persistedSaleTypeCatHeadingLinkId : 0;
					case "saletypecatid":
						return _sentries.FieldRight(_tableInfo.SaleTypeCatId).CanDo(EFieldRight.Read) ? _persistedSaleTypeCatId : 0;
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
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}

		/// <summary>
		/// Uses the same table test and read rights as GetPersistedFieldValue. Unlike that method,
		/// an unknown field name returns false instead of throwing.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if ((field.Parent == this.TableInfo && !IsNew) || (field.Parent.IsSameTable(this.TableInfo) && IsNew))
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "saletypecatheadinglinkid":
						return _sentries.FieldRight(_tableInfo.SaleTypeCatHeadingLinkId).CanDo(EFieldRight.Read);
					case "saletypecatid":
						return _sentries.FieldRight(_tableInfo.SaleTypeCatId).CanDo(EFieldRight.Read);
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
		#endregion

		/// <summary>
		///<em>The Constructor</em> of this row class.
		/// </summary>
		internal protected SaleTypeCatHeadingLinkRow(SaleTypeCatHeadingLinkRowIdxBase idx) : base(idx)
		{
			// With an idx, the row uses the idx's table info, so its field lookups match the query
			// that will load it. Without one, it uses the shared lookup.
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetSaleTypeCatHeadingLinkTableInfo();
			}
		}
	

		#region General Methods

		/// <summary>
		/// The persisted key of the created row is the int default 0, so IsNew stays true until the
		/// row is loaded or saved.
		/// </summary>
		public static SaleTypeCatHeadingLinkRow CreateNew()
		{
			return (SaleTypeCatHeadingLinkRow)ClassFactory.Create(typeof(SaleTypeCatHeadingLinkRow));
		}

		public static SaleTypeCatHeadingLinkRow GetFromReader(SoDataReader reader, SaleTypeCatHeadingLinkTableInfo tableInfo)
		{
			SaleTypeCatHeadingLinkRow row = CreateNew();
			// If the key column reads as null, the row is returned unloaded and new. Loading it
			// would run OnLoad's direct int cast on null and throw.
			if (reader[tableInfo.SaleTypeCatHeadingLinkId] != null)
			{
				row.Load(reader, tableInfo);
			}			
			return row;
		}

		/// <summary>
		/// Creates an instance of the <see cref="SaleTypeCatHeadingLinkRow"/> class and loads the values 
		/// that satisfy the custom search query.
		/// </summary>
		/// <param name="query">The user defined search expression.</param>
		/// <returns>The instance of <see cref="SaleTypeCatHeadingLinkRow"/> class.</returns>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<SaleTypeCatHeadingLinkRow> GetFromCustomSearchAsync(SaleTypeCatHeadingLinkRow.CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToSaleTypeCatHeadingLinkRowAsync(cancellationToken);
		}

		/// <summary>
		/// Creates an instance of the <see cref="SaleTypeCatHeadingLinkRow"/> class and loads the values 
		/// of the row with the given primary key.
		/// </summary>
		/// <param name="saleTypeCatHeadingLinkId">The primary key of the row.</param>
		/// <returns>The instance of <see cref="SaleTypeCatHeadingLinkRow"/> class.</returns>
		public static async Task<SaleTypeCatHeadingLinkRow> GetFromIdxSaleTypeCatHeadingLinkIdAsync(int saleTypeCatHeadingLinkId, CancellationToken cancellationToken = default)
		{
			// The key index restricts the select to equality on this key. Its UpdateRow writes the
			// same key into a row's current id.
			var idx = new SaleTypeCatHeadingLinkRow.IdxSaleTypeCatHeadingLinkId(saleTypeCatHeadingLinkId);
			return await idx.ToSaleTypeCatHeadingLinkRowAsync(cancellationToken);
		}
		#endregion

		#region General overrides
		/// <summary>
		///Read-only access to the corresponding <see cref="TableInfo"/>.
		///</summary>
		public override TableInfo TableInfo { get { return _tableInfo; } }

		/// <summary>
		///Read-only access to the corresponding <see cref="SaleTypeCatHeadingLinkTableInfo"/>.
		///</summary>
		public SaleTypeCatHeadingLinkTableInfo SaleTypeCatHeadingLinkTableInfo { get { return _tableInfo; } }

		/// <summary>
		/// Sets default values asynchronously (if any).
		/// </summary>
		/// <param name="strategy">Defaulters strategy</param>
		/// <param name="cancellationToken">Cancellation token</param>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this,strategy, cancellationToken);
		}

		/// <summary>
		/// Returns a readable representation of this Row class.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// Example: after SetRowAsNew the persisted key is 0 and the current key is -1, which
			// gives "SaleTypeCatHeadingLink [New] [Dirty] (-1) ".
			StringBuilder s = new StringBuilder();
			s.Append("SaleTypeCatHeadingLink ");
			if (IsNew) s.Append("[New] ");
			if (IsDirty) s.Append("[Dirty] ");
			s.Append("(" + SaleTypeCatHeadingLinkId.ToString() + ") ");

			return s.ToString();
		}
		#endregion

		#region General overrides: PrimaryKey related

		/// <summary>
		/// Reads the current key, so a key set by SetPrimaryKey or an index's UpdateRow is
		/// reflected here before a save copies it into the persisted set.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get { return S.Parameter(Convert.ToInt32(_currentSaleTypeCatHeadingLinkId)); }
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.SaleTypeCatHeadingLinkId; }
		}

		/// <summary>
		/// Depends only on the persisted key. Editing current values never changes it; only OnLoad,
		/// OnSavedAsync and SetRowAsNew do.
		/// </summary>
		public override bool IsNew
		{
			get { return _persistedSaleTypeCatHeadingLinkId == 0; }		
		}

		/// <summary>
		/// A persisted key of 0 makes the row new. A current key of -1 differs from 0, so the row
		/// is also dirty. All other fields keep their current values, so a loaded row becomes an
		/// insert of its present data, and InnerFieldValuePairs sends -1 as the key unless
		/// SetPrimaryKey replaces it first.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedSaleTypeCatHeadingLinkId = 0; 
			_currentSaleTypeCatHeadingLinkId = -1; 
		}
		
		#endregion

		#region Save (Insert/Update) related

		/// <summary>
		/// Dirtiness is recomputed by value rather than tracked by a flag. Example: a loaded row
		/// with HeadingId 5 set to 7 is dirty, and setting it back to 5 makes it clean again.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return 
					 _currentSaleTypeCatHeadingLinkId != _persistedSaleTypeCatHeadingLinkId ||
					 _currentSaleTypeCatId != _persistedSaleTypeCatId ||
					 _currentHeadingId != _persistedHeadingId ||
					 _currentRegistered != _persistedRegistered ||
					 _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
					 _currentUpdated != _persistedUpdated ||
					 _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
					 _currentUpdatedCount != _persistedUpdatedCount ||
					 false;
			}
		}
		

		/// <summary>
		/// A new row gets a parameter for every column, including the current key. An existing row
		/// gets parameters only for the columns whose current value differs from the persisted one.
		/// Example: changing only HeadingId yields one pair, and an unchanged row yields an empty
		/// collection.
		/// </summary>
		[ExcludeFromCodeCoverage]
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				var result = new ArgumentParameterCollection();
				if (IsNew)
				{
					result[_tableInfo.SaleTypeCatHeadingLinkId] = S.Parameter(_currentSaleTypeCatHeadingLinkId);
					result[_tableInfo.SaleTypeCatId] = S.Parameter(_currentSaleTypeCatId);
					result[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
					result[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					result[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					result[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					result[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					result[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);

				}
				else
				{
					// An update is keyed by the persisted primary key, so a differing current key
					// is refused with SoIllegalOperationException rather than written.
					if (_currentSaleTypeCatHeadingLinkId != _persistedSaleTypeCatHeadingLinkId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. SaleTypeCatHeadingLink.SaleTypeCatHeadingLinkId) should be the same for an SQL UPDATE command!", true);
					}
					if (_currentSaleTypeCatId != _persistedSaleTypeCatId)
					{
						result[_tableInfo.SaleTypeCatId] = S.Parameter(_currentSaleTypeCatId);
					}
					if (_currentHeadingId != _persistedHeadingId)
					{
						result[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
					}
					if (_currentRegistered != _persistedRegistered)
					{
						result[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					{
						result[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}
					if (_currentUpdated != _persistedUpdated)
					{
						result[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					{
						result[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}
					if (_currentUpdatedCount != _persistedUpdatedCount)
					{
						result[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					}
				}
				return result;
			}
		}		

		#endregion
		
		#region Properties and methods
		/// <summary>
		/// Has no setter. The current key changes only through SetPrimaryKey, SetRowAsNew, Reset,
		/// OnLoad and IdxSaleTypeCatHeadingLinkId.UpdateRow.
		/// </summary>
		public virtual Int32 SaleTypeCatHeadingLinkId
		{
			get { return _currentSaleTypeCatHeadingLinkId;}
		}
		
		public virtual Int32 SaleTypeCatId
		{
			get { return _currentSaleTypeCatId; }
			// The inequality test only skips a redundant assignment and raises nothing. IsDirty
			// notices the change by comparing against the persisted value; the other setters below
			// work the same way.
			set
			{
				if (_currentSaleTypeCatId != value)
				{
					_currentSaleTypeCatId = value;
				}
				
			}
		}
		
		public virtual Int32 HeadingId
		{
			get { return _currentHeadingId; }
			set
			{
				if (_currentHeadingId != value)
				{
					_currentHeadingId = value;
				}
				
			}
		}
		
		public virtual DateTime Registered
		{
			get { return _currentRegistered; }
			set
			{
				if (_currentRegistered != value)
				{
					_currentRegistered = value;
				}
				
			}
		}
		
		public virtual Int32 RegisteredAssociateId
		{
			get { return _currentRegisteredAssociateId; }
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
			get { return _currentUpdated; }
			set
			{
				if (_currentUpdated != value)
				{
					_currentUpdated = value;
				}
				
			}
		}
		
		public virtual Int32 UpdatedAssociateId
		{
			get { return _currentUpdatedAssociateId; }
			set
			{
				if (_currentUpdatedAssociateId != value)
				{
					_currentUpdatedAssociateId = value;
				}
				
			}
		}
		
		public virtual Int16 UpdatedCount
		{
			get { return _currentUpdatedCount; }
			set
			{
				if (_currentUpdatedCount != value)
				{
					_currentUpdatedCount = value;
				}
				
			}
		}
		#endregion
		
		#region Load

		/// <summary>
		/// Discards edits by copying persisted into current, so IsDirty is false afterwards. On a
		/// row marked by SetRowAsNew this puts the current key back from -1 to 0.
		/// </summary>
		protected override void Reset()
		{
			_currentSaleTypeCatHeadingLinkId = _persistedSaleTypeCatHeadingLinkId;
			_currentSaleTypeCatId = _persistedSaleTypeCatId;
			_currentHeadingId = _persistedHeadingId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

		/// <summary>
		/// Values are cast directly from the reader, so a null or a different column type throws.
		/// The trailing Reset makes the freshly loaded row clean.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (SaleTypeCatHeadingLinkTableInfo)tableInfo;
			_persistedSaleTypeCatHeadingLinkId = (int)reader[_tableInfo.SaleTypeCatHeadingLinkId];
			_persistedSaleTypeCatId = (int)reader[_tableInfo.SaleTypeCatId];
			_persistedHeadingId = (int)reader[_tableInfo.HeadingId];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			
			Reset();
		}		
		#endregion

		/// <summary>
		/// Changes only the current key. The persisted key stays as it was, so IsNew remains true
		/// until OnSavedAsync copies the key across.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentSaleTypeCatHeadingLinkId = primaryKey;
		}

		#region Save

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// The copy happens only after a successful insert or update. After it, IsDirty is false
		/// and, with a non-zero key, IsNew is false. On failure the persisted set is untouched, so
		/// the row stays dirty and produces the same field pairs on the next attempt.
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
			{
				_persistedSaleTypeCatHeadingLinkId = _currentSaleTypeCatHeadingLinkId; 
				_persistedSaleTypeCatId = _currentSaleTypeCatId; 
				_persistedHeadingId = _currentHeadingId; 
				_persistedRegistered = _currentRegistered; 
				_persistedRegisteredAssociateId = _currentRegisteredAssociateId; 
				_persistedUpdated = _currentUpdated; 
				_persistedUpdatedAssociateId = _currentUpdatedAssociateId; 
				_persistedUpdatedCount = _currentUpdatedCount; 
				
			}
			await base.OnSavedAsync(bSucceeded);
		}
		#endregion

		/// <summary>
		/// Current fields are passed by ref, so the validator can replace them in place. Persisted
		/// values are not validated.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			rowValidator.ValidateField(ref _currentSaleTypeCatHeadingLinkId, _tableInfo.SaleTypeCatHeadingLinkId);
			rowValidator.ValidateField(ref _currentSaleTypeCatId, _tableInfo.SaleTypeCatId);
			rowValidator.ValidateField(ref _currentHeadingId, _tableInfo.HeadingId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}
	}	
}
