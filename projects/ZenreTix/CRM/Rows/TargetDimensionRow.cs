/*
 * Represents one record of a target-dimension table as an in-memory row that keeps two copies of
 * every column: the persisted values last loaded or saved, and the current values callers edit.
 * Loading fills the persisted copy and Reset copies it into the current one. Property setters
 * change only current values, after a write-right check. IsDirty and InnerFieldValuePairs compare
 * the two copies to decide what an insert or update sends, and OnSavedAsync copies current back
 * into persisted after a successful insert or update. The nested index classes describe which rows
 * to fetch, either by primary key or by a free restriction, and build one row or a row collection
 * from that description.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;
using ZenreTix.Collections;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;
namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Each column has a _persisted field and a _current field. The row counts as new while the
	/// persisted key is 0, so the key field doubles as the new-or-stored flag.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class TargetDimensionRow : TableRowBase
	{
		/// <summary>
		/// Supplies the FieldInfo objects used for field rights, parameters and reader lookups. It
		/// is set in the constructor and replaced by OnLoad with the table info the reader was read
		/// against.
		/// </summary>
		private TargetDimensionTableInfo _tableInfo;
		/// <summary>
		/// A value of 0 means the row has not been stored; IsNew tests exactly this field.
		/// </summary>
		protected Int32 _persistedTargetDimensionId;
		protected TargetEntityType _persistedEntityType;
		protected TargetMeasurementUnit _persistedMeasurementUnit;
		protected TargetAssignementLevel _persistedAssignmentLevel;
		protected String _persistedDimensionListField = String.Empty;
		/// <summary>
		/// Starts as an empty array, not null, which is the same value GetPersistedFieldValue
		/// returns when read right is denied.
		/// </summary>
		protected Int32[] _persistedSelectedDimensions = new int[] { };
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected Int32 _persistedRegisteredAssociateId;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected Int32 _persistedUpdatedAssociateId;
		protected Int16 _persistedUpdatedCount;
		/// <summary>
		/// The scalar and string current values start equal to their persisted defaults, so a
		/// freshly built row does not differ on those fields until a setter, SetPrimaryKey or
		/// SetRowAsNew changes one.
		/// </summary>
		protected Int32 _currentTargetDimensionId;
		protected TargetEntityType _currentEntityType;
		protected TargetMeasurementUnit _currentMeasurementUnit;
		protected TargetAssignementLevel _currentAssignmentLevel;
		protected String _currentDimensionListField = String.Empty;
		protected Int32[] _currentSelectedDimensions = new int[] { };
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected Int32 _currentRegisteredAssociateId;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected Int32 _currentUpdatedAssociateId;
		protected Int16 _currentUpdatedCount;
		/// <summary>
		/// Field names are matched after lowercasing and removing underscores, so "Entity_Type",
		/// "ENTITYTYPE" and "entityType" all reach EntityType. Reads go through the public
		/// properties, so a field without read right comes back as its zero value.
		/// </summary>
		public override Object this[String fieldName]
		{
			get
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "targetdimensionid":
						return TargetDimensionId;
					case "entitytype":
						return EntityType;
					case "measurementunit":
						return MeasurementUnit;
					case "assignmentlevel":
						return AssignmentLevel;
					case "dimensionlistfield":
						return DimensionListField;
					case "selecteddimensions":
						return SelectedDimensions;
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
						// A null name never gets here; it throws NullReferenceException at
						// ToLowerInvariant.
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			// Writes go through the property setters, so write right is demanded only when the
			// value actually changes. A value of the wrong boxed type throws InvalidCastException,
			// and null throws NullReferenceException for every field except the string and array
			// ones.
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "targetdimensionid":
						{
							// The key can never be set by name. It changes only through
							// SetPrimaryKey, SetRowAsNew, loading, or an IdxTargetDimensionId
							// applying UpdateRow.
							throw new SoException("It is not possible assign a value to the primary key.", true);
						}
					case "entitytype":
						{
							EntityType = (TargetEntityType)value;
							break;
						}
					case "measurementunit":
						{
							MeasurementUnit = (TargetMeasurementUnit)value;
							break;
						}
					case "assignmentlevel":
						{
							AssignmentLevel = (TargetAssignementLevel)value;
							break;
						}
					case "dimensionlistfield":
						{
							DimensionListField = (string)value;
							break;
						}
					case "selecteddimensions":
						{
							SelectedDimensions = (Int32[])value;
							break;
						}
					case "registered":
						{
							Registered = (DateTime)value;
							break;
						}
					case "registeredassociateid":
						{
							RegisteredAssociateId = (int)value;
							break;
						}
					case "updated":
						{
							Updated = (DateTime)value;
							break;
						}
					case "updatedassociateid":
						{
							UpdatedAssociateId = (int)value;
							break;
						}
					case "updatedcount":
						{
							// Requires a boxed Int16: a boxed Int32 such as 5 fails the unboxing
							// cast even though the value fits.
							UpdatedCount = (Int16)value;
							break;
						}
					default:
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Uses the same name mapping, casts and key ban as the indexer setter; this is the
		/// override point the base class calls.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "targetdimensionid":
					{
						throw new SoException("It is not possible assign a value to the primary key.", true);
					}
				case "entitytype":
					{
						EntityType = (TargetEntityType)value;
						break;
					}
				case "measurementunit":
					{
						MeasurementUnit = (TargetMeasurementUnit)value;
						break;
					}
				case "assignmentlevel":
					{
						AssignmentLevel = (TargetAssignementLevel)value;
						break;
					}
				case "dimensionlistfield":
					{
						DimensionListField = (string)value;
						break;
					}
				case "selecteddimensions":
					{
						SelectedDimensions = (Int32[])value;
						break;
					}
				case "registered":
					{
						Registered = (DateTime)value;
						break;
					}
				case "registeredassociateid":
					{
						RegisteredAssociateId = (int)value;
						break;
					}
				case "updated":
					{
						Updated = (DateTime)value;
						break;
					}
				case "updatedassociateid":
					{
						UpdatedAssociateId = (int)value;
						break;
					}
				case "updatedcount":
					{
						UpdatedCount = (Int16)value;
						break;
					}
				default:
					throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		/// <summary>
		/// Returns the last loaded or saved value of a field, masked to its type's zero value when
		/// the sentries deny read. Because &amp;&amp; binds tighter than ||, the test reads (same
		/// TableInfo object and stored row) or (IsSameTable and new row). A field from any other
		/// table yields null.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "targetdimensionid":
						// Example: with read denied on the key, a stored row with key 42 reports 0
						// here.
						return _sentries.FieldRight(_tableInfo.TargetDimensionId).CanDo(EFieldRight.Read)
							? (Object)_persistedTargetDimensionId : (Object)0;
					case "entitytype":
						return _sentries.FieldRight(_tableInfo.EntityType).CanDo(EFieldRight.Read)
							? (Object)_persistedEntityType : (Object)(TargetEntityType)0;
					case "measurementunit":
						return _sentries.FieldRight(_tableInfo.MeasurementUnit).CanDo(EFieldRight.Read)
							? (Object)_persistedMeasurementUnit : (Object)(TargetMeasurementUnit)0;
					case "assignmentlevel":
						return _sentries.FieldRight(_tableInfo.AssignmentLevel).CanDo(EFieldRight.Read)
							? (Object)_persistedAssignmentLevel : (Object)(TargetAssignementLevel)0;
					case "dimensionlistfield":
						return _sentries.FieldRight(_tableInfo.DimensionListField).CanDo(EFieldRight.Read)
							? (Object)_persistedDimensionListField : (Object)string.Empty;
					case "selecteddimensions":
						return _sentries.FieldRight(_tableInfo.SelectedDimensions).CanDo(EFieldRight.Read)
							? (Object)_persistedSelectedDimensions : (Object)new int[]{};
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)
							? (Object)_persistedRegistered : (Object)DateTime.MinValue;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)
							? (Object)_persistedRegisteredAssociateId : (Object)0;
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)
							? (Object)_persistedUpdated : (Object)DateTime.MinValue;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)
							? (Object)_persistedUpdatedAssociateId : (Object)0;
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)
							? (Object)_persistedUpdatedCount : (Object)(Int16)0;
					default:
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}

		/// <summary>
		/// Mirrors GetPersistedFieldValue's table test and name mapping, and reports whether the
		/// persisted value would be real rather than masked. Unlike that method, an unknown field
		/// name falls out of the switch and returns false instead of throwing.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "targetdimensionid":
						return _sentries.FieldRight(_tableInfo.TargetDimensionId).CanDo(EFieldRight.Read);
					case "entitytype":
						return _sentries.FieldRight(_tableInfo.EntityType).CanDo(EFieldRight.Read);
					case "measurementunit":
						return _sentries.FieldRight(_tableInfo.MeasurementUnit).CanDo(EFieldRight.Read);
					case "assignmentlevel":
						return _sentries.FieldRight(_tableInfo.AssignmentLevel).CanDo(EFieldRight.Read);
					case "dimensionlistfield":
						return _sentries.FieldRight(_tableInfo.DimensionListField).CanDo(EFieldRight.Read);
					case "selecteddimensions":
						return _sentries.FieldRight(_tableInfo.SelectedDimensions).CanDo(EFieldRight.Read);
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
		/// Takes the table info from the index when one is given, and otherwise uses the shared
		/// target-dimension table info. It then registers a sentry for that table; every right
		/// check in the accessors relies on this sentry.
		/// </summary>
		protected internal TargetDimensionRow(TargetDimensionRowIdxBase idx)
			: base(idx)
		{
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetTargetDimensionTableInfo();
			}
			Sentry sentry = Sentry.CreateSentry(_tableInfo);
			_sentries.Add(sentry);
		}
		public static TargetDimensionRow CreateNew()
		{
			// ClassFactory builds the instance, which is then added as a lookup on its own
			// Sentries before being returned.
			TargetDimensionRow row = (TargetDimensionRow)ClassFactory.Create(typeof(TargetDimensionRow));
			row.Sentries.AddLookup(row);
			return row;
		}

		/// <summary>
		/// When the reader's key column is null, the row is returned new with default values.
		/// Otherwise it is loaded using the caller's tableInfo, which OnLoad adopts in place of the
		/// one from construction.
		/// </summary>
		public static TargetDimensionRow GetFromReader(SoDataReader reader, TargetDimensionTableInfo tableInfo)
		{
			TargetDimensionRow row = CreateNew();
			if (reader[tableInfo.TargetDimensionId] != null)
				row.Load(reader, tableInfo);
			return row;
		}

		/// <summary>
		/// Runs the search's restriction and order, and returns a single row built from the result.
		/// </summary>
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<TargetDimensionRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await query.ToTargetDimensionRowAsync(cancellationToken);
		}
		/// <summary>
		/// Wraps the key in an IdxTargetDimensionId whose restriction matches rows with exactly
		/// that key.
		/// </summary>
		public static async Task<TargetDimensionRow> GetFromIdxTargetDimensionIdAsync(int targetDimensionId, CancellationToken cancellationToken = default(CancellationToken))
		{
			IdxTargetDimensionId idx = new IdxTargetDimensionId(targetDimensionId);
			return await idx.ToTargetDimensionRowAsync(cancellationToken);
		}
		public override TableInfo TableInfo { get { return _tableInfo; } }
		public TargetDimensionTableInfo TargetDimensionTableInfo { get { return _tableInfo; } }
		/// <summary>
		/// Hands this row and the chosen strategy to RowDefaulter; the row adds no defaults of its
		/// own.
		/// </summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}
		/// <summary>
		/// Example: a stored, edited row with key 7 and list field "Sales" gives "TargetDimension
		/// [Dirty] (7) Sales, ". The list part reads the raw current field, so it ignores read
		/// rights, while the key part goes through the property.
		/// </summary>
		public override string ToString()
		{
			String s = "TargetDimension ";
			if (IsNew)
				s += "[New] ";
			if (IsDirty)
				s += "[Dirty] ";
			s += "(" + TargetDimensionId.ToString() + ") ";
			if (_currentDimensionListField != string.Empty)
				s = s + _currentDimensionListField + ", ";
			return s;
		}
		/// <summary>
		/// Built from the current key, so a value set by SetPrimaryKey or UpdateRow is what is
		/// used.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue { get { return S.Parameter(Convert.ToInt32(_currentTargetDimensionId)); } }
		protected override FieldInfo InnerPrimaryKey { get { return _tableInfo.TargetDimensionId; } }
		/// <summary>
		/// Depends only on the persisted key, whatever the current key holds.
		/// </summary>
		public override Boolean IsNew { get { return _persistedTargetDimensionId == 0; } }
		/// <summary>
		/// Requires write right on the key, then zeroes the persisted key and sets the current key
		/// to -1. Since -1 differs from 0, the row becomes dirty, and the next InnerFieldValuePairs
		/// takes the new-row path and sends -1 as the key. All other persisted fields keep their
		/// old values.
		/// </summary>
		public override void SetRowAsNew()
		{
			_sentries.FieldRight(_tableInfo.TargetDimensionId).DemandRight(EFieldRight.Write);
			_persistedTargetDimensionId = 0;
			_currentTargetDimensionId = -1;
		}
		/// <summary>
		/// True when any current value differs from its persisted twin. Selected dimensions are
		/// compared by content through ArraysEquivalent; every other field is compared with !=, and
		/// strings compare by value.
		/// </summary>
		public override Boolean IsDirty
		{
			get
			{
				return _currentTargetDimensionId != _persistedTargetDimensionId
				|| _currentEntityType != _persistedEntityType
				|| _currentMeasurementUnit != _persistedMeasurementUnit
				|| _currentAssignmentLevel != _persistedAssignmentLevel
				|| _currentDimensionListField != _persistedDimensionListField
				|| !CollectionOps.ArraysEquivalent(_currentSelectedDimensions, _persistedSelectedDimensions)
				|| _currentRegistered != _persistedRegistered
				|| _currentRegisteredAssociateId != _persistedRegisteredAssociateId
				|| _currentUpdated != _persistedUpdated
				|| _currentUpdatedAssociateId != _persistedUpdatedAssociateId
				|| _currentUpdatedCount != _persistedUpdatedCount;
			}
		}
		/// <summary>
		/// For a new row, every column is listed, the key included. For a stored row, only columns
		/// whose != test against the persisted field is true are listed, so an unedited stored row
		/// yields an empty collection.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection argumentParameterCollection = new ArgumentParameterCollection();
				if (IsNew)
				{
					argumentParameterCollection[_tableInfo.TargetDimensionId] = S.Parameter(_currentTargetDimensionId);
					// The three enum columns are sent as Int16 values, matching the Int16 reads in
					// OnLoad.
					argumentParameterCollection[_tableInfo.EntityType] = S.Parameter((Int16)_currentEntityType, true);
					argumentParameterCollection[_tableInfo.MeasurementUnit] = S.Parameter((Int16)_currentMeasurementUnit, true);
					argumentParameterCollection[_tableInfo.AssignmentLevel] = S.Parameter((Int16)_currentAssignmentLevel, true);
					argumentParameterCollection[_tableInfo.DimensionListField] = S.Parameter(_currentDimensionListField);
					argumentParameterCollection[_tableInfo.SelectedDimensions] = S.Parameter((object)_currentSelectedDimensions);
					argumentParameterCollection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					argumentParameterCollection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					argumentParameterCollection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					argumentParameterCollection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					argumentParameterCollection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// A stored row whose current key differs from its persisted key, for example
					// 12 versus 13 after SetPrimaryKey(13), throws here instead of producing
					// update values.
					if (_currentTargetDimensionId != _persistedTargetDimensionId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. TargetDimension.TargetDimensionId) should be the same for an SQL UPDATE command!", true);
					if (_currentEntityType != _persistedEntityType)
						argumentParameterCollection[_tableInfo.EntityType] = S.Parameter((Int16)_currentEntityType, true);
					if (_currentMeasurementUnit != _persistedMeasurementUnit)
						argumentParameterCollection[_tableInfo.MeasurementUnit] = S.Parameter((Int16)_currentMeasurementUnit, true);
					if (_currentAssignmentLevel != _persistedAssignmentLevel)
						argumentParameterCollection[_tableInfo.AssignmentLevel] = S.Parameter((Int16)_currentAssignmentLevel, true);
					if (_currentDimensionListField != _persistedDimensionListField)
						argumentParameterCollection[_tableInfo.DimensionListField] = S.Parameter(_currentDimensionListField);
					if (_currentSelectedDimensions != _persistedSelectedDimensions)
						argumentParameterCollection[_tableInfo.SelectedDimensions] = S.Parameter((object)_currentSelectedDimensions);
					if (_currentRegistered != _persistedRegistered)
						argumentParameterCollection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						argumentParameterCollection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						argumentParameterCollection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						argumentParameterCollection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
						argumentParameterCollection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				return argumentParameterCollection;
			}
		}
		/// <summary>
		/// The key is read-only and, unlike the other properties, is never masked by read rights.
		/// </summary>
		public virtual Int32 TargetDimensionId { get { return _currentTargetDimensionId; } }
		/// <summary>
		/// The getter returns 0 when read right is missing, unless IsSaving is true, in which case
		/// the real value is returned. The setter demands write right only when the value changes,
		/// so assigning the current value again needs no right. Every property below follows this
		/// pattern.
		/// </summary>
		public virtual TargetEntityType EntityType
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.EntityType).CanDo(EFieldRight.Read))
					return (TargetEntityType)0;
				return _currentEntityType;
			}
			set
			{
				if (_currentEntityType != value)
				{
					_sentries.FieldRight(_tableInfo.EntityType).DemandRight(EFieldRight.Write);
					_currentEntityType = value;
				}
			}
		}
		public virtual TargetMeasurementUnit MeasurementUnit
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.MeasurementUnit).CanDo(EFieldRight.Read))
					return (TargetMeasurementUnit)0;
				return _currentMeasurementUnit;
			}
			set
			{
				if (_currentMeasurementUnit != value)
				{
					_sentries.FieldRight(_tableInfo.MeasurementUnit).DemandRight(EFieldRight.Write);
					_currentMeasurementUnit = value;
				}
			}
		}
		public virtual TargetAssignementLevel AssignmentLevel
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.AssignmentLevel).CanDo(EFieldRight.Read))
					return (TargetAssignementLevel)0;
				return _currentAssignmentLevel;
			}
			set
			{
				if (_currentAssignmentLevel != value)
				{
					_sentries.FieldRight(_tableInfo.AssignmentLevel).DemandRight(EFieldRight.Write);
					_currentAssignmentLevel = value;
				}
			}
		}
		public virtual String DimensionListField
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.DimensionListField).CanDo(EFieldRight.Read))
					return string.Empty;
				return _currentDimensionListField;
			}
			set
			{
				if (_currentDimensionListField != value)
				{
					_sentries.FieldRight(_tableInfo.DimensionListField).DemandRight(EFieldRight.Write);
					_currentDimensionListField = value;
				}
			}
		}
		/// <summary>
		/// The setter compares array references. A different array with the same contents therefore
		/// still demands write right and replaces the reference. The array is stored, not copied,
		/// so later element changes by the caller show through. A null assignment is accepted.
		/// </summary>
		public virtual Int32[] SelectedDimensions
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.SelectedDimensions).CanDo(EFieldRight.Read))
					return new int[] { };
				return _currentSelectedDimensions;
			}
			set
			{
				if (_currentSelectedDimensions != value)
				{
					_sentries.FieldRight(_tableInfo.SelectedDimensions).DemandRight(EFieldRight.Write);
					_currentSelectedDimensions = value;
				}
			}
		}
		/// <summary>
		/// When read right is missing, DateTime.MinValue stands for the hidden value.
		/// </summary>
		public virtual DateTime Registered
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read))
					return DateTime.MinValue;
				return _currentRegistered;
			}
			set
			{
				if (_currentRegistered != value)
				{
					_sentries.FieldRight(_tableInfo.Registered).DemandRight(EFieldRight.Write);
					_currentRegistered = value;
				}
			}
		}
		public virtual Int32 RegisteredAssociateId
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read))
					return 0;
				return _currentRegisteredAssociateId;
			}
			set
			{
				if (_currentRegisteredAssociateId != value)
				{
					_sentries.FieldRight(_tableInfo.RegisteredAssociateId).DemandRight(EFieldRight.Write);
					_currentRegisteredAssociateId = value;
				}
			}
		}
		public virtual DateTime Updated
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read))
					return DateTime.MinValue;
				return _currentUpdated;
			}
			set
			{
				if (_currentUpdated != value)
				{
					_sentries.FieldRight(_tableInfo.Updated).DemandRight(EFieldRight.Write);
					_currentUpdated = value;
				}
			}
		}
		public virtual Int32 UpdatedAssociateId
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read))
					return 0;
				return _currentUpdatedAssociateId;
			}
			set
			{
				if (_currentUpdatedAssociateId != value)
				{
					_sentries.FieldRight(_tableInfo.UpdatedAssociateId).DemandRight(EFieldRight.Write);
					_currentUpdatedAssociateId = value;
				}
			}
		}
		/// <summary>
		/// When read right is missing, 0 is returned.
		/// </summary>
		public virtual Int16 UpdatedCount
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read))
					return 0;
				return _currentUpdatedCount;
			}
			set
			{
				if (_currentUpdatedCount != value)
				{
					_sentries.FieldRight(_tableInfo.UpdatedCount).DemandRight(EFieldRight.Write);
					_currentUpdatedCount = value;
				}
			}
		}
		/// <summary>
		/// Discards unsaved edits by copying persisted values into current ones. Afterwards both
		/// selected-dimension fields refer to the same array, not to copies.
		/// </summary>
		protected override void Reset()
		{
			_currentTargetDimensionId = _persistedTargetDimensionId;
			_currentEntityType = _persistedEntityType;
			_currentMeasurementUnit = _persistedMeasurementUnit;
			_currentAssignmentLevel = _persistedAssignmentLevel;
			_currentDimensionListField = _persistedDimensionListField;
			_currentSelectedDimensions = _persistedSelectedDimensions;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}
		/// <summary>
		/// The passed table info replaces the one from construction before any column is read. Each
		/// column is cast directly, so the reader must return exactly the boxed type shown, with
		/// Int16 for the three enum columns. The final Reset leaves the row clean.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (TargetDimensionTableInfo)tableInfo;
			_persistedTargetDimensionId = (Int32)reader[_tableInfo.TargetDimensionId];
			_persistedEntityType = (TargetEntityType)(Int16)reader[_tableInfo.EntityType];
			_persistedMeasurementUnit = (TargetMeasurementUnit)(Int16)reader[_tableInfo.MeasurementUnit];
			_persistedAssignmentLevel = (TargetAssignementLevel)(Int16)reader[_tableInfo.AssignmentLevel];
			_persistedDimensionListField = (String)reader[_tableInfo.DimensionListField];
			_persistedSelectedDimensions = (Int32[])reader[_tableInfo.SelectedDimensions];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (Int32)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (Int32)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (Int16)reader[_tableInfo.UpdatedCount];
			Reset();
		}
		/// <summary>
		/// Only the current key changes here; the persisted key catches up in OnSavedAsync after a
		/// successful insert or update.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentTargetDimensionId = primaryKey;
		}
		/// <summary>
		/// Adds nothing to the base save step.
		/// </summary>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}
		/// <summary>
		/// After a successful insert or update, every current value is copied into persisted.
		/// IsDirty then turns false, and a new row stops being new unless its key is still 0. On
		/// failure, or for any other SqlType, persisted values stay unchanged. The base handler
		/// runs after the copy.
		/// </summary>
		protected override async Task OnSavedAsync(Boolean bSucceeded)
		{
			if (bSucceeded)
			{
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedTargetDimensionId = _currentTargetDimensionId;
					_persistedEntityType = _currentEntityType;
					_persistedMeasurementUnit = _currentMeasurementUnit;
					_persistedAssignmentLevel = _currentAssignmentLevel;
					_persistedDimensionListField = _currentDimensionListField;
					_persistedSelectedDimensions = _currentSelectedDimensions;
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
		/// Passes each current field, the key included, to the validator by ref, so the validator
		/// can change the stored value in place.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			rowValidator.ValidateField(ref _currentTargetDimensionId, _tableInfo.TargetDimensionId);
			rowValidator.ValidateField(ref _currentEntityType, _tableInfo.EntityType);
			rowValidator.ValidateField(ref _currentMeasurementUnit, _tableInfo.MeasurementUnit);
			rowValidator.ValidateField(ref _currentAssignmentLevel, _tableInfo.AssignmentLevel);
			rowValidator.ValidateField(ref _currentDimensionListField, _tableInfo.DimensionListField);
			rowValidator.ValidateField(ref _currentSelectedDimensions, _tableInfo.SelectedDimensions);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}
		/// <summary>
		/// Synchronous counterpart of GetFromCustomSearchAsync.
		/// </summary>
		public static TargetDimensionRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToTargetDimensionRow();
		}

		#region Idx
		/// <summary>
		/// Base for row selectors. Each instance binds to the shared target-dimension table info
		/// and can turn itself into one row or a TargetDimensionRows collection. The implicit
		/// conversions let an index be assigned straight to a row or rows variable, which runs a
		/// synchronous load at the moment of assignment.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class TargetDimensionRowIdxBase : IdxBase<TargetDimensionTableInfo>
		{
			public static implicit operator TargetDimensionRow(TargetDimensionRowIdxBase pThis)
			{
			    return pThis.ToTargetDimensionRow();
			}

			public static implicit operator TargetDimensionRows(TargetDimensionRowIdxBase pThis)
			{
			    return pThis.ToTargetDimensionRows();
			}

			protected TargetDimensionRowIdxBase()
				: base(TablesInfo.GetTargetDimensionTableInfo())
			{ }
			/// <summary>
			/// Returns the same object as the inherited TableInfo.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public TargetDimensionTableInfo TargetDimensionTableInfo { get { return TableInfo; } }

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TargetDimensionRow> ToTargetDimensionRowAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				// Forwards with a null load handler.
				return await ToTargetDimensionRowAsync((ITableRowLoadHandler)null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TargetDimensionRow> ToTargetDimensionRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
			{
				// The row is constructed with this index as its argument, so the row's constructor
				// takes its table info from the index.
				TargetDimensionRow row = (TargetDimensionRow)ClassFactory.Create(typeof(TargetDimensionRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TargetDimensionRows> ToTargetDimensionRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				return await ToTargetDimensionRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
			}

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<TargetDimensionRows> ToTargetDimensionRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
			{
				// The collection is built from this index, then loaded with the given handler
				// factory, which may be null.
				TargetDimensionRows rows = new TargetDimensionRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			/// <summary>
			/// Synchronous path, same steps as ToTargetDimensionRowAsync.
			/// </summary>
			public TargetDimensionRow ToTargetDimensionRow()
			{
				return ToTargetDimensionRow((ITableRowLoadHandler)null);
			}
			public TargetDimensionRow ToTargetDimensionRow(ITableRowLoadHandler handler)
			{
				TargetDimensionRow row = (TargetDimensionRow)ClassFactory.Create(typeof(TargetDimensionRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}
			public TargetDimensionRows ToTargetDimensionRows()
			{
				return ToTargetDimensionRows((ITableRowLoadHandlerFactory)null);
			}
			public TargetDimensionRows ToTargetDimensionRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				TargetDimensionRows rows = new TargetDimensionRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}

		[ExcludeFromCodeCoverage]
		public abstract class TargetDimensionRowIdx : TargetDimensionRowIdxBase
		{
			protected TargetDimensionRowIdx() { }
		}
		/// <summary>
		/// Selects the single row with the given key. UpdateRow writes that key straight into a
		/// row's current key field, bypassing field rights and the indexer's key-assignment ban.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxTargetDimensionId : TargetDimensionRowIdx
		{
			private Int32 _targetDimensionId;
			public IdxTargetDimensionId(Int32 targetDimensionId)
			{ _targetDimensionId = targetDimensionId; }
			public override void UpdateRow(TableRowBase baseRow)
			{
				TargetDimensionRow row = (TargetDimensionRow)baseRow;
				row._currentTargetDimensionId = _targetDimensionId;
			}
			/// <summary>
			/// Matches rows whose key column equals the stored key.
			/// </summary>
			protected override Restriction InnerRestriction { get { return TableInfo.TargetDimensionId.Equal(S.Parameter(_targetDimensionId)); } }
		}
		#endregion

		#region CustomSearch
		/// <summary>
		/// An index whose restriction and order are built by the caller. UpdateRow does nothing
		/// because no single key is implied.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : TargetDimensionRowIdx
		{
			public CustomSearch() : base()
			{
				// The order-by is created here and is only exposed for editing, never replaced.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			/// <summary>
			/// Starts null; until a restriction is set, InnerRestriction also returns null.
			/// </summary>
			private Restriction _restriction;
			public override void UpdateRow(TableRowBase row) { }
			protected override Restriction InnerRestriction { get { return _restriction; } }
			private OrderBy _orderBy;
			protected override OrderBy InnerOrderBy { get { return _orderBy; } }
			public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }
			public OrderBy OrderBy { get { return _orderBy; } }
			/// <summary>
			/// The first call adopts the argument as the whole restriction, and later calls combine
			/// with And. Example: A, then B, then C gives (A.And(B)).And(C).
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
			/// Works the same way with Or. Mixed with RestrictionAnd, the result nests in call
			/// order: And(A), Or(B), And(C) gives (A.Or(B)).And(C).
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
	}
}
