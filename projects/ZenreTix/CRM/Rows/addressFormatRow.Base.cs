/*
 * Holds one address-format record as two parallel field sets: persisted values as last read or
 * saved, and current values that callers edit. New and dirty state are derived by comparing the
 * two sets. Rows are filled from a reader through GetFromReader and OnLoad, from a key index, or
 * from a CustomSearch; index-based loads pass the index to the row constructor, which takes its
 * TableInfo. Edits go through typed properties or the name-keyed indexer. InnerFieldValuePairs
 * turns differences into save parameters, and OnSavedAsync copies current into persisted after a
 * successful insert or update. Read rights from _sentries gate the persisted-value accessors.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using SO = ZenreTix.Data.S;
using SOC = ZenreTix.Collections;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.UserCulture;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
	#region Rows definition

	/// <summary>
	/// AddressFormat record. AddressFormat.
	/// </summary>
	[Serializable]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class AddressFormatRow : TableRowBase
	{
		/// <summary>
		/// Column metadata used by every FieldInfo lookup in the switches, the parameter building
		/// and Validate. The constructor sets it from the index, or from TablesInfo when no index
		/// is given. OnLoad then replaces it with the tableInfo passed by the loader, so after a
		/// load it holds that value rather than the one chosen at construction.
		/// </summary>
		private AddressFormatTableInfo _tableInfo;
		
		
		/// <summary>
		/// Persisted set: the values last read by OnLoad or last written by a successful insert or
		/// update in OnSavedAsync. IsNew, IsDirty and the update branch of InnerFieldValuePairs all
		/// compare against these. Outside those two points, only SetRowAsNew touches them, and it
		/// changes just the key. Strings start as string.Empty and DateTimes as DateTime.MinValue,
		/// matching the current set, so an untouched row compares equal field by field.
		/// </summary>
		protected int _persistedAddressformatId;
		protected string _persistedName = string.Empty;
		protected short _persistedLayoutId;
		protected short _persistedAtypeIdx;
		/// <summary>
		/// Each address part (Address1, Address2, Address3, City, County, State, Zip) repeats the
		/// same seven columns: Line, Subpos, Leadtext, Zip, Length, Flags and Mask, all handled
		/// identically. Adding or removing a column means editing every name switch, IsDirty, both
		/// branches of InnerFieldValuePairs, Reset, OnLoad, OnSavedAsync, Validate and the property
		/// list, in the same column order.
		/// </summary>
		protected short _persistedAddress1Line;
		protected short _persistedAddress1Subpos;
		protected int _persistedAddress1Leadtext;
		protected short _persistedAddress1Zip;
		protected short _persistedAddress1Length;
		protected short _persistedAddress1Flags;
		protected string _persistedAddress1Mask = string.Empty;
		protected short _persistedAddress2Line;
		protected short _persistedAddress2Subpos;
		protected int _persistedAddress2Leadtext;
		protected short _persistedAddress2Zip;
		protected short _persistedAddress2Length;
		protected short _persistedAddress2Flags;
		protected string _persistedAddress2Mask = string.Empty;
		protected short _persistedAddress3Line;
		protected short _persistedAddress3Subpos;
		protected int _persistedAddress3Leadtext;
		protected short _persistedAddress3Zip;
		protected short _persistedAddress3Length;
		protected short _persistedAddress3Flags;
		protected string _persistedAddress3Mask = string.Empty;
		protected short _persistedCityLine;
		protected short _persistedCitySubpos;
		protected int _persistedCityLeadtext;
		protected short _persistedCityZip;
		protected short _persistedCityLength;
		protected short _persistedCityFlags;
		protected string _persistedCityMask = string.Empty;
		protected short _persistedCountyLine;
		protected short _persistedCountySubpos;
		protected int _persistedCountyLeadtext;
		protected short _persistedCountyZip;
		protected short _persistedCountyLength;
		protected short _persistedCountyFlags;
		protected string _persistedCountyMask = string.Empty;
		protected short _persistedStateLine;
		protected short _persistedStateSubpos;
		protected int _persistedStateLeadtext;
		protected short _persistedStateZip;
		protected short _persistedStateLength;
		protected short _persistedStateFlags;
		protected string _persistedStateMask = string.Empty;
		protected short _persistedZipLine;
		protected short _persistedZipSubpos;
		protected int _persistedZipLeadtext;
		protected short _persistedZipZip;
		protected short _persistedZipLength;
		protected short _persistedZipFlags;
		protected string _persistedZipMask = string.Empty;
		/// <summary>
		/// ExtraFlags is the only unsigned column. The reader value, the indexer and
		/// InternalSetValue arguments, and the GetPersistedFieldValue result for it are all uint,
		/// so a boxed int does not fit any of those casts.
		/// </summary>
		protected uint _persistedExtraFlags;
		protected string _persistedLabelLayout = string.Empty;
		/// <summary>
		/// Registered and Updated start at DateTime.MinValue in both sets. GetPersistedFieldValue
		/// also returns DateTime.MinValue for them when Read is not granted, so by value alone a
		/// caller cannot tell a denied read from a column that was never set.
		/// </summary>
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId;
		protected short _persistedUpdatedCount;
		protected string _persistedLabelLayout2 = string.Empty;
		protected short _persistedIsBuiltIn;
		
		/// <summary>
		/// Current set: what the properties and the indexer read and write. It starts equal to the
		/// persisted set and is overwritten from it by Reset, which OnLoad calls. It supplies the
		/// save parameters and is copied back into the persisted set after a successful insert or
		/// update.
		/// </summary>
		protected int _currentAddressformatId;
		protected string _currentName = string.Empty;
		protected short _currentLayoutId;
		protected short _currentAtypeIdx;
		protected short _currentAddress1Line;
		protected short _currentAddress1Subpos;
		protected int _currentAddress1Leadtext;
		protected short _currentAddress1Zip;
		protected short _currentAddress1Length;
		protected short _currentAddress1Flags;
		protected string _currentAddress1Mask = string.Empty;
		protected short _currentAddress2Line;
		protected short _currentAddress2Subpos;
		protected int _currentAddress2Leadtext;
		protected short _currentAddress2Zip;
		protected short _currentAddress2Length;
		protected short _currentAddress2Flags;
		protected string _currentAddress2Mask = string.Empty;
		protected short _currentAddress3Line;
		protected short _currentAddress3Subpos;
		protected int _currentAddress3Leadtext;
		protected short _currentAddress3Zip;
		protected short _currentAddress3Length;
		protected short _currentAddress3Flags;
		protected string _currentAddress3Mask = string.Empty;
		protected short _currentCityLine;
		protected short _currentCitySubpos;
		protected int _currentCityLeadtext;
		protected short _currentCityZip;
		protected short _currentCityLength;
		protected short _currentCityFlags;
		protected string _currentCityMask = string.Empty;
		protected short _currentCountyLine;
		protected short _currentCountySubpos;
		protected int _currentCountyLeadtext;
		protected short _currentCountyZip;
		protected short _currentCountyLength;
		protected short _currentCountyFlags;
		protected string _currentCountyMask = string.Empty;
		protected short _currentStateLine;
		protected short _currentStateSubpos;
		protected int _currentStateLeadtext;
		protected short _currentStateZip;
		protected short _currentStateLength;
		protected short _currentStateFlags;
		protected string _currentStateMask = string.Empty;
		protected short _currentZipLine;
		protected short _currentZipSubpos;
		protected int _currentZipLeadtext;
		protected short _currentZipZip;
		protected short _currentZipLength;
		protected short _currentZipFlags;
		protected string _currentZipMask = string.Empty;
		protected uint _currentExtraFlags;
		protected string _currentLabelLayout = string.Empty;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId;
		protected short _currentUpdatedCount;
		protected string _currentLabelLayout2 = string.Empty;
		protected short _currentIsBuiltIn;
		


		#region TableRow methods

		/// <summary>
		/// Constructor. Sets index (i.e. where filter criteria are specified).
		/// </summary>
		/// <param name="idx">Index (if not specified = null, all rows).</param>
		protected internal AddressFormatRow(AddressFormatRowIdxBase idx) : base(idx)
		{
			// A null index means no filter (all rows), so the table info comes from
			// TablesInfo.GetAddressFormatTableInfo(). Otherwise the index's TableInfo is taken;
			// the cast throws InvalidCastException if it is not an AddressFormatTableInfo. Either
			// way _tableInfo is set before any field lookup can run.
			if (idx != null)
				_tableInfo = (AddressFormatTableInfo)idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetAddressFormatTableInfo();
		}	
		
		/// <summary>
		/// Creates new <see cref="AddressFormatRow"/>. 
		/// Use this to ensure that all Row classes are created using the specified <see cref="IClassFactory"/>.
		/// </summary>
		/// <returns><see cref="AddressFormatRow"/></returns>
		public static AddressFormatRow CreateNew()
		{
			// The cast throws InvalidCastException if ClassFactory.Create returns something that
			// is not an AddressFormatRow. No constructor arguments are passed here, unlike the
			// index-based loaders further down, which pass the index itself.
			return (AddressFormatRow) ClassFactory.Create(typeof(AddressFormatRow));
		}

		/// <summary>
		/// Create a new instance of <see cref="AddressFormatRow"/> based on <see cref="SoDataReader" />, <see cref="AddressFormatTableInfo"/>.
		/// </summary>
		/// <param name="reader">Datareader containing the AddressFormat data that should be loaded.</param>
		/// <param name="tableInfo">Table info with a description of the AddressFormat table layout.</param>
		/// <returns>New <see cref="AddressFormatRow"/> containing the AddressFormat data that were loaded from <c>reader</c>.</returns>
		public static AddressFormatRow GetFromReader(SoDataReader reader, AddressFormatTableInfo tableInfo)
		{
			AddressFormatRow row = CreateNew();
			// A null key value in the reader means the row is returned without loading. Its
			// persisted id stays 0, so IsNew is true and every field keeps its initial default.
			// This also avoids OnLoad's (int) unboxing of a null, which would throw.
			if (reader[tableInfo.AddressformatId] != null)
			{
				row.Load(reader, tableInfo);
			}
			// A row object is returned in both cases; check IsNew to tell a missing key from a
			// loaded record.
			return row;
		}
		
		/// <summary>
		/// Dynamically create a new AddressFormatRow from a custom query
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<AddressFormatRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
		{
			// Delegates to the search's ToAddressFormatRowAsync. That method constructs the row
			// with the search as its index, awaits RowLoadAsync with a null handler, and returns
			// the row even when nothing matched. The cancellation token is passed straight
			// through.
			return await query.ToAddressFormatRowAsync(cancellationToken);
		}
			
		/// <summary>
		/// Dynamically create a new AddressFormatRow from the static index AddressformatId.
		/// </summary>
		public static async Task<AddressFormatRow> GetFromIdxAddressformatIdAsync(int addressformatId, CancellationToken cancellationToken = default(CancellationToken))
		{
			// Builds a one-key index. Example: GetFromIdxAddressformatIdAsync(42) creates an index
			// whose restriction is AddressformatId equal to a parameter of 42, and whose
			// UpdateRow, when called, writes 42 into the row's current id.
			IdxAddressformatId idx = new IdxAddressformatId(addressformatId);
			// The returned task always yields a row object, never null; what the row holds when no
			// record has id 42 depends on the inherited RowLoadAsync.
			return await idx.ToAddressFormatRowAsync(cancellationToken);
		}
		
		/// <summary>
		/// Returns TableInfo.
		/// </summary>
		public override TableInfo TableInfo
			{ get { return _tableInfo; } }
			
		/// <summary>
		/// Typed TableInfo.
		/// </summary>
		public AddressFormatTableInfo AddressFormatTableInfo 
			{ get { return _tableInfo; } }
		
		/// <summary>
		/// Sets default values
		/// </summary>
		/// <param name="strategy"></param>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
		{
			// Defaulting is handed entirely to RowDefaulter with this row, the strategy and the
			// token; this class adds no address-format rules of its own here.
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);			
		}

		/// <summary>
		/// Internal method to set field value.
		/// </summary>
		/// <param name="fieldName">Name of field.</param>
		/// <param name="value">Value to set for the field specified.</param>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// Names are lower-cased with the invariant culture and underscores are removed, so
			// "Address1_Line", "ADDRESS1LINE" and "address1line" reach the same case. A null
			// fieldName throws NullReferenceException at this call, before any lookup.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "addressformatid" :
					// The key cannot be set by name. It changes only through SetPrimaryKey,
					// SetRowAsNew, Reset, OnLoad or IdxAddressformatId.UpdateRow.
					throw new SoException("It is not possible assign a value to the primary key.");
				case "name" :
					// The string columns use a reference cast, so null is accepted and stored. A
					// stored null then differs from a persisted string.Empty in IsDirty and in
					// InnerFieldValuePairs, so the row counts as changed.
					Name = (string)value;
					return ;
				case "layoutid" :
					// Value casts here are unboxing casts, not conversions, so the boxed value
					// must already be the column's exact type. InternalSetValue("LayoutId", 3)
					// throws InvalidCastException because 3 boxes as int; (short)3 works. A null
					// value for any numeric or DateTime column throws NullReferenceException.
					LayoutId = (short)value;
					return ;
				case "atypeidx" :
					AtypeIdx = (short)value;
					return ;
				case "address1line" :
					Address1Line = (short)value;
					return ;
				case "address1subpos" :
					Address1Subpos = (short)value;
					return ;
				case "address1leadtext" :
					// The Leadtext columns are int, while the other numeric columns of each
					// address part are short. Each part therefore mixes two cast types, and
					// callers must box an int here but a short for the sibling columns.
					Address1Leadtext = (int)value;
					return ;
				case "address1zip" :
					Address1Zip = (short)value;
					return ;
				case "address1length" :
					Address1Length = (short)value;
					return ;
				case "address1flags" :
					Address1Flags = (short)value;
					return ;
				case "address1mask" :
					Address1Mask = (string)value;
					return ;
				case "address2line" :
					Address2Line = (short)value;
					return ;
				case "address2subpos" :
					Address2Subpos = (short)value;
					return ;
				case "address2leadtext" :
					Address2Leadtext = (int)value;
					return ;
				case "address2zip" :
					Address2Zip = (short)value;
					return ;
				case "address2length" :
					Address2Length = (short)value;
					return ;
				case "address2flags" :
					Address2Flags = (short)value;
					return ;
				case "address2mask" :
					Address2Mask = (string)value;
					return ;
				case "address3line" :
					Address3Line = (short)value;
					return ;
				case "address3subpos" :
					Address3Subpos = (short)value;
					return ;
				case "address3leadtext" :
					Address3Leadtext = (int)value;
					return ;
				case "address3zip" :
					Address3Zip = (short)value;
					return ;
				case "address3length" :
					Address3Length = (short)value;
					return ;
				case "address3flags" :
					Address3Flags = (short)value;
					return ;
				case "address3mask" :
					Address3Mask = (string)value;
					return ;
				case "cityline" :
					CityLine = (short)value;
					return ;
				case "citysubpos" :
					CitySubpos = (short)value;
					return ;
				case "cityleadtext" :
					CityLeadtext = (int)value;
					return ;
				case "cityzip" :
					CityZip = (short)value;
					return ;
				case "citylength" :
					CityLength = (short)value;
					return ;
				case "cityflags" :
					CityFlags = (short)value;
					return ;
				case "citymask" :
					CityMask = (string)value;
					return ;
				case "countyline" :
					CountyLine = (short)value;
					return ;
				case "countysubpos" :
					CountySubpos = (short)value;
					return ;
				case "countyleadtext" :
					CountyLeadtext = (int)value;
					return ;
				case "countyzip" :
					CountyZip = (short)value;
					return ;
				case "countylength" :
					CountyLength = (short)value;
					return ;
				case "countyflags" :
					CountyFlags = (short)value;
					return ;
				case "countymask" :
					CountyMask = (string)value;
					return ;
				case "stateline" :
					StateLine = (short)value;
					return ;
				case "statesubpos" :
					StateSubpos = (short)value;
					return ;
				case "stateleadtext" :
					StateLeadtext = (int)value;
					return ;
				case "statezip" :
					StateZip = (short)value;
					return ;
				case "statelength" :
					StateLength = (short)value;
					return ;
				case "stateflags" :
					StateFlags = (short)value;
					return ;
				case "statemask" :
					StateMask = (string)value;
					return ;
				case "zipline" :
					ZipLine = (short)value;
					return ;
				case "zipsubpos" :
					ZipSubpos = (short)value;
					return ;
				case "zipleadtext" :
					ZipLeadtext = (int)value;
					return ;
				case "zipzip" :
					ZipZip = (short)value;
					return ;
				case "ziplength" :
					ZipLength = (short)value;
					return ;
				case "zipflags" :
					ZipFlags = (short)value;
					return ;
				case "zipmask" :
					ZipMask = (string)value;
					return ;
				case "extraflags" :
					// The boxed value must be a uint. A boxed int 5 fails even though 5 fits the
					// range, so pass 5u.
					ExtraFlags = (uint)value;
					return ;
				case "labellayout" :
					LabelLayout = (string)value;
					return ;
				case "registered" :
					// Registered and Updated need a boxed DateTime. Null cannot clear them:
					// unboxing null throws NullReferenceException.
					Registered = (DateTime)value;
					return ;
				case "registeredassociateid" :
					RegisteredAssociateId = (int)value;
					return ;
				case "updated" :
					Updated = (DateTime)value;
					return ;
				case "updatedassociateid" :
					UpdatedAssociateId = (int)value;
					return ;
				case "updatedcount" :
					UpdatedCount = (short)value;
					return ;
				case "labellayout2" :
					LabelLayout2 = (string)value;
					return ;
				case "isbuiltin" :
					IsBuiltIn = (short)value;
					return ;
				default :
					// After normalisation, a name that matches no column raises ArgumentException.
					// The message quotes the caller's original spelling, underscores and case
					// included.
					throw new ArgumentException("Unknown field: " + fieldName);
			}
			
		}		
		
		/// <summary>
		/// Generic means for getting and setting a field's value in the object.
		/// </summary>
		/// <param name="fieldName">Name of the field to get or set the value of.</param>
		/// <returns>Value of the field.</returns>
		public override object this[string fieldName]
		{ 
			get 
			{
				// The getter uses the same normalisation but returns current (possibly edited)
				// values, boxed. Unlike GetPersistedFieldValue, it applies no field-right check
				// and never substitutes defaults.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "addressformatid" :
						// The key is readable by name even though the setter below refuses to
						// write it.
						return AddressformatId; 
					case "name" :
						return Name; 
					case "layoutid" :
						return LayoutId; 
					case "atypeidx" :
						return AtypeIdx; 
					case "address1line" :
						return Address1Line; 
					case "address1subpos" :
						return Address1Subpos; 
					case "address1leadtext" :
						return Address1Leadtext; 
					case "address1zip" :
						return Address1Zip; 
					case "address1length" :
						return Address1Length; 
					case "address1flags" :
						return Address1Flags; 
					case "address1mask" :
						return Address1Mask; 
					case "address2line" :
						return Address2Line; 
					case "address2subpos" :
						return Address2Subpos; 
					case "address2leadtext" :
						return Address2Leadtext; 
					case "address2zip" :
						return Address2Zip; 
					case "address2length" :
						return Address2Length; 
					case "address2flags" :
						return Address2Flags; 
					case "address2mask" :
						return Address2Mask; 
					case "address3line" :
						return Address3Line; 
					case "address3subpos" :
						return Address3Subpos; 
					case "address3leadtext" :
						return Address3Leadtext; 
					case "address3zip" :
						return Address3Zip; 
					case "address3length" :
						return Address3Length; 
					case "address3flags" :
						return Address3Flags; 
					case "address3mask" :
						return Address3Mask; 
					case "cityline" :
						return CityLine; 
					case "citysubpos" :
						return CitySubpos; 
					case "cityleadtext" :
						return CityLeadtext; 
					case "cityzip" :
						return CityZip; 
					case "citylength" :
						return CityLength; 
					case "cityflags" :
						return CityFlags; 
					case "citymask" :
						return CityMask; 
					case "countyline" :
						return CountyLine; 
					case "countysubpos" :
						return CountySubpos; 
					case "countyleadtext" :
						return CountyLeadtext; 
					case "countyzip" :
						return CountyZip; 
					case "countylength" :
						return CountyLength; 
					case "countyflags" :
						return CountyFlags; 
					case "countymask" :
						return CountyMask; 
					case "stateline" :
						return StateLine; 
					case "statesubpos" :
						return StateSubpos; 
					case "stateleadtext" :
						return StateLeadtext; 
					case "statezip" :
						return StateZip; 
					case "statelength" :
						return StateLength; 
					case "stateflags" :
						return StateFlags; 
					case "statemask" :
						return StateMask; 
					case "zipline" :
						return ZipLine; 
					case "zipsubpos" :
						return ZipSubpos; 
					case "zipleadtext" :
						return ZipLeadtext; 
					case "zipzip" :
						return ZipZip; 
					case "ziplength" :
						return ZipLength; 
					case "zipflags" :
						return ZipFlags; 
					case "zipmask" :
						return ZipMask; 
					case "extraflags" :
						return ExtraFlags; 
					case "labellayout" :
						return LabelLayout; 
					case "registered" :
						return Registered; 
					case "registeredassociateid" :
						return RegisteredAssociateId; 
					case "updated" :
						return Updated; 
					case "updatedassociateid" :
						return UpdatedAssociateId; 
					case "updatedcount" :
						return UpdatedCount; 
					case "labellayout2" :
						return LabelLayout2; 
					case "isbuiltin" :
						return IsBuiltIn; 
					default :
						// An unknown name throws, just as in the setter, so a typo never silently
						// returns null.
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			} 
			set 
			{
				// The setter repeats InternalSetValue case for case, including the refusal for the
				// key and the exact-type casts. A column change in one switch needs the same
				// change in the other, and in the getter.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "addressformatid" :
						throw new SoException("It is not possible assign a value to the primary key.");
					case "name" :
						Name = (string)value;
						return ;
					case "layoutid" :
						LayoutId = (short)value;
						return ;
					case "atypeidx" :
						AtypeIdx = (short)value;
						return ;
					case "address1line" :
						Address1Line = (short)value;
						return ;
					case "address1subpos" :
						Address1Subpos = (short)value;
						return ;
					case "address1leadtext" :
						Address1Leadtext = (int)value;
						return ;
					case "address1zip" :
						Address1Zip = (short)value;
						return ;
					case "address1length" :
						Address1Length = (short)value;
						return ;
					case "address1flags" :
						Address1Flags = (short)value;
						return ;
					case "address1mask" :
						Address1Mask = (string)value;
						return ;
					case "address2line" :
						Address2Line = (short)value;
						return ;
					case "address2subpos" :
						Address2Subpos = (short)value;
						return ;
					case "address2leadtext" :
						Address2Leadtext = (int)value;
						return ;
					case "address2zip" :
						Address2Zip = (short)value;
						return ;
					case "address2length" :
						Address2Length = (short)value;
						return ;
					case "address2flags" :
						Address2Flags = (short)value;
						return ;
					case "address2mask" :
						Address2Mask = (string)value;
						return ;
					case "address3line" :
						Address3Line = (short)value;
						return ;
					case "address3subpos" :
						Address3Subpos = (short)value;
						return ;
					case "address3leadtext" :
						Address3Leadtext = (int)value;
						return ;
					case "address3zip" :
						Address3Zip = (short)value;
						return ;
					case "address3length" :
						Address3Length = (short)value;
						return ;
					case "address3flags" :
						Address3Flags = (short)value;
						return ;
					case "address3mask" :
						Address3Mask = (string)value;
						return ;
					case "cityline" :
						CityLine = (short)value;
						return ;
					case "citysubpos" :
						CitySubpos = (short)value;
						return ;
					case "cityleadtext" :
						CityLeadtext = (int)value;
						return ;
					case "cityzip" :
						CityZip = (short)value;
						return ;
					case "citylength" :
						CityLength = (short)value;
						return ;
					case "cityflags" :
						CityFlags = (short)value;
						return ;
					case "citymask" :
						CityMask = (string)value;
						return ;
					case "countyline" :
						CountyLine = (short)value;
						return ;
					case "countysubpos" :
						CountySubpos = (short)value;
						return ;
					case "countyleadtext" :
						CountyLeadtext = (int)value;
						return ;
					case "countyzip" :
						CountyZip = (short)value;
						return ;
					case "countylength" :
						CountyLength = (short)value;
						return ;
					case "countyflags" :
						CountyFlags = (short)value;
						return ;
					case "countymask" :
						CountyMask = (string)value;
						return ;
					case "stateline" :
						StateLine = (short)value;
						return ;
					case "statesubpos" :
						StateSubpos = (short)value;
						return ;
					case "stateleadtext" :
						StateLeadtext = (int)value;
						return ;
					case "statezip" :
						StateZip = (short)value;
						return ;
					case "statelength" :
						StateLength = (short)value;
						return ;
					case "stateflags" :
						StateFlags = (short)value;
						return ;
					case "statemask" :
						StateMask = (string)value;
						return ;
					case "zipline" :
						ZipLine = (short)value;
						return ;
					case "zipsubpos" :
						ZipSubpos = (short)value;
						return ;
					case "zipleadtext" :
						ZipLeadtext = (int)value;
						return ;
					case "zipzip" :
						ZipZip = (short)value;
						return ;
					case "ziplength" :
						ZipLength = (short)value;
						return ;
					case "zipflags" :
						ZipFlags = (short)value;
						return ;
					case "zipmask" :
						ZipMask = (string)value;
						return ;
					case "extraflags" :
						// As in InternalSetValue, only a boxed uint passes this cast.
						ExtraFlags = (uint)value;
						return ;
					case "labellayout" :
						LabelLayout = (string)value;
						return ;
					case "registered" :
						Registered = (DateTime)value;
						return ;
					case "registeredassociateid" :
						RegisteredAssociateId = (int)value;
						return ;
					case "updated" :
						Updated = (DateTime)value;
						return ;
					case "updatedassociateid" :
						UpdatedAssociateId = (int)value;
						return ;
					case "updatedcount" :
						UpdatedCount = (short)value;
						return ;
					case "labellayout2" :
						LabelLayout2 = (string)value;
						return ;
					case "isbuiltin" :
						IsBuiltIn = (short)value;
						return ;
					default :
						throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}
		
		/// <summary>
		/// Get value, of specified field, as it was persisted to database.
		/// </summary>
		/// <param name="field">FieldInfo specifying meta-information about row field whose value to get.</param>
		/// <returns>Value as of column.</returns>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// Answers only for this row's own table. For a loaded row, field.Parent must compare
			// == to this TableInfo. For a new row, any table info that IsSameTable accepts will
			// do. A field of any other table skips the switch and gets the null at the end.
			if ((!this.IsNew && field.Parent == this.TableInfo) || (this.IsNew && field.Parent.IsSameTable(this.TableInfo)))
            {
				// Same name normalisation as the indexer, so FieldInfo names containing
				// underscores still match their case.
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "addressformatid" :
					{
						// Each case returns the persisted value only if _sentries grants Read on
						// that column. Otherwise it returns the type's default, boxed: 0,
						// string.Empty or DateTime.MinValue. Example: without Read on
						// AddressformatId, a stored row with id 17 still yields boxed 0 here.
						return _sentries.FieldRight(_tableInfo.AddressformatId).CanDo(EFieldRight.Read) ? (object) _persistedAddressformatId : (object) default(int) ;
					}
					case "name" :
					{
						return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? (object) _persistedName : (object) string.Empty ;
					}
					case "layoutid" :
					{
						return _sentries.FieldRight(_tableInfo.LayoutId).CanDo(EFieldRight.Read) ? (object) _persistedLayoutId : (object) default(short) ;
					}
					case "atypeidx" :
					{
						return _sentries.FieldRight(_tableInfo.AtypeIdx).CanDo(EFieldRight.Read) ? (object) _persistedAtypeIdx : (object) default(short) ;
					}
					case "address1line" :
					{
						return _sentries.FieldRight(_tableInfo.Address1Line).CanDo(EFieldRight.Read) ? (object) _persistedAddress1Line : (object) default(short) ;
					}
					case "address1subpos" :
					{
						return _sentries.FieldRight(_tableInfo.Address1Subpos).CanDo(EFieldRight.Read) ? (object) _persistedAddress1Subpos : (object) default(short) ;
					}
					case "address1leadtext" :
					{
						return _sentries.FieldRight(_tableInfo.Address1Leadtext).CanDo(EFieldRight.Read) ? (object) _persistedAddress1Leadtext : (object) default(int) ;
					}
					case "address1zip" :
					{
						return _sentries.FieldRight(_tableInfo.Address1Zip).CanDo(EFieldRight.Read) ? (object) _persistedAddress1Zip : (object) default(short) ;
					}
					case "address1length" :
					{
						return _sentries.FieldRight(_tableInfo.Address1Length).CanDo(EFieldRight.Read) ? (object) _persistedAddress1Length : (object) default(short) ;
					}
					case "address1flags" :
					{
						return _sentries.FieldRight(_tableInfo.Address1Flags).CanDo(EFieldRight.Read) ? (object) _persistedAddress1Flags : (object) default(short) ;
					}
					case "address1mask" :
					{
						return _sentries.FieldRight(_tableInfo.Address1Mask).CanDo(EFieldRight.Read) ? (object) _persistedAddress1Mask : (object) string.Empty ;
					}
					case "address2line" :
					{
						return _sentries.FieldRight(_tableInfo.Address2Line).CanDo(EFieldRight.Read) ? (object) _persistedAddress2Line : (object) default(short) ;
					}
					case "address2subpos" :
					{
						return _sentries.FieldRight(_tableInfo.Address2Subpos).CanDo(EFieldRight.Read) ? (object) _persistedAddress2Subpos : (object) default(short) ;
					}
					case "address2leadtext" :
					{
						return _sentries.FieldRight(_tableInfo.Address2Leadtext).CanDo(EFieldRight.Read) ? (object) _persistedAddress2Leadtext : (object) default(int) ;
					}
					case "address2zip" :
					{
						return _sentries.FieldRight(_tableInfo.Address2Zip).CanDo(EFieldRight.Read) ? (object) _persistedAddress2Zip : (object) default(short) ;
					}
					case "address2length" :
					{
						return _sentries.FieldRight(_tableInfo.Address2Length).CanDo(EFieldRight.Read) ? (object) _persistedAddress2Length : (object) default(short) ;
					}
					case "address2flags" :
					{
						return _sentries.FieldRight(_tableInfo.Address2Flags).CanDo(EFieldRight.Read) ? (object) _persistedAddress2Flags : (object) default(short) ;
					}
					case "address2mask" :
					{
						return _sentries.FieldRight(_tableInfo.Address2Mask).CanDo(EFieldRight.Read) ? (object) _persistedAddress2Mask : (object) string.Empty ;
					}
					case "address3line" :
					{
						return _sentries.FieldRight(_tableInfo.Address3Line).CanDo(EFieldRight.Read) ? (object) _persistedAddress3Line : (object) default(short) ;
					}
					case "address3subpos" :
					{
						return _sentries.FieldRight(_tableInfo.Address3Subpos).CanDo(EFieldRight.Read) ? (object) _persistedAddress3Subpos : (object) default(short) ;
					}
					case "address3leadtext" :
					{
						return _sentries.FieldRight(_tableInfo.Address3Leadtext).CanDo(EFieldRight.Read) ? (object) _persistedAddress3Leadtext : (object) default(int) ;
					}
					case "address3zip" :
					{
						return _sentries.FieldRight(_tableInfo.Address3Zip).CanDo(EFieldRight.Read) ? (object) _persistedAddress3Zip : (object) default(short) ;
					}
					case "address3length" :
					{
						return _sentries.FieldRight(_tableInfo.Address3Length).CanDo(EFieldRight.Read) ? (object) _persistedAddress3Length : (object) default(short) ;
					}
					case "address3flags" :
					{
						return _sentries.FieldRight(_tableInfo.Address3Flags).CanDo(EFieldRight.Read) ? (object) _persistedAddress3Flags : (object) default(short) ;
					}
					case "address3mask" :
					{
						return _sentries.FieldRight(_tableInfo.Address3Mask).CanDo(EFieldRight.Read) ? (object) _persistedAddress3Mask : (object) string.Empty ;
					}
					case "cityline" :
					{
						return _sentries.FieldRight(_tableInfo.CityLine).CanDo(EFieldRight.Read) ? (object) _persistedCityLine : (object) default(short) ;
					}
					case "citysubpos" :
					{
						return _sentries.FieldRight(_tableInfo.CitySubpos).CanDo(EFieldRight.Read) ? (object) _persistedCitySubpos : (object) default(short) ;
					}
					case "cityleadtext" :
					{
						return _sentries.FieldRight(_tableInfo.CityLeadtext).CanDo(EFieldRight.Read) ? (object) _persistedCityLeadtext : (object) default(int) ;
					}
					case "cityzip" :
					{
						return _sentries.FieldRight(_tableInfo.CityZip).CanDo(EFieldRight.Read) ? (object) _persistedCityZip : (object) default(short) ;
					}
					case "citylength" :
					{
						return _sentries.FieldRight(_tableInfo.CityLength).CanDo(EFieldRight.Read) ? (object) _persistedCityLength : (object) default(short) ;
					}
					case "cityflags" :
					{
						return _sentries.FieldRight(_tableInfo.CityFlags).CanDo(EFieldRight.Read) ? (object) _persistedCityFlags : (object) default(short) ;
					}
					case "citymask" :
					{
						return _sentries.FieldRight(_tableInfo.CityMask).CanDo(EFieldRight.Read) ? (object) _persistedCityMask : (object) string.Empty ;
					}
					case "countyline" :
					{
						return _sentries.FieldRight(_tableInfo.CountyLine).CanDo(EFieldRight.Read) ? (object) _persistedCountyLine : (object) default(short) ;
					}
					case "countysubpos" :
					{
						return _sentries.FieldRight(_tableInfo.CountySubpos).CanDo(EFieldRight.Read) ? (object) _persistedCountySubpos : (object) default(short) ;
					}
					case "countyleadtext" :
					{
						return _sentries.FieldRight(_tableInfo.CountyLeadtext).CanDo(EFieldRight.Read) ? (object) _persistedCountyLeadtext : (object) default(int) ;
					}
					case "countyzip" :
					{
						return _sentries.FieldRight(_tableInfo.CountyZip).CanDo(EFieldRight.Read) ? (object) _persistedCountyZip : (object) default(short) ;
					}
					case "countylength" :
					{
						return _sentries.FieldRight(_tableInfo.CountyLength).CanDo(EFieldRight.Read) ? (object) _persistedCountyLength : (object) default(short) ;
					}
					case "countyflags" :
					{
						return _sentries.FieldRight(_tableInfo.CountyFlags).CanDo(EFieldRight.Read) ? (object) _persistedCountyFlags : (object) default(short) ;
					}
					case "countymask" :
					{
						return _sentries.FieldRight(_tableInfo.CountyMask).CanDo(EFieldRight.Read) ? (object) _persistedCountyMask : (object) string.Empty ;
					}
					case "stateline" :
					{
						return _sentries.FieldRight(_tableInfo.StateLine).CanDo(EFieldRight.Read) ? (object) _persistedStateLine : (object) default(short) ;
					}
					case "statesubpos" :
					{
						return _sentries.FieldRight(_tableInfo.StateSubpos).CanDo(EFieldRight.Read) ? (object) _persistedStateSubpos : (object) default(short) ;
					}
					case "stateleadtext" :
					{
						return _sentries.FieldRight(_tableInfo.StateLeadtext).CanDo(EFieldRight.Read) ? (object) _persistedStateLeadtext : (object) default(int) ;
					}
					case "statezip" :
					{
						return _sentries.FieldRight(_tableInfo.StateZip).CanDo(EFieldRight.Read) ? (object) _persistedStateZip : (object) default(short) ;
					}
					case "statelength" :
					{
						return _sentries.FieldRight(_tableInfo.StateLength).CanDo(EFieldRight.Read) ? (object) _persistedStateLength : (object) default(short) ;
					}
					case "stateflags" :
					{
						return _sentries.FieldRight(_tableInfo.StateFlags).CanDo(EFieldRight.Read) ? (object) _persistedStateFlags : (object) default(short) ;
					}
					case "statemask" :
					{
						return _sentries.FieldRight(_tableInfo.StateMask).CanDo(EFieldRight.Read) ? (object) _persistedStateMask : (object) string.Empty ;
					}
					case "zipline" :
					{
						return _sentries.FieldRight(_tableInfo.ZipLine).CanDo(EFieldRight.Read) ? (object) _persistedZipLine : (object) default(short) ;
					}
					case "zipsubpos" :
					{
						return _sentries.FieldRight(_tableInfo.ZipSubpos).CanDo(EFieldRight.Read) ? (object) _persistedZipSubpos : (object) default(short) ;
					}
					case "zipleadtext" :
					{
						return _sentries.FieldRight(_tableInfo.ZipLeadtext).CanDo(EFieldRight.Read) ? (object) _persistedZipLeadtext : (object) default(int) ;
					}
					case "zipzip" :
					{
						return _sentries.FieldRight(_tableInfo.ZipZip).CanDo(EFieldRight.Read) ? (object) _persistedZipZip : (object) default(short) ;
					}
					case "ziplength" :
					{
						return _sentries.FieldRight(_tableInfo.ZipLength).CanDo(EFieldRight.Read) ? (object) _persistedZipLength : (object) default(short) ;
					}
					case "zipflags" :
					{
						return _sentries.FieldRight(_tableInfo.ZipFlags).CanDo(EFieldRight.Read) ? (object) _persistedZipFlags : (object) default(short) ;
					}
					case "zipmask" :
					{
						return _sentries.FieldRight(_tableInfo.ZipMask).CanDo(EFieldRight.Read) ? (object) _persistedZipMask : (object) string.Empty ;
					}
					case "extraflags" :
					{
						// ExtraFlags uses a different shape: the conditional picks between two
						// uint values and the result is cast to uint before boxing. The outcome
						// matches the other cases, a boxed uint or boxed 0u.
						return (uint) (_sentries.FieldRight(_tableInfo.ExtraFlags).CanDo(EFieldRight.Read) ? _persistedExtraFlags : default(uint)) ;
					}
					case "labellayout" :
					{
						return _sentries.FieldRight(_tableInfo.LabelLayout).CanDo(EFieldRight.Read) ? (object) _persistedLabelLayout : (object) string.Empty ;
					}
					case "registered" :
					{
						// DateTime columns fall back to DateTime.MinValue when Read is denied, the
						// same value their fields start with.
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? (object) _persistedRegistered : (object) DateTime.MinValue ;
					}
					case "registeredassociateid" :
					{
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? (object) _persistedRegisteredAssociateId : (object) default(int) ;
					}
					case "updated" :
					{
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? (object) _persistedUpdated : (object) DateTime.MinValue ;
					}
					case "updatedassociateid" :
					{
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? (object) _persistedUpdatedAssociateId : (object) default(int) ;
					}
					case "updatedcount" :
					{
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? (object) _persistedUpdatedCount : (object) default(short) ;
					}
					case "labellayout2" :
					{
						return _sentries.FieldRight(_tableInfo.LabelLayout2).CanDo(EFieldRight.Read) ? (object) _persistedLabelLayout2 : (object) string.Empty ;
					}
					case "isbuiltin" :
					{
						return _sentries.FieldRight(_tableInfo.IsBuiltIn).CanDo(EFieldRight.Read) ? (object) _persistedIsBuiltIn : (object) default(short) ;
					}
					default :
						// An unrecognised name for a field of this table throws here.
						// IsPersistedFieldValueKnown returns false for the same input instead.
						throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			// Fields of other tables get null, not a typed default. This keeps them
			// distinguishable from the defaults returned when Read is missing.
			return null;
		}		

		/// <summary>
		/// Return if the value of the specified field is trusted to be persisted in database.
		/// </summary>
		/// <param name="field">Field to test value.</param>
		/// <returns>True if value is persisted in database.</returns>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Same table test as GetPersistedFieldValue, so both methods answer for the same set
			// of fields.
			if ((!this.IsNew && field.Parent == this.TableInfo) || (this.IsNew && field.Parent.IsSameTable(this.TableInfo)))
            {
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "addressformatid" :
					{
						// A persisted value counts as known exactly when Read is granted on that
						// column, which is also when GetPersistedFieldValue returns the stored
						// value rather than a default. Beyond the table test above, IsNew plays no
						// part.
						return _sentries.FieldRight(_tableInfo.AddressformatId).CanDo(EFieldRight.Read);
					}
					case "name" :
					{
						return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
					}
					case "layoutid" :
					{
						return _sentries.FieldRight(_tableInfo.LayoutId).CanDo(EFieldRight.Read);
					}
					case "atypeidx" :
					{
						return _sentries.FieldRight(_tableInfo.AtypeIdx).CanDo(EFieldRight.Read);
					}
					case "address1line" :
					{
						return _sentries.FieldRight(_tableInfo.Address1Line).CanDo(EFieldRight.Read);
					}
					case "address1subpos" :
					{
						return _sentries.FieldRight(_tableInfo.Address1Subpos).CanDo(EFieldRight.Read);
					}
					case "address1leadtext" :
					{
						return _sentries.FieldRight(_tableInfo.Address1Leadtext).CanDo(EFieldRight.Read);
					}
					case "address1zip" :
					{
						return _sentries.FieldRight(_tableInfo.Address1Zip).CanDo(EFieldRight.Read);
					}
					case "address1length" :
					{
						return _sentries.FieldRight(_tableInfo.Address1Length).CanDo(EFieldRight.Read);
					}
					case "address1flags" :
					{
						return _sentries.FieldRight(_tableInfo.Address1Flags).CanDo(EFieldRight.Read);
					}
					case "address1mask" :
					{
						return _sentries.FieldRight(_tableInfo.Address1Mask).CanDo(EFieldRight.Read);
					}
					case "address2line" :
					{
						return _sentries.FieldRight(_tableInfo.Address2Line).CanDo(EFieldRight.Read);
					}
					case "address2subpos" :
					{
						return _sentries.FieldRight(_tableInfo.Address2Subpos).CanDo(EFieldRight.Read);
					}
					case "address2leadtext" :
					{
						return _sentries.FieldRight(_tableInfo.Address2Leadtext).CanDo(EFieldRight.Read);
					}
					case "address2zip" :
					{
						return _sentries.FieldRight(_tableInfo.Address2Zip).CanDo(EFieldRight.Read);
					}
					case "address2length" :
					{
						return _sentries.FieldRight(_tableInfo.Address2Length).CanDo(EFieldRight.Read);
					}
					case "address2flags" :
					{
						return _sentries.FieldRight(_tableInfo.Address2Flags).CanDo(EFieldRight.Read);
					}
					case "address2mask" :
					{
						return _sentries.FieldRight(_tableInfo.Address2Mask).CanDo(EFieldRight.Read);
					}
					case "address3line" :
					{
						return _sentries.FieldRight(_tableInfo.Address3Line).CanDo(EFieldRight.Read);
					}
					case "address3subpos" :
					{
						return _sentries.FieldRight(_tableInfo.Address3Subpos).CanDo(EFieldRight.Read);
					}
					case "address3leadtext" :
					{
						return _sentries.FieldRight(_tableInfo.Address3Leadtext).CanDo(EFieldRight.Read);
					}
					case "address3zip" :
					{
						return _sentries.FieldRight(_tableInfo.Address3Zip).CanDo(EFieldRight.Read);
					}
					case "address3length" :
					{
						return _sentries.FieldRight(_tableInfo.Address3Length).CanDo(EFieldRight.Read);
					}
					case "address3flags" :
					{
						return _sentries.FieldRight(_tableInfo.Address3Flags).CanDo(EFieldRight.Read);
					}
					case "address3mask" :
					{
						return _sentries.FieldRight(_tableInfo.Address3Mask).CanDo(EFieldRight.Read);
					}
					case "cityline" :
					{
						return _sentries.FieldRight(_tableInfo.CityLine).CanDo(EFieldRight.Read);
					}
					case "citysubpos" :
					{
						return _sentries.FieldRight(_tableInfo.CitySubpos).CanDo(EFieldRight.Read);
					}
					case "cityleadtext" :
					{
						return _sentries.FieldRight(_tableInfo.CityLeadtext).CanDo(EFieldRight.Read);
					}
					case "cityzip" :
					{
						return _sentries.FieldRight(_tableInfo.CityZip).CanDo(EFieldRight.Read);
					}
					case "citylength" :
					{
						return _sentries.FieldRight(_tableInfo.CityLength).CanDo(EFieldRight.Read);
					}
					case "cityflags" :
					{
						return _sentries.FieldRight(_tableInfo.CityFlags).CanDo(EFieldRight.Read);
					}
					case "citymask" :
					{
						return _sentries.FieldRight(_tableInfo.CityMask).CanDo(EFieldRight.Read);
					}
					case "countyline" :
					{
						return _sentries.FieldRight(_tableInfo.CountyLine).CanDo(EFieldRight.Read);
					}
					case "countysubpos" :
					{
						return _sentries.FieldRight(_tableInfo.CountySubpos).CanDo(EFieldRight.Read);
					}
					case "countyleadtext" :
					{
						return _sentries.FieldRight(_tableInfo.CountyLeadtext).CanDo(EFieldRight.Read);
					}
					case "countyzip" :
					{
						return _sentries.FieldRight(_tableInfo.CountyZip).CanDo(EFieldRight.Read);
					}
					case "countylength" :
					{
						return _sentries.FieldRight(_tableInfo.CountyLength).CanDo(EFieldRight.Read);
					}
					case "countyflags" :
					{
						return _sentries.FieldRight(_tableInfo.CountyFlags).CanDo(EFieldRight.Read);
					}
					case "countymask" :
					{
						return _sentries.FieldRight(_tableInfo.CountyMask).CanDo(EFieldRight.Read);
					}
					case "stateline" :
					{
						return _sentries.FieldRight(_tableInfo.StateLine).CanDo(EFieldRight.Read);
					}
					case "statesubpos" :
					{
						return _sentries.FieldRight(_tableInfo.StateSubpos).CanDo(EFieldRight.Read);
					}
					case "stateleadtext" :
					{
						return _sentries.FieldRight(_tableInfo.StateLeadtext).CanDo(EFieldRight.Read);
					}
					case "statezip" :
					{
						return _sentries.FieldRight(_tableInfo.StateZip).CanDo(EFieldRight.Read);
					}
					case "statelength" :
					{
						return _sentries.FieldRight(_tableInfo.StateLength).CanDo(EFieldRight.Read);
					}
					case "stateflags" :
					{
						return _sentries.FieldRight(_tableInfo.StateFlags).CanDo(EFieldRight.Read);
					}
					case "statemask" :
					{
						return _sentries.FieldRight(_tableInfo.StateMask).CanDo(EFieldRight.Read);
					}
					case "zipline" :
					{
						return _sentries.FieldRight(_tableInfo.ZipLine).CanDo(EFieldRight.Read);
					}
					case "zipsubpos" :
					{
						return _sentries.FieldRight(_tableInfo.ZipSubpos).CanDo(EFieldRight.Read);
					}
					case "zipleadtext" :
					{
						return _sentries.FieldRight(_tableInfo.ZipLeadtext).CanDo(EFieldRight.Read);
					}
					case "zipzip" :
					{
						return _sentries.FieldRight(_tableInfo.ZipZip).CanDo(EFieldRight.Read);
					}
					case "ziplength" :
					{
						return _sentries.FieldRight(_tableInfo.ZipLength).CanDo(EFieldRight.Read);
					}
					case "zipflags" :
					{
						return _sentries.FieldRight(_tableInfo.ZipFlags).CanDo(EFieldRight.Read);
					}
					case "zipmask" :
					{
						return _sentries.FieldRight(_tableInfo.ZipMask).CanDo(EFieldRight.Read);
					}
					case "extraflags" :
					{
						return _sentries.FieldRight(_tableInfo.ExtraFlags).CanDo(EFieldRight.Read);
					}
					case "labellayout" :
					{
						return _sentries.FieldRight(_tableInfo.LabelLayout).CanDo(EFieldRight.Read);
					}
					case "registered" :
					{
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					}
					case "registeredassociateid" :
					{
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					}
					case "updated" :
					{
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					}
					case "updatedassociateid" :
					{
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					}
					case "updatedcount" :
					{
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
					}
					case "labellayout2" :
					{
						return _sentries.FieldRight(_tableInfo.LabelLayout2).CanDo(EFieldRight.Read);
					}
					case "isbuiltin" :
					{
						return _sentries.FieldRight(_tableInfo.IsBuiltIn).CanDo(EFieldRight.Read);
					}
				}
			}
			// Reached for fields of other tables. Because the switch has no default case, it is
			// also reached for unrecognised names of this table.
			return false;
		}

		/// <summary>
		/// String representation of <see cref="AddressFormatRow"/>. Contains indicator if row <see cref="IsNew"/> or <see cref="IsDirty"/>
		/// as well as its primary key <see cref="AddressformatId"/> and values of its private fields.
		/// </summary>
		/// <returns>String representation of <see cref="AddressFormatRow"/></returns>
		public override string ToString()
		{
			// Built from the New and Dirty tags, the key in parentheses, and each non-empty string
			// column in column order, each followed by ", ". Numeric and date columns are left
			// out. Example: a fresh row whose Name was set to "Default" gives "AddressFormat [New]
			// [Dirty] (0) Default, ", trailing separator included.
			string r = "AddressFormat ";
			if(IsNew) r += "[New] ";
			if(IsDirty) r += "[Dirty] ";
			r += "(" + AddressformatId.ToString() + ") ";
			if(_currentName != string.Empty) r += _currentName + ", ";
			if(_currentAddress1Mask != string.Empty) r += _currentAddress1Mask + ", ";
			if(_currentAddress2Mask != string.Empty) r += _currentAddress2Mask + ", ";
			if(_currentAddress3Mask != string.Empty) r += _currentAddress3Mask + ", ";
			if(_currentCityMask != string.Empty) r += _currentCityMask + ", ";
			if(_currentCountyMask != string.Empty) r += _currentCountyMask + ", ";
			if(_currentStateMask != string.Empty) r += _currentStateMask + ", ";
			if(_currentZipMask != string.Empty) r += _currentZipMask + ", ";
			if(_currentLabelLayout != string.Empty) r += _currentLabelLayout + ", ";
			if(_currentLabelLayout2 != string.Empty) r += _currentLabelLayout2 + ", ";
			return r;
		}
			
		/// <summary>
		/// Built from the current id, so after SetPrimaryKey or an index's UpdateRow the key
		/// parameter already carries the new value before any save. Convert.ToInt32 on an int
		/// returns it unchanged.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
			{ get { return SO.Parameter(Convert.ToInt32(_currentAddressformatId)); } }
		
		protected override FieldInfo InnerPrimaryKey
			{ get { return _tableInfo.AddressformatId; } }
			
		/// <summary>
		/// Returns true if row hasn't been persisted in database.
		/// </summary>
		public override bool IsNew
			{ get { return _persistedAddressformatId == (int)default(int); } }
			
		/// <summary>
		/// Sets IsDirty to true.
		/// </summary>
		public override void SetRowAsNew()
		{
			 // Setting the persisted id to 0 makes IsNew true. Setting the current id to -1 makes
			 // it differ from that 0, so IsDirty turns true and the next InnerFieldValuePairs
			 // takes the include-all branch with -1 as the key. All other persisted fields keep
			 // their values.
			 _persistedAddressformatId = default(int);
			 _currentAddressformatId = -1; 
		}
		
		/// <summary>
		/// Returns true if any value has changed, or if the object IsNew.
		/// </summary>
		public override bool IsDirty 
		{ 
			get 
			{
				// Compares every column of the two sets. Strings compare by value, so assigning an
				// equal string is no change, and DateTimes compare by ticks. A fresh row with no
				// edits has both ids at 0 and all fields equal, so it is new but not dirty.
				// Setting a field back to its persisted value makes the row clean again.
				return    (_currentAddressformatId != _persistedAddressformatId) 
						  || (_currentName != _persistedName) 
						  || (_currentLayoutId != _persistedLayoutId) 
						  || (_currentAtypeIdx != _persistedAtypeIdx) 
						  || (_currentAddress1Line != _persistedAddress1Line) 
						  || (_currentAddress1Subpos != _persistedAddress1Subpos) 
						  || (_currentAddress1Leadtext != _persistedAddress1Leadtext) 
						  || (_currentAddress1Zip != _persistedAddress1Zip) 
						  || (_currentAddress1Length != _persistedAddress1Length) 
						  || (_currentAddress1Flags != _persistedAddress1Flags) 
						  || (_currentAddress1Mask != _persistedAddress1Mask) 
						  || (_currentAddress2Line != _persistedAddress2Line) 
						  || (_currentAddress2Subpos != _persistedAddress2Subpos) 
						  || (_currentAddress2Leadtext != _persistedAddress2Leadtext) 
						  || (_currentAddress2Zip != _persistedAddress2Zip) 
						  || (_currentAddress2Length != _persistedAddress2Length) 
						  || (_currentAddress2Flags != _persistedAddress2Flags) 
						  || (_currentAddress2Mask != _persistedAddress2Mask) 
						  || (_currentAddress3Line != _persistedAddress3Line) 
						  || (_currentAddress3Subpos != _persistedAddress3Subpos) 
						  || (_currentAddress3Leadtext != _persistedAddress3Leadtext) 
						  || (_currentAddress3Zip != _persistedAddress3Zip) 
						  || (_currentAddress3Length != _persistedAddress3Length) 
						  || (_currentAddress3Flags != _persistedAddress3Flags) 
						  || (_currentAddress3Mask != _persistedAddress3Mask) 
						  || (_currentCityLine != _persistedCityLine) 
						  || (_currentCitySubpos != _persistedCitySubpos) 
						  || (_currentCityLeadtext != _persistedCityLeadtext) 
						  || (_currentCityZip != _persistedCityZip) 
						  || (_currentCityLength != _persistedCityLength) 
						  || (_currentCityFlags != _persistedCityFlags) 
						  || (_currentCityMask != _persistedCityMask) 
						  || (_currentCountyLine != _persistedCountyLine) 
						  || (_currentCountySubpos != _persistedCountySubpos) 
						  || (_currentCountyLeadtext != _persistedCountyLeadtext) 
						  || (_currentCountyZip != _persistedCountyZip) 
						  || (_currentCountyLength != _persistedCountyLength) 
						  || (_currentCountyFlags != _persistedCountyFlags) 
						  || (_currentCountyMask != _persistedCountyMask) 
						  || (_currentStateLine != _persistedStateLine) 
						  || (_currentStateSubpos != _persistedStateSubpos) 
						  || (_currentStateLeadtext != _persistedStateLeadtext) 
						  || (_currentStateZip != _persistedStateZip) 
						  || (_currentStateLength != _persistedStateLength) 
						  || (_currentStateFlags != _persistedStateFlags) 
						  || (_currentStateMask != _persistedStateMask) 
						  || (_currentZipLine != _persistedZipLine) 
						  || (_currentZipSubpos != _persistedZipSubpos) 
						  || (_currentZipLeadtext != _persistedZipLeadtext) 
						  || (_currentZipZip != _persistedZipZip) 
						  || (_currentZipLength != _persistedZipLength) 
						  || (_currentZipFlags != _persistedZipFlags) 
						  || (_currentZipMask != _persistedZipMask) 
						  || (_currentExtraFlags != _persistedExtraFlags) 
						  || (_currentLabelLayout != _persistedLabelLayout) 
						  || (_currentRegistered != _persistedRegistered) 
						  || (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) 
						  || (_currentUpdated != _persistedUpdated) 
						  || (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) 
						  || (_currentUpdatedCount != _persistedUpdatedCount) 
						  || (_currentLabelLayout2 != _persistedLabelLayout2) 
						  || !(_currentIsBuiltIn == _persistedIsBuiltIn)
					  ;
			}
		}
		
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get	
			{ 
				// For a new row, every column is sent with its current value. For an existing row,
				// only columns whose current value differs from the persisted one are sent.
				// Example: a loaded row where only CityLength went from 20 to 30 yields a single
				// entry, CityLength = 30.
				ArgumentParameterCollection ret = new ArgumentParameterCollection();
				if(IsNew)
				{
					// Include all fields.
					ret[_tableInfo.AddressformatId] = SO.Parameter(_currentAddressformatId);
					// The key also goes into the full set. It is 0 for an untouched fresh row, -1
					// after SetRowAsNew, or whatever SetPrimaryKey or an index assigned.
					ret[_tableInfo.Name] = SO.Parameter(_currentName);
					// Every short column is passed to SO.Parameter with an extra true argument.
					// The int, uint, string and DateTime columns are passed without it. A new
					// short column should follow the same pattern in both branches.
					ret[_tableInfo.LayoutId] = SO.Parameter(_currentLayoutId, true);
					ret[_tableInfo.AtypeIdx] = SO.Parameter(_currentAtypeIdx, true);
					ret[_tableInfo.Address1Line] = SO.Parameter(_currentAddress1Line, true);
					ret[_tableInfo.Address1Subpos] = SO.Parameter(_currentAddress1Subpos, true);
					ret[_tableInfo.Address1Leadtext] = SO.Parameter(_currentAddress1Leadtext);
					ret[_tableInfo.Address1Zip] = SO.Parameter(_currentAddress1Zip, true);
					ret[_tableInfo.Address1Length] = SO.Parameter(_currentAddress1Length, true);
					ret[_tableInfo.Address1Flags] = SO.Parameter(_currentAddress1Flags, true);
					ret[_tableInfo.Address1Mask] = SO.Parameter(_currentAddress1Mask);
					ret[_tableInfo.Address2Line] = SO.Parameter(_currentAddress2Line, true);
					ret[_tableInfo.Address2Subpos] = SO.Parameter(_currentAddress2Subpos, true);
					ret[_tableInfo.Address2Leadtext] = SO.Parameter(_currentAddress2Leadtext);
					ret[_tableInfo.Address2Zip] = SO.Parameter(_currentAddress2Zip, true);
					ret[_tableInfo.Address2Length] = SO.Parameter(_currentAddress2Length, true);
					ret[_tableInfo.Address2Flags] = SO.Parameter(_currentAddress2Flags, true);
					ret[_tableInfo.Address2Mask] = SO.Parameter(_currentAddress2Mask);
					ret[_tableInfo.Address3Line] = SO.Parameter(_currentAddress3Line, true);
					ret[_tableInfo.Address3Subpos] = SO.Parameter(_currentAddress3Subpos, true);
					ret[_tableInfo.Address3Leadtext] = SO.Parameter(_currentAddress3Leadtext);
					ret[_tableInfo.Address3Zip] = SO.Parameter(_currentAddress3Zip, true);
					ret[_tableInfo.Address3Length] = SO.Parameter(_currentAddress3Length, true);
					ret[_tableInfo.Address3Flags] = SO.Parameter(_currentAddress3Flags, true);
					ret[_tableInfo.Address3Mask] = SO.Parameter(_currentAddress3Mask);
					ret[_tableInfo.CityLine] = SO.Parameter(_currentCityLine, true);
					ret[_tableInfo.CitySubpos] = SO.Parameter(_currentCitySubpos, true);
					ret[_tableInfo.CityLeadtext] = SO.Parameter(_currentCityLeadtext);
					ret[_tableInfo.CityZip] = SO.Parameter(_currentCityZip, true);
					ret[_tableInfo.CityLength] = SO.Parameter(_currentCityLength, true);
					ret[_tableInfo.CityFlags] = SO.Parameter(_currentCityFlags, true);
					ret[_tableInfo.CityMask] = SO.Parameter(_currentCityMask);
					ret[_tableInfo.CountyLine] = SO.Parameter(_currentCountyLine, true);
					ret[_tableInfo.CountySubpos] = SO.Parameter(_currentCountySubpos, true);
					ret[_tableInfo.CountyLeadtext] = SO.Parameter(_currentCountyLeadtext);
					ret[_tableInfo.CountyZip] = SO.Parameter(_currentCountyZip, true);
					ret[_tableInfo.CountyLength] = SO.Parameter(_currentCountyLength, true);
					ret[_tableInfo.CountyFlags] = SO.Parameter(_currentCountyFlags, true);
					ret[_tableInfo.CountyMask] = SO.Parameter(_currentCountyMask);
					ret[_tableInfo.StateLine] = SO.Parameter(_currentStateLine, true);
					ret[_tableInfo.StateSubpos] = SO.Parameter(_currentStateSubpos, true);
					ret[_tableInfo.StateLeadtext] = SO.Parameter(_currentStateLeadtext);
					ret[_tableInfo.StateZip] = SO.Parameter(_currentStateZip, true);
					ret[_tableInfo.StateLength] = SO.Parameter(_currentStateLength, true);
					ret[_tableInfo.StateFlags] = SO.Parameter(_currentStateFlags, true);
					ret[_tableInfo.StateMask] = SO.Parameter(_currentStateMask);
					ret[_tableInfo.ZipLine] = SO.Parameter(_currentZipLine, true);
					ret[_tableInfo.ZipSubpos] = SO.Parameter(_currentZipSubpos, true);
					ret[_tableInfo.ZipLeadtext] = SO.Parameter(_currentZipLeadtext);
					ret[_tableInfo.ZipZip] = SO.Parameter(_currentZipZip, true);
					ret[_tableInfo.ZipLength] = SO.Parameter(_currentZipLength, true);
					ret[_tableInfo.ZipFlags] = SO.Parameter(_currentZipFlags, true);
					ret[_tableInfo.ZipMask] = SO.Parameter(_currentZipMask);
					ret[_tableInfo.ExtraFlags] = SO.Parameter(_currentExtraFlags);
					ret[_tableInfo.LabelLayout] = SO.Parameter(_currentLabelLayout);
					ret[_tableInfo.Registered] = SO.Parameter(_currentRegistered);
					ret[_tableInfo.RegisteredAssociateId] = SO.Parameter(_currentRegisteredAssociateId);
					ret[_tableInfo.Updated] = SO.Parameter(_currentUpdated);
					ret[_tableInfo.UpdatedAssociateId] = SO.Parameter(_currentUpdatedAssociateId);
					ret[_tableInfo.UpdatedCount] = SO.Parameter(_currentUpdatedCount, true);
					ret[_tableInfo.LabelLayout2] = SO.Parameter(_currentLabelLayout2);
					ret[_tableInfo.IsBuiltIn] = SO.Parameter(_currentIsBuiltIn, true);
				}
				else
				{
					// Only include dirty fields.
					if (_currentAddressformatId != _persistedAddressformatId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. AddressFormat.AddressformatId) should be the same for an SQL UPDATE command!");
					// The checks from here on run only after the key test has passed. On a loaded
					// row whose current key differs from the persisted one, for example after an
					// IdxAddressformatId.UpdateRow with another id, the branch throws
					// SoIllegalOperationException before collecting any column.
					if (_currentName != _persistedName)
						ret[_tableInfo.Name] = SO.Parameter(_currentName);
					if (_currentLayoutId != _persistedLayoutId)
						ret[_tableInfo.LayoutId] = SO.Parameter(_currentLayoutId, true);
					if (_currentAtypeIdx != _persistedAtypeIdx)
						ret[_tableInfo.AtypeIdx] = SO.Parameter(_currentAtypeIdx, true);
					if (_currentAddress1Line != _persistedAddress1Line)
						ret[_tableInfo.Address1Line] = SO.Parameter(_currentAddress1Line, true);
					if (_currentAddress1Subpos != _persistedAddress1Subpos)
						ret[_tableInfo.Address1Subpos] = SO.Parameter(_currentAddress1Subpos, true);
					if (_currentAddress1Leadtext != _persistedAddress1Leadtext)
						ret[_tableInfo.Address1Leadtext] = SO.Parameter(_currentAddress1Leadtext);
					if (_currentAddress1Zip != _persistedAddress1Zip)
						ret[_tableInfo.Address1Zip] = SO.Parameter(_currentAddress1Zip, true);
					if (_currentAddress1Length != _persistedAddress1Length)
						ret[_tableInfo.Address1Length] = SO.Parameter(_currentAddress1Length, true);
					if (_currentAddress1Flags != _persistedAddress1Flags)
						ret[_tableInfo.Address1Flags] = SO.Parameter(_currentAddress1Flags, true);
					if (_currentAddress1Mask != _persistedAddress1Mask)
						ret[_tableInfo.Address1Mask] = SO.Parameter(_currentAddress1Mask);
					if (_currentAddress2Line != _persistedAddress2Line)
						ret[_tableInfo.Address2Line] = SO.Parameter(_currentAddress2Line, true);
					if (_currentAddress2Subpos != _persistedAddress2Subpos)
						ret[_tableInfo.Address2Subpos] = SO.Parameter(_currentAddress2Subpos, true);
					if (_currentAddress2Leadtext != _persistedAddress2Leadtext)
						ret[_tableInfo.Address2Leadtext] = SO.Parameter(_currentAddress2Leadtext);
					if (_currentAddress2Zip != _persistedAddress2Zip)
						ret[_tableInfo.Address2Zip] = SO.Parameter(_currentAddress2Zip, true);
					if (_currentAddress2Length != _persistedAddress2Length)
						ret[_tableInfo.Address2Length] = SO.Parameter(_currentAddress2Length, true);
					if (_currentAddress2Flags != _persistedAddress2Flags)
						ret[_tableInfo.Address2Flags] = SO.Parameter(_currentAddress2Flags, true);
					if (_currentAddress2Mask != _persistedAddress2Mask)
						ret[_tableInfo.Address2Mask] = SO.Parameter(_currentAddress2Mask);
					if (_currentAddress3Line != _persistedAddress3Line)
						ret[_tableInfo.Address3Line] = SO.Parameter(_currentAddress3Line, true);
					if (_currentAddress3Subpos != _persistedAddress3Subpos)
						ret[_tableInfo.Address3Subpos] = SO.Parameter(_currentAddress3Subpos, true);
					if (_currentAddress3Leadtext != _persistedAddress3Leadtext)
						ret[_tableInfo.Address3Leadtext] = SO.Parameter(_currentAddress3Leadtext);
					if (_currentAddress3Zip != _persistedAddress3Zip)
						ret[_tableInfo.Address3Zip] = SO.Parameter(_currentAddress3Zip, true);
					if (_currentAddress3Length != _persistedAddress3Length)
						ret[_tableInfo.Address3Length] = SO.Parameter(_currentAddress3Length, true);
					if (_currentAddress3Flags != _persistedAddress3Flags)
						ret[_tableInfo.Address3Flags] = SO.Parameter(_currentAddress3Flags, true);
					if (_currentAddress3Mask != _persistedAddress3Mask)
						ret[_tableInfo.Address3Mask] = SO.Parameter(_currentAddress3Mask);
					if (_currentCityLine != _persistedCityLine)
						ret[_tableInfo.CityLine] = SO.Parameter(_currentCityLine, true);
					if (_currentCitySubpos != _persistedCitySubpos)
						ret[_tableInfo.CitySubpos] = SO.Parameter(_currentCitySubpos, true);
					if (_currentCityLeadtext != _persistedCityLeadtext)
						ret[_tableInfo.CityLeadtext] = SO.Parameter(_currentCityLeadtext);
					if (_currentCityZip != _persistedCityZip)
						ret[_tableInfo.CityZip] = SO.Parameter(_currentCityZip, true);
					if (_currentCityLength != _persistedCityLength)
						ret[_tableInfo.CityLength] = SO.Parameter(_currentCityLength, true);
					if (_currentCityFlags != _persistedCityFlags)
						ret[_tableInfo.CityFlags] = SO.Parameter(_currentCityFlags, true);
					if (_currentCityMask != _persistedCityMask)
						ret[_tableInfo.CityMask] = SO.Parameter(_currentCityMask);
					if (_currentCountyLine != _persistedCountyLine)
						ret[_tableInfo.CountyLine] = SO.Parameter(_currentCountyLine, true);
					if (_currentCountySubpos != _persistedCountySubpos)
						ret[_tableInfo.CountySubpos] = SO.Parameter(_currentCountySubpos, true);
					if (_currentCountyLeadtext != _persistedCountyLeadtext)
						ret[_tableInfo.CountyLeadtext] = SO.Parameter(_currentCountyLeadtext);
					if (_currentCountyZip != _persistedCountyZip)
						ret[_tableInfo.CountyZip] = SO.Parameter(_currentCountyZip, true);
					if (_currentCountyLength != _persistedCountyLength)
						ret[_tableInfo.CountyLength] = SO.Parameter(_currentCountyLength, true);
					if (_currentCountyFlags != _persistedCountyFlags)
						ret[_tableInfo.CountyFlags] = SO.Parameter(_currentCountyFlags, true);
					if (_currentCountyMask != _persistedCountyMask)
						ret[_tableInfo.CountyMask] = SO.Parameter(_currentCountyMask);
					if (_currentStateLine != _persistedStateLine)
						ret[_tableInfo.StateLine] = SO.Parameter(_currentStateLine, true);
					if (_currentStateSubpos != _persistedStateSubpos)
						ret[_tableInfo.StateSubpos] = SO.Parameter(_currentStateSubpos, true);
					if (_currentStateLeadtext != _persistedStateLeadtext)
						ret[_tableInfo.StateLeadtext] = SO.Parameter(_currentStateLeadtext);
					if (_currentStateZip != _persistedStateZip)
						ret[_tableInfo.StateZip] = SO.Parameter(_currentStateZip, true);
					if (_currentStateLength != _persistedStateLength)
						ret[_tableInfo.StateLength] = SO.Parameter(_currentStateLength, true);
					if (_currentStateFlags != _persistedStateFlags)
						ret[_tableInfo.StateFlags] = SO.Parameter(_currentStateFlags, true);
					if (_currentStateMask != _persistedStateMask)
						ret[_tableInfo.StateMask] = SO.Parameter(_currentStateMask);
					if (_currentZipLine != _persistedZipLine)
						ret[_tableInfo.ZipLine] = SO.Parameter(_currentZipLine, true);
					if (_currentZipSubpos != _persistedZipSubpos)
						ret[_tableInfo.ZipSubpos] = SO.Parameter(_currentZipSubpos, true);
					if (_currentZipLeadtext != _persistedZipLeadtext)
						ret[_tableInfo.ZipLeadtext] = SO.Parameter(_currentZipLeadtext);
					if (_currentZipZip != _persistedZipZip)
						ret[_tableInfo.ZipZip] = SO.Parameter(_currentZipZip, true);
					if (_currentZipLength != _persistedZipLength)
						ret[_tableInfo.ZipLength] = SO.Parameter(_currentZipLength, true);
					if (_currentZipFlags != _persistedZipFlags)
						ret[_tableInfo.ZipFlags] = SO.Parameter(_currentZipFlags, true);
					if (_currentZipMask != _persistedZipMask)
						ret[_tableInfo.ZipMask] = SO.Parameter(_currentZipMask);
					// ExtraFlags is passed without the extra argument, like the int, string and
					// DateTime columns.
					if (_currentExtraFlags != _persistedExtraFlags)
						ret[_tableInfo.ExtraFlags] = SO.Parameter(_currentExtraFlags);
					if (_currentLabelLayout != _persistedLabelLayout)
						ret[_tableInfo.LabelLayout] = SO.Parameter(_currentLabelLayout);
					if (_currentRegistered != _persistedRegistered)
						ret[_tableInfo.Registered] = SO.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						ret[_tableInfo.RegisteredAssociateId] = SO.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						ret[_tableInfo.Updated] = SO.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						ret[_tableInfo.UpdatedAssociateId] = SO.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
						ret[_tableInfo.UpdatedCount] = SO.Parameter(_currentUpdatedCount, true);
					if (_currentLabelLayout2 != _persistedLabelLayout2)
						ret[_tableInfo.LabelLayout2] = SO.Parameter(_currentLabelLayout2);
					if (_currentIsBuiltIn != _persistedIsBuiltIn)
						ret[_tableInfo.IsBuiltIn] = SO.Parameter(_currentIsBuiltIn, true);
				}
				// An existing row with no changes yields an empty collection.
				return ret;
			}
		}

		/// <summary>
		/// Gets the field value of the field AddressformatId from the row.
		/// </summary>
		public virtual int AddressformatId
		{
			// There is no setter. The key is assigned only by SetPrimaryKey, SetRowAsNew, Reset,
			// OnLoad through Reset, and IdxAddressformatId.UpdateRow; both name-based setters
			// refuse it.
			get { return _currentAddressformatId; }
		}

		/// <summary>
		/// Gets and sets the field Name from the row.
		/// </summary>
		public virtual string Name
		{
			get { return _currentName; }
			set
			{
				// The guard only skips a redundant write. No change flag is kept, because IsDirty
				// finds changes by comparing with the persisted value.
				if (_currentName != value)
				{
					_currentName = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field LayoutId from the row.
		/// </summary>
		public virtual short LayoutId
		{
			get { return _currentLayoutId; }
			set
			{
				if (_currentLayoutId != value)
				{
					_currentLayoutId = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field AtypeIdx from the row.
		/// </summary>
		public virtual short AtypeIdx
		{
			get { return _currentAtypeIdx; }
			set
			{
				if (_currentAtypeIdx != value)
				{
					_currentAtypeIdx = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field Address1Line from the row.
		/// </summary>
		public virtual short Address1Line
		{
			get { return _currentAddress1Line; }
			set
			{
				// Example: on a row loaded with Address1Line 2, setting 3 makes it dirty, and
				// setting 2 again makes it clean, since only values are compared and no write
				// history is kept.
				if (_currentAddress1Line != value)
				{
					_currentAddress1Line = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field Address1Subpos from the row.
		/// </summary>
		public virtual short Address1Subpos
		{
			get { return _currentAddress1Subpos; }
			set
			{
				if (_currentAddress1Subpos != value)
				{
					_currentAddress1Subpos = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field Address1Leadtext from the row.
		/// </summary>
		public virtual int Address1Leadtext
		{
			// int rather than short. A short argument widens implicitly through this property, but
			// the indexer and InternalSetValue still need a boxed int.
			get { return _currentAddress1Leadtext; }
			set
			{
				if (_currentAddress1Leadtext != value)
				{
					_currentAddress1Leadtext = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field Address1Zip from the row.
		/// </summary>
		public virtual short Address1Zip
		{
			get { return _currentAddress1Zip; }
			set
			{
				if (_currentAddress1Zip != value)
				{
					_currentAddress1Zip = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field Address1Length from the row.
		/// </summary>
		public virtual short Address1Length
		{
			get { return _currentAddress1Length; }
			set
			{
				if (_currentAddress1Length != value)
				{
					_currentAddress1Length = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field Address1Flags from the row.
		/// </summary>
		public virtual short Address1Flags
		{
			get { return _currentAddress1Flags; }
			set
			{
				if (_currentAddress1Flags != value)
				{
					_currentAddress1Flags = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field Address1Mask from the row.
		/// </summary>
		public virtual string Address1Mask
		{
			get { return _currentAddress1Mask; }
			set
			{
				// Mask strings, unlike the numeric columns, also appear in ToString whenever they
				// are non-empty.
				if (_currentAddress1Mask != value)
				{
					_currentAddress1Mask = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field Address2Line from the row.
		/// </summary>
		public virtual short Address2Line
		{
			get { return _currentAddress2Line; }
			set
			{
				if (_currentAddress2Line != value)
				{
					_currentAddress2Line = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field Address2Subpos from the row.
		/// </summary>
		public virtual short Address2Subpos
		{
			get { return _currentAddress2Subpos; }
			set
			{
				if (_currentAddress2Subpos != value)
				{
					_currentAddress2Subpos = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field Address2Leadtext from the row.
		/// </summary>
		public virtual int Address2Leadtext
		{
			get { return _currentAddress2Leadtext; }
			set
			{
				if (_currentAddress2Leadtext != value)
				{
					_currentAddress2Leadtext = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field Address2Zip from the row.
		/// </summary>
		public virtual short Address2Zip
		{
			get { return _currentAddress2Zip; }
			set
			{
				if (_currentAddress2Zip != value)
				{
					_currentAddress2Zip = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field Address2Length from the row.
		/// </summary>
		public virtual short Address2Length
		{
			get { return _currentAddress2Length; }
			set
			{
				if (_currentAddress2Length != value)
				{
					_currentAddress2Length = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field Address2Flags from the row.
		/// </summary>
		public virtual short Address2Flags
		{
			get { return _currentAddress2Flags; }
			set
			{
				if (_currentAddress2Flags != value)
				{
					_currentAddress2Flags = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field Address2Mask from the row.
		/// </summary>
		public virtual string Address2Mask
		{
			get { return _currentAddress2Mask; }
			set
			{
				if (_currentAddress2Mask != value)
				{
					_currentAddress2Mask = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field Address3Line from the row.
		/// </summary>
		public virtual short Address3Line
		{
			get { return _currentAddress3Line; }
			set
			{
				if (_currentAddress3Line != value)
				{
					_currentAddress3Line = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field Address3Subpos from the row.
		/// </summary>
		public virtual short Address3Subpos
		{
			get { return _currentAddress3Subpos; }
			set
			{
				if (_currentAddress3Subpos != value)
				{
					_currentAddress3Subpos = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field Address3Leadtext from the row.
		/// </summary>
		public virtual int Address3Leadtext
		{
			get { return _currentAddress3Leadtext; }
			set
			{
				if (_currentAddress3Leadtext != value)
				{
					_currentAddress3Leadtext = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field Address3Zip from the row.
		/// </summary>
		public virtual short Address3Zip
		{
			get { return _currentAddress3Zip; }
			set
			{
				if (_currentAddress3Zip != value)
				{
					_currentAddress3Zip = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field Address3Length from the row.
		/// </summary>
		public virtual short Address3Length
		{
			get { return _currentAddress3Length; }
			set
			{
				if (_currentAddress3Length != value)
				{
					_currentAddress3Length = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field Address3Flags from the row.
		/// </summary>
		public virtual short Address3Flags
		{
			get { return _currentAddress3Flags; }
			set
			{
				if (_currentAddress3Flags != value)
				{
					_currentAddress3Flags = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field Address3Mask from the row.
		/// </summary>
		public virtual string Address3Mask
		{
			get { return _currentAddress3Mask; }
			set
			{
				if (_currentAddress3Mask != value)
				{
					_currentAddress3Mask = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field CityLine from the row.
		/// </summary>
		public virtual short CityLine
		{
			get { return _currentCityLine; }
			set
			{
				if (_currentCityLine != value)
				{
					_currentCityLine = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field CitySubpos from the row.
		/// </summary>
		public virtual short CitySubpos
		{
			get { return _currentCitySubpos; }
			set
			{
				if (_currentCitySubpos != value)
				{
					_currentCitySubpos = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field CityLeadtext from the row.
		/// </summary>
		public virtual int CityLeadtext
		{
			get { return _currentCityLeadtext; }
			set
			{
				if (_currentCityLeadtext != value)
				{
					_currentCityLeadtext = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field CityZip from the row.
		/// </summary>
		public virtual short CityZip
		{
			get { return _currentCityZip; }
			set
			{
				if (_currentCityZip != value)
				{
					_currentCityZip = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field CityLength from the row.
		/// </summary>
		public virtual short CityLength
		{
			get { return _currentCityLength; }
			set
			{
				if (_currentCityLength != value)
				{
					_currentCityLength = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field CityFlags from the row.
		/// </summary>
		public virtual short CityFlags
		{
			get { return _currentCityFlags; }
			set
			{
				if (_currentCityFlags != value)
				{
					_currentCityFlags = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field CityMask from the row.
		/// </summary>
		public virtual string CityMask
		{
			get { return _currentCityMask; }
			set
			{
				if (_currentCityMask != value)
				{
					_currentCityMask = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field CountyLine from the row.
		/// </summary>
		public virtual short CountyLine
		{
			get { return _currentCountyLine; }
			set
			{
				if (_currentCountyLine != value)
				{
					_currentCountyLine = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field CountySubpos from the row.
		/// </summary>
		public virtual short CountySubpos
		{
			get { return _currentCountySubpos; }
			set
			{
				if (_currentCountySubpos != value)
				{
					_currentCountySubpos = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field CountyLeadtext from the row.
		/// </summary>
		public virtual int CountyLeadtext
		{
			get { return _currentCountyLeadtext; }
			set
			{
				if (_currentCountyLeadtext != value)
				{
					_currentCountyLeadtext = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field CountyZip from the row.
		/// </summary>
		public virtual short CountyZip
		{
			get { return _currentCountyZip; }
			set
			{
				if (_currentCountyZip != value)
				{
					_currentCountyZip = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field CountyLength from the row.
		/// </summary>
		public virtual short CountyLength
		{
			get { return _currentCountyLength; }
			set
			{
				if (_currentCountyLength != value)
				{
					_currentCountyLength = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field CountyFlags from the row.
		/// </summary>
		public virtual short CountyFlags
		{
			get { return _currentCountyFlags; }
			set
			{
				if (_currentCountyFlags != value)
				{
					_currentCountyFlags = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field CountyMask from the row.
		/// </summary>
		public virtual string CountyMask
		{
			get { return _currentCountyMask; }
			set
			{
				if (_currentCountyMask != value)
				{
					_currentCountyMask = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field StateLine from the row.
		/// </summary>
		public virtual short StateLine
		{
			get { return _currentStateLine; }
			set
			{
				if (_currentStateLine != value)
				{
					_currentStateLine = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field StateSubpos from the row.
		/// </summary>
		public virtual short StateSubpos
		{
			get { return _currentStateSubpos; }
			set
			{
				if (_currentStateSubpos != value)
				{
					_currentStateSubpos = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field StateLeadtext from the row.
		/// </summary>
		public virtual int StateLeadtext
		{
			get { return _currentStateLeadtext; }
			set
			{
				if (_currentStateLeadtext != value)
				{
					_currentStateLeadtext = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field StateZip from the row.
		/// </summary>
		public virtual short StateZip
		{
			get { return _currentStateZip; }
			set
			{
				if (_currentStateZip != value)
				{
					_currentStateZip = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field StateLength from the row.
		/// </summary>
		public virtual short StateLength
		{
			get { return _currentStateLength; }
			set
			{
				if (_currentStateLength != value)
				{
					_currentStateLength = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field StateFlags from the row.
		/// </summary>
		public virtual short StateFlags
		{
			get { return _currentStateFlags; }
			set
			{
				if (_currentStateFlags != value)
				{
					_currentStateFlags = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field StateMask from the row.
		/// </summary>
		public virtual string StateMask
		{
			get { return _currentStateMask; }
			set
			{
				if (_currentStateMask != value)
				{
					_currentStateMask = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field ZipLine from the row.
		/// </summary>
		public virtual short ZipLine
		{
			get { return _currentZipLine; }
			set
			{
				if (_currentZipLine != value)
				{
					_currentZipLine = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field ZipSubpos from the row.
		/// </summary>
		public virtual short ZipSubpos
		{
			get { return _currentZipSubpos; }
			set
			{
				if (_currentZipSubpos != value)
				{
					_currentZipSubpos = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field ZipLeadtext from the row.
		/// </summary>
		public virtual int ZipLeadtext
		{
			get { return _currentZipLeadtext; }
			set
			{
				if (_currentZipLeadtext != value)
				{
					_currentZipLeadtext = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field ZipZip from the row.
		/// </summary>
		public virtual short ZipZip
		{
			get { return _currentZipZip; }
			set
			{
				// ZipZip is the Zip column of the Zip part, following the part-plus-column naming.
				// It is separate from ZipLine and from the Zip columns of the other parts.
				if (_currentZipZip != value)
				{
					_currentZipZip = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field ZipLength from the row.
		/// </summary>
		public virtual short ZipLength
		{
			get { return _currentZipLength; }
			set
			{
				if (_currentZipLength != value)
				{
					_currentZipLength = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field ZipFlags from the row.
		/// </summary>
		public virtual short ZipFlags
		{
			get { return _currentZipFlags; }
			set
			{
				if (_currentZipFlags != value)
				{
					_currentZipFlags = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field ZipMask from the row.
		/// </summary>
		public virtual string ZipMask
		{
			get { return _currentZipMask; }
			set
			{
				if (_currentZipMask != value)
				{
					_currentZipMask = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field ExtraFlags from the row.
		/// </summary>
		public virtual uint ExtraFlags
		{
			get { return _currentExtraFlags; }
			set
			{
				// The full 32-bit unsigned range is stored as given and sent unchanged as a save
				// parameter.
				if (_currentExtraFlags != value)
				{
					_currentExtraFlags = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field LabelLayout from the row.
		/// </summary>
		public virtual string LabelLayout
		{
			get { return _currentLabelLayout; }
			set
			{
				// LabelLayout and LabelLayout2 are the only non-mask strings besides Name that
				// ToString prints when non-empty.
				if (_currentLabelLayout != value)
				{
					_currentLabelLayout = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field Registered from the row.
		/// </summary>
		public virtual DateTime Registered
		{
			get { return _currentRegistered; }
			set
			{
				// DateTime inequality compares ticks only, so assigning the same instant with a
				// different Kind is not stored and does not count as a change.
				if (_currentRegistered != value)
				{
					_currentRegistered = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field RegisteredAssociateId from the row.
		/// </summary>
		public virtual int RegisteredAssociateId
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

		/// <summary>
		/// Gets and sets the field Updated from the row.
		/// </summary>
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

		/// <summary>
		/// Gets and sets the field UpdatedAssociateId from the row.
		/// </summary>
		public virtual int UpdatedAssociateId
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

		/// <summary>
		/// Gets and sets the field UpdatedCount from the row.
		/// </summary>
		public virtual short UpdatedCount
		{
			get { return _currentUpdatedCount; }
			set
			{
				// Range is -32768 to 32767. A caller computing UpdatedCount + 1 gets an int and
				// must cast it back to short; from 32767, an unchecked cast wraps to -32768.
				if (_currentUpdatedCount != value)
				{
					_currentUpdatedCount = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field LabelLayout2 from the row.
		/// </summary>
		public virtual string LabelLayout2
		{
			get { return _currentLabelLayout2; }
			set
			{
				if (_currentLabelLayout2 != value)
				{
					_currentLabelLayout2 = value;
				}
			}
		}

		/// <summary>
		/// Gets and sets the field IsBuiltIn from the row.
		/// </summary>
		public virtual short IsBuiltIn
		{
			get { return _currentIsBuiltIn; }
			set
			{
				if (_currentIsBuiltIn != value)
				{
					_currentIsBuiltIn = value;
				}
			}
		}
		
		
		/// <summary>
		/// Reset values to match persisted values.
		/// </summary>
		protected override void Reset()
		{	
			// Copies every persisted value back into the current set, discarding unsaved edits, so
			// IsDirty is false afterwards. For a row after SetRowAsNew, this also turns the
			// current id from -1 back to 0.
			this._currentAddressformatId = _persistedAddressformatId;
			this._currentName = _persistedName;
			this._currentLayoutId = _persistedLayoutId;
			this._currentAtypeIdx = _persistedAtypeIdx;
			this._currentAddress1Line = _persistedAddress1Line;
			this._currentAddress1Subpos = _persistedAddress1Subpos;
			this._currentAddress1Leadtext = _persistedAddress1Leadtext;
			this._currentAddress1Zip = _persistedAddress1Zip;
			this._currentAddress1Length = _persistedAddress1Length;
			this._currentAddress1Flags = _persistedAddress1Flags;
			this._currentAddress1Mask = _persistedAddress1Mask;
			this._currentAddress2Line = _persistedAddress2Line;
			this._currentAddress2Subpos = _persistedAddress2Subpos;
			this._currentAddress2Leadtext = _persistedAddress2Leadtext;
			this._currentAddress2Zip = _persistedAddress2Zip;
			this._currentAddress2Length = _persistedAddress2Length;
			this._currentAddress2Flags = _persistedAddress2Flags;
			this._currentAddress2Mask = _persistedAddress2Mask;
			this._currentAddress3Line = _persistedAddress3Line;
			this._currentAddress3Subpos = _persistedAddress3Subpos;
			this._currentAddress3Leadtext = _persistedAddress3Leadtext;
			this._currentAddress3Zip = _persistedAddress3Zip;
			this._currentAddress3Length = _persistedAddress3Length;
			this._currentAddress3Flags = _persistedAddress3Flags;
			this._currentAddress3Mask = _persistedAddress3Mask;
			this._currentCityLine = _persistedCityLine;
			this._currentCitySubpos = _persistedCitySubpos;
			this._currentCityLeadtext = _persistedCityLeadtext;
			this._currentCityZip = _persistedCityZip;
			this._currentCityLength = _persistedCityLength;
			this._currentCityFlags = _persistedCityFlags;
			this._currentCityMask = _persistedCityMask;
			this._currentCountyLine = _persistedCountyLine;
			this._currentCountySubpos = _persistedCountySubpos;
			this._currentCountyLeadtext = _persistedCountyLeadtext;
			this._currentCountyZip = _persistedCountyZip;
			this._currentCountyLength = _persistedCountyLength;
			this._currentCountyFlags = _persistedCountyFlags;
			this._currentCountyMask = _persistedCountyMask;
			this._currentStateLine = _persistedStateLine;
			this._currentStateSubpos = _persistedStateSubpos;
			this._currentStateLeadtext = _persistedStateLeadtext;
			this._currentStateZip = _persistedStateZip;
			this._currentStateLength = _persistedStateLength;
			this._currentStateFlags = _persistedStateFlags;
			this._currentStateMask = _persistedStateMask;
			this._currentZipLine = _persistedZipLine;
			this._currentZipSubpos = _persistedZipSubpos;
			this._currentZipLeadtext = _persistedZipLeadtext;
			this._currentZipZip = _persistedZipZip;
			this._currentZipLength = _persistedZipLength;
			this._currentZipFlags = _persistedZipFlags;
			this._currentZipMask = _persistedZipMask;
			this._currentExtraFlags = _persistedExtraFlags;
			this._currentLabelLayout = _persistedLabelLayout;
			this._currentRegistered = _persistedRegistered;
			this._currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			this._currentUpdated = _persistedUpdated;
			this._currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			this._currentUpdatedCount = _persistedUpdatedCount;
			this._currentLabelLayout2 = _persistedLabelLayout2;
			this._currentIsBuiltIn = _persistedIsBuiltIn;
		
		}
		
		/// <summary>
		/// Load the persisted fields of the row from the reader, then reset the current fields to them.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
		
			// The loader's tableInfo replaces the one chosen in the constructor before any column
			// is read. The cast throws if it is not an AddressFormatTableInfo.
			_tableInfo = (AddressFormatTableInfo) tableInfo;
		
			// Each read is an unboxing or reference cast, so the reader must return every column
			// already in its declared type. A mismatch throws InvalidCastException partway
			// through, leaving the earlier persisted fields overwritten and the later ones
			// unchanged. Reset has not run at that point, so the current set still holds the old
			// values.
			this._persistedAddressformatId = (int)reader[_tableInfo.AddressformatId];
			this._persistedName = (string)reader[_tableInfo.Name];
			this._persistedLayoutId = (short)reader[_tableInfo.LayoutId];
			this._persistedAtypeIdx = (short)reader[_tableInfo.AtypeIdx];
			this._persistedAddress1Line = (short)reader[_tableInfo.Address1Line];
			this._persistedAddress1Subpos = (short)reader[_tableInfo.Address1Subpos];
			this._persistedAddress1Leadtext = (int)reader[_tableInfo.Address1Leadtext];
			this._persistedAddress1Zip = (short)reader[_tableInfo.Address1Zip];
			this._persistedAddress1Length = (short)reader[_tableInfo.Address1Length];
			this._persistedAddress1Flags = (short)reader[_tableInfo.Address1Flags];
			this._persistedAddress1Mask = (string)reader[_tableInfo.Address1Mask];
			this._persistedAddress2Line = (short)reader[_tableInfo.Address2Line];
			this._persistedAddress2Subpos = (short)reader[_tableInfo.Address2Subpos];
			this._persistedAddress2Leadtext = (int)reader[_tableInfo.Address2Leadtext];
			this._persistedAddress2Zip = (short)reader[_tableInfo.Address2Zip];
			this._persistedAddress2Length = (short)reader[_tableInfo.Address2Length];
			this._persistedAddress2Flags = (short)reader[_tableInfo.Address2Flags];
			this._persistedAddress2Mask = (string)reader[_tableInfo.Address2Mask];
			this._persistedAddress3Line = (short)reader[_tableInfo.Address3Line];
			this._persistedAddress3Subpos = (short)reader[_tableInfo.Address3Subpos];
			this._persistedAddress3Leadtext = (int)reader[_tableInfo.Address3Leadtext];
			this._persistedAddress3Zip = (short)reader[_tableInfo.Address3Zip];
			this._persistedAddress3Length = (short)reader[_tableInfo.Address3Length];
			this._persistedAddress3Flags = (short)reader[_tableInfo.Address3Flags];
			this._persistedAddress3Mask = (string)reader[_tableInfo.Address3Mask];
			this._persistedCityLine = (short)reader[_tableInfo.CityLine];
			this._persistedCitySubpos = (short)reader[_tableInfo.CitySubpos];
			this._persistedCityLeadtext = (int)reader[_tableInfo.CityLeadtext];
			this._persistedCityZip = (short)reader[_tableInfo.CityZip];
			this._persistedCityLength = (short)reader[_tableInfo.CityLength];
			this._persistedCityFlags = (short)reader[_tableInfo.CityFlags];
			this._persistedCityMask = (string)reader[_tableInfo.CityMask];
			this._persistedCountyLine = (short)reader[_tableInfo.CountyLine];
			this._persistedCountySubpos = (short)reader[_tableInfo.CountySubpos];
			this._persistedCountyLeadtext = (int)reader[_tableInfo.CountyLeadtext];
			this._persistedCountyZip = (short)reader[_tableInfo.CountyZip];
			this._persistedCountyLength = (short)reader[_tableInfo.CountyLength];
			this._persistedCountyFlags = (short)reader[_tableInfo.CountyFlags];
			this._persistedCountyMask = (string)reader[_tableInfo.CountyMask];
			this._persistedStateLine = (short)reader[_tableInfo.StateLine];
			this._persistedStateSubpos = (short)reader[_tableInfo.StateSubpos];
			this._persistedStateLeadtext = (int)reader[_tableInfo.StateLeadtext];
			this._persistedStateZip = (short)reader[_tableInfo.StateZip];
			this._persistedStateLength = (short)reader[_tableInfo.StateLength];
			this._persistedStateFlags = (short)reader[_tableInfo.StateFlags];
			this._persistedStateMask = (string)reader[_tableInfo.StateMask];
			this._persistedZipLine = (short)reader[_tableInfo.ZipLine];
			this._persistedZipSubpos = (short)reader[_tableInfo.ZipSubpos];
			this._persistedZipLeadtext = (int)reader[_tableInfo.ZipLeadtext];
			this._persistedZipZip = (short)reader[_tableInfo.ZipZip];
			this._persistedZipLength = (short)reader[_tableInfo.ZipLength];
			this._persistedZipFlags = (short)reader[_tableInfo.ZipFlags];
			this._persistedZipMask = (string)reader[_tableInfo.ZipMask];
			// ExtraFlags must come back as a boxed uint; a boxed signed integer does not unbox to
			// uint.
			this._persistedExtraFlags = (uint)reader[_tableInfo.ExtraFlags];
			this._persistedLabelLayout = (string)reader[_tableInfo.LabelLayout];
			this._persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			this._persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			this._persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			this._persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			this._persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			this._persistedLabelLayout2 = (string)reader[_tableInfo.LabelLayout2];
			this._persistedIsBuiltIn = (short)reader[_tableInfo.IsBuiltIn];
		
			// Reset runs last so the current set equals the persisted values just read. The row
			// then starts clean, and IsNew is false unless the stored id is 0.
			Reset();
		
		}
		
		/// <summary>
		/// Sets the primary key in the current values.
		/// </summary>
		/// <param name="primaryKey">Primary key.</param>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current id changes. The persisted id keeps its value until OnSavedAsync
			// copies it after a successful insert or update, so IsNew stays true until then.
			this._currentAddressformatId = primaryKey;
		}
		
		/// <summary>
		/// Called when the row is about to be saved.
		/// </summary>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{	
			// Adds nothing before saving; the base implementation does all the work.
			await base.OnSaveAsync(batchSave);
		}
		
		/// <summary>
		/// Reset fields of row, i.e. copy the current fields to persisted.
		/// </summary>
		protected override async Task OnSavedAsync(Boolean bSucceeded)
		{
			// On failure nothing is copied, so the edits stay dirty and a new row keeps IsNew,
			// ready for another attempt. A succeeded save whose SqlType is neither insert nor
			// update also skips the copy.
			if (bSucceeded)
			{
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					// Copying the key turns the persisted id from 0 into the assigned key, which
					// flips IsNew to false. Example: an insert that received 58 through
					// SetPrimaryKey ends with both ids at 58. With the remaining copies, IsDirty
					// becomes false.
					this._persistedAddressformatId = _currentAddressformatId;
					this._persistedName = _currentName;
					this._persistedLayoutId = _currentLayoutId;
					this._persistedAtypeIdx = _currentAtypeIdx;
					this._persistedAddress1Line = _currentAddress1Line;
					this._persistedAddress1Subpos = _currentAddress1Subpos;
					this._persistedAddress1Leadtext = _currentAddress1Leadtext;
					this._persistedAddress1Zip = _currentAddress1Zip;
					this._persistedAddress1Length = _currentAddress1Length;
					this._persistedAddress1Flags = _currentAddress1Flags;
					this._persistedAddress1Mask = _currentAddress1Mask;
					this._persistedAddress2Line = _currentAddress2Line;
					this._persistedAddress2Subpos = _currentAddress2Subpos;
					this._persistedAddress2Leadtext = _currentAddress2Leadtext;
					this._persistedAddress2Zip = _currentAddress2Zip;
					this._persistedAddress2Length = _currentAddress2Length;
					this._persistedAddress2Flags = _currentAddress2Flags;
					this._persistedAddress2Mask = _currentAddress2Mask;
					this._persistedAddress3Line = _currentAddress3Line;
					this._persistedAddress3Subpos = _currentAddress3Subpos;
					this._persistedAddress3Leadtext = _currentAddress3Leadtext;
					this._persistedAddress3Zip = _currentAddress3Zip;
					this._persistedAddress3Length = _currentAddress3Length;
					this._persistedAddress3Flags = _currentAddress3Flags;
					this._persistedAddress3Mask = _currentAddress3Mask;
					this._persistedCityLine = _currentCityLine;
					this._persistedCitySubpos = _currentCitySubpos;
					this._persistedCityLeadtext = _currentCityLeadtext;
					this._persistedCityZip = _currentCityZip;
					this._persistedCityLength = _currentCityLength;
					this._persistedCityFlags = _currentCityFlags;
					this._persistedCityMask = _currentCityMask;
					this._persistedCountyLine = _currentCountyLine;
					this._persistedCountySubpos = _currentCountySubpos;
					this._persistedCountyLeadtext = _currentCountyLeadtext;
					this._persistedCountyZip = _currentCountyZip;
					this._persistedCountyLength = _currentCountyLength;
					this._persistedCountyFlags = _currentCountyFlags;
					this._persistedCountyMask = _currentCountyMask;
					this._persistedStateLine = _currentStateLine;
					this._persistedStateSubpos = _currentStateSubpos;
					this._persistedStateLeadtext = _currentStateLeadtext;
					this._persistedStateZip = _currentStateZip;
					this._persistedStateLength = _currentStateLength;
					this._persistedStateFlags = _currentStateFlags;
					this._persistedStateMask = _currentStateMask;
					this._persistedZipLine = _currentZipLine;
					this._persistedZipSubpos = _currentZipSubpos;
					this._persistedZipLeadtext = _currentZipLeadtext;
					this._persistedZipZip = _currentZipZip;
					this._persistedZipLength = _currentZipLength;
					this._persistedZipFlags = _currentZipFlags;
					this._persistedZipMask = _currentZipMask;
					this._persistedExtraFlags = _currentExtraFlags;
					this._persistedLabelLayout = _currentLabelLayout;
					this._persistedRegistered = _currentRegistered;
					this._persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					this._persistedUpdated = _currentUpdated;
					this._persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					this._persistedUpdatedCount = _currentUpdatedCount;
					this._persistedLabelLayout2 = _currentLabelLayout2;
					this._persistedIsBuiltIn = _currentIsBuiltIn;
				}
			}
			// The base hook runs in every case, after the copy, so anything it reads through IsNew
			// or IsDirty already reflects the saved state.
			await base.OnSavedAsync(bSucceeded);
		}
		
		/// <summary>
		/// Validation.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			// Each current field is passed by ref, so the validator can overwrite it in place; the
			// FieldInfo names the column whose rules apply. Fields are visited in column order,
			// and the persisted values are never passed.
			rowValidator.ValidateField(ref _currentAddressformatId, _tableInfo.AddressformatId);
			rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
			rowValidator.ValidateField(ref _currentLayoutId, _tableInfo.LayoutId);
			rowValidator.ValidateField(ref _currentAtypeIdx, _tableInfo.AtypeIdx);
			rowValidator.ValidateField(ref _currentAddress1Line, _tableInfo.Address1Line);
			rowValidator.ValidateField(ref _currentAddress1Subpos, _tableInfo.Address1Subpos);
			rowValidator.ValidateField(ref _currentAddress1Leadtext, _tableInfo.Address1Leadtext);
			rowValidator.ValidateField(ref _currentAddress1Zip, _tableInfo.Address1Zip);
			rowValidator.ValidateField(ref _currentAddress1Length, _tableInfo.Address1Length);
			rowValidator.ValidateField(ref _currentAddress1Flags, _tableInfo.Address1Flags);
			rowValidator.ValidateField(ref _currentAddress1Mask, _tableInfo.Address1Mask);
			rowValidator.ValidateField(ref _currentAddress2Line, _tableInfo.Address2Line);
			rowValidator.ValidateField(ref _currentAddress2Subpos, _tableInfo.Address2Subpos);
			rowValidator.ValidateField(ref _currentAddress2Leadtext, _tableInfo.Address2Leadtext);
			rowValidator.ValidateField(ref _currentAddress2Zip, _tableInfo.Address2Zip);
			rowValidator.ValidateField(ref _currentAddress2Length, _tableInfo.Address2Length);
			rowValidator.ValidateField(ref _currentAddress2Flags, _tableInfo.Address2Flags);
			rowValidator.ValidateField(ref _currentAddress2Mask, _tableInfo.Address2Mask);
			rowValidator.ValidateField(ref _currentAddress3Line, _tableInfo.Address3Line);
			rowValidator.ValidateField(ref _currentAddress3Subpos, _tableInfo.Address3Subpos);
			rowValidator.ValidateField(ref _currentAddress3Leadtext, _tableInfo.Address3Leadtext);
			rowValidator.ValidateField(ref _currentAddress3Zip, _tableInfo.Address3Zip);
			rowValidator.ValidateField(ref _currentAddress3Length, _tableInfo.Address3Length);
			rowValidator.ValidateField(ref _currentAddress3Flags, _tableInfo.Address3Flags);
			rowValidator.ValidateField(ref _currentAddress3Mask, _tableInfo.Address3Mask);
			rowValidator.ValidateField(ref _currentCityLine, _tableInfo.CityLine);
			rowValidator.ValidateField(ref _currentCitySubpos, _tableInfo.CitySubpos);
			rowValidator.ValidateField(ref _currentCityLeadtext, _tableInfo.CityLeadtext);
			rowValidator.ValidateField(ref _currentCityZip, _tableInfo.CityZip);
			rowValidator.ValidateField(ref _currentCityLength, _tableInfo.CityLength);
			rowValidator.ValidateField(ref _currentCityFlags, _tableInfo.CityFlags);
			rowValidator.ValidateField(ref _currentCityMask, _tableInfo.CityMask);
			rowValidator.ValidateField(ref _currentCountyLine, _tableInfo.CountyLine);
			rowValidator.ValidateField(ref _currentCountySubpos, _tableInfo.CountySubpos);
			rowValidator.ValidateField(ref _currentCountyLeadtext, _tableInfo.CountyLeadtext);
			rowValidator.ValidateField(ref _currentCountyZip, _tableInfo.CountyZip);
			rowValidator.ValidateField(ref _currentCountyLength, _tableInfo.CountyLength);
			rowValidator.ValidateField(ref _currentCountyFlags, _tableInfo.CountyFlags);
			rowValidator.ValidateField(ref _currentCountyMask, _tableInfo.CountyMask);
			rowValidator.ValidateField(ref _currentStateLine, _tableInfo.StateLine);
			rowValidator.ValidateField(ref _currentStateSubpos, _tableInfo.StateSubpos);
			rowValidator.ValidateField(ref _currentStateLeadtext, _tableInfo.StateLeadtext);
			rowValidator.ValidateField(ref _currentStateZip, _tableInfo.StateZip);
			rowValidator.ValidateField(ref _currentStateLength, _tableInfo.StateLength);
			rowValidator.ValidateField(ref _currentStateFlags, _tableInfo.StateFlags);
			rowValidator.ValidateField(ref _currentStateMask, _tableInfo.StateMask);
			rowValidator.ValidateField(ref _currentZipLine, _tableInfo.ZipLine);
			rowValidator.ValidateField(ref _currentZipSubpos, _tableInfo.ZipSubpos);
			rowValidator.ValidateField(ref _currentZipLeadtext, _tableInfo.ZipLeadtext);
			rowValidator.ValidateField(ref _currentZipZip, _tableInfo.ZipZip);
			rowValidator.ValidateField(ref _currentZipLength, _tableInfo.ZipLength);
			rowValidator.ValidateField(ref _currentZipFlags, _tableInfo.ZipFlags);
			rowValidator.ValidateField(ref _currentZipMask, _tableInfo.ZipMask);
			rowValidator.ValidateField(ref _currentExtraFlags, _tableInfo.ExtraFlags);
			rowValidator.ValidateField(ref _currentLabelLayout, _tableInfo.LabelLayout);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
			rowValidator.ValidateField(ref _currentLabelLayout2, _tableInfo.LabelLayout2);
			rowValidator.ValidateField(ref _currentIsBuiltIn, _tableInfo.IsBuiltIn);
		}

		#endregion

		#region SearchHandle methods

		/// <summary>
		/// Dynamically create a new AddressFormatRow from a custom query
		/// </summary>
		public static AddressFormatRow GetFromCustomSearch(CustomSearch query)
		{
			// Synchronous counterpart of GetFromCustomSearchAsync. It calls the search's
			// ToAddressFormatRow, which constructs the row with the search as its index and runs
			// RowLoad with a null handler.
			return query.ToAddressFormatRow();
		}

		#endregion

	#region Index classes

	// Idx extend/implement this in order to be used together with [Your]TableRow.
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public abstract class AddressFormatRowIdxBase : IdxBase<AddressFormatTableInfo>
	{
		/// <summary>
		/// Converting an index to a row runs a synchronous load at the point of assignment, e.g.
		/// AddressFormatRow r = new IdxAddressformatId(5);. Converting a null index throws
		/// NullReferenceException, because ToAddressFormatRow is called on it.
		/// </summary>
		public static implicit operator AddressFormatRow(AddressFormatRowIdxBase pThis)
		{
		    return pThis.ToAddressFormatRow();
		}

		/// <summary>
		/// Same for the collection: the implicit conversion builds an AddressFormatRows and runs
		/// RowsLoad synchronously.
		/// </summary>
		public static implicit operator AddressFormatRows(AddressFormatRowIdxBase pThis)
		{
		    return pThis.ToAddressFormatRows();
		}


		/// <summary>
		/// Every index is built with the table info from TablesInfo.GetAddressFormatTableInfo().
		/// The row constructor later reads it back through idx.TableInfo.
		/// </summary>
		protected AddressFormatRowIdxBase() : base(TablesInfo.GetAddressFormatTableInfo())
		{
		
		}

		/// <summary>
		/// Use the inherited TableInfo property instead.
		/// </summary>
		[Obsolete("Use the inherited TableInfo property instead.")]
		public AddressFormatTableInfo AddressFormatTableInfo 
			{ get { return TableInfo; } }
		
		/// <summary>
		/// Dynamically create a new AddressFormatRow from this index.
		/// </summary>
		/// <returns></returns>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<AddressFormatRow> ToAddressFormatRowAsync(CancellationToken cancellationToken = default(CancellationToken))
		{
			// Convenience overload: the same as calling the overload below with a null handler.
			return await ToAddressFormatRowAsync((ITableRowLoadHandler)null, cancellationToken);
		}

		/// <summary>
		/// Dynamically create a new AddressFormatRow from this index, and load using the specified handler.
		/// </summary>
		/// <returns></returns>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<AddressFormatRow> ToAddressFormatRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
		{
			// This index is the constructor argument, so the row's _tableInfo comes from this
			// index. Creation goes through ClassFactory like CreateNew, and the cast throws if the
			// factory returns another type. The row is returned after RowLoadAsync whether or not
			// anything matched.
			AddressFormatRow row = (AddressFormatRow) ClassFactory.Create(typeof(AddressFormatRow), new object[] {this});
			await row.RowLoadAsync(handler, cancellationToken);
			return row;
		}

		/// <summary>
		/// Dynamically create a new AddressFormatRows from this index.
		/// </summary>
		/// <returns></returns>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<AddressFormatRows> ToAddressFormatRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
		{
			return await ToAddressFormatRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
		}

		/// <summary>
		/// Dynamically create a new AddressFormatRows from this index.
		/// </summary>
		/// <returns></returns>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public async Task<AddressFormatRows> ToAddressFormatRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
		{
			// Collections are constructed directly with new and this index, not through
			// ClassFactory as single rows are.
			AddressFormatRows rows = new AddressFormatRows(this);
			await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
			return rows;
		}

		/// <summary>
		/// Dynamically create a new AddressFormatRow from this index.
		/// </summary>
		/// <returns></returns>
		public AddressFormatRow ToAddressFormatRow()
		{
			return ToAddressFormatRow((ITableRowLoadHandler)null);
		}

		/// <summary>
		/// Dynamically create a new AddressFormatRow from this index, and load using the specified handler.
		/// </summary>
		/// <returns></returns>
		public AddressFormatRow ToAddressFormatRow(ITableRowLoadHandler handler)
		{
			// Synchronous mirror of the async path: same construction, then RowLoad instead of
			// RowLoadAsync. Keep the two in step when editing either one.
			AddressFormatRow row = (AddressFormatRow) ClassFactory.Create(typeof(AddressFormatRow), new object[] {this});
			row.RowLoad(handler);
			return row;
		}

		/// <summary>
		/// Dynamically create a new AddressFormatRows from this index.
		/// </summary>
		/// <returns></returns>
		public AddressFormatRows ToAddressFormatRows()
		{
			return ToAddressFormatRows((ITableRowLoadHandlerFactory)null);
		}

		/// <summary>
		/// Dynamically create a new AddressFormatRows from this index.
		/// </summary>
		/// <returns></returns>
		public AddressFormatRows ToAddressFormatRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
		{
			AddressFormatRows rows = new AddressFormatRows(this);
			rows.RowsLoad(tableRowHandlerFactory);
			return rows;
		}

	}

	/// <summary>
	/// Abstract layer between the base index and the concrete indexes. It adds only a constructor;
	/// IdxAddressformatId and CustomSearch both derive from it.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public abstract class AddressFormatRowIdx : AddressFormatRowIdxBase
	{
		protected AddressFormatRowIdx() :
			base()
		{
		}

	}

	/// <summary>
	/// Index on AddressformatId.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class IdxAddressformatId : AddressFormatRowIdx
	{
		/// <summary>
		/// The key value this index filters on, fixed at construction.
		/// </summary>
		private int _addressformatId;

		public IdxAddressformatId(int addressformatId) :
			base()
		{
			_addressformatId = addressformatId;
		}

		/// <summary>
		/// Writes the index's key straight into the row's current id; nesting inside
		/// AddressFormatRow gives access to that protected field. The cast throws if the row is not
		/// an AddressFormatRow. On a loaded row with a different persisted id, the update branch of
		/// InnerFieldValuePairs then throws.
		/// </summary>
		public override void UpdateRow(TableRowBase baseRow)
		{
			((AddressFormatRow)(baseRow))._currentAddressformatId = _addressformatId;
		}
		
		/// <summary>
		/// The filter is AddressformatId equal to the stored key, passed as a parameter. Example:
		/// an index built with 42 restricts on AddressformatId = 42.
		/// </summary>
		protected override Restriction InnerRestriction
			{ get { return TableInfo.AddressformatId.Equal(SO.Parameter(_addressformatId)); } }


	}

	#endregion

	#region Searches
	
	/// <summary>
	/// A search that callers assemble from Restriction pieces and an OrderBy. Unlike the key index,
	/// it writes nothing into the rows it loads.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public sealed class CustomSearch : AddressFormatRowIdx
	{
		private Restriction _restriction;
		private OrderBy _orderBy;
		
		/// <summary>
		/// combination search with search parameters
		/// </summary>
		public CustomSearch()
		{
			// The OrderBy comes from PrivateSelect.CreateOrderBy(). The OrderBy property has only
			// a getter, so callers can work on this object but not replace it.
			_orderBy = PrivateSelect.CreateOrderBy();
		}
		
		/// <summary>
		/// Empty on purpose: a custom search has no single key to push into a row, unlike
		/// IdxAddressformatId.
		/// </summary>
		public override void UpdateRow(TableRowBase row)
		{
		}

		/// <summary>
		/// Null until a restriction is assigned or combined; the search hands out whatever is
		/// stored at load time.
		/// </summary>
		protected override Restriction InnerRestriction { get { return _restriction; } }
		protected override OrderBy     InnerOrderBy     { get { return _orderBy;     } }
		
		/// <summary>
		/// Assigning replaces any restriction built so far with RestrictionAnd or RestrictionOr,
		/// and assigning null empties it again.
		/// </summary>
		public Restriction Restriction
		{
			set { _restriction = value; }
			get { return _restriction; }
		}

		public OrderBy OrderBy
		{
			get { return _orderBy;  }
		}

		public void RestrictionAnd(Restriction rightHandSide)
		{
			// The first piece simply becomes the restriction; later pieces are folded in from left
			// to right. Example: RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) gives (a
			// Or b) And c, not a Or (b And c).
			if (_restriction == null)
				_restriction = rightHandSide;
			else
				_restriction = _restriction.And(rightHandSide);
		}
		
		public void RestrictionOr(Restriction rightHandSide)
		{
			// Same null handling as RestrictionAnd, so an Or on an empty search starts the
			// restriction instead of combining it with nothing.
			if (_restriction == null)
				_restriction = rightHandSide;
			else
				_restriction = _restriction.Or(rightHandSide);
		}	
		
	}
	
	#endregion

	}

	#endregion
}
