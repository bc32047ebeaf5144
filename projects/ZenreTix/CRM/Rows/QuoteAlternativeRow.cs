/*
 * Holds one QuoteAlternative table row as two parallel field sets: persisted values, as last
 * loaded or saved, and current values, as edited through properties or the string indexer. Rows
 * come from CreateNew, GetFromReader or the nested index classes, which create a row through
 * ClassFactory and load it; OnLoad fills the persisted set and Reset copies it into the current
 * one. Except for QuoteAlternativeId, the properties consult field rights in _sentries before
 * exposing or changing a value. IsDirty and InnerFieldValuePairs compare both sets to build insert
 * or update parameters, and OnSavedAsync copies current into persisted after a successful insert
 * or update.
 */
using ZenreTix.Globalization;
using System;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Rows.DataObjectSupport;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using Sentry = ZenreTix.CRM.Security.Sentry;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Text;
using ZenreTix.Util;
using ZenreTix.Exceptions;
using ZenreTix.DBMetadataCaching;
using ZenreTix.ReadAccessAudit;
using Zomp.SyncMethodGenerator;
namespace ZenreTix.CRM.Rows{
	/// <summary>
	///  	GENERATED FILE - DO NOT CHANGE IT
	///  	Auto generated based on .tdf information version 114000
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class QuoteAlternativeRow : TableRowBase
	{
	/// <summary>
	/// Table metadata for this row, set in the constructor and replaced by OnLoad with the table
	/// info it is handed. Both TableInfo and QuoteAlternativeTableInfo return this same object, and
	/// every rights lookup, parameter key and reader column in the row goes through it.
	/// </summary>
	QuoteAlternativeTableInfo _tableInfo;
	
	// -------------------------- Repository for pesisted and current values for the fields --------------------------
	
	protected int _persistedQuoteAlternativeId ;
	/// <summary>
	/// Persisted values, starting with the key just above, hold what the row had when OnLoad last
	/// filled them or when OnSavedAsync last copied a successful save into them. Strings start
	/// empty, dates at DateTime.MinValue and numbers and enums at zero, so a fresh row matches its
	/// current set until something is assigned; _persistedQuoteAlternativeId staying 0 is what
	/// IsNew tests.
	/// </summary>
	protected string _persistedERPQuoteAlternativeKey = string.Empty;
	protected int _persistedQuoteVersionId ;
	protected string _persistedName = string.Empty;
	protected string _persistedDescription = string.Empty;
	protected QuoteStatus _persistedStatus ;
	protected string _persistedReason = string.Empty;
	protected double _persistedERPDiscountPercent ;
	protected double _persistedERPDiscountAmount ;
	protected double _persistedDiscountPercent ;
	protected double _persistedDiscountAmount ;
	protected ValueOverride _persistedUserValueOverride ;
	protected string _persistedVATInfo = string.Empty;
	protected double _persistedVAT ;
	protected double _persistedEarningPercent ;
	protected double _persistedEarningAmount ;
	protected double _persistedTotalPrice ;
	protected string _persistedExtraField1 = string.Empty;
	protected string _persistedExtraField2 = string.Empty;
	protected string _persistedExtraField3 = string.Empty;
	protected string _persistedExtraField4 = string.Empty;
	protected string _persistedExtraField5 = string.Empty;
	protected DateTime _persistedRegistered  = DateTime.MinValue;
	protected int _persistedRegisteredAssociateId ;
	protected DateTime _persistedUpdated  = DateTime.MinValue;
	protected int _persistedUpdatedAssociateId ;
	protected short _persistedUpdatedCount ;
	
	/// <summary>
	/// Current values are what the properties, the indexer, Validate and the index classes read and
	/// write. Reset copies the persisted set here, so after a load both sets are identical; any
	/// pair that then differs is what IsDirty reports and what an update sends.
	/// </summary>
	protected int _currentQuoteAlternativeId ;
	protected string _currentERPQuoteAlternativeKey = string.Empty;
	protected int _currentQuoteVersionId ;
	protected string _currentName = string.Empty;
	protected string _currentDescription = string.Empty;
	protected QuoteStatus _currentStatus ;
	protected string _currentReason = string.Empty;
	protected double _currentERPDiscountPercent ;
	protected double _currentERPDiscountAmount ;
	protected double _currentDiscountPercent ;
	protected double _currentDiscountAmount ;
	protected ValueOverride _currentUserValueOverride ;
	protected string _currentVATInfo = string.Empty;
	protected double _currentVAT ;
	protected double _currentEarningPercent ;
	protected double _currentEarningAmount ;
	protected double _currentTotalPrice ;
	protected string _currentExtraField1 = string.Empty;
	protected string _currentExtraField2 = string.Empty;
	protected string _currentExtraField3 = string.Empty;
	protected string _currentExtraField4 = string.Empty;
	protected string _currentExtraField5 = string.Empty;
	protected DateTime _currentRegistered  = DateTime.MinValue;
	protected int _currentRegisteredAssociateId ;
	protected DateTime _currentUpdated  = DateTime.MinValue;
	protected int _currentUpdatedAssociateId ;
	protected short _currentUpdatedCount ;

    
		protected internal QuoteAlternativeRow (QuoteAlternativeRow.QuoteAlternativeRowIdxBase idx): base(idx)
		{
				// With no index the default QuoteAlternative table info is used; with one, the row
				// takes the index's own table info, so a row created from an index shares its
				// metadata object.
				if (idx != null)
				{
				_tableInfo = idx.TableInfo;
				}
				else
				{
				_tableInfo = TablesInfo.GetQuoteAlternativeTableInfo();
				}
	
			// A sentry for this table is created and added to _sentries, the collection every
			// FieldRight lookup in the getters and setters goes through.
			var sentry = Sentry.CreateSentry(_tableInfo);
			_sentries.Add(sentry);
		}
	
		/// <summary>
		/// This is the only legal factory method for QuoteAlternativeRow :-)
		/// </summary>
		/// <returns></returns>
		public static QuoteAlternativeRow CreateNew ()
		{
			// ClassFactory.Create picks the concrete type; the cast requires it to be
			// QuoteAlternativeRow or a subclass, otherwise InvalidCastException is thrown before
			// the row is registered with its sentries through AddLookup.
			var row = (QuoteAlternativeRow)ClassFactory.Create(typeof(QuoteAlternativeRow));
			row.Sentries.AddLookup(row);
			return row;
		}
	
		public static QuoteAlternativeRow GetFromReader(SoDataReader reader, QuoteAlternativeTableInfo tableInfo)
		{
			var row = CreateNew();
			// The key column is checked first: when reader[QuoteAlternativeId] is null no load
			// happens and the caller gets a blank row from CreateNew, whose persisted key is 0, so
			// IsNew is true.
			if (reader[tableInfo.QuoteAlternativeId] != null)
			{
				row.Load(reader, tableInfo);  
			}
			return row;
		}
		[CreateSyncVersion(OmitNullableDirective = true)]
		public async static Task<QuoteAlternativeRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
		{
		
			// The search's restriction and ordering decide which record is loaded; the work is
			// done by CustomSearch.ToQuoteAlternativeRowAsync, which creates a row through
			// ClassFactory with the search and loads it with no handler.
			return await query.ToQuoteAlternativeRowAsync(cancellationToken);
		}

		public async static Task<QuoteAlternativeRow> GetFromIdxQuoteAlternativeIdAsync(int quoteAlternativeId, CancellationToken cancellationToken = default(CancellationToken))
		{
			// IdxQuoteAlternativeId restricts on QuoteAlternativeId equal to the given value and,
			// through UpdateRow, writes that value into the created row's current key.
			var q = new IdxQuoteAlternativeId(quoteAlternativeId);
			return await q.ToQuoteAlternativeRowAsync(cancellationToken);
		}

        /// <summary>
        /// Why two TableInfo??? Let us keep it this way, for now:
		/// because, base class is not knowing about extended stuff.
        /// </summary>
        public override TableInfo TableInfo
        {
            get 
            { 
                return _tableInfo; 
            }
        }

        /// <summary>
        /// Same object as TableInfo, but typed so field members such as QuoteAlternativeId and Name
        /// can be reached without a cast.
        /// </summary>
        public QuoteAlternativeTableInfo QuoteAlternativeTableInfo
        {
            get 
            { 
                return _tableInfo; 
            }
        }

		public override async Task SetDefaultsAsync( DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken) )
		{
			await RowDefaulter.SetDefaultsAsync( this, strategy, cancellationToken );
		}

