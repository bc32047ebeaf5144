/*
 * Maps one consent record (a person, a consent purpose, a legal base, a source, a comment, and
 * registration and update stamps) to an in-memory row that can be loaded, edited, validated and
 * saved. Each column is kept twice: once as last read from or written to the database, and once as
 * currently edited. Whether the row is new or dirty, and which columns a save sends, come from
 * comparing those two sets. The nested index classes build restrictions by primary key, by person
 * and purpose, or by a free custom search, and load matching rows through the class factory.
 * ConsentPersonRecordData is a plain field bag that mirrors the same columns.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
   [ExcludeFromCodeCoverage]
   public partial class ConsentPersonRow: TableRowBase
   {
      #region The Fields

      /// <summary>
      /// Column metadata used for every field lookup, read-right check and parameter key; taken
      /// from the loading index in the constructor, or from the shared table info, and replaced by
      /// OnLoad.
      /// </summary>
      ConsentPersonTableInfo _tableInfo;

      // Fields in the last persisted state

      protected int	_persistedConsentPersonId ;
      /// <summary>
      /// The persisted set, together with _persistedConsentPersonId, holds values as last loaded by
      /// OnLoad or accepted by OnSavedAsync; they stay at their defaults until one of those runs.
      /// </summary>
      protected int	_persistedPersonId ;
      protected int	_persistedConsentPurposeId ;
      protected int	_persistedLegalBaseId ;
      protected int	_persistedConsentSourceId ;
      protected int	_persistedRegisteredAssociateId ;
      protected int	_persistedUpdatedAssociateId ;
      protected short	_persistedUpdatedCount ;
      protected /*allownull*/ string	_persistedComment = string.Empty;
      protected DateTime	_persistedRegistered = DateTime.MinValue;
      protected DateTime	_persistedUpdated = DateTime.MinValue;

      // Fields in the current state

      protected int	_currentConsentPersonId ;
      /// <summary>
      /// The current set, together with _currentConsentPersonId, holds what the properties read and
      /// write; Reset copies the persisted set over it, and any difference between the two sets
      /// makes IsDirty true.
      /// </summary>
      protected int	_currentPersonId ;
      protected int	_currentConsentPurposeId ;
      protected int	_currentLegalBaseId ;
      protected int	_currentConsentSourceId ;
      protected int	_currentRegisteredAssociateId ;
      protected int	_currentUpdatedAssociateId ;
      protected short	_currentUpdatedCount ;
      protected /*allownull*/ string	_currentComment = string.Empty;
      protected DateTime	_currentRegistered = DateTime.MinValue;
      protected DateTime	_currentUpdated = DateTime.MinValue;

      

      #endregion

      #region Public properties. Indexer is required.
      /// <summary>
      /// Gets or sets the value of the field specified.<br></br>
      /// The specified field name should be in its most simple form (no table name perfix, etc.) For example: "Name". <br></br>
      /// Returns null, if value is null in the database.
      /// </summary>
      ///<param name="fieldName">The name of the Field</param>
      public override object this[string fieldName] 
      {
          // Reads go through the public properties, so the getter returns the current value and
          // not the persisted one.
          get
          {
             // Names are lowercased and stripped of underscores before matching, so "Person_Id",
             // "PERSONID" and "personId" all select the same case.
             switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
             {           
                case "consentpersonid": return this.ConsentPersonId;
                case "personid": return this.PersonId;
                case "consentpurposeid": return this.ConsentPurposeId;
                case "legalbaseid": return this.LegalBaseId;
                case "consentsourceid": return this.ConsentSourceId;
                case "comment": return this.Comment;
                case "registered": return this.Registered;
                case "registeredassociateid": return this.RegisteredAssociateId;
                case "updated": return this.Updated;
                case "updatedassociateid": return this.UpdatedAssociateId;
                case "updatedcount": return this.UpdatedCount;
                // A name that matches no column throws instead of returning null, so a misspelled
                // field fails at the call.
                default: throw new System.ArgumentException("Unknown field: " + fieldName);
             }
          }
          set
          {
             switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
             {
                // The key is assigned only through SetPrimaryKey or an index's UpdateRow, never
                // through this indexer.
                case "consentpersonid": throw new SoException("It is not possible assign a value to the primary key.", true);
                // Each assignment casts the boxed value to the column's exact CLR type; a boxed
                // long for PersonId, or a null for any value-type column, fails the cast instead
                // of being converted.
                case "personid": this.PersonId = (System.Int32)value; break;
                case "consentpurposeid": this.ConsentPurposeId = (System.Int32)value; break;
                case "legalbaseid": this.LegalBaseId = (System.Int32)value; break;
                case "consentsourceid": this.ConsentSourceId = (System.Int32)value; break;
                case "comment": this.Comment = (System.String)value; break;
                case "registered": this.Registered = (System.DateTime)value; break;
                case "registeredassociateid": this.RegisteredAssociateId = (System.Int32)value; break;
                case "updated": this.Updated = (System.DateTime)value; break;
                case "updatedassociateid": this.UpdatedAssociateId = (System.Int32)value; break;
                case "updatedcount": this.UpdatedCount = (System.Int16)value; break;
                default: throw new System.ArgumentException("Unknown field: " + fieldName);
             }
          }
      }
      #endregion
        
        /// <inheritdoc/>
        protected override void InternalSetValue(string fieldName, object value)
        {
        // Uses the same name normalization, key rule and exact-type casts as the indexer setter,
        // so both routes reject and accept the same inputs.
        switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
        {
            case "consentpersonid": throw new SoException("It is not possible assign a value to the primary key.", true);
            case "personid": this.PersonId = (System.Int32)value; break;
            case "consentpurposeid": this.ConsentPurposeId = (System.Int32)value; break;
            case "legalbaseid": this.LegalBaseId = (System.Int32)value; break;
            case "consentsourceid": this.ConsentSourceId = (System.Int32)value; break;
            case "comment": this.Comment = (System.String)value; break;
            case "registered": this.Registered = (System.DateTime)value; break;
            case "registeredassociateid": this.RegisteredAssociateId = (System.Int32)value; break;
            case "updated": this.Updated = (System.DateTime)value; break;
            case "updatedassociateid": this.UpdatedAssociateId = (System.Int32)value; break;
            case "updatedcount": this.UpdatedCount = (System.Int16)value; break;
            default: throw new System.ArgumentException("Unknown field: " + fieldName);
        }
    }
        /// <inheritdoc/>
        public override object GetPersistedFieldValue(FieldInfo field)
      {
           // Because && binds tighter than ||, this reads as (same TableInfo instance and row not
           // new) or (same table by IsSameTable and row new); a loaded row therefore needs the
           // identical metadata object, while a new row accepts any equivalent one.
           if(ReferenceEquals(field.Parent, this.TableInfo) && (!IsNew) || (field.Parent.IsSameTable(this.TableInfo) && IsNew))
           {
              // Matching uses the FieldInfo's own name, normalized as in the indexer.
              switch(field.Name.ToLowerInvariant().Replace("_", string.Empty))
              {
                 // Without read right on a column, its type's default (0, empty string or
                 // DateTime.MinValue) is returned instead of the stored value, so callers cannot
                 // tell a hidden value from a real default; IsPersistedFieldValueKnown makes that
                 // distinction.
                 case "consentpersonid": return _sentries.FieldRight(this._tableInfo.ConsentPersonId).CanDo(EFieldRight.Read) ? _persistedConsentPersonId : (System.Int32)0;
                 case "personid": return _sentries.FieldRight(this._tableInfo.PersonId).CanDo(EFieldRight.Read) ? _persistedPersonId : (System.Int32)0;
                 case "consentpurposeid": return _sentries.FieldRight(this._tableInfo.ConsentPurposeId).CanDo(EFieldRight.Read) ? _persistedConsentPurposeId : (System.Int32)0;
                 case "legalbaseid": return _sentries.FieldRight(this._tableInfo.LegalBaseId).CanDo(EFieldRight.Read) ? _persistedLegalBaseId : (System.Int32)0;
                 case "consentsourceid": return _sentries.FieldRight(this._tableInfo.ConsentSourceId).CanDo(EFieldRight.Read) ? _persistedConsentSourceId : (System.Int32)0;
                 case "comment": return _sentries.FieldRight(this._tableInfo.Comment).CanDo(EFieldRight.Read) ? _persistedComment : string.Empty;
                 case "registered": return _sentries.FieldRight(this._tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : System.DateTime.MinValue;
                 case "registeredassociateid": return _sentries.FieldRight(this._tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : (System.Int32)0;
                 case "updated": return _sentries.FieldRight(this._tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : System.DateTime.MinValue;
                 case "updatedassociateid": return _sentries.FieldRight(this._tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : (System.Int32)0;
                 case "updatedcount": return _sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (System.Int16)0;
                 
                 default: throw new System.ArgumentException("Unknown field: " + field.Name);
              }
           }
          // Fields from another table, or failing the instance check above, give null and not a
          // default value.
          return null;
      }
        
        /// <inheritdoc/>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Applies the same table test as GetPersistedFieldValue so the two methods agree on
            // which fields they handle.
            if(ReferenceEquals(field.Parent, this.TableInfo) && (!IsNew) || (field.Parent.IsSameTable(this.TableInfo) && IsNew))
            {
                switch(field.Name.ToLowerInvariant().Replace("_", string.Empty))
                {
                  // A value counts as known only when the caller holds read right on that column.
                  case "consentpersonid": return _sentries.FieldRight(this._tableInfo.ConsentPersonId).CanDo(EFieldRight.Read);
                  case "personid": return _sentries.FieldRight(this._tableInfo.PersonId).CanDo(EFieldRight.Read);
                  case "consentpurposeid": return _sentries.FieldRight(this._tableInfo.ConsentPurposeId).CanDo(EFieldRight.Read);
                  case "legalbaseid": return _sentries.FieldRight(this._tableInfo.LegalBaseId).CanDo(EFieldRight.Read);
                  case "consentsourceid": return _sentries.FieldRight(this._tableInfo.ConsentSourceId).CanDo(EFieldRight.Read);
                  case "comment": return _sentries.FieldRight(this._tableInfo.Comment).CanDo(EFieldRight.Read);
                  case "registered": return _sentries.FieldRight(this._tableInfo.Registered).CanDo(EFieldRight.Read);
                  case "registeredassociateid": return _sentries.FieldRight(this._tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                  case "updated": return _sentries.FieldRight(this._tableInfo.Updated).CanDo(EFieldRight.Read);
                  case "updatedassociateid": return _sentries.FieldRight(this._tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                  case "updatedcount": return _sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                    
                    // Unknown names fall through to false here, unlike GetPersistedFieldValue,
                    // which throws for them.
                    default: break;
                }
            }
            return false;
        }
        #region Constructor. InitNew, CreateNew

      /// <summary>
      /// Rows built by an index receive that index and share its table metadata; when no index is
      /// given, the table info is fetched from TablesInfo instead.
      /// </summary>
      internal protected ConsentPersonRow(ConsentPersonRowIdxBase idx) : base (idx)
      {
        if(idx != null)
            _tableInfo = idx.TableInfo;
        else
            _tableInfo = TablesInfo.GetConsentPersonTableInfo();
      }
    /// <summary>
    /// Creates a new ConsentPersonRow in memory.
    /// </summary>
    public static ConsentPersonRow CreateNew()
    {
        // Goes through the class factory instead of calling the constructor, so whatever type the
        // factory registers for ConsentPersonRow is what gets created.
        return (ConsentPersonRow) ClassFactory.Create(typeof(ConsentPersonRow));
    }
        #endregion
        #region Specific for each table. GetFromReader, RowsGetOpenEndedQueryRestriction and RowsGetOpenEndedQueryTables
        /// <summary>
        /// Builds a row from the reader's current record using the given column layout.
        /// </summary>
        public static ConsentPersonRow GetFromReader(ZenreTix.Data.SoDataReader reader, ConsentPersonTableInfo tableInfo)
        {
            ConsentPersonRow row = CreateNew();
            // A null primary key in the reader leaves the fresh row unloaded, so it is returned
            // with persisted key 0 and IsNew true instead of failing in OnLoad.
            if(!(reader[tableInfo.ConsentPersonId] == null))
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }
        /// <inheritdoc/>
        [global::Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective=true)]
        public static async System.Threading.Tasks.Task<ConsentPersonRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            // Loads at most one row from the custom search through its index base.
            var row = await query.ToConsentPersonRowAsync(cancellationToken);
            return row;
        }
        #endregion
        #region Procedure for loading rows using indexes

        /// <inheritdoc/>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async global::System.Threading.Tasks.Task<ConsentPersonRow> GetFromIdxConsentPersonIdAsync(System.Int32 consentPersonId, System.Threading.CancellationToken cancellationToken = default)
        {
            // Builds a primary-key index and loads through it; the returned row is new when no
            // record has that key.
            var idx = new IdxConsentPersonId( consentPersonId);
            return await idx.ToConsentPersonRowAsync( cancellationToken);
        }

        /// <inheritdoc/>
        public static async global::System.Threading.Tasks.Task<ConsentPersonRow> GetFromIdxPersonIdConsentPurposeIdAsync(System.Int32 personId, System.Int32 consentPurposeId, System.Threading.CancellationToken cancellationToken = default)
        {
            // Searches on the person and purpose pair, which this index treats as one row's key.
            var idx = new IdxPersonIdConsentPurposeId( personId, consentPurposeId);
            return await idx.ToConsentPersonRowAsync( cancellationToken);
        }
        #endregion
      #region Properties

        /// <inheritdoc/>
        public override TableInfo TableInfo { get { return _tableInfo; } }
        /// <inheritdoc cref="TableInfo" />
        public ConsentPersonTableInfo ConsentPersonTableInfo { get { return _tableInfo; } }
            /// <inheritdoc/>
            public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
            {
                // Delegates all default values to RowDefaulter, which works on this row according
                // to the given strategy.
                await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
            }
        #endregion

    
      /// <inheritdoc/>
      public override string ToString()
      {
    
          // Produces a debugging label such as "ConsentPerson [New] [Dirty] (12) some note, ",
          // with the key in parentheses.
          string s = "ConsentPerson ";
          if(IsNew) s += "[New] ";
          if(IsDirty) s += "[Dirty] ";      
        
          s += "(" + ConsentPersonId.ToString() + ") ";
    
          // The comment part and its trailing separator are left out when the current comment is
          // empty.
          if(_currentComment != string.Empty) 
          { 
              s +=  _currentComment + ", ";
          }
          return s;
      }

      #region Id properties, ExtractPrimaryKey (with overloads) and FromPrimaryKey

      /// <inheritdoc/>
      protected override Parameter InnerPrimaryKeyValue
      {
        // Uses the current key, not the persisted one, so the parameter follows SetPrimaryKey and
        // index updates.
        get { return S.Parameter(Convert.ToInt32(_currentConsentPersonId)); }
      }

      /// <inheritdoc/>
      protected override FieldInfo InnerPrimaryKey { get { return _tableInfo.ConsentPersonId; } }

      #endregion

      #region IsNew, SetRowAsNew, IsDirty

      /// <inheritdoc/>
      public override bool IsNew
      {
        // Newness rests only on the persisted key: 0 means never loaded nor saved, whatever the
        // current key holds.
        get { return _persistedConsentPersonId == 0;}
      }

      /// <inheritdoc/>
      public override void SetRowAsNew()
      {
        // Clearing the persisted key makes IsNew true; the current key becomes -1, which differs
        // from 0, so IsDirty is also true and the next save sends every column.
        _persistedConsentPersonId = 0;
        _currentConsentPersonId = -1;
      }

      /// <inheritdoc/>
      public override bool IsDirty
      {
        get
        {
          // Compares every column pair; for example, loading PersonId 5 and then setting it to 7
          // makes this true until a successful save copies 7 into the persisted set.
          return
              _currentConsentPersonId != _persistedConsentPersonId ||
              _currentPersonId != _persistedPersonId ||
              _currentConsentPurposeId != _persistedConsentPurposeId ||
              _currentLegalBaseId != _persistedLegalBaseId ||
              _currentConsentSourceId != _persistedConsentSourceId ||
              _currentComment != _persistedComment ||
              _currentRegistered != _persistedRegistered ||
              _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
              _currentUpdated != _persistedUpdated ||
              _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
              _currentUpdatedCount != _persistedUpdatedCount;
        }
      }

      #endregion

      #region Save-procedure methods

      /// <inheritdoc/>
      protected override ArgumentParameterCollection InnerFieldValuePairs
      {
        get
        {
          // The collection built here supplies the column values for the next INSERT or UPDATE.
          ArgumentParameterCollection argParameters = new ArgumentParameterCollection();

          // A new row sends all eleven columns, including the current key and columns still at
          // their defaults.
          if (this.IsNew)
          {
            argParameters[_tableInfo.ConsentPersonId] = S.Parameter(_currentConsentPersonId);
            argParameters[_tableInfo.PersonId] = S.Parameter(_currentPersonId);
            argParameters[_tableInfo.ConsentPurposeId] = S.Parameter(_currentConsentPurposeId);
            argParameters[_tableInfo.LegalBaseId] = S.Parameter(_currentLegalBaseId);
            argParameters[_tableInfo.ConsentSourceId] = S.Parameter(_currentConsentSourceId);
            argParameters[_tableInfo.Comment] = S.Parameter(_currentComment);
            argParameters[_tableInfo.Registered] = S.Parameter(_currentRegistered);
            argParameters[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
            argParameters[_tableInfo.Updated] = S.Parameter(_currentUpdated);
            argParameters[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
            argParameters[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
          }
          else
          {
            // An update is keyed on the persisted key, so a current key that has drifted from it
            // is refused before any parameters are built.
            if(_currentConsentPersonId != _persistedConsentPersonId)
            {
              throw new SoIllegalOperationException("The persisted and current primary key (e.g. ConsentPerson.ConsentPersonId) should be the same for an SQL UPDATE command!", true);
            }
            // For updates only changed columns are added; with PersonId moved from 5 to 7 and
            // nothing else changed, the collection holds just PersonId = 7, and an unchanged row
            // yields an empty collection.
            if (_currentPersonId != _persistedPersonId)
              argParameters[_tableInfo.PersonId] = S.Parameter(_currentPersonId);
            if (_currentConsentPurposeId != _persistedConsentPurposeId)
              argParameters[_tableInfo.ConsentPurposeId] = S.Parameter(_currentConsentPurposeId);
            if (_currentLegalBaseId != _persistedLegalBaseId)
              argParameters[_tableInfo.LegalBaseId] = S.Parameter(_currentLegalBaseId);
            if (_currentConsentSourceId != _persistedConsentSourceId)
              argParameters[_tableInfo.ConsentSourceId] = S.Parameter(_currentConsentSourceId);
            if (_currentComment != _persistedComment)
              argParameters[_tableInfo.Comment] = S.Parameter(_currentComment);
            if (_currentRegistered != _persistedRegistered)
              argParameters[_tableInfo.Registered] = S.Parameter(_currentRegistered);
            if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
              argParameters[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
            if (_currentUpdated != _persistedUpdated)
              argParameters[_tableInfo.Updated] = S.Parameter(_currentUpdated);
            if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
              argParameters[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
            if (_currentUpdatedCount != _persistedUpdatedCount)
              argParameters[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
          }
          return argParameters;
        }
      }

      #endregion

      #region Generated properties

        /// <inheritdoc/>
        public virtual System.Int32 ConsentPersonId
        {
            // The key has no setter; SetPrimaryKey, SetRowAsNew and the index UpdateRow methods
            // are the only code here that changes it.
            get { return _currentConsentPersonId; }
        }

        /// <inheritdoc/>
        public virtual System.Int32 PersonId
        {
            get { return _currentPersonId; }
            set
            {
                // The equality check skips writes of an unchanged value; either way dirtiness is
                // computed later from the two field sets, not from this setter.
                if (_currentPersonId != value)
                {
                    _currentPersonId = value;
                }
            }
        }
      
        /// <inheritdoc/>
        public virtual System.Int32 ConsentPurposeId
        {
            get { return _currentConsentPurposeId; }
            set
            {
                if (_currentConsentPurposeId != value)
                {
                    _currentConsentPurposeId = value;
                }
            }
        }
      
        /// <inheritdoc/>
        public virtual System.Int32 LegalBaseId
        {
            get { return _currentLegalBaseId; }
            set
            {
                if (_currentLegalBaseId != value)
                {
                    _currentLegalBaseId = value;
                }
            }
        }
      
        /// <inheritdoc/>
        public virtual System.Int32 ConsentSourceId
        {
            get { return _currentConsentSourceId; }
            set
            {
                if (_currentConsentSourceId != value)
                {
                    _currentConsentSourceId = value;
                }
            }
        }
      
        /// <inheritdoc/>
        public virtual System.String Comment
        {
            get { return _currentComment; }
            set
            {
                if (_currentComment != value)
                {
                    _currentComment = value;
                }
            }
        }
      
        /// <inheritdoc/>
        public virtual System.DateTime Registered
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
      
        /// <inheritdoc/>
        public virtual System.Int32 RegisteredAssociateId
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
      
        /// <inheritdoc/>
        public virtual System.DateTime Updated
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
      
        /// <inheritdoc/>
        public virtual System.Int32 UpdatedAssociateId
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
      
        /// <inheritdoc/>
        public virtual System.Int16 UpdatedCount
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

      #region Methods called from OnLoad etc

      /// <inheritdoc/>
      protected override void Reset()
      {
        // Discards unsaved edits by copying each persisted value over its current value, leaving
        // IsDirty false.
        _currentConsentPersonId = _persistedConsentPersonId;
        _currentPersonId = _persistedPersonId;
        _currentConsentPurposeId = _persistedConsentPurposeId;
        _currentLegalBaseId = _persistedLegalBaseId;
        _currentConsentSourceId = _persistedConsentSourceId;
        _currentComment = _persistedComment;
        _currentRegistered = _persistedRegistered;
        _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
        _currentUpdated = _persistedUpdated;
        _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
        _currentUpdatedCount = _persistedUpdatedCount;
      }

      /// <inheritdoc/>
      protected override void OnLoad(SoDataReader reader, TableInfo tableInfo) 
      {
          // ReSharper disable InconsistentNaming
          _tableInfo = (ConsentPersonTableInfo) tableInfo;
          // ReSharper restore InconsistentNaming

          _persistedConsentPersonId = (System.Int32)reader[_tableInfo.ConsentPersonId];
          // Each column is unboxed to its exact type, so the reader must return Int32, Int16,
          // String and DateTime values as declared here.
          _persistedPersonId = (System.Int32)reader[_tableInfo.PersonId];
          _persistedConsentPurposeId = (System.Int32)reader[_tableInfo.ConsentPurposeId];
          _persistedLegalBaseId = (System.Int32)reader[_tableInfo.LegalBaseId];
          _persistedConsentSourceId = (System.Int32)reader[_tableInfo.ConsentSourceId];
          _persistedComment = (System.String)reader[_tableInfo.Comment];
          _persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
          _persistedRegisteredAssociateId = (System.Int32)reader[_tableInfo.RegisteredAssociateId];
          _persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
          _persistedUpdatedAssociateId = (System.Int32)reader[_tableInfo.UpdatedAssociateId];
          _persistedUpdatedCount = (System.Int16)reader[_tableInfo.UpdatedCount];

          // Current values are aligned with the freshly loaded ones, so a loaded row starts clean.
          this.Reset();
      }
      /// <inheritdoc/>
      protected override void SetPrimaryKey(int primaryKey)
      {
        // Only the current key changes; the persisted key catches up in OnSavedAsync after a
        // successful insert, which is what ends IsNew.
        _currentConsentPersonId = primaryKey;
      }
      
        /// <inheritdoc/>
        protected override /*virtual*/ async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
        {
            // No column-specific work is done before saving; all of it happens in the base class.
            await base.OnSaveAsync(batchSave);

        }
      
        /// <inheritdoc/>
        protected override /*virtual*/ async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            // A failed save leaves the persisted set untouched, so the row stays dirty and the
            // next save sends the same changes again.
            if (bSucceeded)
            {
              // Only after an insert or update is the current state adopted as persisted, which
              // clears IsDirty and, once the key is non-zero, IsNew.
              if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
              {
                _persistedConsentPersonId = this._currentConsentPersonId;
                _persistedPersonId = this._currentPersonId;
                _persistedConsentPurposeId = this._currentConsentPurposeId;
                _persistedLegalBaseId = this._currentLegalBaseId;
                _persistedConsentSourceId = this._currentConsentSourceId;
                _persistedComment = this._currentComment;
                _persistedRegistered = this._currentRegistered;
                _persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
                _persistedUpdated = this._currentUpdated;
                _persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
                _persistedUpdatedCount = this._currentUpdatedCount;              
              }
            }

            // The base hook runs after the persisted fields are updated, so its code sees the
            // row's saved state.
            await base.OnSavedAsync(bSucceeded);

        }
   

      /// <inheritdoc/>
      public override void Validate(RowValidator rowValidator)
      {
        // Each current field is passed by reference, so the validator can check it against its
        // column metadata and also rewrite the value in place before it is saved.
        rowValidator.ValidateField(ref _currentConsentPersonId, _tableInfo.ConsentPersonId);
        rowValidator.ValidateField(ref _currentPersonId, _tableInfo.PersonId);
        rowValidator.ValidateField(ref _currentConsentPurposeId, _tableInfo.ConsentPurposeId);
        rowValidator.ValidateField(ref _currentLegalBaseId, _tableInfo.LegalBaseId);
        rowValidator.ValidateField(ref _currentConsentSourceId, _tableInfo.ConsentSourceId);
        rowValidator.ValidateField(ref _currentComment, _tableInfo.Comment);
        rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
        rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
        rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
        rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
        rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
      }

      #endregion
        #region should be deleted methods in next version
        /// <inheritdoc/>
        public static ConsentPersonRow GetFromCustomSearch(CustomSearch query)
        {
            // Synchronous counterpart of GetFromCustomSearchAsync; it loads through
            // ToConsentPersonRow instead of the async path.
            return query.ToConsentPersonRow();
        }
        #endregion

        #region Abstract base class
        /// <summary/>
        [ExcludeFromCodeCoverage]
        abstract public class ConsentPersonRowIdxBase : IdxBase<ConsentPersonTableInfo>
      {
         #region Constructor

         /// <summary>
         /// Every index for this row shares the consent table metadata from TablesInfo, which the
         /// rows it creates then adopt through the constructor.
         /// </summary>
         protected ConsentPersonRowIdxBase() : base(TablesInfo.GetConsentPersonTableInfo())
         {}
        #endregion

        #region Properties
        /// <summary>
        /// Returns the TableInfo, which describes the underlying data access layer table - in this case the "ConsentPerson" table. 
        /// Used e.g. to see if this index is used with a compatible table when it is used for queries etc.
        /// Never null.
        /// </summary>
         [global::System.ObsoleteAttribute("Use the inherited TableInfo property instead.")]
         public ConsentPersonTableInfo ConsentPersonTableInfo { get { return TableInfo; } }

       #endregion

       #region LoadPossibleQueryRow
      /// <inheritdoc/>
      [global::Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective=true)]
      public async global::System.Threading.Tasks.Task<ZenreTix.CRM.Rows.ConsentPersonRow> ToConsentPersonRowAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            // Loads with no row handler.
            return await ToConsentPersonRowAsync((ITableRowLoadHandler)null, cancellationToken);
        }
         
      /// <inheritdoc/>
      [global::Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective=true)]
      public async global::System.Threading.Tasks.Task<ZenreTix.CRM.Rows.ConsentPersonRow> ToConsentPersonRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
        {
            // The index is passed as the constructor argument, so the row takes this index's table
            // info and then loads the record its restriction selects.
            var row = (ConsentPersonRow)ClassFactory.Create(typeof(ConsentPersonRow), new object[] { this });
            await row.RowLoadAsync( handler, cancellationToken);
            return row;
        }

      /// <inheritdoc/>
      [global::Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective=true)]
      public async global::System.Threading.Tasks.Task<ZenreTix.CRM.Rows.ConsentPersonRows> ToConsentPersonRowsAsync(System.Threading.CancellationToken cancellationToken = default)
        {
            // Loads the collection with no handler factory.
            return await ToConsentPersonRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
        }
        
      /// <inheritdoc/>
      [global::Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective=true)]
      public async global::System.Threading.Tasks.Task<ZenreTix.CRM.Rows.ConsentPersonRows> ToConsentPersonRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
        {
            // The collection is bound to this index and fills itself with every row its
            // restriction matches.
            var rows = new ConsentPersonRows(this);
            await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
            return rows;
        }
       #endregion

      #region LoadPossibleQueryRow
        /// <inheritdoc/>
        public ConsentPersonRow ToConsentPersonRow()
        {
         // Synchronous loading of a single row with no handler.
         return ToConsentPersonRow(null);
        }
        /// <inheritdoc/>
        public ConsentPersonRow ToConsentPersonRow(ITableRowLoadHandler handler)
        {
            // Same construction as the async path; only the loading call is synchronous.
            var row = (ConsentPersonRow)ClassFactory.Create(typeof(ConsentPersonRow), new object[] { this });
            row.RowLoad( handler);
            return row;
        }

      /// <inheritdoc/>
      public ConsentPersonRows ToConsentPersonRows()
        {
            // Synchronous collection load with no handler factory.
            return ToConsentPersonRows(null);
        }
        /// <inheritdoc/>
        public ConsentPersonRows ToConsentPersonRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
        {
            // The collection is tied to this index and filled synchronously from its restriction.
            var rows = new ConsentPersonRows(this);
            rows.RowsLoad(tableRowHandlerFactory);
            return rows;
        }
       #endregion
      }
        #endregion
        #region Usable index classes, Idx and CustomSearch.
        /// <summary/>
        [ExcludeFromCodeCoverage]
        abstract public class ConsentPersonRowIdx : ConsentPersonRowIdxBase
      {
         #region Constructor
         /// <summary>
         /// The concrete indexes below derive from this class and add only their key values,
         /// restriction and row update.
         /// </summary>
         protected ConsentPersonRowIdx() {}
        #endregion

      }
      /// <summary/>
      [ExcludeFromCodeCoverage]
      public class IdxConsentPersonId : ConsentPersonRowIdx
      {
         /// <summary>
         /// The key value to search for; it is also written into the row by UpdateRow.
         /// </summary>
         System.Int32 _consentPersonId;

        /// <summary/>
        public IdxConsentPersonId(System.Int32 consentPersonId )
        {
            _consentPersonId = consentPersonId;
        }

        /// <inheritdoc/>
        public override void UpdateRow(TableRowBase baseRow)
        {
            // Casts without checking, so the row passed in must be a ConsentPersonRow, and it
            // receives the searched key as its current key.
            ConsentPersonRow row=(ConsentPersonRow)baseRow;
            row._currentConsentPersonId = _consentPersonId;
        }

        /// <inheritdoc/>
        protected override Restriction InnerRestriction
        {
            get 
            { 
               // Matches exactly one key value through a parameter instead of putting the value
               // into the SQL text.
               return TableInfo.ConsentPersonId.Equal(S.Parameter(_consentPersonId));
            }
        }
      }
      /// <summary/>
      [ExcludeFromCodeCoverage]
      public class IdxPersonIdConsentPurposeId : ConsentPersonRowIdx
      {
         /// <summary>
         /// Searches on these two values together and also writes both into the row in UpdateRow.
         /// </summary>
         System.Int32 _personId;
         System.Int32 _consentPurposeId;

        /// <summary/>
        public IdxPersonIdConsentPurposeId(System.Int32 personId, System.Int32 consentPurposeId )
        {
            _personId = personId;
            _consentPurposeId = consentPurposeId;
        }

        /// <inheritdoc/>
        public override void UpdateRow(TableRowBase baseRow)
        {
            // Copies both search values into the row's current fields; the row's persisted values
            // are not touched.
            ConsentPersonRow row=(ConsentPersonRow)baseRow;
            row._currentPersonId = _personId;
            row._currentConsentPurposeId = _consentPurposeId;
        }

        /// <inheritdoc/>
        protected override Restriction InnerRestriction
        {
            get 
            { 
               // Both conditions must match, so the search picks rows where the person and the
               // purpose are the same as given.
               return TableInfo.PersonId.Equal(S.Parameter(_personId))
                       .And(TableInfo.ConsentPurposeId.Equal(S.Parameter(_consentPurposeId)));
            }
        }
      }
      /// <summary/>
      [ExcludeFromCodeCoverage]
      sealed public class CustomSearch : ConsentPersonRowIdx
      {
        /// <summary>
        /// Begins as null and stays null until a restriction is assigned or combined in.
        /// </summary>
        private Restriction _restriction = null;
        private OrderBy _orderBy = null;

        /// <summary/>
        public CustomSearch()
        { 
          // An OrderBy is created up front, so callers can add sort terms through OrderBy without
          // assigning one.
          _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <inheritdoc/>
        public override void UpdateRow(TableRowBase row)
        {
          // Not needed for this index, since the result may consist of more than one row.
          // Just kept for consistency reasons.
        }

        /// <inheritdoc/>
        protected override Restriction InnerRestriction
        {
          // Hands the base index whatever restriction has been built, which may still be null.
          get { return _restriction; }
        }

        /// <inheritdoc/>
        protected override OrderBy InnerOrderBy
        {
          // Exposes the same OrderBy instance that callers edit through the public OrderBy
          // property.
          get { return _orderBy; }
        }

        /// <inheritdoc/>
        public Restriction Restriction
        {
          // Assigning replaces any restriction built earlier with RestrictionAnd or RestrictionOr.
          get { return _restriction; }
          set { _restriction = value; }
        }

        /// <inheritdoc/>
        public OrderBy OrderBy
        {
          // Read-only, because the object created in the constructor is meant to be edited in
          // place.
          get { return _orderBy; }
        }

        /// <inheritdoc/>
        public void RestrictionAnd(Restriction rightHandSide)
        {
          // The first call just adopts the argument; later calls wrap what is already there, so
          // And(a), Or(b), And(c) gives ((a Or b) And c) in call order.
          if(_restriction == null)
            this._restriction = rightHandSide;
          else
            _restriction = _restriction.And(rightHandSide);
        }

        /// <inheritdoc/>
        public void RestrictionOr(Restriction rightHandSide)
        {
          // Works like RestrictionAnd but joins with Or; as in that method, a null start means the
          // argument becomes the whole restriction.
          if(_restriction == null)
            _restriction = rightHandSide;
          else
            _restriction = _restriction.Or(rightHandSide);
        }
      }
      #endregion
   }

   /// <summary>
   /// Record data for the <see cref="ConsentPersonRows"/>
   /// </summary>
   [ExcludeFromCodeCoverage]
   public class ConsentPersonRecordData
   {
      #region Data Fields
      /// <summary>
      /// Corresponding to the <see cref="ConsentPersonRow.ConsentPersonId"/> property.
      /// <seealso cref="ConsentPersonRows.ConsentPersonId"/>
      /// </summary>
      public System.Int32 ConsentPersonId;

      /// <summary>
      /// Corresponding to the <see cref="ConsentPersonRow.PersonId"/> property.
      /// <seealso cref="ConsentPersonRows.PersonId"/>
      /// </summary>
      public System.Int32 PersonId;

      /// <summary>
      /// Corresponding to the <see cref="ConsentPersonRow.ConsentPurposeId"/> property.
      /// <seealso cref="ConsentPersonRows.ConsentPurposeId"/>
      /// </summary>
      public System.Int32 ConsentPurposeId;

      /// <summary>
      /// Corresponding to the <see cref="ConsentPersonRow.LegalBaseId"/> property.
      /// <seealso cref="ConsentPersonRows.LegalBaseId"/>
      /// </summary>
      public System.Int32 LegalBaseId;

      /// <summary>
      /// Corresponding to the <see cref="ConsentPersonRow.ConsentSourceId"/> property.
      /// <seealso cref="ConsentPersonRows.ConsentSourceId"/>
      /// </summary>
      public System.Int32 ConsentSourceId;

      /// <summary>
      /// Corresponding to the <see cref="ConsentPersonRow.Comment"/> property.
      /// <seealso cref="ConsentPersonRows.Comment"/>
      /// </summary>
      public System.String Comment = string.Empty;

      /// <summary>
      /// Corresponding to the <see cref="ConsentPersonRow.Registered"/> property.
      /// <seealso cref="ConsentPersonRows.Registered"/>
      /// </summary>
      public System.DateTime Registered = DateTime.MinValue;

      /// <summary>
      /// Corresponding to the <see cref="ConsentPersonRow.RegisteredAssociateId"/> property.
      /// <seealso cref="ConsentPersonRows.RegisteredAssociateId"/>
      /// </summary>
      public System.Int32 RegisteredAssociateId;

      /// <summary>
      /// Corresponding to the <see cref="ConsentPersonRow.Updated"/> property.
      /// <seealso cref="ConsentPersonRows.Updated"/>
      /// </summary>
      public System.DateTime Updated = DateTime.MinValue;

      /// <summary>
      /// Corresponding to the <see cref="ConsentPersonRow.UpdatedAssociateId"/> property.
      /// <seealso cref="ConsentPersonRows.UpdatedAssociateId"/>
      /// </summary>
      public System.Int32 UpdatedAssociateId;

      /// <summary>
      /// Corresponding to the <see cref="ConsentPersonRow.UpdatedCount"/> property.
      /// <seealso cref="ConsentPersonRows.UpdatedCount"/>
      /// </summary>
      public System.Int16 UpdatedCount;

      #endregion
   }
}
