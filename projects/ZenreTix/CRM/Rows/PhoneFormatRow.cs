/*
 * Holds one PhoneFormat record as two parallel sets of fields: persisted values as last loaded or
 * saved, and current values that the properties read and write. OnLoad fills the persisted set
 * from a reader and copies it into the current set through Reset. IsDirty compares the two sets,
 * InnerFieldValuePairs turns them into INSERT or UPDATE parameters, and OnSavedAsync copies
 * current into persisted after a successful insert or update. The nested query classes share
 * PhoneFormatRowIdxBase, which creates a row through ClassFactory with the query as constructor
 * argument and then loads it. A row counts as new while its persisted primary key is zero, and
 * reads of persisted values are gated by the _sentries read rights.
 */
using System;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Dynamic;
using ZenreTix.CRM.Security.Sentries;
using ZenreTix.DataAccess;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;
using System.Linq;
using System.Security.Principal;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	#region PhoneFormatRow
	/// <summary>
	/// A class representing a single row in the PhoneFormat table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PhoneFormatRow : TableRowBase
	{
		/// <summary>
		/// Set by the constructor from the query object or the shared PhoneFormat table info, and
		/// replaced in OnLoad by the table info describing the reader. Every field lookup in this
		/// class, including the right checks and parameter keys, goes through it.
		/// </summary>
		private PhoneFormatTableInfo _tableInfo;
		
		//Persisted fields
		protected int _persistedPhoneFormatId;
		/// <summary>
		/// The persisted group, starting with _persistedPhoneFormatId just above, is assigned in
		/// this class only by OnLoad, OnSavedAsync and SetRowAsNew. String fields start as
		/// string.Empty and dates as DateTime.MinValue, so a fresh row compares equal to its
		/// current group and is not dirty.
		/// </summary>
		protected int _persistedCountryId;
		protected string _persistedPrefix = string.Empty;
		protected short _persistedDontFormat;
		protected string _persistedAreaCodeLength = string.Empty;
		protected string _persistedLocalLength = string.Empty;
		protected string _persistedMask = string.Empty;
		protected string _persistedDescription = string.Empty;
		protected short _persistedIsBuiltIn;
		protected short _persistedIsActive;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		
		//Current fields
		protected int _currentPhoneFormatId;
		/// <summary>
		/// The current group, starting with _currentPhoneFormatId just above, is what the
		/// properties expose. Reset copies the persisted group into it, and Validate passes each
		/// member by ref so the validator can rewrite it in place.
		/// </summary>
		protected int _currentCountryId;
		protected string _currentPrefix = string.Empty;
		protected short _currentDontFormat;
		protected string _currentAreaCodeLength = string.Empty;
		protected string _currentLocalLength = string.Empty;
		protected string _currentMask = string.Empty;
		protected string _currentDescription = string.Empty;
		protected short _currentIsBuiltIn;
		protected short _currentIsActive;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;
		
		
		#region Properties
		
		/// <inheritdoc/>
		public override object this[string fieldName]
		{
			get
			{
				// The name is lowercased and stripped of underscores before matching, so
				// "Phone_Format_Id", "PHONEFORMATID" and "phoneformatid" all reach the same case.
				// The returned value is the current value, not the persisted one, and no read
				// right is checked here.
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "phoneformatid":
						return PhoneFormatId;
					case "countryid":
						return CountryId;
					case "prefix":
						return Prefix;
					case "dontformat":
						return DontFormat;
					case "areacodelength":
						return AreaCodeLength;
					case "locallength":
						return LocalLength;
					case "mask":
						return Mask;
					case "description":
						return Description;
					case "isbuiltin":
						return IsBuiltIn;
					case "isactive":
						return IsActive;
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
						// Only names that normalize to one of the fifteen columns are accepted;
						// anything else throws rather than returning null.
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				// Each cast is an unboxing, so the boxed value must be exactly the column's type.
				// For example, a boxed int passed for DontFormat (a short) throws
				// InvalidCastException, and null for an int or short column throws. A null for a
				// string column is stored as null.
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "phoneformatid":
						// The primary key cannot be assigned by name; the current key changes only
						// through SetPrimaryKey, Reset, OnLoad or an IdxPhoneFormatId query
						// writing it directly.
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "countryid":
						CountryId = (int)value;
						break;
					case "prefix":
						Prefix = (string)value;
						break;
					case "dontformat":
						DontFormat = (short)value;
						break;
					case "areacodelength":
						AreaCodeLength = (string)value;
						break;
					case "locallength":
						LocalLength = (string)value;
						break;
					case "mask":
						Mask = (string)value;
						break;
					case "description":
						Description = (string)value;
						break;
					case "isbuiltin":
						IsBuiltIn = (short)value;
						break;
					case "isactive":
						IsActive = (short)value;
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
		
		#endregion
		

		#region InternalSetValue
		/// <inheritdoc/>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// Uses the same name normalization, casts and primary-key refusal as the indexer
			// setter, so both paths accept and reject the same input.
			switch(fieldName.ToLowerInvariant().Replace("_", ""))
			{
					case "phoneformatid":
						throw new SoException("It is not possible assign a value to the primary key.", true);
					case "countryid":
						CountryId = (int)value;
						break;
					case "prefix":
						Prefix = (string)value;
						break;
					case "dontformat":
						DontFormat = (short)value;
						break;
					case "areacodelength":
						AreaCodeLength = (string)value;
						break;
					case "locallength":
						LocalLength = (string)value;
						break;
					case "mask":
						Mask = (string)value;
						break;
					case "description":
						Description = (string)value;
						break;
					case "isbuiltin":
						IsBuiltIn = (short)value;
						break;
					case "isactive":
						IsActive = (short)value;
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
		#endregion
		
		#region GetPersistedFieldValue
		/// <inheritdoc/>
		/// <remarks>
		/// Always returns the current value for local tables.
		/// Returns null if the specified field is not part of the row or if the field is not persisted yet.
		/// </remarks>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// A loaded row answers only for a FieldInfo whose Parent is this exact TableInfo
			// instance (reference comparison). A new row accepts any field whose Parent passes
			// IsSameTable. For a loaded row, a field taken from another TableInfo instance falls
			// through and yields null.
			if(((object)field.Parent == (object)TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				// Each case checks the read right on this row's own field, not on the passed
				// field. Without the right it returns the type's default (0, (short)0,
				// string.Empty or DateTime.MinValue), so a caller cannot tell a denied read from a
				// stored default.
				switch(field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "phoneformatid":
						return _sentries.FieldRight(_tableInfo.PhoneFormatId).CanDo(EFieldRight.Read) ? _persistedPhoneFormatId : 0;
					case "countryid":
						return _sentries.FieldRight(_tableInfo.CountryId).CanDo(EFieldRight.Read) ? _persistedCountryId : 0;
					case "prefix":
						return _sentries.FieldRight(_tableInfo.Prefix).CanDo(EFieldRight.Read) ? _persistedPrefix : string.Empty;
					case "dontformat":
						return _sentries.FieldRight(_tableInfo.DontFormat).CanDo(EFieldRight.Read) ? _persistedDontFormat : (short)0;
					case "areacodelength":
						return _sentries.FieldRight(_tableInfo.AreaCodeLength).CanDo(EFieldRight.Read) ? _persistedAreaCodeLength : string.Empty;
					case "locallength":
						return _sentries.FieldRight(_tableInfo.LocalLength).CanDo(EFieldRight.Read) ? _persistedLocalLength : string.Empty;
					case "mask":
						return _sentries.FieldRight(_tableInfo.Mask).CanDo(EFieldRight.Read) ? _persistedMask : string.Empty;
					case "description":
						return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) ? _persistedDescription : string.Empty;
					case "isbuiltin":
						return _sentries.FieldRight(_tableInfo.IsBuiltIn).CanDo(EFieldRight.Read) ? _persistedIsBuiltIn : (short)0;
					case "isactive":
						return _sentries.FieldRight(_tableInfo.IsActive).CanDo(EFieldRight.Read) ? _persistedIsActive : (short)0;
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
						// Reached only after the table test passed, so an unrecognized name on
						// this table throws, while any field of another table gets null below.
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			// Fields that fail the table test, or a loaded row asked with a different TableInfo
			// instance, end here.
			return null;
		}
		#endregion
		
		#region IsPersistedFieldValueKnown
		/// <inheritdoc/>
		/// <remarks>
		/// Always returns true for local tables. Call Load() on the row first to retrieve the persisted values for remote tables.
		/// </remarks>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Same table test as GetPersistedFieldValue, but the answer is just the read right. An
			// unrecognized field name falls out of the switch to false instead of throwing.
			if(((object)field.Parent == (object)TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
			{
				switch(field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "phoneformatid":
						return _sentries.FieldRight(_tableInfo.PhoneFormatId).CanDo(EFieldRight.Read);
					case "countryid":
						return _sentries.FieldRight(_tableInfo.CountryId).CanDo(EFieldRight.Read);
					case "prefix":
						return _sentries.FieldRight(_tableInfo.Prefix).CanDo(EFieldRight.Read);
					case "dontformat":
						return _sentries.FieldRight(_tableInfo.DontFormat).CanDo(EFieldRight.Read);
					case "areacodelength":
						return _sentries.FieldRight(_tableInfo.AreaCodeLength).CanDo(EFieldRight.Read);
					case "locallength":
						return _sentries.FieldRight(_tableInfo.LocalLength).CanDo(EFieldRight.Read);
					case "mask":
						return _sentries.FieldRight(_tableInfo.Mask).CanDo(EFieldRight.Read);
					case "description":
						return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);
					case "isbuiltin":
						return _sentries.FieldRight(_tableInfo.IsBuiltIn).CanDo(EFieldRight.Read);
					case "isactive":
						return _sentries.FieldRight(_tableInfo.IsActive).CanDo(EFieldRight.Read);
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
		
		#region Constructors
		/// <summary>
		/// When idx is null, the shared PhoneFormat table info is used. Otherwise the query's table
		/// info is used, so a row loaded through a query resolves fields against the same instance
		/// the query restricts on.
		/// </summary>
		internal protected PhoneFormatRow(PhoneFormatRow.PhoneFormatRowIdxBase idx) : base(idx)
		{
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetPhoneFormatTableInfo();
			}
		}
		#endregion
		
		
		#region Static helper methods
		
		/// <summary>
		/// Creates a new empty PhoneFormatRow.
		/// </summary>
		/// <returns>
		/// A configured PhoneFormatRow object.
		/// </returns>
		public static PhoneFormatRow CreateNew()
		{
			// The created object is cast to PhoneFormatRow, so whatever type ClassFactory produces
			// for this type must derive from it or the cast throws InvalidCastException.
			return (PhoneFormatRow)ClassFactory.Create(typeof(PhoneFormatRow));
		}
		
		/// <summary>
		/// Creates a new PhoneFormatRow and loads it with the fields from a generic data reader.
		/// </summary>
		/// <param name="reader">A SoDataReader containing values for each field in the order they are selected.</param>
		/// <param name="tableInfo">Describes the tables and fields in the reader.</param>
		/// <returns>
		/// A configured PhoneFormatRow object that represents the data in the current reader row.
		/// </returns>
		public static PhoneFormatRow GetFromReader(SoDataReader reader, PhoneFormatTableInfo tableInfo)
		{
			PhoneFormatRow row = CreateNew();
			// When the key is null, the row is returned unloaded: its persisted key stays 0, so
			// IsNew is true and every field keeps its initial default.
			if(reader[tableInfo.PhoneFormatId] != null) // Check that the primary key is not null. This indicates that the reader is for another table.
			{
				// Load goes to the base class, which reaches OnLoad below; that replaces
				// _tableInfo with the given tableInfo and leaves the row clean.
				row.Load(reader, tableInfo);
			}
			
			return row;
		}
		
		/// <inheritdoc cref="PhoneFormatRow.CustomSearch.ToPhoneFormatRowAsync"/>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<PhoneFormatRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			// Thin wrapper; all query building and loading happens in the CustomSearch object
			// passed in.
			return await query.ToPhoneFormatRowAsync(cancellationToken);
		}
		
		/// <inheritdoc cref="PhoneFormatRow.IdxPhoneFormatId.ToPhoneFormatRowAsync"/>
		public static async Task<PhoneFormatRow> GetFromIdxPhoneFormatIdAsync(int phoneFormatId, CancellationToken cancellationToken = default)
		{
			// Builds a query whose restriction is PhoneFormatId equal to the given id, then loads
			// through PhoneFormatRowIdxBase.
			IdxPhoneFormatId query = new IdxPhoneFormatId(phoneFormatId);
			return await query.ToPhoneFormatRowAsync(cancellationToken);
		}
		
		/// <inheritdoc cref="PhoneFormatRow.IdxPrefixCountryId.ToPhoneFormatRowAsync"/>
		public static async Task<PhoneFormatRow> GetFromIdxPrefixCountryIdAsync(string prefix, int countryId, CancellationToken cancellationToken = default)
		{
			// Builds a query restricting on both Prefix and CountryId together, combined with AND.
			IdxPrefixCountryId query = new IdxPrefixCountryId(prefix, countryId);
			return await query.ToPhoneFormatRowAsync(cancellationToken);
		}
		
		/// <inheritdoc cref="PhoneFormatRow.CustomSearch.ToPhoneFormatRow"/>
		public static PhoneFormatRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToPhoneFormatRow();
		}
		
		#endregion
		
		/// <summary>
		/// The meta-data about the PhoneFormat table.
		/// </summary>
		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}
		
		/// <inheritdoc cref="PhoneFormatRow.TableInfo"/>
		public PhoneFormatTableInfo PhoneFormatTableInfo
		{
			get { return _tableInfo; }
		}
		
		/// <inheritdoc/>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			// Defaulting is handed to RowDefaulter with this row and the chosen strategy; this
			// class adds no defaults of its own.
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}
		
		/// <inheritdoc/>
		public override string ToString()
		{
			// A fresh row, with the current and persisted key both 0, gives "PhoneFormat [New] (0)
			// ". After SetRowAsNew it gives "PhoneFormat [New] [Dirty] (-1) " followed by the
			// non-empty text fields. Only the five string columns are listed, and each keeps a
			// trailing ", ".
			string result = "PhoneFormat ";
			
			if(IsNew)
			{
				result += "[New] ";
			}
			if(IsDirty)
			{
				result += "[Dirty] ";
			}
			
			result += "(" + PhoneFormatId.ToString() + ") ";
			
			if(_currentPrefix != string.Empty)
			{
				result += _currentPrefix + ", ";
			}
			if(_currentAreaCodeLength != string.Empty)
			{
				result += _currentAreaCodeLength + ", ";
			}
			if(_currentLocalLength != string.Empty)
			{
				result += _currentLocalLength + ", ";
			}
			if(_currentMask != string.Empty)
			{
				result += _currentMask + ", ";
			}
			if(_currentDescription != string.Empty)
			{
				result += _currentDescription + ", ";
			}
			
			return result;
		}
		
		#region Methods
		
		/// <inheritdoc/>
		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// The parameter is built from the current key, so after SetPrimaryKey it carries
				// the newly assigned value.
				return S.Parameter(Convert.ToInt32(_currentPhoneFormatId));
			}
		}
		
		/// <inheritdoc/>
		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.PhoneFormatId;
			}
		}
		
		/// <inheritdoc/>
		public override bool IsNew
		{
			get
			{
				// Newness depends only on the persisted key. A row whose current key was set by
				// SetPrimaryKey stays new until OnSavedAsync copies the key across.
				return _persistedPhoneFormatId == 0;
			}
		}
		
		/// <inheritdoc/>
		public override void SetRowAsNew()
		{
			// Making the persisted key 0 turns IsNew true. Setting the current key to -1 makes it
			// differ from 0, so IsDirty is true even with no other edit, and the insert parameters
			// carry -1 as PhoneFormatId. The other persisted fields are left as they were.
			_persistedPhoneFormatId = 0;
			_currentPhoneFormatId = -1;
		}
		
		/// <inheritdoc/>
		public override bool IsDirty
		{
			get
			{
				// Compares all fifteen pairs, with strings compared by value. Because setters only
				// store values, editing a field and then setting it back to its persisted value
				// leaves the row clean again.
				return _currentPhoneFormatId != _persistedPhoneFormatId || _currentCountryId != _persistedCountryId || _currentPrefix != _persistedPrefix || _currentDontFormat != _persistedDontFormat || _currentAreaCodeLength != _persistedAreaCodeLength || _currentLocalLength != _persistedLocalLength || _currentMask != _persistedMask || _currentDescription != _persistedDescription || _currentIsBuiltIn != _persistedIsBuiltIn || _currentIsActive != _persistedIsActive || _currentRegistered != _persistedRegistered || _currentRegisteredAssociateId != _persistedRegisteredAssociateId || _currentUpdated != _persistedUpdated || _currentUpdatedAssociateId != _persistedUpdatedAssociateId || _currentUpdatedCount != _persistedUpdatedCount;
			}
		}
		
		/// <inheritdoc/>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				// A new row sends all fifteen columns with their current values. A loaded row
				// sends only the columns whose current value differs from the persisted one.
				ArgumentParameterCollection result = new ArgumentParameterCollection();
                if (IsNew)
                {
					// The key is included in the insert with whatever current value it holds, for
					// example -1 after SetRowAsNew or the value given to SetPrimaryKey.
					result[_tableInfo.PhoneFormatId] = S.Parameter(_currentPhoneFormatId);
					result[_tableInfo.CountryId] = S.Parameter(_currentCountryId);
					result[_tableInfo.Prefix] = S.Parameter(_currentPrefix);
					result[_tableInfo.DontFormat] = S.Parameter(_currentDontFormat, true);
					result[_tableInfo.AreaCodeLength] = S.Parameter(_currentAreaCodeLength);
					result[_tableInfo.LocalLength] = S.Parameter(_currentLocalLength);
					result[_tableInfo.Mask] = S.Parameter(_currentMask);
					result[_tableInfo.Description] = S.Parameter(_currentDescription);
					result[_tableInfo.IsBuiltIn] = S.Parameter(_currentIsBuiltIn, true);
					result[_tableInfo.IsActive] = S.Parameter(_currentIsActive, true);
					result[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					result[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					result[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					result[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					result[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					// An UPDATE needs the key unchanged. For example, a row loaded with id 7 whose
					// current key was set to 8 throws here before any parameter is built.
					if(_currentPhoneFormatId != _persistedPhoneFormatId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. PhoneFormat.PhoneFormatId) should be the same for an SQL UPDATE command!", true);
					}
					
					// With no changed column, the collection returned below is empty.
					if(_currentCountryId != _persistedCountryId)
					{
						result[_tableInfo.CountryId] = S.Parameter(_currentCountryId);
					}
					if(_currentPrefix != _persistedPrefix)
					{
						result[_tableInfo.Prefix] = S.Parameter(_currentPrefix);
					}
					if(_currentDontFormat != _persistedDontFormat)
					{
						result[_tableInfo.DontFormat] = S.Parameter(_currentDontFormat, true);
					}
					if(_currentAreaCodeLength != _persistedAreaCodeLength)
					{
						result[_tableInfo.AreaCodeLength] = S.Parameter(_currentAreaCodeLength);
					}
					if(_currentLocalLength != _persistedLocalLength)
					{
						result[_tableInfo.LocalLength] = S.Parameter(_currentLocalLength);
					}
					if(_currentMask != _persistedMask)
					{
						result[_tableInfo.Mask] = S.Parameter(_currentMask);
					}
					if(_currentDescription != _persistedDescription)
					{
						result[_tableInfo.Description] = S.Parameter(_currentDescription);
					}
					if(_currentIsBuiltIn != _persistedIsBuiltIn)
					{
						result[_tableInfo.IsBuiltIn] = S.Parameter(_currentIsBuiltIn, true);
					}
					if(_currentIsActive != _persistedIsActive)
					{
						result[_tableInfo.IsActive] = S.Parameter(_currentIsActive, true);
					}
					if(_currentRegistered != _persistedRegistered)
					{
						result[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					}
					if(_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					{
						result[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					}
					if(_currentUpdated != _persistedUpdated)
					{
						result[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					}
					if(_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					{
						result[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					}
					if(_currentUpdatedCount != _persistedUpdatedCount)
					{
						result[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
					}
				}
				// Keys are the FieldInfo objects of _tableInfo, so they match the table info the
				// row was loaded with or created from.
				return result;
			}
		}
		#endregion

		#region Properties
		
		
		/// <summary>
		/// The column PhoneFormatId.
		/// </summary>
		/// <remarks>
		/// This is the primary key for the row.
		/// </remarks>
		public virtual int PhoneFormatId
		{
			get
			{
				// There is no setter. The key changes only through SetPrimaryKey, Reset, OnLoad or
				// IdxPhoneFormatId.UpdateRow.
				return _currentPhoneFormatId;
			}
			// This is a primary key. We do not allow setting it.
		}
		
		/// <summary>
		/// The column CountryId.
		/// <br/><b>Mandatory:</b> The field can not be null.
		/// </summary>
		public virtual int CountryId
		{
			get
			{
				return _currentCountryId;
			}
			set
			{
				// The setter only stores the value and raises no notification; dirtiness is worked
				// out later by IsDirty comparing against the persisted field.
				if(_currentCountryId != value)
				{
					_currentCountryId = value;
				}
			}
		}
		
		/// <summary>
		/// The column Prefix.
		/// <br/><b>Mandatory:</b> The field can not be null. An empty string is allowed.
		/// </summary>
		public virtual string Prefix
		{
			get
			{
				return _currentPrefix;
			}
			set
			{
				// Null is accepted. Since null differs from the persisted string.Empty, assigning
				// null to a fresh row makes IsDirty true.
				if(_currentPrefix != value)
				{
					_currentPrefix = value;
				}
			}
		}
		
		/// <summary>
		/// The column DontFormat.
		/// <br/><b>Mandatory:</b> The field can not be null.
		/// </summary>
		public virtual short DontFormat
		{
			get
			{
				return _currentDontFormat;
			}
			// Any short value is accepted without a range check; Validate and the database are the
			// only later checks.
			set
			{
				if(_currentDontFormat != value)
				{
					_currentDontFormat = value;
				}
			}
		}
		
		/// <summary>
		/// The column AreaCodeLength.
		/// </summary>
		public virtual string AreaCodeLength
		{
			get
			{
				return _currentAreaCodeLength;
			}
			set
			{
				if(_currentAreaCodeLength != value)
				{
					_currentAreaCodeLength = value;
				}
			}
		}
		
		/// <summary>
		/// The column LocalLength.
		/// </summary>
		public virtual string LocalLength
		{
			get
			{
				return _currentLocalLength;
			}
			set
			{
				if(_currentLocalLength != value)
				{
					_currentLocalLength = value;
				}
			}
		}
		
		/// <summary>
		/// The column Mask.
		/// </summary>
		public virtual string Mask
		{
			get
			{
				return _currentMask;
			}
			set
			{
				if(_currentMask != value)
				{
					_currentMask = value;
				}
			}
		}
		
		/// <summary>
		/// The column Description.
		/// </summary>
		public virtual string Description
		{
			get
			{
				return _currentDescription;
			}
			set
			{
				if(_currentDescription != value)
				{
					_currentDescription = value;
				}
			}
		}
		
		/// <summary>
		/// The column IsBuiltIn.
		/// <br/><b>Mandatory:</b> The field can not be null.
		/// </summary>
		public virtual short IsBuiltIn
		{
			get
			{
				return _currentIsBuiltIn;
			}
			set
			{
				if(_currentIsBuiltIn != value)
				{
					_currentIsBuiltIn = value;
				}
			}
		}
		
		/// <summary>
		/// The column IsActive.
		/// <br/><b>Mandatory:</b> The field can not be null.
		/// </summary>
		public virtual short IsActive
		{
			get
			{
				return _currentIsActive;
			}
			set
			{
				if(_currentIsActive != value)
				{
					_currentIsActive = value;
				}
			}
		}
		
		/// <summary>
		/// The column Registered.
		/// <br/><b>Mandatory:</b> The field can not be null.
		/// </summary>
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
		
		/// <summary>
		/// The column RegisteredAssociateId.
		/// <br/><b>Mandatory:</b> The field can not be null.
		/// </summary>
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
		
		/// <summary>
		/// The column Updated.
		/// <br/><b>Mandatory:</b> The field can not be null.
		/// </summary>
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
		
		/// <summary>
		/// The column UpdatedAssociateId.
		/// <br/><b>Mandatory:</b> The field can not be null.
		/// </summary>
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
		
		/// <summary>
		/// The column UpdatedCount.
		/// <br/><b>Mandatory:</b> The field can not be null.
		/// </summary>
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
		#endregion
		
		#region Overriden methods
		/// <inheritdoc/>
		protected override void Reset()
		{
			// Discards all unsaved edits, including a key set by SetPrimaryKey or SetRowAsNew, so
			// IsDirty is false afterwards.
			_currentPhoneFormatId = _persistedPhoneFormatId;
			_currentCountryId = _persistedCountryId;
			_currentPrefix = _persistedPrefix;
			_currentDontFormat = _persistedDontFormat;
			_currentAreaCodeLength = _persistedAreaCodeLength;
			_currentLocalLength = _persistedLocalLength;
			_currentMask = _persistedMask;
			_currentDescription = _persistedDescription;
			_currentIsBuiltIn = _persistedIsBuiltIn;
			_currentIsActive = _persistedIsActive;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}
		
		/// <inheritdoc/>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The reader's table info replaces the current one before the fields are read, so the
			// lookups below use the reader's column layout. Each value is unboxed directly, so a
			// null or a differently typed column value throws InvalidCastException.
			_tableInfo = (PhoneFormatTableInfo)tableInfo;
			_persistedPhoneFormatId = (int)reader[_tableInfo.PhoneFormatId];
			_persistedCountryId = (int)reader[_tableInfo.CountryId];
			_persistedPrefix = (string)reader[_tableInfo.Prefix];
			_persistedDontFormat = (short)reader[_tableInfo.DontFormat];
			_persistedAreaCodeLength = (string)reader[_tableInfo.AreaCodeLength];
			_persistedLocalLength = (string)reader[_tableInfo.LocalLength];
			_persistedMask = (string)reader[_tableInfo.Mask];
			_persistedDescription = (string)reader[_tableInfo.Description];
			_persistedIsBuiltIn = (short)reader[_tableInfo.IsBuiltIn];
			_persistedIsActive = (short)reader[_tableInfo.IsActive];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			// Copying persisted into current last leaves the freshly loaded row clean and not new,
			// provided its key is non-zero.
			Reset();
		}
		
		/// <inheritdoc/>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current key is written; the persisted key stays 0, so the row remains new
			// until OnSavedAsync runs after a successful insert.
			_currentPhoneFormatId = primaryKey;
		}

		/// <inheritdoc/>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			// Adds nothing to the base save; kept as an override point.
			await base.OnSaveAsync(batchSave);
		}

		/// <inheritdoc/>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// Only a successful insert or update copies current into persisted, so the row becomes
			// clean and, with a non-zero key, no longer new. On failure or any other SqlType both
			// sets are left as they were, so a retry builds the same parameters.
			if(bSucceeded)
			{
        		if((SqlType == SqlType.IsUpdate) || (SqlType == SqlType.IsInsert))
        		{
					_persistedPhoneFormatId = _currentPhoneFormatId;
					_persistedCountryId = _currentCountryId;
					_persistedPrefix = _currentPrefix;
					_persistedDontFormat = _currentDontFormat;
					_persistedAreaCodeLength = _currentAreaCodeLength;
					_persistedLocalLength = _currentLocalLength;
					_persistedMask = _currentMask;
					_persistedDescription = _currentDescription;
					_persistedIsBuiltIn = _currentIsBuiltIn;
					_persistedIsActive = _currentIsActive;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}
			// The base is called after the copy, so by then the row already reports itself clean.
			await base.OnSavedAsync(bSucceeded);
		}
		
		/// <inheritdoc/>
		public override void Validate(RowValidator rowValidator)
		{
			// Every current field goes by ref, so changes the validator makes show up in IsDirty
			// and in the parameters built afterwards; the persisted fields are not validated.
			rowValidator.ValidateField(ref _currentPhoneFormatId, _tableInfo.PhoneFormatId);
			rowValidator.ValidateField(ref _currentCountryId, _tableInfo.CountryId);
			rowValidator.ValidateField(ref _currentPrefix, _tableInfo.Prefix);
			rowValidator.ValidateField(ref _currentDontFormat, _tableInfo.DontFormat);
			rowValidator.ValidateField(ref _currentAreaCodeLength, _tableInfo.AreaCodeLength);
			rowValidator.ValidateField(ref _currentLocalLength, _tableInfo.LocalLength);
			rowValidator.ValidateField(ref _currentMask, _tableInfo.Mask);
			rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
			rowValidator.ValidateField(ref _currentIsBuiltIn, _tableInfo.IsBuiltIn);
			rowValidator.ValidateField(ref _currentIsActive, _tableInfo.IsActive);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}
		#endregion
		
		#region PhoneFormatRowIdxBase
		/// <summary>
		/// Simplifies execution by providing strong typing to the query object.
		/// Instances of this class cannot be configured; this is done by the various PhoneFormatRowIdx subclasses.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class PhoneFormatRowIdxBase : IdxBase<PhoneFormatTableInfo>
		{
			/// <summary>
			/// Assigning a query to a PhoneFormatRow variable runs a synchronous load. For example,
			/// PhoneFormatRow r = new IdxPhoneFormatId(5); executes the query at that line.
			/// </summary>
			public static implicit operator PhoneFormatRow(PhoneFormatRowIdxBase pThis)
			{
			    return pThis.ToPhoneFormatRow();
			}

			/// <summary>
			/// Likewise loads every matching row synchronously when assigned to a PhoneFormatRows
			/// variable.
			/// </summary>
			public static implicit operator PhoneFormatRows(PhoneFormatRowIdxBase pThis)
			{
			    return pThis.ToPhoneFormatRows();
			}

			/// <summary/>
			protected PhoneFormatRowIdxBase() : base(TablesInfo.GetPhoneFormatTableInfo())
			{
			}
			
			/// <summary>
			/// The table meta-data.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public PhoneFormatTableInfo PhoneFormatTableInfo
			{
				get { return TableInfo; }
			}
			
			/// <summary>
			/// Determines what will be affected by the current query. Behaviour is similar to SQL WHERE.
			/// </summary>
			/// <param name="handler">An optional state object that can track the lifetime of the loaded object.</param>
			/// <returns>
			/// An instance that represents a load operation on the PhoneFormat table. Check the comments on the subclass you are using to determine the exact behaviour.
			/// </returns>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<PhoneFormatRow> ToPhoneFormatRowAsync(CancellationToken cancellationToken = default)
			{
				// Delegates with a null handler, so no load handler tracks the row.
				return await ToPhoneFormatRowAsync(null, cancellationToken);
			}
			
			/// <inheritdoc cref="ToPhoneFormatRowAsync(CancellationToken)" />
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<PhoneFormatRow> ToPhoneFormatRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The row is created with this query as its constructor argument, so it takes the
				// query's table info before RowLoadAsync applies the query.
				PhoneFormatRow row = (PhoneFormatRow)ClassFactory.Create(typeof(PhoneFormatRow), new object[]{this});
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}
			
			/// <inheritdoc cref="ToPhoneFormatRowAsync(CancellationToken)" />
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<PhoneFormatRows> ToPhoneFormatRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToPhoneFormatRowsAsync(null, cancellationToken);
			}
			
			/// <inheritdoc cref="ToPhoneFormatRowAsync(CancellationToken)" />
			/// <param name="tableRowHandlerFactory">An optional state object factory that can track the lifetime of the loaded objects.</param>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<PhoneFormatRows> ToPhoneFormatRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection keeps this query and runs it in RowsLoadAsync; the factory, when
				// given, supplies a handler per loaded row.
				PhoneFormatRows rows = new PhoneFormatRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
			
			/// <inheritdoc cref="ToPhoneFormatRowAsync(CancellationToken)" />
			public PhoneFormatRow ToPhoneFormatRow()
			{
				return ToPhoneFormatRow(null);
			}
			
			/// <inheritdoc cref="ToPhoneFormatRowAsync(CancellationToken)" />
			public PhoneFormatRow ToPhoneFormatRow(ITableRowLoadHandler handler)
			{
				// Synchronous twin of ToPhoneFormatRowAsync, with the same construction and load
				// order.
				PhoneFormatRow row = (PhoneFormatRow)ClassFactory.Create(typeof(PhoneFormatRow), new object[]{this});
				row.RowLoad(handler);
				return row;
			}
			
			/// <inheritdoc cref="ToPhoneFormatRowAsync(CancellationToken)" />
			public PhoneFormatRows ToPhoneFormatRows()
			{
				return ToPhoneFormatRows(null);
			}
			
			/// <inheritdoc cref="ToPhoneFormatRowAsync(CancellationToken)" />
			/// <param name="tableRowHandlerFactory">An optional state object factory that can track the lifetime of the loaded objects.</param>
			public PhoneFormatRows ToPhoneFormatRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				// Synchronous twin of ToPhoneFormatRowsAsync.
				PhoneFormatRows rows = new PhoneFormatRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}
		#endregion
		
		#region PhoneFormatRowIdx
		/// <inheritdoc/>
		[ExcludeFromCodeCoverage]
		public abstract class PhoneFormatRowIdx : PhoneFormatRowIdxBase
		{
		}
		#endregion
		
		#region IdxPhoneFormatId
		/// <summary>
		/// An index on PhoneFormat containing PhoneFormatId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxPhoneFormatId : PhoneFormatRowIdx
		{
			/// <summary>
			/// Used both as the WHERE value and as the value UpdateRow writes into a row's current
			/// key.
			/// </summary>
			private int _phoneFormatId;
			
			/// <summary>
			/// Creates a new IdxPhoneFormatId instance.
			/// </summary>
			/// <param name="phoneFormatId">The primary key for the PhoneFormat.</param>
			public IdxPhoneFormatId(int phoneFormatId)
			{
				_phoneFormatId = phoneFormatId;
			}
			
			/// <inheritdoc/>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((PhoneFormatRow)baseRow)._currentPhoneFormatId = _phoneFormatId;
			}
			
			/// <inheritdoc/>
			protected override Restriction InnerRestriction
			{
				get
				{
					// Produces PhoneFormatId = @id against the query's own table info.
					return TableInfo.PhoneFormatId.Equal(S.Parameter(_phoneFormatId));
				}
			}
		}
		#endregion
		
		#region IdxPrefixCountryId
		/// <summary>
		/// An index on PhoneFormat containing Prefix and CountryId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxPrefixCountryId : PhoneFormatRowIdx
		{
			private string _prefix;
			private int _countryId;
			
			/// <summary>
			/// Creates a new IdxPrefixCountryId instance.
			/// </summary>
			/// <param name="prefix">Used to match the Prefix field.</param>
			/// <param name="countryId">Used to match the CountryId field.</param>
			public IdxPrefixCountryId(string prefix, int countryId)
			{
				// Stored as given; a null prefix is passed unchanged into both the restriction and
				// UpdateRow.
				_prefix = prefix;
				_countryId = countryId;
			}
			
			/// <inheritdoc/>
			public override void UpdateRow(TableRowBase baseRow)
			{
				// Writes straight into the current fields, bypassing the setters. If the row's
				// persisted values differ, IsDirty becomes true.
				PhoneFormatRow row = (PhoneFormatRow)baseRow;
				row._currentPrefix = _prefix;
				row._currentCountryId = _countryId;
			}
			
			/// <inheritdoc/>
			protected override Restriction InnerRestriction
			{
				get
				{
					// Both conditions must hold: Prefix = @prefix AND CountryId = @countryId.
					return TableInfo.Prefix.Equal(S.Parameter(_prefix)).And(TableInfo.CountryId.Equal(S.Parameter(_countryId)));
				}
			}
		}
		#endregion
		
		#region CustomSearch
		/// <summary>
		/// A free-form search.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : PhoneFormatRowIdx
		{
			/// <summary>
			/// Stays null until Restriction, RestrictionAnd or RestrictionOr assigns it.
			/// </summary>
			private Restriction _restriction;
			private OrderBy _orderBy;
			
			/// <summary/>
			public CustomSearch() : base ()
			{
				// The ORDER BY object exists from construction, so callers can add to OrderBy at
				// once; it has no setter.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			
			/// <inheritdoc/>
			public override void UpdateRow(TableRowBase row)
			{
			}
			
			/// <inheritdoc/>
			protected override Restriction InnerRestriction
			{
				get
				{
					// Returns whatever is currently built, including null if no restriction was
					// ever added.
					return _restriction;
				}
			}
			
			/// <inheritdoc/>
			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}
			
			/// <inheritdoc/>
			public Restriction Restriction
			{
				get
				{
					return _restriction;
				}
				set
				{
					// Assigning replaces everything built so far by RestrictionAnd and
					// RestrictionOr.
					_restriction = value;
				}
			}
			
			/// <summary>
			/// This is the ORDER BY-clause on the query.
			/// </summary>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}
			
			/// <summary>
			/// Adds a restriction that must be true rows matched by the query.
			/// </summary>
			/// <remarks>
			/// The method builds a restriction using AND with an existing restriction. If there is no previous restriction, it is set as the single restriction.
			/// </remarks>
			/// <param name="rightHandSide">New restiction to be added with AND</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call just stores the argument. Each later call makes the existing
				// restriction the left operand, so RestrictionAnd(a), RestrictionOr(b),
				// RestrictionAnd(c) yields ((a Or b) And c).
				if(_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}

				_restriction = _restriction.And(rightHandSide);
			}
			
			/// <summary>
			/// Adds a restriction that must be true rows matched by the query.
			/// </summary>
			/// <remarks>
			/// The method builds a restriction using OR with an existing restriction. If there is no previous restriction, it is set as the single restriction.
			/// </remarks>
			/// <param name="rightHandSide">New restiction to be added with OR</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Same left-to-right building as RestrictionAnd, combined with Or, so calling it
				// after And calls widens the whole earlier expression rather than only the last
				// part.
				if(_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}

				_restriction = _restriction.Or(rightHandSide);
			}
		}
		#endregion
	}
	#endregion
}