		public override string ToString()
		{
			// Builds a label from the current backing fields, not the properties, so no read-right
			// check changes the text. Only non-empty string fields are appended, each followed by
			// a comma and space. Example: a row from CreateNew with Name set to Basic has
			// persisted key 0 and a changed name, giving "QuoteAlternative [New] [Dirty] (0)
			// Basic, ".
			string res = "QuoteAlternative ";

			if (IsNew)
		  	{
		    	res += "[New] ";
		  	}
		  	
		  	if (IsDirty)
		  	{
		    	res += "[Dirty] ";
		  	}

			// QuoteAlternativeId returns the current key, which is 0 on a fresh row and -1 after
			// SetRowAsNew.
			res += "(" + QuoteAlternativeId.ToString() + ") ";

			// A null string is not equal to string.Empty, so it passes these tests and appends
			// only the comma and space.
			if (_currentERPQuoteAlternativeKey != string.Empty)
				res += _currentERPQuoteAlternativeKey + ", "; 
			
			if (_currentName != string.Empty)
				res += _currentName + ", "; 
			
			if (_currentDescription != string.Empty)
				res += _currentDescription + ", "; 
			
			if (_currentReason != string.Empty)
				res += _currentReason + ", "; 
			
			if (_currentVATInfo != string.Empty)
				res += _currentVATInfo + ", "; 
			
			if (_currentExtraField1 != string.Empty)
				res += _currentExtraField1 + ", "; 
			
			if (_currentExtraField2 != string.Empty)
				res += _currentExtraField2 + ", "; 
			
			if (_currentExtraField3 != string.Empty)
				res += _currentExtraField3 + ", "; 
			
			if (_currentExtraField4 != string.Empty)
				res += _currentExtraField4 + ", "; 
			
			if (_currentExtraField5 != string.Empty)
				res += _currentExtraField5 + ", "; 
			
			
			return res;
		}

