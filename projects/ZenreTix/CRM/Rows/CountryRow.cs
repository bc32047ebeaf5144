/*
 * Holds one row of the country table as two parallel sets of fields: persisted values, as last
 * loaded or saved, and current values, as edited through the properties. Loading from a reader
 * fills the persisted set and copies it into the current set. IsDirty compares the two sets,
 * InnerFieldValuePairs turns them into insert or update parameters, and OnSavedAsync copies
 * current into persisted after a successful insert or update. IsNew depends only on the persisted
 * key being 0. Nested index classes build a restriction on the key, the name or a caller-built
 * condition, then create and load a row or a row collection from it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Localization;

namespace ZenreTix.CRM.Rows
{    
    ///<summary>
    ///Class that represents the table 'dbo.Country'. Inherits from the <see cref='TableRowBase'/> class
    ///Each instance represents a row in the underlying table.
    ///</summary> 
    [ExcludeFromCodeCoverage]
    public partial class CountryRow : TableRowBase, IMDOListElement
    {
        /// <summary>
        /// Set by the constructor, from the index or from the shared table info, and replaced by
        /// OnLoad with the reader's table info. Every column lookup for parameters, validation and
        /// read rights goes through this field, so parameter building and rights checks use
        /// whichever instance was stored last.
        /// </summary>
        private CountryTableInfo _tableInfo;
        

        #region Private persisted fields.

        /// <summary>
        /// Persisted values mirror the database as last loaded by OnLoad or saved by OnSavedAsync.
        /// Apart from those two, only SetRowAsNew changes them here, and it zeroes the key alone.
        /// The strings start as empty rather than null and the dates as DateTime.MinValue, so a
        /// fresh row compares cleanly against its current values.
        /// </summary>
        protected int _persistedCountryId;
        protected string _persistedName = string.Empty;
        protected short _persistedRank;
        protected string _persistedTooltip = string.Empty;
        protected short _persistedDeleted;
        protected string _persistedEnglishName = string.Empty;
        protected string _persistedZipPrefix = string.Empty;
        protected uint _persistedFlagresId;
        protected int _persistedAddressLayout;
        protected int _persistedAddressLayoutDomestic;
        protected int _persistedAddressLayoutForeign;
        protected int _persistedCurrencyId;
        protected string _persistedOrgNrText = string.Empty;
        protected string _persistedDomainName = string.Empty;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
        protected uint _persistedDefaultLcid;
        protected string _persistedDialInPrefix = string.Empty;
        protected string _persistedDialOutPrefix = string.Empty;
        protected string _persistedInterAreaPrefix = string.Empty;
        protected string _persistedCustomPhoneDesc = string.Empty;
        protected short _persistedPhonePartOfNA;
        protected short _persistedIsBuiltIn;
        protected uint _persistedIsoNumber;
        protected string _persistedAbbrev3 = string.Empty;
        protected string _persistedAbbrev2 = string.Empty;
        protected int _persistedTzLocationId;

        #endregion

        #region Private current fields.

        /// <summary>
        /// Current values are what the properties read and write and what a save sends; Reset
        /// copies the persisted set into them. On a fresh row both sets hold the same defaults, so
        /// IsDirty is false until a property, the indexer, UpdateRow or a validator changes one of
        /// them.
        /// </summary>
        protected int _currentCountryId;
        protected string _currentName = string.Empty;
        protected short _currentRank;
        protected string _currentTooltip = string.Empty;
        protected short _currentDeleted;
        protected string _currentEnglishName = string.Empty;
        protected string _currentZipPrefix = string.Empty;
        protected uint _currentFlagresId;
        protected int _currentAddressLayout;
        protected int _currentAddressLayoutDomestic;
        protected int _currentAddressLayoutForeign;
        protected int _currentCurrencyId;
        protected string _currentOrgNrText = string.Empty;
        protected string _currentDomainName = string.Empty;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;
        protected uint _currentDefaultLcid;
        protected string _currentDialInPrefix = string.Empty;
        protected string _currentDialOutPrefix = string.Empty;
        protected string _currentInterAreaPrefix = string.Empty;
        protected string _currentCustomPhoneDesc = string.Empty;
        protected short _currentPhonePartOfNA;
        protected short _currentIsBuiltIn;
        protected uint _currentIsoNumber;
        protected string _currentAbbrev3 = string.Empty;
        protected string _currentAbbrev2 = string.Empty;
        protected int _currentTzLocationId;

        #endregion

        #region Private fields used by embedded MDO
        
        /// <summary>
        /// Starts at the enum's zero value until ElementType is set. Only Key reads it, and Key
        /// works only if the value is Item, Heading or HeadingLink.
        /// </summary>
        protected MDOListElementType _nodeType;

        #endregion
        
        #region Null Reference Handling
        
        /// <summary>
        /// Gets or sets the value of a field in the row's underlying table
        /// using the field's name.
        /// </summary>
        /// <value>
        /// Type: System.Object
        /// </value>
        public override object this[string fieldName]
        {
            // Each case reads the public virtual property, so an override in a derived class also
            // changes what the indexer returns. The value comes back boxed in the column's own
            // type; reading "Rank" yields a boxed short. Unlike GetPersistedFieldValue, this
            // getter checks no read right.
            get
            {
                // Matching ignores case and underscores, so "Country_Id", "COUNTRYID" and
                // "countryid" all select the same field.
                switch(fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "countryid" : return this.CountryId;
                    case "name" : return this.Name;
                    case "rank" : return this.Rank;
                    case "tooltip" : return this.Tooltip;
                    case "deleted" : return this.Deleted;
                    case "englishname" : return this.EnglishName;
                    case "zipprefix" : return this.ZipPrefix;
                    case "flagresid" : return this.FlagresId;
                    case "addresslayout" : return this.AddressLayout;
                    case "addresslayoutdomestic" : return this.AddressLayoutDomestic;
                    case "addresslayoutforeign" : return this.AddressLayoutForeign;
                    case "currencyid" : return this.CurrencyId;
                    case "orgnrtext" : return this.OrgNrText;
                    case "domainname" : return this.DomainName;
                    case "registered" : return this.Registered;
                    case "registeredassociateid" : return this.RegisteredAssociateId;
                    case "updated" : return this.Updated;
                    case "updatedassociateid" : return this.UpdatedAssociateId;
                    case "updatedcount" : return this.UpdatedCount;
                    case "defaultlcid" : return this.DefaultLcid;
                    case "dialinprefix" : return this.DialInPrefix;
                    case "dialoutprefix" : return this.DialOutPrefix;
                    case "interareaprefix" : return this.InterAreaPrefix;
                    case "customphonedesc" : return this.CustomPhoneDesc;
                    case "phonepartofna" : return this.PhonePartOfNA;
                    case "isbuiltin" : return this.IsBuiltIn;
                    case "isonumber" : return this.IsoNumber;
                    case "abbrev3" : return this.Abbrev3;
                    case "abbrev2" : return this.Abbrev2;
                    case "tzlocationid" : return this.TzLocationId;
                    // A name that matches no column after normalisation throws here, for example
                    // "Country Id" with a space. A null fieldName fails earlier, with
                    // NullReferenceException from ToLowerInvariant.
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                // Writes go through the virtual properties rather than straight to the fields, so
                // a property override also applies to writes made through the indexer.
                switch(fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The key is assigned only by loading, SetPrimaryKey or an IdxCountryId
                    // lookup, never through the indexer.
                    case "countryid" : throw new SoException("It is not possible assign a value to the primary key.", true );
                    // The casts are unboxing conversions, so the boxed value must be exactly the
                    // column's type; for example a boxed int for Rank throws InvalidCastException
                    // rather than narrowing to short.
                    case "name" : this.Name = (string) value; break;
                    case "rank" : this.Rank = (short) value; break;
                    case "tooltip" : this.Tooltip = (string) value; break;
                    case "deleted" : this.Deleted = (short) value; break;
                    case "englishname" : this.EnglishName = (string) value; break;
                    case "zipprefix" : this.ZipPrefix = (string) value; break;
                    // The same exact-type rule applies to FlagresId, DefaultLcid and IsoNumber,
                    // which are uint: a boxed int such as 5 throws InvalidCastException instead of
                    // converting.
                    case "flagresid" : this.FlagresId = (uint) value; break;
                    case "addresslayout" : this.AddressLayout = (int) value; break;
                    case "addresslayoutdomestic" : this.AddressLayoutDomestic = (int) value; break;
                    case "addresslayoutforeign" : this.AddressLayoutForeign = (int) value; break;
                    case "currencyid" : this.CurrencyId = (int) value; break;
                    case "orgnrtext" : this.OrgNrText = (string) value; break;
                    case "domainname" : this.DomainName = (string) value; break;
                    // A null value for a DateTime column throws NullReferenceException when
                    // unboxed, while a null for a string column is stored as null and then counts
                    // as a change against an empty persisted string.
                    case "registered" : this.Registered = (DateTime) value; break;
                    case "registeredassociateid" : this.RegisteredAssociateId = (int) value; break;
                    case "updated" : this.Updated = (DateTime) value; break;
                    case "updatedassociateid" : this.UpdatedAssociateId = (int) value; break;
                    case "updatedcount" : this.UpdatedCount = (short) value; break;
                    case "defaultlcid" : this.DefaultLcid = (uint) value; break;
                    case "dialinprefix" : this.DialInPrefix = (string) value; break;
                    case "dialoutprefix" : this.DialOutPrefix = (string) value; break;
                    case "interareaprefix" : this.InterAreaPrefix = (string) value; break;
                    case "customphonedesc" : this.CustomPhoneDesc = (string) value; break;
                    case "phonepartofna" : this.PhonePartOfNA = (short) value; break;
                    case "isbuiltin" : this.IsBuiltIn = (short) value; break;
                    case "isonumber" : this.IsoNumber = (uint) value; break;
                    case "abbrev3" : this.Abbrev3 = (string) value; break;
                    case "abbrev2" : this.Abbrev2 = (string) value; break;
                    case "tzlocationid" : this.TzLocationId = (int) value; break;
                    // Unknown names are rejected on write just as on read, so a misspelt column
                    // never sets anything.
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }
        
        /// <summary>
        /// Mirrors the indexer setter, with the same name matching and the same refusal to assign
        /// the key.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch(fieldName.ToLowerInvariant().Replace("_", ""))
            {
                // The key is refused here too, so neither name-based write path can change
                // CountryId.
                case "countryid" : throw new SoException("It is not possible assign a value to the primary key.", true );
                case "name" : this.Name = (string) value; break;
                case "rank" : this.Rank = (short) value; break;
                case "tooltip" : this.Tooltip = (string) value; break;
                case "deleted" : this.Deleted = (short) value; break;
                case "englishname" : this.EnglishName = (string) value; break;
                case "zipprefix" : this.ZipPrefix = (string) value; break;
                case "flagresid" : this.FlagresId = (uint) value; break;
                case "addresslayout" : this.AddressLayout = (int) value; break;
                case "addresslayoutdomestic" : this.AddressLayoutDomestic = (int) value; break;
                case "addresslayoutforeign" : this.AddressLayoutForeign = (int) value; break;
                case "currencyid" : this.CurrencyId = (int) value; break;
                case "orgnrtext" : this.OrgNrText = (string) value; break;
                case "domainname" : this.DomainName = (string) value; break;
                case "registered" : this.Registered = (DateTime) value; break;
                case "registeredassociateid" : this.RegisteredAssociateId = (int) value; break;
                case "updated" : this.Updated = (DateTime) value; break;
                case "updatedassociateid" : this.UpdatedAssociateId = (int) value; break;
                case "updatedcount" : this.UpdatedCount = (short) value; break;
                case "defaultlcid" : this.DefaultLcid = (uint) value; break;
                case "dialinprefix" : this.DialInPrefix = (string) value; break;
                case "dialoutprefix" : this.DialOutPrefix = (string) value; break;
                case "interareaprefix" : this.InterAreaPrefix = (string) value; break;
                case "customphonedesc" : this.CustomPhoneDesc = (string) value; break;
                case "phonepartofna" : this.PhonePartOfNA = (short) value; break;
                case "isbuiltin" : this.IsBuiltIn = (short) value; break;
                case "isonumber" : this.IsoNumber = (uint) value; break;
                case "abbrev3" : this.Abbrev3 = (string) value; break;
                case "abbrev2" : this.Abbrev2 = (string) value; break;
                case "tzlocationid" : this.TzLocationId = (int) value; break;
                // Matching uses the same lower-case, underscore-free form as the indexer, so any
                // name the indexer accepts is accepted here with the same result.
                default: throw new ArgumentException("Unknown field: " + fieldName);
            }
        }
        
        /// <summary>
        /// Gets the persisted value of a field.
        /// </summary>
        /// <returns>Type: System.Object</returns>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A field belongs to this row when it comes from this exact table info object, or, for
            // a new row, from any table info for the same table, since a new row may not yet be
            // bound to the instance a query used. Fields of other tables yield null.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                // The column is picked by the field's name with the same normalisation as the
                // indexer, after the check above has matched the field's table. For example, take
                // two CountryTableInfo instances A and B for which IsSameTable holds, and a row
                // loaded through A: a field from B gets null, while before loading, when IsNew is
                // true, the same field passes the check.
                switch(field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // Without read right the caller gets the type's default (0, empty string or
                    // DateTime.MinValue) rather than the stored value, so a default here does not
                    // prove the column holds a default.
                    case "countryid" : return _sentries.FieldRight(_tableInfo.CountryId).CanDo(EFieldRight.Read) ? _persistedCountryId : 0;
                    case "name" : return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty;
                    // The (short)0 and 0u fallbacks give both branches of each conditional the
                    // column's own type, so the boxed result has the same type whether or not read
                    // is allowed.
                    case "rank" : return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : (short)0;
                    case "tooltip" : return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read) ? _persistedTooltip : string.Empty;
                    case "deleted" : return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? _persistedDeleted : (short)0;
                    case "englishname" : return _sentries.FieldRight(_tableInfo.EnglishName).CanDo(EFieldRight.Read) ? _persistedEnglishName : string.Empty;
                    case "zipprefix" : return _sentries.FieldRight(_tableInfo.ZipPrefix).CanDo(EFieldRight.Read) ? _persistedZipPrefix : string.Empty;
                    case "flagresid" : return _sentries.FieldRight(_tableInfo.FlagresId).CanDo(EFieldRight.Read) ? _persistedFlagresId : 0u;
                    case "addresslayout" : return _sentries.FieldRight(_tableInfo.AddressLayout).CanDo(EFieldRight.Read) ? _persistedAddressLayout : 0;
                    case "addresslayoutdomestic" : return _sentries.FieldRight(_tableInfo.AddressLayoutDomestic).CanDo(EFieldRight.Read) ? _persistedAddressLayoutDomestic : 0;
                    case "addresslayoutforeign" : return _sentries.FieldRight(_tableInfo.AddressLayoutForeign).CanDo(EFieldRight.Read) ? _persistedAddressLayoutForeign : 0;
                    case "currencyid" : return _sentries.FieldRight(_tableInfo.CurrencyId).CanDo(EFieldRight.Read) ? _persistedCurrencyId : 0;
                    case "orgnrtext" : return _sentries.FieldRight(_tableInfo.OrgNrText).CanDo(EFieldRight.Read) ? _persistedOrgNrText : string.Empty;
                    case "domainname" : return _sentries.FieldRight(_tableInfo.DomainName).CanDo(EFieldRight.Read) ? _persistedDomainName : string.Empty;
                    case "registered" : return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid" : return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated" : return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid" : return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount" : return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                    case "defaultlcid" : return _sentries.FieldRight(_tableInfo.DefaultLcid).CanDo(EFieldRight.Read) ? _persistedDefaultLcid : 0u;
                    case "dialinprefix" : return _sentries.FieldRight(_tableInfo.DialInPrefix).CanDo(EFieldRight.Read) ? _persistedDialInPrefix : string.Empty;
                    case "dialoutprefix" : return _sentries.FieldRight(_tableInfo.DialOutPrefix).CanDo(EFieldRight.Read) ? _persistedDialOutPrefix : string.Empty;
                    case "interareaprefix" : return _sentries.FieldRight(_tableInfo.InterAreaPrefix).CanDo(EFieldRight.Read) ? _persistedInterAreaPrefix : string.Empty;
                    case "customphonedesc" : return _sentries.FieldRight(_tableInfo.CustomPhoneDesc).CanDo(EFieldRight.Read) ? _persistedCustomPhoneDesc : string.Empty;
                    case "phonepartofna" : return _sentries.FieldRight(_tableInfo.PhonePartOfNA).CanDo(EFieldRight.Read) ? _persistedPhonePartOfNA : (short)0;
                    case "isbuiltin" : return _sentries.FieldRight(_tableInfo.IsBuiltIn).CanDo(EFieldRight.Read) ? _persistedIsBuiltIn : (short)0;
                    case "isonumber" : return _sentries.FieldRight(_tableInfo.IsoNumber).CanDo(EFieldRight.Read) ? _persistedIsoNumber : 0u;
                    case "abbrev3" : return _sentries.FieldRight(_tableInfo.Abbrev3).CanDo(EFieldRight.Read) ? _persistedAbbrev3 : string.Empty;
                    case "abbrev2" : return _sentries.FieldRight(_tableInfo.Abbrev2).CanDo(EFieldRight.Read) ? _persistedAbbrev2 : string.Empty;
                    case "tzlocationid" : return _sentries.FieldRight(_tableInfo.TzLocationId).CanDo(EFieldRight.Read) ? _persistedTzLocationId : 0;
                    // Reached only for a field of this table whose name is not one of the listed
                    // columns; fields of other tables never reach the switch.
                    default: throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            // Null marks a field that does not belong to this row's table. It differs from the
            // typed defaults returned when read right is missing.
            return null;
        }
        
        /// <summary>
        /// Reports whether GetPersistedFieldValue would hand back the stored value. It is true only
        /// for a listed column of this table that the current rights allow reading.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same table match as GetPersistedFieldValue, so a field reported unknown
            // here is one that GetPersistedFieldValue masks or returns null for.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch(field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // The rights are looked up on this row's own table info fields, not on the
                    // field passed in, so an aliased field is checked against the matching column
                    // of this row.
                    case "countryid" : return _sentries.FieldRight(_tableInfo.CountryId).CanDo(EFieldRight.Read);
                    case "name" : return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                    case "rank" : return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
                    case "tooltip" : return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
                    case "deleted" : return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
                    case "englishname" : return _sentries.FieldRight(_tableInfo.EnglishName).CanDo(EFieldRight.Read);
                    case "zipprefix" : return _sentries.FieldRight(_tableInfo.ZipPrefix).CanDo(EFieldRight.Read);
                    case "flagresid" : return _sentries.FieldRight(_tableInfo.FlagresId).CanDo(EFieldRight.Read);
                    case "addresslayout" : return _sentries.FieldRight(_tableInfo.AddressLayout).CanDo(EFieldRight.Read);
                    case "addresslayoutdomestic" : return _sentries.FieldRight(_tableInfo.AddressLayoutDomestic).CanDo(EFieldRight.Read);
                    case "addresslayoutforeign" : return _sentries.FieldRight(_tableInfo.AddressLayoutForeign).CanDo(EFieldRight.Read);
                    case "currencyid" : return _sentries.FieldRight(_tableInfo.CurrencyId).CanDo(EFieldRight.Read);
                    case "orgnrtext" : return _sentries.FieldRight(_tableInfo.OrgNrText).CanDo(EFieldRight.Read);
                    case "domainname" : return _sentries.FieldRight(_tableInfo.DomainName).CanDo(EFieldRight.Read);
                    case "registered" : return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid" : return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated" : return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid" : return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount" : return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                    case "defaultlcid" : return _sentries.FieldRight(_tableInfo.DefaultLcid).CanDo(EFieldRight.Read);
                    case "dialinprefix" : return _sentries.FieldRight(_tableInfo.DialInPrefix).CanDo(EFieldRight.Read);
                    case "dialoutprefix" : return _sentries.FieldRight(_tableInfo.DialOutPrefix).CanDo(EFieldRight.Read);
                    case "interareaprefix" : return _sentries.FieldRight(_tableInfo.InterAreaPrefix).CanDo(EFieldRight.Read);
                    case "customphonedesc" : return _sentries.FieldRight(_tableInfo.CustomPhoneDesc).CanDo(EFieldRight.Read);
                    case "phonepartofna" : return _sentries.FieldRight(_tableInfo.PhonePartOfNA).CanDo(EFieldRight.Read);
                    case "isbuiltin" : return _sentries.FieldRight(_tableInfo.IsBuiltIn).CanDo(EFieldRight.Read);
                    case "isonumber" : return _sentries.FieldRight(_tableInfo.IsoNumber).CanDo(EFieldRight.Read);
                    case "abbrev3" : return _sentries.FieldRight(_tableInfo.Abbrev3).CanDo(EFieldRight.Read);
                    case "abbrev2" : return _sentries.FieldRight(_tableInfo.Abbrev2).CanDo(EFieldRight.Read);
                    case "tzlocationid" : return _sentries.FieldRight(_tableInfo.TzLocationId).CanDo(EFieldRight.Read);
                }
            }
            // Unknown names fall through to false here instead of throwing, unlike
            // GetPersistedFieldValue.
            return false;
        }
        #endregion

        #region Constructors

        /// <summary>
        /// A null index falls back to the shared country table info, so a row made by CreateNew
        /// still has a table info before anything is loaded.
        /// </summary>
        protected internal CountryRow( CountryRowIdxBase idx ) :
            base( idx )
        {
            // The index passed here is the one the ToCountryRow methods hand over, so the row
            // looks up columns on the same table info instance that the index built its
            // restriction on.
            if(idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetCountryTableInfo();
        }

        /// <summary>
        /// Creates a new <see cref="CountryRow"/> instance.
        /// </summary>
        public static CountryRow CreateNew()
        {
            // Rows are made through ClassFactory rather than by calling the protected internal
            // constructor directly; the result is cast to CountryRow, and the cast throws if the
            // factory returns some other type.
            return (CountryRow)ClassFactory.Create(typeof(CountryRow));
        }
        
        /// <summary>
        /// Builds a row from the record the reader is positioned on, looking the key column up
        /// through the given tableInfo rather than through the shared one, and passing the same
        /// tableInfo on to Load.
        /// </summary>
        public static CountryRow GetFromReader(SoDataReader reader, CountryTableInfo tableInfo)
        {
            CountryRow row = CountryRow.CreateNew();
            // When the key column is null the row is returned unloaded, so it stays new with empty
            // defaults rather than failing.
            if(reader[tableInfo.CountryId] != null)
                row.Load(reader, tableInfo);

            return row;
        }

        /// <summary>
        /// The attribute asks the sync method generator to emit a blocking counterpart of this
        /// method. ConfigureAwait(false) resumes without the caller's synchronisation context.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<CountryRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // The search object carries the restriction and ordering; this method only forwards it
            // and the token.
            return await query.ToCountryRowAsync(cancellationToken).ConfigureAwait(false);
        }

        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<CountryRow> GetFromIdxCountryIdAsync(int countryId, CancellationToken cancellationToken = default)
        {
            // The index's restriction compares CountryId with the given id, and its UpdateRow
            // presets the row's current key to the same id.
            IdxCountryId idx = new IdxCountryId(countryId);
            return await idx.ToCountryRowAsync(cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Matches on Name by equality, so several rows may match although only one row object is
        /// returned; which one comes back is decided by the load, not here.
        /// </summary>
        public static async Task<CountryRow> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default)
        {
            IdxName idx = new IdxName(name);
            return await idx.ToCountryRowAsync(cancellationToken).ConfigureAwait(false);
        }

        #endregion

        /// <summary>
        /// Gets the table information object.
        /// </summary>
        public override ZenreTix.Data.SQL.TableInfo TableInfo
        {
            // Returns the field as it stands, which OnLoad may have replaced, so callers that
            // compare field.Parent with it see the instance the row was loaded with.
            get
            {
                return _tableInfo;
            }
        }
        
        /// <summary>
        /// Gets the table information object.
        /// </summary>
        public CountryTableInfo CountryTableInfo
        {
            // Same object as TableInfo, typed as CountryTableInfo so callers can reach the column
            // fields without a cast.
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Filling in defaults is left to RowDefaulter, which receives this row; what it sets
        /// depends on the strategy passed.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken).ConfigureAwait(false);
        }
        
        /// <summary>
        /// Creates a string that represents the current object.
        /// </summary>
        public override string  ToString()
        {
            // For example, a clean loaded row with key 47, Name "Norway", Abbrev2 "NO" and all
            // other text empty gives "Country (47) Norway, NO, ". Numeric and date columns other
            // than the key never appear.
            string val = "Country ";
            // Both flags can appear together, giving "[New] [Dirty] " for a new row that has been
            // edited.
            if(this.IsNew == true) val += "[New] "; 
            if(this.IsDirty == true) val += "[Dirty] "; 
            // The key is read through the virtual property, while the text columns below are read
            // from the fields directly, so overriding Name or the other text properties does not
            // change this output.
            val += "(" + CountryId + ") "; 
            // Only non-empty text columns are listed, each followed by ", ", so the result keeps a
            // trailing separator.
            if(_currentName != string.Empty) val += _currentName + ", "; 
            // A null text field is not equal to string.Empty, so it is listed anyway and adds a
            // bare ", ".
            if(_currentTooltip != string.Empty) val += _currentTooltip + ", "; 
            if(_currentEnglishName != string.Empty) val += _currentEnglishName + ", "; 
            if(_currentZipPrefix != string.Empty) val += _currentZipPrefix + ", "; 
            if(_currentOrgNrText != string.Empty) val += _currentOrgNrText + ", "; 
            if(_currentDomainName != string.Empty) val += _currentDomainName + ", "; 
            if(_currentDialInPrefix != string.Empty) val += _currentDialInPrefix + ", "; 
            if(_currentDialOutPrefix != string.Empty) val += _currentDialOutPrefix + ", "; 
            if(_currentInterAreaPrefix != string.Empty) val += _currentInterAreaPrefix + ", "; 
            if(_currentCustomPhoneDesc != string.Empty) val += _currentCustomPhoneDesc + ", "; 
            if(_currentAbbrev3 != string.Empty) val += _currentAbbrev3 + ", "; 
            if(_currentAbbrev2 != string.Empty) val += _currentAbbrev2 + ", "; 
            return val;
        }
        
        /// <summary>
        /// Stores the element type for list use. The setter checks nothing, so an unsupported type
        /// only shows up when Key is read.
        /// </summary>
        public MDOListElementType ElementType
        {
            get { return _nodeType; }
            set { _nodeType = value; }
        }
        
        /// <summary>
        /// Only the three listed element types yield the country id; any other type set through
        /// ElementType throws.
        /// </summary>
        public int Key
        {
            get 
            {
                // The three accepted types all map to the same key, the current CountryId, so a
                // heading and an item built from one row share a key.
                switch(_nodeType)
                {
                    case MDOListElementType.Item :
                    case MDOListElementType.Heading :
                    case MDOListElementType.HeadingLink :
                        return this.CountryId;
                }
                // Any element type other than the three listed ends here.
                throw new SoException("The nodetype was of the wrong type! Source: " + GetType().FullName, true );
            }
        }
        
        /// <summary>
        /// The element's value is the row itself, so a list consumer receives the whole row rather
        /// than one column.
        /// </summary>
        public object Value { get { return this; } }

        /// <summary>
        /// Convert.ToInt32 returns an int unchanged; the value used is the current key, not the
        /// persisted one.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
		{
			// The key is taken from the current value, which for a new row is 0 or -1 until
			// SetPrimaryKey runs.
			get { return S.Parameter( Convert.ToInt32( _currentCountryId ) ); }
		}

		/// <summary>
		/// Names the key column, paired with InnerPrimaryKeyValue to identify this row.
		/// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
            get { return _tableInfo.CountryId; }
		}
		
		public override bool IsNew
        {
            // A row counts as new exactly when the persisted key is 0, so every loaded row must
            // carry a nonzero CountryId or it will be inserted again instead of updated.
            get { return _persistedCountryId == 0; }
        }

        /// <summary>
        /// Zeroing the persisted key makes IsNew true; setting the current key to -1 keeps IsDirty
        /// true even when every other field matches, because -1 never equals the persisted 0.
        /// </summary>
        public override void SetRowAsNew()
        {
            // Only the key is touched. Every other persisted and current field keeps its value, so
            // the row's data carries over into the insert that follows.
            _persistedCountryId = 0;
            _currentCountryId = -1;
        }
			
		/// <summary>
		/// Every column is compared, so a row whose edits were later set back to the loaded values
		/// is clean again.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				// String columns compare with != by value, so a separately built but equal string
				// is not a change, while a null against an empty string is. DateTime compares by
				// ticks only.
				return 
                (
					(_currentCountryId != _persistedCountryId) ||
					(_currentName != _persistedName) ||
					(_currentRank != _persistedRank) ||
					(_currentTooltip != _persistedTooltip) ||
					(_currentDeleted != _persistedDeleted) ||
					(_currentEnglishName != _persistedEnglishName) ||
					(_currentZipPrefix != _persistedZipPrefix) ||
					(_currentFlagresId != _persistedFlagresId) ||
					(_currentAddressLayout != _persistedAddressLayout) ||
					(_currentAddressLayoutDomestic != _persistedAddressLayoutDomestic) ||
					(_currentAddressLayoutForeign != _persistedAddressLayoutForeign) ||
					(_currentCurrencyId != _persistedCurrencyId) ||
					(_currentOrgNrText != _persistedOrgNrText) ||
					(_currentDomainName != _persistedDomainName) ||
					(_currentRegistered != _persistedRegistered) ||
					(_currentRegisteredAssociateId != _persistedRegisteredAssociateId) ||
					(_currentUpdated != _persistedUpdated) ||
					(_currentUpdatedAssociateId != _persistedUpdatedAssociateId) ||
					(_currentUpdatedCount != _persistedUpdatedCount) ||
					(_currentDefaultLcid != _persistedDefaultLcid) ||
					(_currentDialInPrefix != _persistedDialInPrefix) ||
					(_currentDialOutPrefix != _persistedDialOutPrefix) ||
					(_currentInterAreaPrefix != _persistedInterAreaPrefix) ||
					(_currentCustomPhoneDesc != _persistedCustomPhoneDesc) ||
					(_currentPhonePartOfNA != _persistedPhonePartOfNA) ||
					(_currentIsBuiltIn != _persistedIsBuiltIn) ||
					(_currentIsoNumber != _persistedIsoNumber) ||
					(_currentAbbrev3 != _persistedAbbrev3) ||
					(_currentAbbrev2 != _persistedAbbrev2) ||
					(_currentTzLocationId != _persistedTzLocationId)
                );
			}
		}

        /// <summary>
        /// Gets the names and values of the fields that should be persisted in the
        /// underlying database.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // A fresh collection is built on every read, so the result reflects the fields at
                // the moment of reading and holds nothing between saves.
                ArgumentParameterCollection pairs = new ArgumentParameterCollection();
                // A new row sends every column, including unchanged defaults, while an existing
                // row sends only the columns whose current value differs from the persisted one.
                // For example, changing only Name on a loaded row yields a single pair.
                if(this.IsNew == true)
                {
                    // The current key is sent as is; after SetRowAsNew it is -1 until
                    // SetPrimaryKey supplies the real value.
                    pairs[_tableInfo.CountryId] = S.Parameter( _currentCountryId );
                    pairs[_tableInfo.Name] = S.Parameter( _currentName );
                    // The short columns are the only ones passed with the extra true argument,
                    // both here and in the update branch below; keep the two branches consistent
                    // when adding a short column.
                    pairs[_tableInfo.Rank] = S.Parameter( _currentRank, true );
                    pairs[_tableInfo.Tooltip] = S.Parameter( _currentTooltip );
                    pairs[_tableInfo.Deleted] = S.Parameter( _currentDeleted, true );
                    pairs[_tableInfo.EnglishName] = S.Parameter( _currentEnglishName );
                    pairs[_tableInfo.ZipPrefix] = S.Parameter( _currentZipPrefix );
                    pairs[_tableInfo.FlagresId] = S.Parameter( _currentFlagresId );
                    pairs[_tableInfo.AddressLayout] = S.Parameter( _currentAddressLayout );
                    pairs[_tableInfo.AddressLayoutDomestic] = S.Parameter( _currentAddressLayoutDomestic );
                    pairs[_tableInfo.AddressLayoutForeign] = S.Parameter( _currentAddressLayoutForeign );
                    pairs[_tableInfo.CurrencyId] = S.Parameter( _currentCurrencyId );
                    pairs[_tableInfo.OrgNrText] = S.Parameter( _currentOrgNrText );
                    pairs[_tableInfo.DomainName] = S.Parameter( _currentDomainName );
                    // Nothing in this class stamps Registered or Updated, so a new row sends
                    // DateTime.MinValue for them unless something else sets them before the save.
                    pairs[_tableInfo.Registered] = S.Parameter( _currentRegistered );
                    pairs[_tableInfo.RegisteredAssociateId] = S.Parameter( _currentRegisteredAssociateId );
                    pairs[_tableInfo.Updated] = S.Parameter( _currentUpdated );
                    pairs[_tableInfo.UpdatedAssociateId] = S.Parameter( _currentUpdatedAssociateId );
                    pairs[_tableInfo.UpdatedCount] = S.Parameter( _currentUpdatedCount, true );
                    pairs[_tableInfo.DefaultLcid] = S.Parameter( _currentDefaultLcid );
                    pairs[_tableInfo.DialInPrefix] = S.Parameter( _currentDialInPrefix );
                    pairs[_tableInfo.DialOutPrefix] = S.Parameter( _currentDialOutPrefix );
                    pairs[_tableInfo.InterAreaPrefix] = S.Parameter( _currentInterAreaPrefix );
                    pairs[_tableInfo.CustomPhoneDesc] = S.Parameter( _currentCustomPhoneDesc );
                    pairs[_tableInfo.PhonePartOfNA] = S.Parameter( _currentPhonePartOfNA, true );
                    pairs[_tableInfo.IsBuiltIn] = S.Parameter( _currentIsBuiltIn, true );
                    pairs[_tableInfo.IsoNumber] = S.Parameter( _currentIsoNumber );
                    pairs[_tableInfo.Abbrev3] = S.Parameter( _currentAbbrev3 );
                    pairs[_tableInfo.Abbrev2] = S.Parameter( _currentAbbrev2 );
                    // After this line every column of the table has a pair, the key included, so
                    // the insert sets every column.
                    pairs[_tableInfo.TzLocationId] = S.Parameter( _currentTzLocationId );
                }
                else
                {
                    // On update the key goes into the restriction rather than the SET list, so a
                    // current key that has drifted from the persisted one would update a different
                    // row; the save is refused instead.
                    if(_currentCountryId != _persistedCountryId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. Country.CountryId) should be the same for an SQL UPDATE command!", true );
                    // Each remaining column is compared on its own, so the pairs are exactly the
                    // columns IsDirty would flag, minus the key. For example, changing Rank from 1
                    // to 2 and Tooltip from "" to "x" yields two pairs.
                    if(_currentName != _persistedName)
                        pairs[_tableInfo.Name] = S.Parameter( _currentName );
                    if(_currentRank != _persistedRank)
                        pairs[_tableInfo.Rank] = S.Parameter( _currentRank, true );
                    if(_currentTooltip != _persistedTooltip)
                        pairs[_tableInfo.Tooltip] = S.Parameter( _currentTooltip );
                    if(_currentDeleted != _persistedDeleted)
                        pairs[_tableInfo.Deleted] = S.Parameter( _currentDeleted, true );
                    if(_currentEnglishName != _persistedEnglishName)
                        pairs[_tableInfo.EnglishName] = S.Parameter( _currentEnglishName );
                    if(_currentZipPrefix != _persistedZipPrefix)
                        pairs[_tableInfo.ZipPrefix] = S.Parameter( _currentZipPrefix );
                    if(_currentFlagresId != _persistedFlagresId)
                        pairs[_tableInfo.FlagresId] = S.Parameter( _currentFlagresId );
                    if(_currentAddressLayout != _persistedAddressLayout)
                        pairs[_tableInfo.AddressLayout] = S.Parameter( _currentAddressLayout );
                    if(_currentAddressLayoutDomestic != _persistedAddressLayoutDomestic)
                        pairs[_tableInfo.AddressLayoutDomestic] = S.Parameter( _currentAddressLayoutDomestic );
                    if(_currentAddressLayoutForeign != _persistedAddressLayoutForeign)
                        pairs[_tableInfo.AddressLayoutForeign] = S.Parameter( _currentAddressLayoutForeign );
                    if(_currentCurrencyId != _persistedCurrencyId)
                        pairs[_tableInfo.CurrencyId] = S.Parameter( _currentCurrencyId );
                    if(_currentOrgNrText != _persistedOrgNrText)
                        pairs[_tableInfo.OrgNrText] = S.Parameter( _currentOrgNrText );
                    if(_currentDomainName != _persistedDomainName)
                        pairs[_tableInfo.DomainName] = S.Parameter( _currentDomainName );
                    if(_currentRegistered != _persistedRegistered)
                        pairs[_tableInfo.Registered] = S.Parameter( _currentRegistered );
                    if(_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                        pairs[_tableInfo.RegisteredAssociateId] = S.Parameter( _currentRegisteredAssociateId );
                    if(_currentUpdated != _persistedUpdated)
                        pairs[_tableInfo.Updated] = S.Parameter( _currentUpdated );
                    if(_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                        pairs[_tableInfo.UpdatedAssociateId] = S.Parameter( _currentUpdatedAssociateId );
                    if(_currentUpdatedCount != _persistedUpdatedCount)
                        pairs[_tableInfo.UpdatedCount] = S.Parameter( _currentUpdatedCount, true );
                    if(_currentDefaultLcid != _persistedDefaultLcid)
                        pairs[_tableInfo.DefaultLcid] = S.Parameter( _currentDefaultLcid );
                    if(_currentDialInPrefix != _persistedDialInPrefix)
                        pairs[_tableInfo.DialInPrefix] = S.Parameter( _currentDialInPrefix );
                    if(_currentDialOutPrefix != _persistedDialOutPrefix)
                        pairs[_tableInfo.DialOutPrefix] = S.Parameter( _currentDialOutPrefix );
                    if(_currentInterAreaPrefix != _persistedInterAreaPrefix)
                        pairs[_tableInfo.InterAreaPrefix] = S.Parameter( _currentInterAreaPrefix );
                    if(_currentCustomPhoneDesc != _persistedCustomPhoneDesc)
                        pairs[_tableInfo.CustomPhoneDesc] = S.Parameter( _currentCustomPhoneDesc );
                    if(_currentPhonePartOfNA != _persistedPhonePartOfNA)
                        pairs[_tableInfo.PhonePartOfNA] = S.Parameter( _currentPhonePartOfNA, true );
                    if(_currentIsBuiltIn != _persistedIsBuiltIn)
                        pairs[_tableInfo.IsBuiltIn] = S.Parameter( _currentIsBuiltIn, true );
                    if(_currentIsoNumber != _persistedIsoNumber)
                        pairs[_tableInfo.IsoNumber] = S.Parameter( _currentIsoNumber );
                    if(_currentAbbrev3 != _persistedAbbrev3)
                        pairs[_tableInfo.Abbrev3] = S.Parameter( _currentAbbrev3 );
                    if(_currentAbbrev2 != _persistedAbbrev2)
                        pairs[_tableInfo.Abbrev2] = S.Parameter( _currentAbbrev2 );
                    if(_currentTzLocationId != _persistedTzLocationId)
                        pairs[_tableInfo.TzLocationId] = S.Parameter( _currentTzLocationId );
                }
                // An existing row with no changes returns an empty collection.
                return pairs;
            }
        }
        /// <summary>
        /// Read-only. Within this class the current key changes only through SetPrimaryKey,
        /// SetRowAsNew, Reset, the UpdateRow of IdxCountryId and the by-reference call in Validate.
        /// </summary>
        public	virtual int CountryId
		{
			get { return _currentCountryId; }
		}

        /// <summary>
        /// Setters only assign. There is no change event, so edits are detected later by IsDirty
        /// comparing against the persisted value; the inequality check only skips a write that
        /// would change nothing.
        /// </summary>
        public virtual string Name
        {
            get
            {
                return _currentName;
            }
            set
            {
                if(_currentName != value)
                    _currentName = value;
            }
        }
        
        /// <summary>
        /// No range or validity check runs in any setter. Within this class, Validate is the only
        /// place where current values pass through a RowValidator.
        /// </summary>
        public virtual short Rank
        {
            get
            {
                return _currentRank;
            }
            set
            {
                if(_currentRank != value)
                    _currentRank = value;
            }
        }
        
        /// <summary>
        /// A null value is accepted and stored. Against a persisted empty string it counts as a
        /// change, so the row turns dirty and an update sends null.
        /// </summary>
        public virtual string Tooltip
        {
            get
            {
                return _currentTooltip;
            }
            set
            {
                if(_currentTooltip != value)
                    _currentTooltip = value;
            }
        }
        
        /// <summary>
        /// Any short is stored and saved as given; this setter enforces no range.
        /// </summary>
        public virtual short Deleted
        {
            get
            {
                return _currentDeleted;
            }
            set
            {
                if(_currentDeleted != value)
                    _currentDeleted = value;
            }
        }
        
        public virtual string EnglishName
        {
            get
            {
                return _currentEnglishName;
            }
            set
            {
                if(_currentEnglishName != value)
                    _currentEnglishName = value;
            }
        }
        
        public virtual string ZipPrefix
        {
            get
            {
                return _currentZipPrefix;
            }
            set
            {
                if(_currentZipPrefix != value)
                    _currentZipPrefix = value;
            }
        }
        
        /// <summary>
        /// The three uint columns (FlagresId, DefaultLcid and IsoNumber) are compared, copied and
        /// saved like the others; only their boxed type differs when they are read or written by
        /// name.
        /// </summary>
        public virtual uint FlagresId
        {
            get
            {
                return _currentFlagresId;
            }
            set
            {
                if(_currentFlagresId != value)
                    _currentFlagresId = value;
            }
        }
        
        public virtual int AddressLayout
        {
            get
            {
                return _currentAddressLayout;
            }
            set
            {
                if(_currentAddressLayout != value)
                    _currentAddressLayout = value;
            }
        }
        
        public virtual int AddressLayoutDomestic
        {
            get
            {
                return _currentAddressLayoutDomestic;
            }
            set
            {
                if(_currentAddressLayoutDomestic != value)
                    _currentAddressLayoutDomestic = value;
            }
        }
        
        public virtual int AddressLayoutForeign
        {
            get
            {
                return _currentAddressLayoutForeign;
            }
            set
            {
                if(_currentAddressLayoutForeign != value)
                    _currentAddressLayoutForeign = value;
            }
        }
        
        public virtual int CurrencyId
        {
            get
            {
                return _currentCurrencyId;
            }
            set
            {
                if(_currentCurrencyId != value)
                    _currentCurrencyId = value;
            }
        }
        
        public virtual string OrgNrText
        {
            get
            {
                return _currentOrgNrText;
            }
            set
            {
                if(_currentOrgNrText != value)
                    _currentOrgNrText = value;
            }
        }
        
        public virtual string DomainName
        {
            get
            {
                return _currentDomainName;
            }
            set
            {
                if(_currentDomainName != value)
                    _currentDomainName = value;
            }
        }
        
        /// <summary>
        /// DateTime equality compares ticks and ignores Kind, so assigning the same instant with
        /// another Kind is not a change and is not sent on update.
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
                    _currentRegistered = value;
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
                    _currentRegisteredAssociateId = value;
            }
        }
        
        public virtual DateTime Updated
        {
            get
            {
                return _currentUpdated;
            }
            set
            {
                if(_currentUpdated != value)
                    _currentUpdated = value;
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
                    _currentUpdatedAssociateId = value;
            }
        }
        
        /// <summary>
        /// Nothing in this class increments this value, so whatever the caller leaves here is what
        /// a save writes.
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
                    _currentUpdatedCount = value;
            }
        }
        
        /// <summary>
        /// Stored as uint, so a value taken from a signed source needs an explicit cast before it
        /// is assigned.
        /// </summary>
        public virtual uint DefaultLcid
        {
            get
            {
                return _currentDefaultLcid;
            }
            set
            {
                if(_currentDefaultLcid != value)
                    _currentDefaultLcid = value;
            }
        }
        
        public virtual string DialInPrefix
        {
            get
            {
                return _currentDialInPrefix;
            }
            set
            {
                if(_currentDialInPrefix != value)
                    _currentDialInPrefix = value;
            }
        }
        
        public virtual string DialOutPrefix
        {
            get
            {
                return _currentDialOutPrefix;
            }
            set
            {
                if(_currentDialOutPrefix != value)
                    _currentDialOutPrefix = value;
            }
        }
        
        public virtual string InterAreaPrefix
        {
            get
            {
                return _currentInterAreaPrefix;
            }
            set
            {
                if(_currentInterAreaPrefix != value)
                    _currentInterAreaPrefix = value;
            }
        }
        
        public virtual string CustomPhoneDesc
        {
            get
            {
                return _currentCustomPhoneDesc;
            }
            set
            {
                if(_currentCustomPhoneDesc != value)
                    _currentCustomPhoneDesc = value;
            }
        }
        
        public virtual short PhonePartOfNA
        {
            get
            {
                return _currentPhonePartOfNA;
            }
            set
            {
                if(_currentPhonePartOfNA != value)
                    _currentPhonePartOfNA = value;
            }
        }
        
        public virtual short IsBuiltIn
        {
            get
            {
                return _currentIsBuiltIn;
            }
            set
            {
                if(_currentIsBuiltIn != value)
                    _currentIsBuiltIn = value;
            }
        }
        
        public virtual uint IsoNumber
        {
            get
            {
                return _currentIsoNumber;
            }
            set
            {
                if(_currentIsoNumber != value)
                    _currentIsoNumber = value;
            }
        }
        
        public virtual string Abbrev3
        {
            get
            {
                return _currentAbbrev3;
            }
            set
            {
                if(_currentAbbrev3 != value)
                    _currentAbbrev3 = value;
            }
        }
        
        public virtual string Abbrev2
        {
            get
            {
                return _currentAbbrev2;
            }
            set
            {
                if(_currentAbbrev2 != value)
                    _currentAbbrev2 = value;
            }
        }
        
        public virtual int TzLocationId
        {
            get
            {
                return _currentTzLocationId;
            }
            set
            {
                if(_currentTzLocationId != value)
                    _currentTzLocationId = value;
            }
        }
        #region RowLoad/Delete/Save methods

        /// <summary>
        /// Discards all edits, the key included, by copying persisted values back into the current
        /// ones.
        /// </summary>
        protected override void Reset()
        {
			// OnLoad calls this after filling the persisted fields. Called at any other time, it
			// discards unsaved edits without touching the database and leaves IsDirty false.
			_currentCountryId = _persistedCountryId;
			_currentName = _persistedName;
			_currentRank = _persistedRank;
			_currentTooltip = _persistedTooltip;
			_currentDeleted = _persistedDeleted;
			_currentEnglishName = _persistedEnglishName;
			_currentZipPrefix = _persistedZipPrefix;
			_currentFlagresId = _persistedFlagresId;
			_currentAddressLayout = _persistedAddressLayout;
			_currentAddressLayoutDomestic = _persistedAddressLayoutDomestic;
			_currentAddressLayoutForeign = _persistedAddressLayoutForeign;
			_currentCurrencyId = _persistedCurrencyId;
			_currentOrgNrText = _persistedOrgNrText;
			_currentDomainName = _persistedDomainName;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
			_currentDefaultLcid = _persistedDefaultLcid;
			_currentDialInPrefix = _persistedDialInPrefix;
			_currentDialOutPrefix = _persistedDialOutPrefix;
			_currentInterAreaPrefix = _persistedInterAreaPrefix;
			_currentCustomPhoneDesc = _persistedCustomPhoneDesc;
			_currentPhonePartOfNA = _persistedPhonePartOfNA;
			_currentIsBuiltIn = _persistedIsBuiltIn;
			_currentIsoNumber = _persistedIsoNumber;
			_currentAbbrev3 = _persistedAbbrev3;
			_currentAbbrev2 = _persistedAbbrev2;
			_currentTzLocationId = _persistedTzLocationId;
        }
        
        /// <summary>
        /// Fills only the persisted set from the reader and leaves the current set to Reset at the
        /// end. The order matters, because Reset copies whatever the persisted fields hold when it
        /// runs.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The table info is replaced by the reader's, which may be an aliased instance;
            // GetPersistedFieldValue then matches fields against this instance.
            _tableInfo = (CountryTableInfo)tableInfo;
            // Each cast unboxes, so the reader must deliver exactly the declared type; a database
            // null or a wider numeric type throws here.
            _persistedCountryId = (int) reader[_tableInfo.CountryId];
            _persistedName = (string) reader[_tableInfo.Name];
            _persistedRank = (short) reader[_tableInfo.Rank];
            _persistedTooltip = (string) reader[_tableInfo.Tooltip];
            _persistedDeleted = (short) reader[_tableInfo.Deleted];
            _persistedEnglishName = (string) reader[_tableInfo.EnglishName];
            _persistedZipPrefix = (string) reader[_tableInfo.ZipPrefix];
			// The uint columns unbox to uint, so a reader value boxed as int throws
			// InvalidCastException even when the number itself would fit.
			_persistedFlagresId = (uint)reader[_tableInfo.FlagresId];
            _persistedAddressLayout = (int) reader[_tableInfo.AddressLayout];
            _persistedAddressLayoutDomestic = (int) reader[_tableInfo.AddressLayoutDomestic];
            _persistedAddressLayoutForeign = (int) reader[_tableInfo.AddressLayoutForeign];
            _persistedCurrencyId = (int) reader[_tableInfo.CurrencyId];
            _persistedOrgNrText = (string) reader[_tableInfo.OrgNrText];
            _persistedDomainName = (string) reader[_tableInfo.DomainName];
            _persistedRegistered = (DateTime) reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime) reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount];
			_persistedDefaultLcid = (uint)reader[_tableInfo.DefaultLcid];
            _persistedDialInPrefix = (string) reader[_tableInfo.DialInPrefix];
            _persistedDialOutPrefix = (string) reader[_tableInfo.DialOutPrefix];
            _persistedInterAreaPrefix = (string) reader[_tableInfo.InterAreaPrefix];
            _persistedCustomPhoneDesc = (string) reader[_tableInfo.CustomPhoneDesc];
            _persistedPhonePartOfNA = (short) reader[_tableInfo.PhonePartOfNA];
            _persistedIsBuiltIn = (short) reader[_tableInfo.IsBuiltIn];
			_persistedIsoNumber = (uint)reader[_tableInfo.IsoNumber];
            _persistedAbbrev3 = (string) reader[_tableInfo.Abbrev3];
            _persistedAbbrev2 = (string) reader[_tableInfo.Abbrev2];
            _persistedTzLocationId = (int) reader[_tableInfo.TzLocationId];
            // Copying persisted into current after loading leaves the row clean, so IsDirty is
            // false right after a load.
            this.Reset();
        }

        protected override void SetPrimaryKey(int primaryKey)
        {
            // Sets only the current key; the persisted key follows it after a successful save,
            // which is what turns IsNew off.
            _currentCountryId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // Adds nothing to the base save; this override only forwards the batch.
            await base.OnSaveAsync(batchSave).ConfigureAwait(false);
        }

        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if(bSucceeded)
            {
                // Only inserts and updates copy current values into persisted ones; after a delete
                // or a failed save the persisted values stay, and so the row keeps reporting its
                // unsaved changes.
                if(this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
                {
					// After this block IsDirty is false and IsNew is false for any nonzero key, so
					// the next save of this row is an update that carries no pairs until something
					// changes.
					_persistedCountryId = _currentCountryId;
					_persistedName = _currentName;
					_persistedRank = _currentRank;
					_persistedTooltip = _currentTooltip;
					_persistedDeleted = _currentDeleted;
					_persistedEnglishName = _currentEnglishName;
					_persistedZipPrefix = _currentZipPrefix;
					_persistedFlagresId = _currentFlagresId;
					_persistedAddressLayout = _currentAddressLayout;
					_persistedAddressLayoutDomestic = _currentAddressLayoutDomestic;
					_persistedAddressLayoutForeign = _currentAddressLayoutForeign;
					_persistedCurrencyId = _currentCurrencyId;
					_persistedOrgNrText = _currentOrgNrText;
					_persistedDomainName = _currentDomainName;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
					_persistedDefaultLcid = _currentDefaultLcid;
					_persistedDialInPrefix = _currentDialInPrefix;
					_persistedDialOutPrefix = _currentDialOutPrefix;
					_persistedInterAreaPrefix = _currentInterAreaPrefix;
					_persistedCustomPhoneDesc = _currentCustomPhoneDesc;
					_persistedPhonePartOfNA = _currentPhonePartOfNA;
					_persistedIsBuiltIn = _currentIsBuiltIn;
					_persistedIsoNumber = _currentIsoNumber;
					_persistedAbbrev3 = _currentAbbrev3;
					_persistedAbbrev2 = _currentAbbrev2;
					_persistedTzLocationId = _currentTzLocationId;
                }
            } 
            // The base handler runs after the persisted values are updated, so anything it does
            // sees the row as clean.
            await base.OnSavedAsync(bSucceeded).ConfigureAwait(false);
        }

        #endregion
        
        /// <summary>
        /// Fields are passed by reference so the validator can replace values in place before they
        /// are saved.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            // The key is passed by reference as well, so a validator that changes it makes an
            // existing row's current and persisted keys differ, and InnerFieldValuePairs then
            // throws on the update.
            rowValidator.ValidateField(ref _currentCountryId, _tableInfo.CountryId);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
            rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
            rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
            rowValidator.ValidateField(ref _currentEnglishName, _tableInfo.EnglishName);
            rowValidator.ValidateField(ref _currentZipPrefix, _tableInfo.ZipPrefix);
            rowValidator.ValidateField(ref _currentFlagresId, _tableInfo.FlagresId);
            rowValidator.ValidateField(ref _currentAddressLayout, _tableInfo.AddressLayout);
            rowValidator.ValidateField(ref _currentAddressLayoutDomestic, _tableInfo.AddressLayoutDomestic);
            rowValidator.ValidateField(ref _currentAddressLayoutForeign, _tableInfo.AddressLayoutForeign);
            rowValidator.ValidateField(ref _currentCurrencyId, _tableInfo.CurrencyId);
            rowValidator.ValidateField(ref _currentOrgNrText, _tableInfo.OrgNrText);
            rowValidator.ValidateField(ref _currentDomainName, _tableInfo.DomainName);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
            rowValidator.ValidateField(ref _currentDefaultLcid, _tableInfo.DefaultLcid);
            rowValidator.ValidateField(ref _currentDialInPrefix, _tableInfo.DialInPrefix);
            rowValidator.ValidateField(ref _currentDialOutPrefix, _tableInfo.DialOutPrefix);
            rowValidator.ValidateField(ref _currentInterAreaPrefix, _tableInfo.InterAreaPrefix);
            rowValidator.ValidateField(ref _currentCustomPhoneDesc, _tableInfo.CustomPhoneDesc);
            rowValidator.ValidateField(ref _currentPhonePartOfNA, _tableInfo.PhonePartOfNA);
            rowValidator.ValidateField(ref _currentIsBuiltIn, _tableInfo.IsBuiltIn);
            rowValidator.ValidateField(ref _currentIsoNumber, _tableInfo.IsoNumber);
            rowValidator.ValidateField(ref _currentAbbrev3, _tableInfo.Abbrev3);
            rowValidator.ValidateField(ref _currentAbbrev2, _tableInfo.Abbrev2);
            rowValidator.ValidateField(ref _currentTzLocationId, _tableInfo.TzLocationId);
        }
        #region ClassArgBase implementations

        /// <summary>
        /// Base for the index types. It ties each index to the shared country table info and turns
        /// an index into one loaded row or a loaded collection, in async or blocking form.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class CountryRowIdxBase : IdxBase<CountryTableInfo> 
        {
            /// <summary>
            /// Lets an index be assigned straight to a CountryRow. The conversion runs the blocking
            /// ToCountryRow load, so a plain assignment performs the load.
            /// </summary>
            public static implicit operator CountryRow(CountryRowIdxBase pThis)
            {
                return pThis.ToCountryRow();
            }

            /// <summary>
            /// Same as the row conversion, but produces a loaded collection through the blocking
            /// ToCountryRows.
            /// </summary>
            public static implicit operator CountryRows(CountryRowIdxBase pThis)
            {
                return pThis.ToCountryRows();
            }

            /// <summary>
            /// Every index starts with the shared table info from TablesInfo; a row built from the
            /// index takes that same instance in its constructor.
            /// </summary>
            protected CountryRowIdxBase() :
                base( TablesInfo.GetCountryTableInfo() )
            {
            }

            /// <summary>
            /// Returns the same object as the inherited TableInfo. With false as the second
            /// argument, any use is a compiler warning rather than an error.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.", false)]
            public CountryTableInfo CountryTableInfo
            {
                get
                {
                    return this.TableInfo;
                }
            }

            /// <summary>
            /// Calls ToCountryRow( null ), which an null row load handler argument.
            /// </summary>
            public async Task<CountryRow> ToCountryRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToCountryRowAsync((ITableRowLoadHandler)null, cancellationToken).ConfigureAwait(false);
            }

            public async Task<CountryRow> ToCountryRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The index is handed to the row's constructor, giving the row the index's table
                // info; RowLoad then fills it.
                CountryRow row = (CountryRow)ClassFactory.Create(typeof(CountryRow), new object[] { this });
                // The created row object is returned whatever RowLoadAsync found, so an unmatched
                // lookup yields a row rather than null, unless the load throws.
                await row.RowLoadAsync(handler, cancellationToken).ConfigureAwait(false);
                return row;
            }

            /// <summary>
            /// Calls ToCountryRows( null ), which an null row load handler argument.
            /// </summary>
            public async Task<CountryRows> ToCountryRowsAsync(CancellationToken cancellationToken = default)
            {
                // Passes on a null handler factory together with the caller's token.
                return await ToCountryRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken).ConfigureAwait(false);
            }

            public async Task<CountryRows> ToCountryRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection receives this index and then loads. It takes a handler factory
                // rather than a single handler, matching a load that may produce many rows.
                CountryRows rows = new CountryRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken).ConfigureAwait(false);
                return rows;
            }

            /// <summary>
            /// Calls ToCountryRow( null ), which an null row load handler argument.
            /// </summary>
            public CountryRow ToCountryRow()
            {
                return ToCountryRow((ITableRowLoadHandler)null);
            }

            /// <summary>
            /// Blocking counterpart of ToCountryRowAsync with the same construction: the row is
            /// created around this index and loaded in place.
            /// </summary>
            public CountryRow ToCountryRow(ITableRowLoadHandler handler)
            {
                CountryRow row = (CountryRow)ClassFactory.Create(typeof(CountryRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }

            /// <summary>
            /// Calls ToCountryRows( null ), which an null row load handler argument.
            /// </summary>
            public CountryRows ToCountryRows()
            {
                return ToCountryRows((ITableRowLoadHandlerFactory)null);
            }

            public CountryRows ToCountryRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                CountryRows rows = new CountryRows(this);
                // Blocking counterpart of ToCountryRowsAsync; the collection is built around this
                // index and then loaded.
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }

        }

        /// <summary>
        /// Adds nothing to CountryRowIdxBase; the concrete indexes below derive from it.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class CountryRowIdx : CountryRow.CountryRowIdxBase 
        {
            protected CountryRowIdx() : base()
            {
            }
        }

        /// <summary>
        /// Blocking form of the custom search lookup; it calls the query's ToCountryRow directly.
        /// </summary>
        public static CountryRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToCountryRow();
        }
        
		/// <summary>
		/// Looks up a single row by key equality with the id given to the constructor.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxCountryId : CountryRow.CountryRowIdx
		{
            private int _countryId;

			public IdxCountryId( int countryId )
            {
                _countryId = countryId;
            }

            /// <summary>
            /// Presets the key on the row being loaded, so even a row that finds no match carries
            /// the requested id.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((CountryRow)baseRow)._currentCountryId = _countryId;
            }

			/// <summary>
			/// Built on each read as CountryId equal to the stored id, using this index's own
			/// TableInfo.
			/// </summary>
			protected override Restriction InnerRestriction
            {
				get
				{
					return
                        TableInfo.CountryId.Equal(S.Parameter( _countryId ))
					;
				}
            }
		}

        /// <summary>
        /// Looks rows up by Name equality as the database compares it, and presets the searched
        /// name on the loaded row.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxName : CountryRow.CountryRowIdx
        {
            private string _name;

            public IdxName(string name)
            {
                _name = name;
            }

            /// <summary>
            /// Presets the current Name only; the key stays unset, so an unmatched row is still
            /// new.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((CountryRow)baseRow)._currentName = _name;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return
                        TableInfo.Name.Equal(S.Parameter(_name))
                    ;
                }
            }
        }

        /// <summary>
        /// Lets a caller build its own restriction and ordering, then load through the inherited
        /// ToCountryRow or ToCountryRows methods. The class is sealed, so it cannot be extended
        /// further.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : CountryRow.CountryRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// The order-by starts empty from PrivateSelect and callers add to it through the
            /// OrderBy property.
            /// </summary>
            public CustomSearch()
            {
				_orderBy = PrivateSelect.CreateOrderBy();
			}

            /// <summary>
            /// A custom search presets nothing, since its restriction does not map to a single
            /// column.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }
            
			/// <summary>
			/// Without any restriction set this returns null, and what the base does with a null
			/// restriction decides which rows are read.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get => _restriction;
            }
			/// <summary>
			/// The order-by object is fixed at construction and has no setter. Callers change its
			/// content through the OrderBy property but never replace it.
			/// </summary>
			protected override OrderBy InnerOrderBy
				=> _orderBy;

            /// <summary>
            /// Setting this replaces anything built by RestrictionAnd or RestrictionOr. Setting
            /// null starts over, so the next And or Or call just stores its argument.
            /// </summary>
            public Restriction Restriction
            {
				set => _restriction = value;
                get => _restriction;
            }
            
            public OrderBy OrderBy
            {
                get => _orderBy;
            }
        
            /// <summary>
            /// The first call only stores the given restriction; each later call combines it with
            /// AND. For example, calls with A, then B, then C give (A AND B) AND C.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // Passing null as the first restriction leaves the stored restriction null, so the
                // next call again just stores its argument.
                if(_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }
            
            /// <summary>
            /// Same as RestrictionAnd but combines with OR; mixing the two follows call order, so
            /// A, then And B, then Or C gives (A AND B) OR C.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Because the stored restriction is always the left operand, OR-ing C onto (A AND
                // B) groups as (A AND B) OR C, never as A AND (B OR C); build inner groups
                // separately and pass them in to get other groupings.
                if(_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
		}
		#endregion
    }
}
