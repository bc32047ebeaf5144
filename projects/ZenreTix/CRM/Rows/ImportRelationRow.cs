/*
 * Keeps one import-relation table row as two copies of every column: the values last loaded or
 * saved (persisted) and the values being edited (current). OnLoad fills the persisted copy from a
 * reader and then Reset copies it into the current one. Setters touch only the current copy, while
 * IsDirty and InnerFieldValuePairs compare the two copies to decide what to write. OnSavedAsync
 * copies current back to persisted after a successful insert or update. Nested index classes build
 * a restriction, either by primary key or from a custom search, and create and load rows or row
 * collections through ClassFactory; a plain record class lists the same columns as public fields.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using ZenreTix;
using ZenreTix.Cache;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Globalization;
using ZenreTix.Text;
using ZenreTix.Util;
using ZenreTix.Data.SQL.Analyzers;
using ZenreTix.CRM.Services;

// ReSharper disable InheritdocConsiderUsage
// ReSharper disable RedundantNameQualifier
// ReSharper disable UseStringInterpolation

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Row type for one import-relation record, with a persisted and a current value for each
	/// column. A persisted primary key of zero is what marks the row as new.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ImportRelationRow : TableRowBase
	{
		/// <summary>
		/// Table metadata used to look up each column's FieldInfo. The constructor takes it from
		/// the index or from the global table info, and OnLoad replaces it with the table info the
		/// reader was read against.
		/// </summary>
		private ZenreTix.CRM.Data.ImportRelationTableInfo _tableInfo;
		/// <summary>
		/// Persisted copy: the values as last read in OnLoad or last written in OnSavedAsync. Only
		/// OnLoad, OnSavedAsync and SetRowAsNew change these fields.
		/// </summary>
		protected int _persistedImportRelationId;
		protected int _persistedSource;
		protected int _persistedTarget;
		protected short _persistedEdgeColour;
		protected int _persistedForeignKey;
		protected short _persistedForcePrimary;
		protected int _persistedRegisteredAssociateId;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		protected short _persistedIsBuiltin;
		/// <summary>
		/// Current copy: the values the caller edits. Any field that differs from its persisted
		/// twin makes IsDirty true and is included in the UPDATE parameter set.
		/// </summary>
		protected int _currentImportRelationId;
		protected int _currentSource;
		protected int _currentTarget;
		protected short _currentEdgeColour;
		protected int _currentForeignKey;
		protected short _currentForcePrimary;
		protected int _currentRegisteredAssociateId;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;
		protected short _currentIsBuiltin;

		/// <summary>
		/// Looks up a column by name after lower-casing it and removing underscores, so
		/// "Import_Relation_Id", "ImportRelationId" and "importrelationid" all reach the same case.
		/// An unknown name throws ArgumentException.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				// Uses the invariant culture, so case folding gives the same result under any
				// current culture.
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
				case "importrelationid":
					return ImportRelationId;
				case "source":
					return Source;
				case "target":
					return Target;
				case "edgecolour":
					return EdgeColour;
				case "foreignkey":
					return ForeignKey;
				case "forceprimary":
					return ForcePrimary;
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
				case "isbuiltin":
					return IsBuiltin;
				default:
					throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
			// Each assignment unboxes the value with a direct cast, so the boxed type must match
			// exactly: a boxed int given for a short column such as EdgeColour throws
			// InvalidCastException instead of converting.
			set
			{
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
				case "importrelationid":
					// The primary key is read-only through this path; it changes only through
					// SetPrimaryKey, SetRowAsNew, Reset, OnLoad or an index's UpdateRow.
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "source":
					Source = (int)value;
					break;
				case "target":
					Target = (int)value;
					break;
				case "edgecolour":
					EdgeColour = (short)value;
					break;
				case "foreignkey":
					ForeignKey = (int)value;
					break;
				case "forceprimary":
					ForcePrimary = (short)value;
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
				case "isbuiltin":
					IsBuiltin = (short)value;
					break;
				default:
					throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Uses the same name normalisation, exact-type unboxing and primary-key refusal as the
		/// indexer setter, and goes through the same property setters, so it also changes only the
		/// current copy.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch(fieldName.ToLowerInvariant().Replace("_", ""))
			{
			case "importrelationid":
				throw new SoException("It is not possible assign a value to the primary key.", true);
			case "source":
				Source = (int)value;
				break;
			case "target":
				Target = (int)value;
				break;
			case "edgecolour":
				EdgeColour = (short)value;
				break;
			case "foreignkey":
				ForeignKey = (int)value;
				break;
			case "forceprimary":
				ForcePrimary = (short)value;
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
			case "isbuiltin":
				IsBuiltin = (short)value;
				break;
			default:
				throw new System.ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Returns the persisted value only when the field belongs to this table. A loaded row
		/// requires the field's Parent to be the same TableInfo reference, while a new row accepts
		/// any table info for which IsSameTable is true. For a field of another table it returns
		/// null.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			if((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch(field.Name.ToLowerInvariant().Replace("_", ""))
				{
				case "importrelationid":
					// A column without read rights reports 0, (short)0 or DateTime.MinValue. These
					// look the same as a stored zero, so callers should check
					// IsPersistedFieldValueKnown to tell them apart.
					return _sentries.FieldRight(_tableInfo.ImportRelationId).CanDo(EFieldRight.Read) ? _persistedImportRelationId : 0;
				case "source":
					return _sentries.FieldRight(_tableInfo.Source).CanDo(EFieldRight.Read) ? _persistedSource : 0;
				case "target":
					return _sentries.FieldRight(_tableInfo.Target).CanDo(EFieldRight.Read) ? _persistedTarget : 0;
				case "edgecolour":
					return _sentries.FieldRight(_tableInfo.EdgeColour).CanDo(EFieldRight.Read) ? _persistedEdgeColour : (short)0;
				case "foreignkey":
					return _sentries.FieldRight(_tableInfo.ForeignKey).CanDo(EFieldRight.Read) ? _persistedForeignKey : 0;
				case "forceprimary":
					return _sentries.FieldRight(_tableInfo.ForcePrimary).CanDo(EFieldRight.Read) ? _persistedForcePrimary : (short)0;
				case "registered":
					return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : System.DateTime.MinValue;
				case "registeredassociateid":
					return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
				case "updated":
					return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : System.DateTime.MinValue;
				case "updatedassociateid":
					return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
				case "updatedcount":
					return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
				case "isbuiltin":
					return _sentries.FieldRight(_tableInfo.IsBuiltin).CanDo(EFieldRight.Read) ? _persistedIsBuiltin : (short)0;
				default:
					throw new System.ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}

		/// <summary>
		/// Uses the same table test as GetPersistedFieldValue and returns whether the read right is
		/// granted for the column. Unknown names fall out of the switch and return false instead of
		/// throwing.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch(field.Name.ToLowerInvariant().Replace("_", ""))
				{
				case "importrelationid":
					return _sentries.FieldRight(_tableInfo.ImportRelationId).CanDo(EFieldRight.Read);
				case "source":
					return _sentries.FieldRight(_tableInfo.Source).CanDo(EFieldRight.Read);
				case "target":
					return _sentries.FieldRight(_tableInfo.Target).CanDo(EFieldRight.Read);
				case "edgecolour":
					return _sentries.FieldRight(_tableInfo.EdgeColour).CanDo(EFieldRight.Read);
				case "foreignkey":
					return _sentries.FieldRight(_tableInfo.ForeignKey).CanDo(EFieldRight.Read);
				case "forceprimary":
					return _sentries.FieldRight(_tableInfo.ForcePrimary).CanDo(EFieldRight.Read);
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
				case "isbuiltin":
					return _sentries.FieldRight(_tableInfo.IsBuiltin).CanDo(EFieldRight.Read);
				}
			}
			return false;
		}





		/// <summary>
		/// Both date copies start equal at MinValue, so a freshly created row does not count as
		/// dirty on these columns.
		/// </summary>
		protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
		protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
		protected System.DateTime _currentRegistered = System.DateTime.MinValue;
		protected System.DateTime _currentUpdated = System.DateTime.MinValue;


		/// <summary>
		/// The index passed here comes from ToImportRelationRow and ToImportRelationRowAsync.
		/// Without an index, the row falls back to the globally registered import-relation table
		/// info.
		/// </summary>
		protected internal ImportRelationRow(ImportRelationRowIdxBase idx) : base(idx)
		{
			if(idx != null)
				_tableInfo = (ZenreTix.CRM.Data.ImportRelationTableInfo)idx.TableInfo;
			else
			{
				_tableInfo = (ZenreTix.CRM.Data.ImportRelationTableInfo)TablesInfo.GetImportRelationTableInfo();
			}
		}

		/// <summary>
		/// Builds the row through ClassFactory rather than with new, and casts whatever the factory
		/// returns to ImportRelationRow.
		/// </summary>
		public static ImportRelationRow CreateNew()
		{
			return (ImportRelationRow)ClassFactory.Create(typeof(ImportRelationRow));
		}

		/// <summary>
		/// When the reader holds null for the primary key column, for example a join with no match,
		/// the row is returned unloaded, so its persisted id stays 0 and IsNew is true.
		/// </summary>
		public static ImportRelationRow GetFromReader(SoDataReader reader, ZenreTix.CRM.Data.ImportRelationTableInfo tableInfo)
		{
			ImportRelationRow row = ImportRelationRow.CreateNew();
			if(reader[tableInfo.ImportRelationId] != null)
			{
				row.Load(reader, tableInfo);
			}
			return row;
		}

		public static async Task<ImportRelationRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToImportRelationRowAsync(cancellationToken);
		}

		/// <summary>
		/// Wraps the id in a primary-key index and loads through it; the index's restriction is
		/// ImportRelationId equal to the given value.
		/// </summary>
		public static async Task<ImportRelationRow> GetFromIdxImportRelationIdAsync(int importRelationId, CancellationToken cancellationToken = default)
		{
			var idx = new IdxImportRelationId(importRelationId);
			return await idx.ToImportRelationRowAsync(cancellationToken);
		}

		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		public ZenreTix.CRM.Data.ImportRelationTableInfo ImportRelationTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}

		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// Example: after SetRowAsNew the persisted id is 0 and the current id is -1. The row is
		/// then both new and dirty and prints "ImportRelation [New] [Dirty] (-1) ".
		/// </summary>
		public override string ToString()
			{
			string ret = "ImportRelation ";
			if(IsNew)
				ret += "[New] ";
			if(IsDirty)
				ret += "[Dirty] ";
			ret = ret + "(" + this.ImportRelationId.ToString() + ") ";
			return ret;
		}


		/// <summary>
		/// Uses the current id, not the persisted one, so a key set by SetPrimaryKey before the
		/// save completes is the one used.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get
				{
					return S.Parameter(System.Convert.ToInt32(_currentImportRelationId));
				}
		}

		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.ImportRelationId;
			}
		}

		/// <summary>
		/// Relies on the database never holding id 0. Any row whose persisted key is zero is
		/// treated as unsaved.
		/// </summary>
		public override bool IsNew
		{
			get
			{
				return _persistedImportRelationId == 0;
			}
		}

		/// <summary>
		/// Zeroes the persisted id and sets the current id to -1. This makes IsNew true and IsDirty
		/// true even if no other column changed. The other columns keep their values, and
		/// InnerFieldValuePairs sends all of them for a new row.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedImportRelationId = 0;
			_currentImportRelationId = -1;
		}

		/// <summary>
		/// Compares every column pair; the trailing false only ends the chain of ORs. Setting a
		/// column back to its persisted value removes it from the comparison, so editing and then
		/// undoing leaves the row clean.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return _currentImportRelationId != _persistedImportRelationId ||
				_currentSource != _persistedSource ||
				_currentTarget != _persistedTarget ||
				_currentEdgeColour != _persistedEdgeColour ||
				_currentForeignKey != _persistedForeignKey ||
				_currentForcePrimary != _persistedForcePrimary ||
				_currentRegistered != _persistedRegistered ||
				_currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
				_currentUpdated != _persistedUpdated ||
				_currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
				_currentUpdatedCount != _persistedUpdatedCount ||
				_currentIsBuiltin != _persistedIsBuiltin ||
				false;
			}
		}

		/// <summary>
		/// A new row sends every column, including the current id. An existing row sends only the
		/// columns whose current value differs from the persisted one. Example: a loaded row with
		/// Source 5 set to 7 produces a collection holding only Source = 7.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection apc = new ArgumentParameterCollection();

				if(IsNew)
				{
					apc[_tableInfo.ImportRelationId] = S.Parameter(_currentImportRelationId);
					apc[_tableInfo.Source] = S.Parameter(_currentSource);
					apc[_tableInfo.Target] = S.Parameter(_currentTarget);
					apc[_tableInfo.EdgeColour] = S.Parameter(_currentEdgeColour, true);
					apc[_tableInfo.ForeignKey] = S.Parameter(_currentForeignKey);
					apc[_tableInfo.ForcePrimary] = S.Parameter(_currentForcePrimary, true);
					apc[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					apc[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					apc[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					apc[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					apc[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					apc[_tableInfo.IsBuiltin] = S.Parameter(_currentIsBuiltin, true);
				}
				else
				{
					// An UPDATE identifies the row by its key, so a current id that differs from
					// the persisted one on a loaded row is rejected. This can happen after
					// SetPrimaryKey or an index's UpdateRow.
					if(_currentImportRelationId != _persistedImportRelationId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. ImportRelation.ImportRelationId) should be the same for an SQL UPDATE command!", true);
					
					if(_currentSource != _persistedSource)
						apc[_tableInfo.Source] = S.Parameter(_currentSource);
					
					if(_currentTarget != _persistedTarget)
						apc[_tableInfo.Target] = S.Parameter(_currentTarget);
					
					if(_currentEdgeColour != _persistedEdgeColour)
						apc[_tableInfo.EdgeColour] = S.Parameter(_currentEdgeColour, true);
					
					if(_currentForeignKey != _persistedForeignKey)
						apc[_tableInfo.ForeignKey] = S.Parameter(_currentForeignKey);
					
					if(_currentForcePrimary != _persistedForcePrimary)
						apc[_tableInfo.ForcePrimary] = S.Parameter(_currentForcePrimary, true);
					
					if(_currentRegistered != _persistedRegistered)
						apc[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					
					if(_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						apc[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					
					if(_currentUpdated != _persistedUpdated)
						apc[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					
					if(_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						apc[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					
					if(_currentUpdatedCount != _persistedUpdatedCount)
						apc[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					
					if(_currentIsBuiltin != _persistedIsBuiltin)
						apc[_tableInfo.IsBuiltin] = S.Parameter(_currentIsBuiltin, true);
					
				}
				return apc;
			}
		}

		/// <summary>
		/// Read-only; it exposes the current id, which can be -1 after SetRowAsNew or the value
		/// given to SetPrimaryKey before a save completes.
		/// </summary>
		public virtual int ImportRelationId
		{
			get
			{
				return _currentImportRelationId;
			}
		}

		/// <summary>
		/// Each setter writes only the current copy and ignores an assignment of the value already
		/// held. Dirtiness is not tracked by a flag; it is worked out later by comparing the two
		/// copies.
		/// </summary>
		public virtual int Source
		{
			get
			{
				return _currentSource;
			}
			set
			{
				if(_currentSource != value)
				{
					_currentSource = value;
				}
			}
		}

		public virtual int Target
		{
			get
			{
				return _currentTarget;
			}
			set
			{
				if(_currentTarget != value)
				{
					_currentTarget = value;
				}
			}
		}

		public virtual short EdgeColour
		{
			get
			{
				return _currentEdgeColour;
			}
			set
			{
				if(_currentEdgeColour != value)
				{
					_currentEdgeColour = value;
				}
			}
		}

		public virtual int ForeignKey
		{
			get
			{
				return _currentForeignKey;
			}
			set
			{
				if(_currentForeignKey != value)
				{
					_currentForeignKey = value;
				}
			}
		}

		public virtual short ForcePrimary
		{
			get
			{
				return _currentForcePrimary;
			}
			set
			{
				if(_currentForcePrimary != value)
				{
					_currentForcePrimary = value;
				}
			}
		}

		public virtual System.DateTime Registered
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

		public virtual System.DateTime Updated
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

		public virtual short IsBuiltin
		{
			get
			{
				return _currentIsBuiltin;
			}
			set
			{
				if(_currentIsBuiltin != value)
				{
					_currentIsBuiltin = value;
				}
			}
		}

		/// <summary>
		/// Throws away every edit by copying each persisted value into the current copy, including
		/// the primary key.
		/// </summary>
		protected override void Reset()
		{
			_currentImportRelationId = _persistedImportRelationId;
			_currentSource = _persistedSource;
			_currentTarget = _persistedTarget;
			_currentEdgeColour = _persistedEdgeColour;
			_currentForeignKey = _persistedForeignKey;
			_currentForcePrimary = _persistedForcePrimary;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
			_currentIsBuiltin = _persistedIsBuiltin;
		}

		/// <summary>
		/// Each column is unboxed with a direct cast, so the reader must supply exactly int, short
		/// or DateTime for each column, or the load throws InvalidCastException. The persisted copy
		/// is filled first and copied to current only at the end.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// Adopts the reader's table info, so later field lookups and the table test in
			// GetPersistedFieldValue use the table this row was actually read from.
			_tableInfo = (ZenreTix.CRM.Data.ImportRelationTableInfo)tableInfo;
			
			_persistedImportRelationId = (int)reader[_tableInfo.ImportRelationId];
			
			_persistedSource = (int)reader[_tableInfo.Source];
			
			_persistedTarget = (int)reader[_tableInfo.Target];
			
			_persistedEdgeColour = (short)reader[_tableInfo.EdgeColour];
			
			_persistedForeignKey = (int)reader[_tableInfo.ForeignKey];
			
			_persistedForcePrimary = (short)reader[_tableInfo.ForcePrimary];
			
			_persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
			
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			
			_persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
			
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			
			_persistedIsBuiltin = (short)reader[_tableInfo.IsBuiltin];
			
			Reset(); //Resets current
		}

		/// <summary>
		/// Sets only the current id; the persisted id follows in OnSavedAsync. Until then, IsDirty
		/// stays true and an UPDATE would be refused by InnerFieldValuePairs.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentImportRelationId = primaryKey;
		}

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			// Include this because it redirects save events to the correct method.
			await base.OnSaveAsync(batchSave);
		}

		/// <summary>
		/// After a successful insert or update, copies current to persisted, so the row becomes
		/// clean and, once the id is non-zero, no longer new. A failed save, or any other SqlType,
		/// leaves both copies as they were, so a retry sends the same values. The base handler runs
		/// last in every case.
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if(bSucceeded)
			{
				if(this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
				{
					_persistedImportRelationId = _currentImportRelationId;
					_persistedSource = _currentSource;
					_persistedTarget = _currentTarget;
					_persistedEdgeColour = _currentEdgeColour;
					_persistedForeignKey = _currentForeignKey;
					_persistedForcePrimary = _currentForcePrimary;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
					_persistedIsBuiltin = _currentIsBuiltin;
				}
			}
			
			await base.OnSavedAsync(bSucceeded);
		}

		/// <summary>
		/// Passes each current field by reference in column order, so the validator can replace a
		/// value in place before the row is saved.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			rowValidator.ValidateField(ref _currentImportRelationId, _tableInfo.ImportRelationId);
			
			rowValidator.ValidateField(ref _currentSource, _tableInfo.Source);
			
			rowValidator.ValidateField(ref _currentTarget, _tableInfo.Target);
			
			rowValidator.ValidateField(ref _currentEdgeColour, _tableInfo.EdgeColour);
			
			rowValidator.ValidateField(ref _currentForeignKey, _tableInfo.ForeignKey);
			
			rowValidator.ValidateField(ref _currentForcePrimary, _tableInfo.ForcePrimary);
			
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
			
			rowValidator.ValidateField(ref _currentIsBuiltin, _tableInfo.IsBuiltin);
			
		}

        #region Subclasses
		
		/// <summary>
		/// Base for every index over this table. It gives each index the global import-relation
		/// table info and ways to turn it into one loaded row or a loaded collection.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class ImportRelationRowIdxBase : IdxBase<ZenreTix.CRM.Data.ImportRelationTableInfo>
		{
			/// <summary>
			/// The implicit conversions call the synchronous loaders. Assigning an index to an
			/// ImportRelationRow or ImportRelationRows variable therefore runs RowLoad or RowsLoad
			/// at that point.
			/// </summary>
			public static implicit operator ImportRelationRow(ImportRelationRowIdxBase pThis)
			{
			    return pThis.ToImportRelationRow();
			}

			public static implicit operator ImportRelationRows(ImportRelationRowIdxBase pThis)
			{
			    return pThis.ToImportRelationRows();
			}

			protected ImportRelationRowIdxBase() : base(TablesInfo.GetImportRelationTableInfo())
			{
			}

			[System.Obsolete("Use the inherited TableInfo property instead.")]
			public ZenreTix.CRM.Data.ImportRelationTableInfo ImportRelationTableInfo
			{
				get
				{
					return TableInfo;
				}
			}

			public async Task<ImportRelationRow> ToImportRelationRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToImportRelationRowAsync(null, cancellationToken);
			}

			/// <summary>
			/// The index is passed as the constructor argument through ClassFactory. The row
			/// therefore takes its table info from this index before RowLoadAsync runs with the
			/// optional handler.
			/// </summary>
			public async Task<ImportRelationRow> ToImportRelationRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				ImportRelationRow ret = (ImportRelationRow)ClassFactory.Create(typeof(ImportRelationRow), new object[]{
					this});
				await ret.RowLoadAsync(handler, cancellationToken);
				return ret;
			}

			public async Task<ImportRelationRows> ToImportRelationRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToImportRelationRowsAsync(null, cancellationToken);
			}

			/// <summary>
			/// The collection is built around this index and filled by RowsLoadAsync, with an
			/// optional handler factory that may be null.
			/// </summary>
			public async Task<ImportRelationRows> ToImportRelationRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				ImportRelationRows ret = new ImportRelationRows(this);
				await ret.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return ret;
			}

			public ImportRelationRow ToImportRelationRow()
			{
				return ToImportRelationRow(null);
			}

			/// <summary>
			/// Synchronous counterpart of ToImportRelationRowAsync: it builds the row the same way
			/// and loads it with RowLoad.
			/// </summary>
			public ImportRelationRow ToImportRelationRow(ITableRowLoadHandler handler)
			{
				ImportRelationRow ret = (ImportRelationRow)ClassFactory.Create(typeof(ImportRelationRow), new object[]{
					this});
				ret.RowLoad(handler);
				return ret;
			}

			public ImportRelationRows ToImportRelationRows()
			{
				return ToImportRelationRows(null);
			}

			/// <summary>
			/// Synchronous counterpart of ToImportRelationRowsAsync, using RowsLoad.
			/// </summary>
			public ImportRelationRows ToImportRelationRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				ImportRelationRows ret = new ImportRelationRows(this);
				ret.RowsLoad(tableRowHandlerFactory);
				return ret;
			}
		}


		[ExcludeFromCodeCoverage]
		public abstract class ImportRelationRowIdx : ImportRelationRowIdxBase
		{
			protected ImportRelationRowIdx()
			{
			}
		}


		
		/// <summary>
		/// Index on the primary key. Its restriction selects the row whose ImportRelationId equals
		/// the stored id, and UpdateRow writes that id into a row's current id directly.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxImportRelationId : ImportRelationRowIdx
		{
			int _importRelationId;
			
			public IdxImportRelationId(int importRelationId)
			{
				_importRelationId = importRelationId;
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				ImportRelationRow row = (ImportRelationRow)baseRow;
				// Writes the current field directly, skipping the setter-less ImportRelationId
				// property; the persisted id is left unchanged.
				row._currentImportRelationId = _importRelationId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.ImportRelationId.Equal(S.Parameter(_importRelationId));
				}
			}
		}

		

		/// <summary>
		/// Index whose restriction and ordering are set by the caller. The restriction starts as
		/// null and the OrderBy starts as the one PrivateSelect creates. UpdateRow does nothing, so
		/// rows loaded through it are not changed by the index.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ImportRelationRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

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

			/// <summary>
			/// Replaces the whole restriction; setting null removes any conditions added through
			/// RestrictionAnd or RestrictionOr.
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

			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// The first call, while no restriction is set, just stores the right-hand side. Later
			/// calls wrap the existing restriction, so combining works left to right: A, then
			/// And(B), then Or(C) gives (A And B) Or C.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if(_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			public void RestrictionOr(Restriction rightHandSide)
			{
				if(_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
		#endregion

		/// <summary>
		/// Synchronous counterpart of GetFromCustomSearchAsync; it loads through the search's
		/// ToImportRelationRow.
		/// </summary>
		public static ImportRelationRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToImportRelationRow();
		}

	}

	
	/// <summary>
	/// Plain data holder with one public field per column of the row. The two dates start at
	/// DateTime.MinValue, matching the row's initial values.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ImportRelationRecordData
	{
		
		public int ImportRelationId;
		
		public int Source;
		
		public int Target;
		
		public short EdgeColour;
		
		public int ForeignKey;
		
		public short ForcePrimary;
		
		public System.DateTime Registered = System.DateTime.MinValue;
		
		public int RegisteredAssociateId;
		
		public System.DateTime Updated = System.DateTime.MinValue;
		
		public int UpdatedAssociateId;
		
		public short UpdatedCount;
		
		public short IsBuiltin;
	}

}