		/// <summary>
		/// This is a simple way of accessing the <see cref="Row"/> class in
		/// contrary to using an indexer. The return value can be more "strongly" typed.
		/// </summary>
		/// <param name="fieldName">
		/// Case insensitive name of the DataMember. Needs to be within quotes eg. ["DataMember"].
		/// </param>
		/// <returns>The value of the fieldName requested.</returns>
		/// <exception cref="ArgumentException">The <paramref name="fieldName"/> didn't exist.</exception>
		/// <remarks>It will throw an exception if the field name is not found.</remarks>
      	public override object this[string fieldName] 
		{
          	get 
		  	{
			    // Names are lowered with the invariant culture and stripped of underscores, so
			    // "Quote_Alternative_ID" and "quotealternativeid" both hit the first case. Values
			    // come from the properties, so a field the caller may not read comes back as its
			    // empty value rather than failing, boxed as object.
			    switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
				 	case "quotealternativeid": 
						 return QuoteAlternativeId; 
					case "erpquotealternativekey": 
						 return ERPQuoteAlternativeKey; 
					case "quoteversionid": 
						 return QuoteVersionId; 
					case "name": 
						 return Name; 
					case "description": 
						 return Description; 
					case "status": 
						 return Status; 
					case "reason": 
						 return Reason; 
					case "erpdiscountpercent": 
						 return ERPDiscountPercent; 
						 case "erpdiscountamount": 
						 return ERPDiscountAmount; 
						 case "discountpercent": 
						 return DiscountPercent; 
						 case "discountamount": 
						 return DiscountAmount; 
					case "uservalueoverride": 
						 return UserValueOverride; 
					case "vatinfo": 
						 return VATInfo; 
						 case "vat": 
						 return VAT; 
						 case "earningpercent": 
						 return EarningPercent; 
						 case "earningamount": 
						 return EarningAmount; 
						 case "totalprice": 
						 return TotalPrice; 
					case "extrafield1": 
						 return ExtraField1; 
					case "extrafield2": 
						 return ExtraField2; 
					case "extrafield3": 
						 return ExtraField3; 
					case "extrafield4": 
						 return ExtraField4; 
					case "extrafield5": 
						 return ExtraField5; 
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
					// Any name outside the 27 columns throws ArgumentException; no other lookup is
					// tried.
					default: 
						 throw new ArgumentException("Unknown field: " + fieldName); 
					}
				} 
				set 
				{
					// Assignments go through the typed properties, so the same change test and
					// write-right demand apply. The casts unbox exactly: row["QuoteVersionId"] =
					// 5L throws InvalidCastException because a boxed long is not an int, and null
					// throws NullReferenceException for value-type fields, while null is accepted
					// for string fields.
					switch (fieldName.ToLowerInvariant().Replace("_", ""))
					{
					// The identity key is never writable by name; it changes through
					// SetPrimaryKey, SetRowAsNew, Reset after a load, an index's UpdateRow or
					// Validate's by-reference access instead.
					case "quotealternativeid": 
						 throw new SoException("It is not possible assign a value to the primary key.", true);
					case "erpquotealternativekey": 
						ERPQuoteAlternativeKey = (string)value;
						break;
					case "quoteversionid": 
						QuoteVersionId = (int)value;
						break;
					case "name": 
						Name = (string)value;
						break;
					case "description": 
						Description = (string)value;
						break;
					case "status": 
						Status = (QuoteStatus)value;
						break;
					case "reason": 
						Reason = (string)value;
						break;
					case "erpdiscountpercent": 
						ERPDiscountPercent = (double)value;
						break;
				 
						 case "erpdiscountamount": 
						ERPDiscountAmount = (double)value;
						break;
				 
						 case "discountpercent": 
						DiscountPercent = (double)value;
						break;
				 
						 case "discountamount": 
						DiscountAmount = (double)value;
						break;
				 
					case "uservalueoverride": 
						UserValueOverride = (ValueOverride)value;
						break;
					case "vatinfo": 
						VATInfo = (string)value;
						break;
					case "vat": 
						VAT = (double)value;
						break;
				 
						 case "earningpercent": 
						EarningPercent = (double)value;
						break;
				 
						 case "earningamount": 
						EarningAmount = (double)value;
						break;
				 
						 case "totalprice": 
						TotalPrice = (double)value;
						break;
				 
					case "extrafield1": 
						ExtraField1 = (string)value;
						break;
					case "extrafield2": 
						ExtraField2 = (string)value;
						break;
					case "extrafield3": 
						ExtraField3 = (string)value;
						break;
					case "extrafield4": 
						ExtraField4 = (string)value;
						break;
					case "extrafield5": 
						ExtraField5 = (string)value;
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
		/// Sets a field value by its case insensitive name, going through the property setters.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// Mirrors the indexer setter case by case: the same name normalisation, the same
			// refusal for the primary key, the same unboxing casts and the same ArgumentException
			// for unknown names, so a change to one switch needs the same change in the other.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
			case "quotealternativeid": 
				throw new SoException("It is not possible assign a value to the primary key.", true);
			case "erpquotealternativekey": 
				ERPQuoteAlternativeKey = (string)value;
				break;
			case "quoteversionid": 
				QuoteVersionId = (int)value;
				break;
			case "name": 
				Name = (string)value;
				break;
			case "description": 
				Description = (string)value;
				break;
			case "status": 
				Status = (QuoteStatus)value;
				break;
			case "reason": 
				Reason = (string)value;
				break;
			case "erpdiscountpercent": 
				ERPDiscountPercent = (double)value;
				break;
			case "erpdiscountamount": 
				ERPDiscountAmount = (double)value;
				break;
			case "discountpercent": 
				DiscountPercent = (double)value;
				break;
			case "discountamount": 
				DiscountAmount = (double)value;
				break;
			case "uservalueoverride": 
				UserValueOverride = (ValueOverride)value;
				break;
			case "vatinfo": 
				VATInfo = (string)value;
				break;
			case "vat": 
				VAT = (double)value;
				break;
			case "earningpercent": 
				EarningPercent = (double)value;
				break;
			case "earningamount": 
				EarningAmount = (double)value;
				break;
			case "totalprice": 
				TotalPrice = (double)value;
				break;
			case "extrafield1": 
				ExtraField1 = (string)value;
				break;
			case "extrafield2": 
				ExtraField2 = (string)value;
				break;
			case "extrafield3": 
				ExtraField3 = (string)value;
				break;
			case "extrafield4": 
				ExtraField4 = (string)value;
				break;
			case "extrafield5": 
				ExtraField5 = (string)value;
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

		/// <summary>
		/// Returns the persisted value of a field of this table, or the field type's
		/// empty value if the field may not be read. Returns null for fields of other tables.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// A field counts as this table's own in two ways: a loaded row accepts only the very
			// same TableInfo object (ReferenceEquals), while a new row accepts any table info for
			// which IsSameTable is true. Example: a FieldInfo from another TableInfo instance of
			// the same table yields null on a loaded row but a value on a new one.
			bool isOwnField = (ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew);
			if (!isOwnField)
				return null;

			// Each case returns the persisted value when the field's read right is granted and
			// otherwise its type's empty value, boxed: 0, 0.0, string.Empty, DateTime.MinValue or
			// the enum default. Unlike the property getters, IsSaving is not consulted, and a new
			// row simply reports its initial persisted defaults.
			switch (field.Name.ToLowerInvariant().Replace("_", ""))
			{
			case "quotealternativeid": 
				return _sentries.FieldRight(_tableInfo.QuoteAlternativeId).CanDo(EFieldRight.Read) ? _persistedQuoteAlternativeId : 0;
			case "erpquotealternativekey": 
				return _sentries.FieldRight(_tableInfo.ERPQuoteAlternativeKey).CanDo(EFieldRight.Read) ? _persistedERPQuoteAlternativeKey : string.Empty;
			case "quoteversionid": 
				return _sentries.FieldRight(_tableInfo.QuoteVersionId).CanDo(EFieldRight.Read) ? _persistedQuoteVersionId : 0;
			case "name": 
				return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty;
			case "description": 
				return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) ? _persistedDescription : string.Empty;
			case "status": 
				return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read) ? _persistedStatus : default(QuoteStatus);
			case "reason": 
				return _sentries.FieldRight(_tableInfo.Reason).CanDo(EFieldRight.Read) ? _persistedReason : string.Empty;
			case "erpdiscountpercent": 
				return _sentries.FieldRight(_tableInfo.ERPDiscountPercent).CanDo(EFieldRight.Read) ? _persistedERPDiscountPercent : 0.0;
			case "erpdiscountamount": 
				return _sentries.FieldRight(_tableInfo.ERPDiscountAmount).CanDo(EFieldRight.Read) ? _persistedERPDiscountAmount : 0.0;
			case "discountpercent": 
				return _sentries.FieldRight(_tableInfo.DiscountPercent).CanDo(EFieldRight.Read) ? _persistedDiscountPercent : 0.0;
			case "discountamount": 
				return _sentries.FieldRight(_tableInfo.DiscountAmount).CanDo(EFieldRight.Read) ? _persistedDiscountAmount : 0.0;
			case "uservalueoverride": 
				return _sentries.FieldRight(_tableInfo.UserValueOverride).CanDo(EFieldRight.Read) ? _persistedUserValueOverride : default(ValueOverride);
			case "vatinfo": 
				return _sentries.FieldRight(_tableInfo.VATInfo).CanDo(EFieldRight.Read) ? _persistedVATInfo : string.Empty;
			case "vat": 
				return _sentries.FieldRight(_tableInfo.VAT).CanDo(EFieldRight.Read) ? _persistedVAT : 0.0;
			case "earningpercent": 
				return _sentries.FieldRight(_tableInfo.EarningPercent).CanDo(EFieldRight.Read) ? _persistedEarningPercent : 0.0;
			case "earningamount": 
				return _sentries.FieldRight(_tableInfo.EarningAmount).CanDo(EFieldRight.Read) ? _persistedEarningAmount : 0.0;
			case "totalprice": 
				return _sentries.FieldRight(_tableInfo.TotalPrice).CanDo(EFieldRight.Read) ? _persistedTotalPrice : 0.0;
			case "extrafield1": 
				return _sentries.FieldRight(_tableInfo.ExtraField1).CanDo(EFieldRight.Read) ? _persistedExtraField1 : string.Empty;
			case "extrafield2": 
				return _sentries.FieldRight(_tableInfo.ExtraField2).CanDo(EFieldRight.Read) ? _persistedExtraField2 : string.Empty;
			case "extrafield3": 
				return _sentries.FieldRight(_tableInfo.ExtraField3).CanDo(EFieldRight.Read) ? _persistedExtraField3 : string.Empty;
			case "extrafield4": 
				return _sentries.FieldRight(_tableInfo.ExtraField4).CanDo(EFieldRight.Read) ? _persistedExtraField4 : string.Empty;
			case "extrafield5": 
				return _sentries.FieldRight(_tableInfo.ExtraField5).CanDo(EFieldRight.Read) ? _persistedExtraField5 : string.Empty;
			case "registered": 
				return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
			case "registeredassociateid": 
				return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
			case "updated": 
				return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
			case "updatedassociateid": 
				return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
			case "updatedcount": 
				return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : default(short);
			// An own field with an unrecognised name throws here, whereas
			// IsPersistedFieldValueKnown answers false for the same input.
			default: 
				throw new ArgumentException("Unknown field: " + field.Name); 
			}
		}

		/// <summary>
		/// Tells whether the persisted value of a field of this table may be read.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Uses the same ownership rule as GetPersistedFieldValue, so the pair agrees on which
			// fields are considered; a true answer tells that an empty persisted value is real
			// rather than hidden by a missing read right.
			bool isOwnField = (ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew);
			if (!isOwnField)
				return false;

			switch (field.Name.ToLowerInvariant().Replace("_", ""))
			{
			case "quotealternativeid": 
				return _sentries.FieldRight(_tableInfo.QuoteAlternativeId).CanDo(EFieldRight.Read);
			case "erpquotealternativekey": 
				return _sentries.FieldRight(_tableInfo.ERPQuoteAlternativeKey).CanDo(EFieldRight.Read);
			case "quoteversionid": 
				return _sentries.FieldRight(_tableInfo.QuoteVersionId).CanDo(EFieldRight.Read);
			case "name": 
				return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
			case "description": 
				return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);
			case "status": 
				return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read);
			case "reason": 
				return _sentries.FieldRight(_tableInfo.Reason).CanDo(EFieldRight.Read);
			case "erpdiscountpercent": 
				return _sentries.FieldRight(_tableInfo.ERPDiscountPercent).CanDo(EFieldRight.Read);
			case "erpdiscountamount": 
				return _sentries.FieldRight(_tableInfo.ERPDiscountAmount).CanDo(EFieldRight.Read);
			case "discountpercent": 
				return _sentries.FieldRight(_tableInfo.DiscountPercent).CanDo(EFieldRight.Read);
			case "discountamount": 
				return _sentries.FieldRight(_tableInfo.DiscountAmount).CanDo(EFieldRight.Read);
			case "uservalueoverride": 
				return _sentries.FieldRight(_tableInfo.UserValueOverride).CanDo(EFieldRight.Read);
			case "vatinfo": 
				return _sentries.FieldRight(_tableInfo.VATInfo).CanDo(EFieldRight.Read);
			case "vat": 
				return _sentries.FieldRight(_tableInfo.VAT).CanDo(EFieldRight.Read);
			case "earningpercent": 
				return _sentries.FieldRight(_tableInfo.EarningPercent).CanDo(EFieldRight.Read);
			case "earningamount": 
				return _sentries.FieldRight(_tableInfo.EarningAmount).CanDo(EFieldRight.Read);
			case "totalprice": 
				return _sentries.FieldRight(_tableInfo.TotalPrice).CanDo(EFieldRight.Read);
			case "extrafield1": 
				return _sentries.FieldRight(_tableInfo.ExtraField1).CanDo(EFieldRight.Read);
			case "extrafield2": 
				return _sentries.FieldRight(_tableInfo.ExtraField2).CanDo(EFieldRight.Read);
			case "extrafield3": 
				return _sentries.FieldRight(_tableInfo.ExtraField3).CanDo(EFieldRight.Read);
			case "extrafield4": 
				return _sentries.FieldRight(_tableInfo.ExtraField4).CanDo(EFieldRight.Read);
			case "extrafield5": 
				return _sentries.FieldRight(_tableInfo.ExtraField5).CanDo(EFieldRight.Read);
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
			default: 
				return false;
			}
		}
		 

       	/// <summary>
       	/// Tells whether the row has been changed by updating one or more of the write-enabled properties. 
		/// This implementation only check the current values, not the persisted ones.            
		/// </summary>
       	public override bool IsDirty 
		{
		   	get 
		   	{ 
				// Compares all 27 current and persisted pairs, the key included. Strings compare
				// by value and doubles by exact equality, so 0.1 + 0.2 held against a persisted
				// 0.3 counts as a change. Setting a field back to its persisted value makes the
				// row clean again, since nothing records that it was ever changed.
				return 
					( 
					 _currentQuoteAlternativeId != _persistedQuoteAlternativeId 
					|| _currentERPQuoteAlternativeKey != _persistedERPQuoteAlternativeKey 
					|| _currentQuoteVersionId != _persistedQuoteVersionId 
					|| _currentName != _persistedName 
					|| _currentDescription != _persistedDescription 
					|| _currentStatus != _persistedStatus 
					|| _currentReason != _persistedReason 
					|| _currentERPDiscountPercent != _persistedERPDiscountPercent 
					|| _currentERPDiscountAmount != _persistedERPDiscountAmount 
					|| _currentDiscountPercent != _persistedDiscountPercent 
					|| _currentDiscountAmount != _persistedDiscountAmount 
					|| _currentUserValueOverride != _persistedUserValueOverride 
					|| _currentVATInfo != _persistedVATInfo 
					|| _currentVAT != _persistedVAT 
					|| _currentEarningPercent != _persistedEarningPercent 
					|| _currentEarningAmount != _persistedEarningAmount 
					|| _currentTotalPrice != _persistedTotalPrice 
					|| _currentExtraField1 != _persistedExtraField1 
					|| _currentExtraField2 != _persistedExtraField2 
					|| _currentExtraField3 != _persistedExtraField3 
					|| _currentExtraField4 != _persistedExtraField4 
					|| _currentExtraField5 != _persistedExtraField5 
					|| _currentRegistered != _persistedRegistered 
					|| _currentRegisteredAssociateId != _persistedRegisteredAssociateId 
					|| _currentUpdated != _persistedUpdated 
					|| _currentUpdatedAssociateId != _persistedUpdatedAssociateId 
					|| _currentUpdatedCount != _persistedUpdatedCount 
					); 
				} 
		 } 

		protected override Parameter InnerPrimaryKeyValue
		{
			get
			{
				// Convert.ToInt32 of an int returns it unchanged; the parameter carries the
				// current key, which for an update InnerFieldValuePairs requires to equal the
				// persisted one.
				return ZenreTix.Data.S.Parameter(
					Convert.ToInt32(_currentQuoteAlternativeId));
			}
		}
	
		protected override FieldInfo InnerPrimaryKey
		{
			get
			{
				return _tableInfo.QuoteAlternativeId;
			}
		}
	
		/// <summary>
		/// An identity field cannot be set, saved or affect IsDirty
		/// </summary>
		public override Boolean IsNew 
		{
			get
			{
				// A row is new exactly while its persisted key is 0: true after CreateNew or a
				// GetFromReader with a null key column, false after OnLoad reads a nonzero key,
				// and turned false by OnSavedAsync once a successful insert copies a nonzero
				// current key across.
				return _persistedQuoteAlternativeId == 0;
			}
		}

		/// <summary>
		/// Markes the row as a new row. Sets the value to zero and the 
		/// saving method SAVE will insert it as new row.
		/// </summary>
		public override void SetRowAsNew()
		{
			// The write right on the key is demanded before either key field is touched, so if
			// DemandRight throws both keys keep their values.
			_sentries.FieldRight(_tableInfo.QuoteAlternativeId).DemandRight( EFieldRight.Write );
			_persistedQuoteAlternativeId = 0;
			// Persisted 0 makes IsNew true; current -1 differs from it, so IsDirty turns true and
			// InnerFieldValuePairs lists -1 as the key value in the insert parameters.
			_currentQuoteAlternativeId = -1;
		}
		
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection result = new ArgumentParameterCollection();

				// An insert lists every column with its current value, changed or not; an update,
				// in the else branch, lists only columns whose current value differs from the
				// persisted one.
				if (IsNew)
				{
					// The key is part of the insert set: 0 on a row from CreateNew, -1 after
					// SetRowAsNew.
					result[_tableInfo.QuoteAlternativeId] = S.Parameter(_currentQuoteAlternativeId);
					result[_tableInfo.ERPQuoteAlternativeKey] = S.Parameter(_currentERPQuoteAlternativeKey);
					result[_tableInfo.QuoteVersionId] = S.Parameter(_currentQuoteVersionId);
					result[_tableInfo.Name] = S.Parameter(_currentName);
					result[_tableInfo.Description] = S.Parameter(_currentDescription);
					// Enum columns are sent as short, matching OnLoad, which unboxes them as short
					// before casting back to the enum; UpdatedCount is also passed with the extra
					// true argument.
					result[_tableInfo.Status] = S.Parameter((short)_currentStatus,true);
					result[_tableInfo.Reason] = S.Parameter(_currentReason);
					result[_tableInfo.ERPDiscountPercent] = S.Parameter(_currentERPDiscountPercent);
					result[_tableInfo.ERPDiscountAmount] = S.Parameter(_currentERPDiscountAmount);
					result[_tableInfo.DiscountPercent] = S.Parameter(_currentDiscountPercent);
					result[_tableInfo.DiscountAmount] = S.Parameter(_currentDiscountAmount);
					result[_tableInfo.UserValueOverride] = S.Parameter((short)_currentUserValueOverride,true);
					result[_tableInfo.VATInfo] = S.Parameter(_currentVATInfo);
					result[_tableInfo.VAT] = S.Parameter(_currentVAT);
					result[_tableInfo.EarningPercent] = S.Parameter(_currentEarningPercent);
					result[_tableInfo.EarningAmount] = S.Parameter(_currentEarningAmount);
					result[_tableInfo.TotalPrice] = S.Parameter(_currentTotalPrice);
					result[_tableInfo.ExtraField1] = S.Parameter(_currentExtraField1);
					result[_tableInfo.ExtraField2] = S.Parameter(_currentExtraField2);
					result[_tableInfo.ExtraField3] = S.Parameter(_currentExtraField3);
					result[_tableInfo.ExtraField4] = S.Parameter(_currentExtraField4);
					result[_tableInfo.ExtraField5] = S.Parameter(_currentExtraField5);
					result[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					result[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					result[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					result[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					result[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount,true);
				}
				else
				{
					// For an update the current key must still equal the persisted one; otherwise
					// SoIllegalOperationException is thrown before any column is collected.
					if (_currentQuoteAlternativeId != _persistedQuoteAlternativeId)
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. QuoteAlternative.QuoteAlternativeId) should be the same for an SQL UPDATE command!");
				
					if (_currentERPQuoteAlternativeKey != _persistedERPQuoteAlternativeKey)
				  	{
						result[_tableInfo.ERPQuoteAlternativeKey] = S.Parameter(_currentERPQuoteAlternativeKey);
					}
				  	if (_currentQuoteVersionId != _persistedQuoteVersionId)
				  	{
						result[_tableInfo.QuoteVersionId] = S.Parameter(_currentQuoteVersionId);
					}
				  	// Example: after loading a row with Name A and setting Name to B, only this
				  	// Name entry is added and the collection holds one pair; with no changes at
				  	// all an update collection comes back empty.
				  	if (_currentName != _persistedName)
				  	{
						result[_tableInfo.Name] = S.Parameter(_currentName);
					}
				  	if (_currentDescription != _persistedDescription)
				  	{
						result[_tableInfo.Description] = S.Parameter(_currentDescription);
					}
				  	if (_currentStatus != _persistedStatus)
				  	{
						result[_tableInfo.Status] = S.Parameter((short)_currentStatus,true);
					}
				  	if (_currentReason != _persistedReason)
				  	{
						result[_tableInfo.Reason] = S.Parameter(_currentReason);
					}
				  	if (_currentERPDiscountPercent != _persistedERPDiscountPercent)
				  	{
						result[_tableInfo.ERPDiscountPercent] = S.Parameter(_currentERPDiscountPercent);
					}
				 
						 if (_currentERPDiscountAmount != _persistedERPDiscountAmount)
				  	{
						result[_tableInfo.ERPDiscountAmount] = S.Parameter(_currentERPDiscountAmount);
					}
				 
						 if (_currentDiscountPercent != _persistedDiscountPercent)
				  	{
						result[_tableInfo.DiscountPercent] = S.Parameter(_currentDiscountPercent);
					}
				 
						 if (_currentDiscountAmount != _persistedDiscountAmount)
				  	{
						result[_tableInfo.DiscountAmount] = S.Parameter(_currentDiscountAmount);
					}
				 
				  	if (_currentUserValueOverride != _persistedUserValueOverride)
				  	{
						result[_tableInfo.UserValueOverride] = S.Parameter((short)_currentUserValueOverride,true);
					}
				  	if (_currentVATInfo != _persistedVATInfo)
				  	{
						result[_tableInfo.VATInfo] = S.Parameter(_currentVATInfo);
					}
				  	if (_currentVAT != _persistedVAT)
				  	{
						result[_tableInfo.VAT] = S.Parameter(_currentVAT);
					}
				 
						 if (_currentEarningPercent != _persistedEarningPercent)
				  	{
						result[_tableInfo.EarningPercent] = S.Parameter(_currentEarningPercent);
					}
				 
						 if (_currentEarningAmount != _persistedEarningAmount)
				  	{
						result[_tableInfo.EarningAmount] = S.Parameter(_currentEarningAmount);
					}
				 
						 if (_currentTotalPrice != _persistedTotalPrice)
				  	{
						result[_tableInfo.TotalPrice] = S.Parameter(_currentTotalPrice);
					}
				 
				  	if (_currentExtraField1 != _persistedExtraField1)
				  	{
						result[_tableInfo.ExtraField1] = S.Parameter(_currentExtraField1);
					}
				  	if (_currentExtraField2 != _persistedExtraField2)
				  	{
						result[_tableInfo.ExtraField2] = S.Parameter(_currentExtraField2);
					}
				  	if (_currentExtraField3 != _persistedExtraField3)
				  	{
						result[_tableInfo.ExtraField3] = S.Parameter(_currentExtraField3);
					}
				  	if (_currentExtraField4 != _persistedExtraField4)
				  	{
						result[_tableInfo.ExtraField4] = S.Parameter(_currentExtraField4);
					}
				  	if (_currentExtraField5 != _persistedExtraField5)
				  	{
						result[_tableInfo.ExtraField5] = S.Parameter(_currentExtraField5);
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
						result[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount,true);
					}
				}
				// For a loaded row an empty result means no pair differs, which is the same
				// condition under which IsDirty is false.
				return result;
			}
		}

		///<summary>
		///QuoteAlternativeId
		///Get Acess: Read (Open)
		///Set Acess: Write (None)
		///</summary>
		public virtual Int32 QuoteAlternativeId
		{
			// Read straight from the current field, with no read-right check and no IsSaving test,
			// unlike the other properties; there is no setter, so the key cannot be assigned
			// through the property.
			get
			{
				return _currentQuoteAlternativeId;
			}
			// no Set accessor defined for identity column
		}
		///<summary>
		///ERPQuoteAlternativeKey
		///Get Acess: Read (Open)
		///Set Acess: Write (Grant)
		///</summary>
		public virtual String ERPQuoteAlternativeKey
		{
			get
			{
				// While IsSaving is true the read right is skipped, so saving sees the real value;
				// otherwise a caller without read right gets string.Empty, which this getter
				// cannot distinguish from a genuinely empty key.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.ERPQuoteAlternativeKey).CanDo(EFieldRight.Read))
					return string.Empty;
				return _currentERPQuoteAlternativeKey;
			}
			set
			{
				// The comparison comes first, so assigning the value already held demands no right
				// and changes nothing; only a real change needs Write, and if DemandRight throws
				// the old value stays. The other setters below keep this same order.
				if (_currentERPQuoteAlternativeKey != value)
				{
					_sentries.FieldRight(_tableInfo.ERPQuoteAlternativeKey).DemandRight( EFieldRight.Write );
					_currentERPQuoteAlternativeKey = value;
				}
			}
		}


		///<summary>
		///QuoteVersionId
		///saves to table: QuoteAlternative
		///Foreign Key: QuoteVersionKey, Unique=False
		///Not Null, Data type: Integer
		///Get Acess: Read (Open)
		///Set Acess: Write (Grant)
		///</summary>
		public virtual Int32 QuoteVersionId
		{
			get
			{
				// A caller without read right gets 0, the same value an unset foreign key has on a
				// fresh row.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.QuoteVersionId).CanDo(EFieldRight.Read))
					return 0;
				return _currentQuoteVersionId;
			}
			set
			{
				if (_currentQuoteVersionId != value)
				{
					_sentries.FieldRight(_tableInfo.QuoteVersionId).DemandRight( EFieldRight.Write );
					_currentQuoteVersionId = value;
					// Only this setter calls ClearRights on the sentries, and it does so after the
					// write right was demanded and the new QuoteVersionId stored.
					_sentries.ClearRights();
				}
			}
		}
		///<summary>
		///Name
		///Get Acess: Read (Open)
		///Set Acess: Write (Grant)
		///</summary>
		public virtual String Name
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read))
					return string.Empty;
				return _currentName;
			}
			set
			{
				if (_currentName != value)
				{
					_sentries.FieldRight(_tableInfo.Name).DemandRight( EFieldRight.Write );
					_currentName = value;
				}
			}
		}

		///<summary>
		///Description
		///Get Acess: Read (Open)
		///Set Acess: Write (Grant)
		///</summary>
		public virtual String Description
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read))
					return string.Empty;
				return _currentDescription;
			}
			set
			{
				if (_currentDescription != value)
				{
					_sentries.FieldRight(_tableInfo.Description).DemandRight( EFieldRight.Write );
					_currentDescription = value;
				}
			}
		}

		///<summary>
		///Status
		///Get Acess: Read (Open)
		///Set Acess: Write (Grant)
		///</summary>
		public virtual QuoteStatus Status
		{
			get
			{
				// default(QuoteStatus) is the enum's zero value, so a hidden status and a zero
				// status read the same.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read))
					return default(QuoteStatus);
				return _currentStatus;
			}
			set
			{
				if (_currentStatus != value)
				{
					_sentries.FieldRight(_tableInfo.Status).DemandRight( EFieldRight.Write );
					_currentStatus = value;
				}
			}
		}

		///<summary>
		///Reason
		///Get Acess: Read (Open)
		///Set Acess: Write (Grant)
		///</summary>
		public virtual String Reason
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Reason).CanDo(EFieldRight.Read))
					return string.Empty;
				return _currentReason;
			}
			set
			{
				if (_currentReason != value)
				{
					_sentries.FieldRight(_tableInfo.Reason).DemandRight( EFieldRight.Write );
					_currentReason = value;
				}
			}
		}
		///<summary>
		///ERPDiscountPercent
		///saves to table: QuoteAlternative
		///Not Null, Data type: Double
		///Get Acess: Read (Open)
		///Set Acess: Write (Grant)
		///</summary>
		public virtual Double ERPDiscountPercent
		{
			get
			{
				// 0.0 is returned both for a real zero and for a value the caller may not read;
				// the same holds for every double property here.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.ERPDiscountPercent).CanDo(EFieldRight.Read))
					return 0.0;
				return _currentERPDiscountPercent;
			}
			set
			{
				if (_currentERPDiscountPercent != value)
				{
					_sentries.FieldRight(_tableInfo.ERPDiscountPercent).DemandRight( EFieldRight.Write );
					_currentERPDiscountPercent = value;
				}
			}
		}
		///<summary>
		///ERPDiscountAmount
		///saves to table: QuoteAlternative
		///Not Null, Data type: Double
		///Get Acess: Read (Open)
		///Set Acess: Write (Grant)
		///</summary>
		public virtual Double ERPDiscountAmount
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.ERPDiscountAmount).CanDo(EFieldRight.Read))
					return 0.0;
				return _currentERPDiscountAmount;
			}
			set
			{
				if (_currentERPDiscountAmount != value)
				{
					_sentries.FieldRight(_tableInfo.ERPDiscountAmount).DemandRight( EFieldRight.Write );
					_currentERPDiscountAmount = value;
				}
			}
		}
		///<summary>
		///DiscountPercent
		///saves to table: QuoteAlternative
		///Not Null, Data type: Double
		///Get Acess: Read (Open)
		///Set Acess: Write (Grant)
		///</summary>
		public virtual Double DiscountPercent
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.DiscountPercent).CanDo(EFieldRight.Read))
					return 0.0;
				return _currentDiscountPercent;
			}
			set
			{
				if (_currentDiscountPercent != value)
				{
					_sentries.FieldRight(_tableInfo.DiscountPercent).DemandRight( EFieldRight.Write );
					_currentDiscountPercent = value;
				}
			}
		}
		///<summary>
		///DiscountAmount
		///saves to table: QuoteAlternative
		///Not Null, Data type: Double
		///Get Acess: Read (Open)
		///Set Acess: Write (Grant)
		///</summary>
		public virtual Double DiscountAmount
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.DiscountAmount).CanDo(EFieldRight.Read))
					return 0.0;
				return _currentDiscountAmount;
			}
			set
			{
				if (_currentDiscountAmount != value)
				{
					_sentries.FieldRight(_tableInfo.DiscountAmount).DemandRight( EFieldRight.Write );
					_currentDiscountAmount = value;
				}
			}
		}

		///<summary>
		///UserValueOverride
		///Get Acess: Read (Open)
		///Set Acess: Write (Grant)
		///</summary>
		public virtual ZenreTix.Data.ValueOverride UserValueOverride
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.UserValueOverride).CanDo(EFieldRight.Read))
					return default(ValueOverride);
				return _currentUserValueOverride;
			}
			set
			{
				if (_currentUserValueOverride != value)
				{
					_sentries.FieldRight(_tableInfo.UserValueOverride).DemandRight( EFieldRight.Write );
					_currentUserValueOverride = value;
				}
			}
		}
		///<summary>
		///VATInfo
		///saves to table: QuoteAlternative
		///Get Acess: Read (Open)
		///Set Acess: Write (Grant)
		///</summary>
		public virtual String VATInfo
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.VATInfo).CanDo(EFieldRight.Read))
					return string.Empty;
				return _currentVATInfo;
			}
			set
			{
				if (_currentVATInfo != value)
				{
					_sentries.FieldRight(_tableInfo.VATInfo).DemandRight( EFieldRight.Write );
					_currentVATInfo = value;
				}
			}
		}
		///<summary>
		///VAT
		///saves to table: QuoteAlternative
		///Not Null, Data type: Double
		///Get Acess: Read (Open)
		///Set Acess: Write (Grant)
		///</summary>
		public virtual Double VAT
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.VAT).CanDo(EFieldRight.Read))
					return 0.0;
				return _currentVAT;
			}
			set
			{
				if (_currentVAT != value)
				{
					_sentries.FieldRight(_tableInfo.VAT).DemandRight( EFieldRight.Write );
					_currentVAT = value;
				}
			}
		}
		///<summary>
		///EarningPercent
		///saves to table: QuoteAlternative
		///Not Null, Data type: Double
		///Get Acess: Read (Open)
		///Set Acess: Write (Grant)
		///</summary>
		public virtual Double EarningPercent
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.EarningPercent).CanDo(EFieldRight.Read))
					return 0.0;
				return _currentEarningPercent;
			}
			set
			{
				if (_currentEarningPercent != value)
				{
					_sentries.FieldRight(_tableInfo.EarningPercent).DemandRight( EFieldRight.Write );
					_currentEarningPercent = value;
				}
			}
		}
		///<summary>
		///EarningAmount
		///saves to table: QuoteAlternative
		///Not Null, Data type: Double
		///Get Acess: Read (Open)
		///Set Acess: Write (Grant)
		///</summary>
		public virtual Double EarningAmount
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.EarningAmount).CanDo(EFieldRight.Read))
					return 0.0;
				return _currentEarningAmount;
			}
			set
			{
				if (_currentEarningAmount != value)
				{
					_sentries.FieldRight(_tableInfo.EarningAmount).DemandRight( EFieldRight.Write );
					_currentEarningAmount = value;
				}
			}
		}
		///<summary>
		///TotalPrice
		///saves to table: QuoteAlternative
		///Not Null, Data type: Double
		///Get Acess: Read (Open)
		///Set Acess: Write (Grant)
		///</summary>
		public virtual Double TotalPrice
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.TotalPrice).CanDo(EFieldRight.Read))
					return 0.0;
				return _currentTotalPrice;
			}
			set
			{
				if (_currentTotalPrice != value)
				{
					_sentries.FieldRight(_tableInfo.TotalPrice).DemandRight( EFieldRight.Write );
					_currentTotalPrice = value;
				}
			}
		}

		///<summary>
		///ExtraField1
		///Get Acess: Read (Open)
		///Set Acess: Write (Grant)
		///</summary>
		public virtual String ExtraField1
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.ExtraField1).CanDo(EFieldRight.Read))
					return string.Empty;
				return _currentExtraField1;
			}
			set
			{
				if (_currentExtraField1 != value)
				{
					_sentries.FieldRight(_tableInfo.ExtraField1).DemandRight( EFieldRight.Write );
					_currentExtraField1 = value;
				}
			}
		}

		///<summary>
		///ExtraField2
		///Get Acess: Read (Open)
		///Set Acess: Write (Grant)
		///</summary>
		public virtual String ExtraField2
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.ExtraField2).CanDo(EFieldRight.Read))
					return string.Empty;
				return _currentExtraField2;
			}
			set
			{
				if (_currentExtraField2 != value)
				{
					_sentries.FieldRight(_tableInfo.ExtraField2).DemandRight( EFieldRight.Write );
					_currentExtraField2 = value;
				}
			}
		}

		///<summary>
		///ExtraField3
		///Get Acess: Read (Open)
		///Set Acess: Write (Grant)
		///</summary>
		public virtual String ExtraField3
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.ExtraField3).CanDo(EFieldRight.Read))
					return string.Empty;
				return _currentExtraField3;
			}
			set
			{
				if (_currentExtraField3 != value)
				{
					_sentries.FieldRight(_tableInfo.ExtraField3).DemandRight( EFieldRight.Write );
					_currentExtraField3 = value;
				}
			}
		}

		///<summary>
		///ExtraField4
		///Get Acess: Read (Open)
		///Set Acess: Write (Grant)
		///</summary>
		public virtual String ExtraField4
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.ExtraField4).CanDo(EFieldRight.Read))
					return string.Empty;
				return _currentExtraField4;
			}
			set
			{
				if (_currentExtraField4 != value)
				{
					_sentries.FieldRight(_tableInfo.ExtraField4).DemandRight( EFieldRight.Write );
					_currentExtraField4 = value;
				}
			}
		}

		///<summary>
		///ExtraField5
		///Get Acess: Read (Open)
		///Set Acess: Write (Grant)
		///</summary>
		public virtual String ExtraField5
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.ExtraField5).CanDo(EFieldRight.Read))
					return string.Empty;
				return _currentExtraField5;
			}
			set
			{
				if (_currentExtraField5 != value)
				{
					_sentries.FieldRight(_tableInfo.ExtraField5).DemandRight( EFieldRight.Write );
					_currentExtraField5 = value;
				}
			}
		}

		///<summary>
		///Registered
		///saves to table: QuoteAlternative
		///Not Null, Data type: DateTime
		///Get Acess: Read (Open)
		///Set Acess: Write (Grant)
		///</summary>
		public virtual System.DateTime Registered
		{
			get
			{
				// DateTime.MinValue serves both as the initial value of a fresh row and as the
				// value shown without read right.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read))
					return DateTime.MinValue;
				return _currentRegistered;
			}
			set
			{
				if (_currentRegistered != value)
				{
					_sentries.FieldRight(_tableInfo.Registered).DemandRight( EFieldRight.Write );
					_currentRegistered = value;
				}
			}
		}
		///<summary>
		///RegisteredAssociateId
		///saves to table: QuoteAlternative
		///Foreign Key: Associate, Unique=False
		///Not Null, Data type: Integer
		///Get Acess: Read (Open)
		///Set Acess: Write (Grant)
		///</summary>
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
					_sentries.FieldRight(_tableInfo.RegisteredAssociateId).DemandRight( EFieldRight.Write );
					_currentRegisteredAssociateId = value;
				}
			}
		}
		///<summary>
		///Updated
		///saves to table: QuoteAlternative
		///Not Null, Data type: DateTime
		///Get Acess: Read (Open)
		///Set Acess: Write (Grant)
		///</summary>
		public virtual System.DateTime Updated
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
					_sentries.FieldRight(_tableInfo.Updated).DemandRight( EFieldRight.Write );
					_currentUpdated = value;
				}
			}
		}
		///<summary>
		///UpdatedAssociateId
		///saves to table: QuoteAlternative
		///Foreign Key: Associate, Unique=False
		///Not Null, Data type: Integer
		///Get Acess: Read (Open)
		///Set Acess: Write (Grant)
		///</summary>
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
					_sentries.FieldRight(_tableInfo.UpdatedAssociateId).DemandRight( EFieldRight.Write );
					_currentUpdatedAssociateId = value;
				}
			}
		}
		///<summary>
		///UpdatedCount
		///saves to table: QuoteAlternative
		///This is a ZenreTix internally maintained
		///Not Null, Data type: SmallInt
		///Get Acess: Read (Open)
		///Set Acess: Write (Grant)
		///</summary>
		public virtual Int16 UpdatedCount
		{
			get
			{
				// Returned as 0 without read right. Its setter, like the others, takes whatever
				// value the caller assigns; nothing in this class increments the count.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read))
					return 0;
				return _currentUpdatedCount;
			}
			set
			{
				if (_currentUpdatedCount != value)
				{
					_sentries.FieldRight(_tableInfo.UpdatedCount).DemandRight( EFieldRight.Write );
					_currentUpdatedCount = value;
				}
			}
		}

		/// <summary>
		/// Sets all current values back to the persisted values.
		/// </summary>
		protected override void Reset()
		{
			// Copies every persisted value into the current set, the key included, discarding
			// edits without going through the setters or their rights checks; afterwards IsDirty
			// is false and an update would carry no columns.
			_currentQuoteAlternativeId = _persistedQuoteAlternativeId;
			_currentERPQuoteAlternativeKey = _persistedERPQuoteAlternativeKey;
			_currentQuoteVersionId = _persistedQuoteVersionId;
			_currentName = _persistedName;
			_currentDescription = _persistedDescription;
			_currentStatus = _persistedStatus;
			_currentReason = _persistedReason;
			_currentERPDiscountPercent = _persistedERPDiscountPercent;
			_currentERPDiscountAmount = _persistedERPDiscountAmount;
			_currentDiscountPercent = _persistedDiscountPercent;
			_currentDiscountAmount = _persistedDiscountAmount;
			_currentUserValueOverride = _persistedUserValueOverride;
			_currentVATInfo = _persistedVATInfo;
			_currentVAT = _persistedVAT;
			_currentEarningPercent = _persistedEarningPercent;
			_currentEarningAmount = _persistedEarningAmount;
			_currentTotalPrice = _persistedTotalPrice;
			_currentExtraField1 = _persistedExtraField1;
			_currentExtraField2 = _persistedExtraField2;
			_currentExtraField3 = _persistedExtraField3;
			_currentExtraField4 = _persistedExtraField4;
			_currentExtraField5 = _persistedExtraField5;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

        /// <summary>
        /// Implemented by sub classes that are based on a custom table.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="tableInfo"></param>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The cast requires a QuoteAlternativeTableInfo; any other TableInfo throws
            // InvalidCastException before a column is read. Replacing _tableInfo means later
            // rights lookups and parameters use the table info the reader was read with.
            _tableInfo = (QuoteAlternativeTableInfo)tableInfo;
            
			// Each column is cast straight to its field type, so a column whose boxed value has
			// another type, or is DBNull, throws InvalidCastException and leaves the remaining
			// persisted fields and the current set unchanged.
			_persistedQuoteAlternativeId = (int)   reader[_tableInfo.QuoteAlternativeId];
			_persistedERPQuoteAlternativeKey = (string)   reader[_tableInfo.ERPQuoteAlternativeKey];
			_persistedQuoteVersionId = (int)   reader[_tableInfo.QuoteVersionId];
			_persistedName = (string)   reader[_tableInfo.Name];
			_persistedDescription = (string)   reader[_tableInfo.Description];
			// Status and UserValueOverride are unboxed as short first and then converted to the
			// enum, so a column delivered as int would throw; the insert and update parameters
			// send them back as short.
			_persistedStatus = (QuoteStatus)   (short)reader[_tableInfo.Status];
			_persistedReason = (string)   reader[_tableInfo.Reason];
			_persistedERPDiscountPercent = (double)   reader[_tableInfo.ERPDiscountPercent];
			_persistedERPDiscountAmount = (double)   reader[_tableInfo.ERPDiscountAmount];
			_persistedDiscountPercent = (double)   reader[_tableInfo.DiscountPercent];
			_persistedDiscountAmount = (double)   reader[_tableInfo.DiscountAmount];
			_persistedUserValueOverride = (ValueOverride)   (short)reader[_tableInfo.UserValueOverride];
			_persistedVATInfo = (string)   reader[_tableInfo.VATInfo];
			_persistedVAT = (double)   reader[_tableInfo.VAT];
			_persistedEarningPercent = (double)   reader[_tableInfo.EarningPercent];
			_persistedEarningAmount = (double)   reader[_tableInfo.EarningAmount];
			_persistedTotalPrice = (double)   reader[_tableInfo.TotalPrice];
			_persistedExtraField1 = (string)   reader[_tableInfo.ExtraField1];
			_persistedExtraField2 = (string)   reader[_tableInfo.ExtraField2];
			_persistedExtraField3 = (string)   reader[_tableInfo.ExtraField3];
			_persistedExtraField4 = (string)   reader[_tableInfo.ExtraField4];
			_persistedExtraField5 = (string)   reader[_tableInfo.ExtraField5];
			_persistedRegistered = (DateTime)   reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)   reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)   reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)   reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)   reader[_tableInfo.UpdatedCount];

			// Only the persisted set is filled above; Reset copies it into the current set so the
			// freshly loaded row is clean, and not new when the key read is nonzero.
			Reset();
        }

		/// <summary>
		/// This is one of the few methods that can be different per row. 
		/// Primaerly done for solving the UserDef_id stuff in the non injected rows.
		/// </summary>
		/// <param name="primaryKey"></param>
		protected override void SetPrimaryKey(Int32 primaryKey)
		{
			// Only the current key changes; the persisted key, and so IsNew, follows when
			// OnSavedAsync copies current to persisted. Example: after SetPrimaryKey(42) and a
			// successful insert, both keys are 42 and IsNew is false.
			_currentQuoteAlternativeId = primaryKey;
		}
		
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// On failure nothing is copied, so the row keeps its edits and stays dirty, and new if
			// it was an insert; a further save builds the same parameters.
			if (bSucceeded)
			{
				// Only inserts and updates refresh the persisted set; for any other SqlType the
				// persisted values are left as they were even on success.
				if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
				{
					_persistedQuoteAlternativeId = _currentQuoteAlternativeId;
					_persistedERPQuoteAlternativeKey = _currentERPQuoteAlternativeKey;
					_persistedQuoteVersionId = _currentQuoteVersionId;
					_persistedName = _currentName;
					_persistedDescription = _currentDescription;
					_persistedStatus = _currentStatus;
					_persistedReason = _currentReason;
					_persistedERPDiscountPercent = _currentERPDiscountPercent;
					_persistedERPDiscountAmount = _currentERPDiscountAmount;
					_persistedDiscountPercent = _currentDiscountPercent;
					_persistedDiscountAmount = _currentDiscountAmount;
					_persistedUserValueOverride = _currentUserValueOverride;
					_persistedVATInfo = _currentVATInfo;
					_persistedVAT = _currentVAT;
					_persistedEarningPercent = _currentEarningPercent;
					_persistedEarningAmount = _currentEarningAmount;
					_persistedTotalPrice = _currentTotalPrice;
					_persistedExtraField1 = _currentExtraField1;
					_persistedExtraField2 = _currentExtraField2;
					_persistedExtraField3 = _currentExtraField3;
					_persistedExtraField4 = _currentExtraField4;
					_persistedExtraField5 = _currentExtraField5;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
				}
			}
				
			// The base class is notified after the copy, for success and failure alike, so on
			// success it sees the row already clean.
			await base.OnSavedAsync(bSucceeded);
		}
		public override void Validate(RowValidator rowValidator)
		{
			// Each current field is passed by reference, so the validator can read and overwrite
			// it directly, bypassing the property setters and their write-right checks; the key
			// field is included.
			rowValidator.ValidateField(ref _currentQuoteAlternativeId,_tableInfo.QuoteAlternativeId);
			rowValidator.ValidateField(ref _currentERPQuoteAlternativeKey,_tableInfo.ERPQuoteAlternativeKey);
			rowValidator.ValidateField(ref _currentQuoteVersionId,_tableInfo.QuoteVersionId);
			rowValidator.ValidateField(ref _currentName,_tableInfo.Name);
			rowValidator.ValidateField(ref _currentDescription,_tableInfo.Description);
			rowValidator.ValidateField(ref _currentStatus,_tableInfo.Status);
			rowValidator.ValidateField(ref _currentReason,_tableInfo.Reason);
			rowValidator.ValidateField(ref _currentERPDiscountPercent,_tableInfo.ERPDiscountPercent);
			rowValidator.ValidateField(ref _currentERPDiscountAmount,_tableInfo.ERPDiscountAmount);
			rowValidator.ValidateField(ref _currentDiscountPercent,_tableInfo.DiscountPercent);
			rowValidator.ValidateField(ref _currentDiscountAmount,_tableInfo.DiscountAmount);
			rowValidator.ValidateField(ref _currentUserValueOverride,_tableInfo.UserValueOverride);
			rowValidator.ValidateField(ref _currentVATInfo,_tableInfo.VATInfo);
			rowValidator.ValidateField(ref _currentVAT,_tableInfo.VAT);
			rowValidator.ValidateField(ref _currentEarningPercent,_tableInfo.EarningPercent);
			rowValidator.ValidateField(ref _currentEarningAmount,_tableInfo.EarningAmount);
			rowValidator.ValidateField(ref _currentTotalPrice,_tableInfo.TotalPrice);
			rowValidator.ValidateField(ref _currentExtraField1,_tableInfo.ExtraField1);
			rowValidator.ValidateField(ref _currentExtraField2,_tableInfo.ExtraField2);
			rowValidator.ValidateField(ref _currentExtraField3,_tableInfo.ExtraField3);
			rowValidator.ValidateField(ref _currentExtraField4,_tableInfo.ExtraField4);
			rowValidator.ValidateField(ref _currentExtraField5,_tableInfo.ExtraField5);
			rowValidator.ValidateField(ref _currentRegistered,_tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId,_tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated,_tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId,_tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount,_tableInfo.UpdatedCount);
		}

		/// <summary>
		/// Synchronous counterpart of GetFromCustomSearchAsync, going through
		/// CustomSearch.ToQuoteAlternativeRow with no handler.
		/// </summary>
		public static QuoteAlternativeRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToQuoteAlternativeRow();
		}
		
		#region public class QuoteAlternativeRowIdxBase : IdxBase
		/// <summary>
		/// Base for the index types over this table: it fixes the table info and turns an index
		/// into a single row or a row collection, synchronously or asynchronously.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class QuoteAlternativeRowIdxBase : IdxBase<QuoteAlternativeTableInfo>
		{
			/// <summary>
			/// Assigning an index to a QuoteAlternativeRow variable runs ToQuoteAlternativeRow, so
			/// the conversion itself creates and loads a row.
			/// </summary>
			public static implicit operator QuoteAlternativeRow(QuoteAlternativeRowIdxBase pThis)
			{
			    return pThis.ToQuoteAlternativeRow();
			}

			/// <summary>
			/// Likewise, converting to QuoteAlternativeRows builds and loads a collection through
			/// ToQuoteAlternativeRows.
			/// </summary>
			public static implicit operator QuoteAlternativeRows(QuoteAlternativeRowIdxBase pThis)
			{
			    return pThis.ToQuoteAlternativeRows();
			}

			/// <summary>
			/// Every index starts from the default QuoteAlternative table info, which rows created
			/// from the index then take over in their constructor.
			/// </summary>
			protected QuoteAlternativeRowIdxBase():base(TablesInfo.GetQuoteAlternativeTableInfo())
            {
            }
			
			[Obsolete("Use the inherited TableInfo property instead.")]
			public QuoteAlternativeTableInfo QuoteAlternativeTableInfo
			{
				get
				{
					// Returns the inherited TableInfo, the same object the property above it
					// exposes.
					return TableInfo;
				}
			}
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<QuoteAlternativeRow> ToQuoteAlternativeRowAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				// A null handler is what this shorter overload passes to the full one.
				return await ToQuoteAlternativeRowAsync(null, cancellationToken);
			}
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<QuoteAlternativeRow> ToQuoteAlternativeRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
			{
				// The row is created through ClassFactory with this index as argument, matching
				// the row constructor that takes an index, then loaded by RowLoadAsync with the
				// optional handler.
				var row =  (QuoteAlternativeRow)ClassFactory.Create(typeof(QuoteAlternativeRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<QuoteAlternativeRows> ToQuoteAlternativeRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
			{
				return await ToQuoteAlternativeRowsAsync(null, cancellationToken);
			}
			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<QuoteAlternativeRows> ToQuoteAlternativeRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
			{
				// The collection is built around this index and loaded through RowsLoadAsync with
				// the optional handler factory, null when the shorter overload is used.
				var rows = new QuoteAlternativeRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			public QuoteAlternativeRow ToQuoteAlternativeRow()
			{
				return ToQuoteAlternativeRow(null);
			}
			public QuoteAlternativeRow ToQuoteAlternativeRow(ITableRowLoadHandler handler)
			{
				// Synchronous twin of the handler overload above: same creation through
				// ClassFactory, loaded with RowLoad instead.
				var row =  (QuoteAlternativeRow)ClassFactory.Create(typeof(QuoteAlternativeRow), this);
				row.RowLoad(handler);
				return row;
			}
			public QuoteAlternativeRows ToQuoteAlternativeRows()
			{
				return ToQuoteAlternativeRows(null);
			}
			public QuoteAlternativeRows ToQuoteAlternativeRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				// Synchronous twin of the collection loader, using RowsLoad.
				var rows = new QuoteAlternativeRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
		}
		#endregion
		
		#region public abstract class QuoteAlternativeRowIdx : QuoteAlternativeRowIdxBase
		/// <summary>
		/// Adds nothing over its base; IdxQuoteAlternativeId and CustomSearch derive from it.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class QuoteAlternativeRowIdx : QuoteAlternativeRowIdxBase
		{
			protected QuoteAlternativeRowIdx():base()
            {
            }
		}
		#endregion
		
		#region public class IdxQuoteAlternativeId
		[ExcludeFromCodeCoverage]
		public class IdxQuoteAlternativeId : QuoteAlternativeRowIdx
		{
			/// <summary>
			/// Key searched for, captured at construction and used both in the restriction and in
			/// UpdateRow.
			/// </summary>
			private int _quoteAlternativeId;
			
			public IdxQuoteAlternativeId(int quoteAlternativeId) : base()
			{
				_quoteAlternativeId = quoteAlternativeId;
			}
			
			public override void UpdateRow (TableRowBase baseRow)
			{
				QuoteAlternativeRow quotealternativerow = (QuoteAlternativeRow) baseRow;
				// Writes the searched key straight into the row's current key field, bypassing the
				// property, which has no setter; the persisted key is not touched here.
				quotealternativerow._currentQuoteAlternativeId = _quoteAlternativeId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// QuoteAlternativeId equal to the stored key, passed as a parameter rather
					// than written into the restriction text.
					return TableInfo.QuoteAlternativeId.Equal(S.Parameter(_quoteAlternativeId));
				}
			}
		}
		#endregion
		
		/// <summary>
		/// Free-form index: the caller supplies the restriction and adds ordering instead of a
		/// fixed key.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : QuoteAlternativeRowIdx 
		{
			/// <summary>
			/// Starts null; RestrictionAnd and RestrictionOr treat null as nothing set yet and
			/// simply adopt their argument.
			/// </summary>
			Restriction _restriction;
			OrderBy _orderBy;
		
			public CustomSearch() : base() 
			{
				// The order object is created once here and exposed only through a getter, so
				// callers work with this instance and cannot replace it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
		
			/// <summary>
			/// Leaves the row untouched; unlike IdxQuoteAlternativeId, a search has no key to copy
			/// into it.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}
		
			protected override Restriction InnerRestriction
			{
				get {return _restriction;}
			}
			protected override OrderBy InnerOrderBy
			{
				get {return _orderBy;}
			}
			public Restriction Restriction
			{
				get {return _restriction;}
				// Replaces whatever RestrictionAnd or RestrictionOr built so far, and may set it
				// back to null.
				set {_restriction = value;}
			}

			public OrderBy OrderBy
			{
				get {return _orderBy;}
			}
		
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// Combining is left to right with no grouping of its own. Example:
				// RestrictionAnd(a), then RestrictionOr(b), then RestrictionAnd(c) yields (a Or b)
				// And c, so call order decides precedence.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}
				_restriction = _restriction.And(rightHandSide);
			}
		
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}
				// With an existing restriction r the result is r.Or(rightHandSide), keeping the
				// earlier conditions together on the left.
				_restriction = _restriction.Or(rightHandSide);
			}
		} // Class CustomSearch 
	}
}
