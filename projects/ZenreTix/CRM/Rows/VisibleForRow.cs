/*
 * Holds one row of the VisibleFor table as two copies of every column: the values last read from
 * or saved to the database, and the current values that callers edit through the typed properties
 * or the string indexer. Loading fills the persisted copy from a reader and then copies it into
 * the current one, so a freshly loaded row is not dirty. IsNew and IsDirty compare the two copies,
 * and InnerFieldValuePairs turns the differences into SQL parameters. After a successful insert or
 * update, the current values are copied back over the persisted ones. Nested index classes
 * describe which row to fetch, either by primary key or by a restriction the caller builds, and
 * they create and load single rows or row collections from that description.
 */
namespace ZenreTix.CRM.Rows {

#pragma warning disable 1591

    using System;
    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.XmlGenerated;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Exceptions;
    using ZenreTix.Util;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// A row entity whose columns each exist twice: once as the persisted value and once as the
    /// current value. Every state question the class answers (new, dirty, what to write) comes from
    /// comparing these two sets of fields.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class VisibleForRow : TableRowBase
  {
    /// <summary>
    /// Column metadata for this row. It comes from the index in the constructor or from the global
    /// lookup, and OnLoad replaces it with the table info passed to Load. Field-right checks and
    /// SQL parameter keys all go through it.
    /// </summary>
    private VisibleForTableInfo _tableInfo;
    /// <summary>
    /// The persisted fields mirror the database as of the last load or successful save.
    /// _persistedVisibleForId doubles as the new-row flag, because IsNew is true exactly when it is
    /// zero.
    /// </summary>
    protected Int32 _persistedVisibleForId;
    protected System.Int16 _persistedTableId;
    protected Int32 _persistedRecordId;
    protected Int32 _persistedForAll;
    protected Int32 _persistedForGroupId;
    protected Int32 _persistedForAssocId;
    protected String _persistedEncryptedCheck = String.Empty;
    protected Int32 _persistedAppointmentId;
    protected Int32 _persistedSaleId;
    protected Int32 _persistedSaleHistId;
    protected Int32 _persistedSelectionId;
    protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
    protected Int32 _persistedRegisteredAssociateId;
    protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
    protected Int32 _persistedUpdatedAssociateId;
    protected System.Int16 _persistedUpdatedCount;
    /// <summary>
    /// The current fields hold the values being edited. Reset copies persisted into current,
    /// OnSavedAsync copies current into persisted, and any difference between the pairs makes the
    /// row dirty.
    /// </summary>
    protected Int32 _currentVisibleForId;
    protected System.Int16 _currentTableId;
    protected Int32 _currentRecordId;
    protected Int32 _currentForAll;
    protected Int32 _currentForGroupId;
    protected Int32 _currentForAssocId;
    protected String _currentEncryptedCheck = String.Empty;
    protected Int32 _currentAppointmentId;
    protected Int32 _currentSaleId;
    protected Int32 _currentSaleHistId;
    protected Int32 _currentSelectionId;
    protected System.DateTime _currentRegistered = System.DateTime.MinValue;
    protected Int32 _currentRegisteredAssociateId;
    protected System.DateTime _currentUpdated = System.DateTime.MinValue;
    protected Int32 _currentUpdatedAssociateId;
    protected System.Int16 _currentUpdatedCount;


    /// <summary>
    /// Gives untyped access by column name. The name is lowercased and its underscores are removed
    /// before matching, so "Sale_Hist_Id", "SALEHISTID" and "saleHistId" all select SaleHistId.
    /// Unknown names throw ArgumentException.
    /// </summary>
    public override object this[string fieldName]
    {
      get
      {
        switch (fieldName.ToLowerInvariant().Replace("_", ""))
        {
          case "visibleforid": return this.VisibleForId;
          case "tableid": return this.TableId;
          case "recordid": return this.RecordId;
          case "forall": return this.ForAll;
          case "forgroupid": return this.ForGroupId;
          case "forassocid": return this.ForAssocId;
          case "encryptedcheck": return this.EncryptedCheck;
          case "appointmentid": return this.AppointmentId;
          case "saleid": return this.SaleId;
          case "salehistid": return this.SaleHistId;
          case "selectionid": return this.SelectionId;
          case "registered": return this.Registered;
          case "registeredassociateid": return this.RegisteredAssociateId;
          case "updated": return this.Updated;
          case "updatedassociateid": return this.UpdatedAssociateId;
          case "updatedcount": return this.UpdatedCount;

          default: throw new ArgumentException("Unknown field: " + fieldName);
        }
      }
      // Each case unboxes with an exact cast, so the boxed type must match the column. For
      // example, assigning a boxed Int32 5 to "tableid" throws InvalidCastException, because
      // TableId is Int16 and unboxing does not convert.
      set
      {
        switch (fieldName.ToLowerInvariant().Replace("_", ""))
        {
          // The primary key has no public setter. It changes only through SetPrimaryKey,
          // SetRowAsNew or an index's UpdateRow, so writing it by name is rejected here.
          case "visibleforid": throw new SoException("It is not possible assign a value to the primary key.", true);
          case "tableid": this.TableId = (System.Int16)(value); break;
          case "recordid": this.RecordId = (Int32)(value); break;
          case "forall": this.ForAll = (Int32)(value); break;
          case "forgroupid": this.ForGroupId = (Int32)(value); break;
          case "forassocid": this.ForAssocId = (Int32)(value); break;
          case "encryptedcheck": this.EncryptedCheck = (String)(value); break;
          case "appointmentid": this.AppointmentId = (Int32)(value); break;
          case "saleid": this.SaleId = (Int32)(value); break;
          case "salehistid": this.SaleHistId = (Int32)(value); break;
          case "selectionid": this.SelectionId = (Int32)(value); break;
          case "registered": this.Registered = (System.DateTime)(value); break;
          case "registeredassociateid": this.RegisteredAssociateId = (Int32)(value); break;
          case "updated": this.Updated = (System.DateTime)(value); break;
          case "updatedassociateid": this.UpdatedAssociateId = (Int32)(value); break;
          case "updatedcount": this.UpdatedCount = (System.Int16)(value); break;

          default: throw new ArgumentException("Unknown field: " + fieldName);
        }
      }
    }

    /// <summary>
    /// Performs the same name normalisation, casts and primary-key refusal as the indexer setter.
    /// It is the override the base class uses for setting a value by name.
    /// </summary>
    protected override void InternalSetValue(string fieldName, object value)
    {
      switch (fieldName.ToLowerInvariant().Replace("_", ""))
      {
        case "visibleforid": throw new SoException("It is not possible assign a value to the primary key.", true);
        case "tableid": this.TableId = (System.Int16)(value); break;
        case "recordid": this.RecordId = (Int32)(value); break;
        case "forall": this.ForAll = (Int32)(value); break;
        case "forgroupid": this.ForGroupId = (Int32)(value); break;
        case "forassocid": this.ForAssocId = (Int32)(value); break;
        case "encryptedcheck": this.EncryptedCheck = (String)(value); break;
        case "appointmentid": this.AppointmentId = (Int32)(value); break;
        case "saleid": this.SaleId = (Int32)(value); break;
        case "salehistid": this.SaleHistId = (Int32)(value); break;
        case "selectionid": this.SelectionId = (Int32)(value); break;
        case "registered": this.Registered = (System.DateTime)(value); break;
        case "registeredassociateid": this.RegisteredAssociateId = (Int32)(value); break;
        case "updated": this.Updated = (System.DateTime)(value); break;
        case "updatedassociateid": this.UpdatedAssociateId = (Int32)(value); break;
        case "updatedcount": this.UpdatedCount = (System.Int16)(value); break;

        default: throw new ArgumentException("Unknown field: " + fieldName);
      }
    }


    /// <summary>
    /// Returns the database-side value of a column, not the edited one. If read rights are missing,
    /// it returns the type's default instead: 0, String.Empty or DateTime.MinValue. It returns null
    /// when the field belongs to another table.
    /// </summary>
    public override object GetPersistedFieldValue(FieldInfo field)
    {
      // The && operators bind tighter than ||. A loaded row therefore accepts only fields whose
      // Parent is this exact TableInfo instance, while a new row accepts any field from the same
      // table as judged by IsSameTable.
      if (field.Parent == this.TableInfo && !this.IsNew || field.Parent.IsSameTable(this.TableInfo) && this.IsNew)
      {
        // The field is matched by its normalised name, but rights are checked against the
        // corresponding field of this row's own _tableInfo, not against the FieldInfo that was
        // passed in.
        switch (field.Name.ToLowerInvariant().Replace("_", ""))
        {
          case "visibleforid": return _sentries.FieldRight(_tableInfo.VisibleForId).CanDo(EFieldRight.Read) ? _persistedVisibleForId : (Int32)0;
          case "tableid": return _sentries.FieldRight(_tableInfo.TableId).CanDo(EFieldRight.Read) ? _persistedTableId : (System.Int16)0;
          case "recordid": return _sentries.FieldRight(_tableInfo.RecordId).CanDo(EFieldRight.Read) ? _persistedRecordId : (Int32)0;
          case "forall": return _sentries.FieldRight(_tableInfo.ForAll).CanDo(EFieldRight.Read) ? _persistedForAll : (Int32)0;
          case "forgroupid": return _sentries.FieldRight(_tableInfo.ForGroupId).CanDo(EFieldRight.Read) ? _persistedForGroupId : (Int32)0;
          case "forassocid": return _sentries.FieldRight(_tableInfo.ForAssocId).CanDo(EFieldRight.Read) ? _persistedForAssocId : (Int32)0;
          case "encryptedcheck": return _sentries.FieldRight(_tableInfo.EncryptedCheck).CanDo(EFieldRight.Read) ? _persistedEncryptedCheck : String.Empty;
          case "appointmentid": return _sentries.FieldRight(_tableInfo.AppointmentId).CanDo(EFieldRight.Read) ? _persistedAppointmentId : (Int32)0;
          case "saleid": return _sentries.FieldRight(_tableInfo.SaleId).CanDo(EFieldRight.Read) ? _persistedSaleId : (Int32)0;
          case "salehistid": return _sentries.FieldRight(_tableInfo.SaleHistId).CanDo(EFieldRight.Read) ? _persistedSaleHistId : (Int32)0;
          case "selectionid": return _sentries.FieldRight(_tableInfo.SelectionId).CanDo(EFieldRight.Read) ? _persistedSelectionId : (Int32)0;
          case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : System.DateTime.MinValue;
          case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : (Int32)0;
          case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : System.DateTime.MinValue;
          case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : (Int32)0;
          case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (System.Int16)0;

          default: throw new System.ArgumentException("Unknown field: " + field.Name);
        }
      }

      return null;
    }

    /// <summary>
    /// Tells whether GetPersistedFieldValue would return the real stored value. It is true only for
    /// a field of this table whose read right is granted. Unlike the getter, an unrecognised name
    /// falls out of the switch and yields false instead of throwing.
    /// </summary>
    public override bool IsPersistedFieldValueKnown(FieldInfo field)
    {
      if (field.Parent == this.TableInfo && !this.IsNew || field.Parent.IsSameTable(this.TableInfo) && this.IsNew)
      {
        switch (field.Name.ToLowerInvariant().Replace("_", ""))
        {
          case "visibleforid": return _sentries.FieldRight(_tableInfo.VisibleForId).CanDo(EFieldRight.Read);
          case "tableid": return _sentries.FieldRight(_tableInfo.TableId).CanDo(EFieldRight.Read);
          case "recordid": return _sentries.FieldRight(_tableInfo.RecordId).CanDo(EFieldRight.Read);
          case "forall": return _sentries.FieldRight(_tableInfo.ForAll).CanDo(EFieldRight.Read);
          case "forgroupid": return _sentries.FieldRight(_tableInfo.ForGroupId).CanDo(EFieldRight.Read);
          case "forassocid": return _sentries.FieldRight(_tableInfo.ForAssocId).CanDo(EFieldRight.Read);
          case "encryptedcheck": return _sentries.FieldRight(_tableInfo.EncryptedCheck).CanDo(EFieldRight.Read);
          case "appointmentid": return _sentries.FieldRight(_tableInfo.AppointmentId).CanDo(EFieldRight.Read);
          case "saleid": return _sentries.FieldRight(_tableInfo.SaleId).CanDo(EFieldRight.Read);
          case "salehistid": return _sentries.FieldRight(_tableInfo.SaleHistId).CanDo(EFieldRight.Read);
          case "selectionid": return _sentries.FieldRight(_tableInfo.SelectionId).CanDo(EFieldRight.Read);
          case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
          case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
          case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
          case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
          case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
        }
      }

      return false;
    }


    /// <summary>
    /// Takes the table info from the index when one is supplied, so rows loaded through an index
    /// share its metadata. With a null index it falls back to the globally registered VisibleFor
    /// table info.
    /// </summary>
    protected internal VisibleForRow(VisibleForRowIdxBase idx)
      : base(idx)
    {
      if (idx != null)
        _tableInfo = idx.TableInfo;
      else
        _tableInfo = TablesInfo.GetVisibleForTableInfo();
    }

    /// <summary>
    /// Builds the row through the class factory rather than with new, which gives the factory the
    /// chance to supply a subclass. The result has every persisted and current field at its
    /// default, so IsNew is true.
    /// </summary>
    public static VisibleForRow CreateNew()
    {
      return (VisibleForRow)ZenreTix.Factory.ClassFactory.Create(typeof(VisibleForRow));
    }

    /// <summary>
    /// A null in the primary-key column leaves the row unloaded and new, with all defaults, instead
    /// of failing. Otherwise the persisted values are read and then copied into the current ones.
    /// </summary>
    public static VisibleForRow GetFromReader(SoDataReader reader, VisibleForTableInfo tableInfo)
    {
      VisibleForRow row = VisibleForRow.CreateNew();

      if (reader[tableInfo.VisibleForId] != null)
        row.Load(reader, tableInfo);

      return row;
    }

    
    /// <summary>
    /// Runs the caller's restriction and ordering asynchronously and returns the loaded row.
    /// </summary>
    public static async Task<VisibleForRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
      return await query.ToVisibleForRowAsync(cancellationToken);
    }


    /// <summary>
    /// Looks up one row by its primary key through an IdxVisibleForId index, whose restriction is
    /// VisibleForId equal to the given value.
    /// </summary>
    public static async Task<VisibleForRow> GetFromIdxVisibleForIdAsync(Int32 visibleForId, CancellationToken cancellationToken = default)
    {
      IdxVisibleForId query = new IdxVisibleForId(visibleForId);
      return await query.ToVisibleForRowAsync(cancellationToken);
    }


    public override TableInfo TableInfo
    {
      get { return _tableInfo; }
    }

    /// <summary>
    /// Returns the same instance as TableInfo, but typed, so callers can reach the VisibleFor
    /// column fields without casting.
    /// </summary>
    public VisibleForTableInfo VisibleForTableInfo
    {
      get { return _tableInfo; }
    }

    /// <summary>
    /// Delegates to RowDefaulter, which works on this row's current values according to the given
    /// strategy.
    /// </summary>
    public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
    {
      await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
    }
    
    /// <summary>
    /// Builds a short debug label from the current values. A new, unedited row prints "VisibleFor
    /// [New] (0) ". A loaded row with id 12 and a changed field prints "VisibleFor [Dirty] (12) ",
    /// followed by the EncryptedCheck text and ", " when that text is not empty.
    /// </summary>
    public override string ToString()
    {
      string str = "VisibleFor ";
      
      if (this.IsNew)
          str += "[New] ";

      if (this.IsDirty)
          str += "[Dirty] ";

      str += "(" + this.VisibleForId.ToString() + ") ";
      
      if (_currentEncryptedCheck != String.Empty)
          str += _currentEncryptedCheck + ", ";


      return str;
    }

    /// <summary>
    /// Wraps the current primary key, not the persisted one. For updates the two must be equal
    /// anyway, as InnerFieldValuePairs enforces.
    /// </summary>
    protected override Parameter InnerPrimaryKeyValue { get { return S.Parameter(Convert.ToInt32(_currentVisibleForId)); } }

    protected override FieldInfo InnerPrimaryKey { get { return _tableInfo.VisibleForId; } }

    /// <summary>
    /// A zero persisted key means the row has never been loaded or saved. After a successful
    /// insert, OnSavedAsync copies the assigned key into the persisted field, and the row stops
    /// being new.
    /// </summary>
    public override bool IsNew
    {
      get { return _persistedVisibleForId == 0; }
    }

    /// <summary>
    /// Makes IsNew true again while keeping every other column value, so the next save inserts the
    /// data as a new row. Setting the current key to -1 also makes IsDirty true, because -1 differs
    /// from the persisted 0.
    /// </summary>
    public override void SetRowAsNew()
    {
      _persistedVisibleForId = 0;
      _currentVisibleForId = -1;
    }

    /// <summary>
    /// Compares each of the sixteen current/persisted pairs by value; string columns compare by
    /// content. Any single difference counts, including a primary key changed through SetPrimaryKey
    /// or SetRowAsNew.
    /// </summary>
    public override bool IsDirty
    {
      get
      {
        return (_currentVisibleForId != _persistedVisibleForId  || 
                _currentTableId != _persistedTableId  || 
                _currentRecordId != _persistedRecordId  || 
                _currentForAll != _persistedForAll  || 
                _currentForGroupId != _persistedForGroupId  || 
                _currentForAssocId != _persistedForAssocId  || 
                _currentEncryptedCheck != _persistedEncryptedCheck  || 
                _currentAppointmentId != _persistedAppointmentId  || 
                _currentSaleId != _persistedSaleId  || 
                _currentSaleHistId != _persistedSaleHistId  || 
                _currentSelectionId != _persistedSelectionId  || 
                _currentRegistered != _persistedRegistered  || 
                _currentRegisteredAssociateId != _persistedRegisteredAssociateId  || 
                _currentUpdated != _persistedUpdated  || 
                _currentUpdatedAssociateId != _persistedUpdatedAssociateId  || 
                _currentUpdatedCount != _persistedUpdatedCount );
      }
    }

    /// <summary>
    /// Produces the column/value pairs for the SQL command. A new row sends all sixteen columns for
    /// an INSERT. A loaded row sends only the columns that changed, for an UPDATE. For example, a
    /// loaded row whose RecordId went from 5 to 7, with nothing else changed, yields one pair:
    /// RecordId = 7.
    /// </summary>
    protected override ArgumentParameterCollection InnerFieldValuePairs
    {
      get
      {
        ArgumentParameterCollection pairs = new ArgumentParameterCollection();

        if (this.IsNew)
        {
          // The insert includes the current primary key as it stands. That is 0 on a never-loaded
          // row, -1 after SetRowAsNew, or whatever SetPrimaryKey or an index's UpdateRow last
          // assigned.
          pairs[_tableInfo.VisibleForId] = S.Parameter(_currentVisibleForId);
          pairs[_tableInfo.TableId] = S.Parameter(_currentTableId, true);
          pairs[_tableInfo.RecordId] = S.Parameter(_currentRecordId);
          pairs[_tableInfo.ForAll] = S.Parameter(_currentForAll);
          pairs[_tableInfo.ForGroupId] = S.Parameter(_currentForGroupId);
          pairs[_tableInfo.ForAssocId] = S.Parameter(_currentForAssocId);
          pairs[_tableInfo.EncryptedCheck] = S.Parameter(_currentEncryptedCheck);
          pairs[_tableInfo.AppointmentId] = S.Parameter(_currentAppointmentId);
          pairs[_tableInfo.SaleId] = S.Parameter(_currentSaleId);
          pairs[_tableInfo.SaleHistId] = S.Parameter(_currentSaleHistId);
          pairs[_tableInfo.SelectionId] = S.Parameter(_currentSelectionId);
          pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
          pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
          pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
          pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
          pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
        }
        else
        {
          // An UPDATE is keyed by the row's identity, so a primary key that changed since load
          // cannot be written. The mismatch raises an exception instead of producing pairs.
          if (_currentVisibleForId != _persistedVisibleForId)
            throw new SoIllegalOperationException("The persisted and current primary key (e.g. VisibleFor.VisibleForId) should be the same for an SQL UPDATE command!", true);

          if (_currentTableId != _persistedTableId)
            pairs[_tableInfo.TableId] = S.Parameter(_currentTableId, true);

          if (_currentRecordId != _persistedRecordId)
            pairs[_tableInfo.RecordId] = S.Parameter(_currentRecordId);

          if (_currentForAll != _persistedForAll)
            pairs[_tableInfo.ForAll] = S.Parameter(_currentForAll);

          if (_currentForGroupId != _persistedForGroupId)
            pairs[_tableInfo.ForGroupId] = S.Parameter(_currentForGroupId);

          if (_currentForAssocId != _persistedForAssocId)
            pairs[_tableInfo.ForAssocId] = S.Parameter(_currentForAssocId);

          if (_currentEncryptedCheck != _persistedEncryptedCheck)
            pairs[_tableInfo.EncryptedCheck] = S.Parameter(_currentEncryptedCheck);

          if (_currentAppointmentId != _persistedAppointmentId)
            pairs[_tableInfo.AppointmentId] = S.Parameter(_currentAppointmentId);

          if (_currentSaleId != _persistedSaleId)
            pairs[_tableInfo.SaleId] = S.Parameter(_currentSaleId);

          if (_currentSaleHistId != _persistedSaleHistId)
            pairs[_tableInfo.SaleHistId] = S.Parameter(_currentSaleHistId);

          if (_currentSelectionId != _persistedSelectionId)
            pairs[_tableInfo.SelectionId] = S.Parameter(_currentSelectionId);

          if (_currentRegistered != _persistedRegistered)
            pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);

          if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
            pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);

          if (_currentUpdated != _persistedUpdated)
            pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);

          if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
            pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);

          if (_currentUpdatedCount != _persistedUpdatedCount)
            pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
        }

        return pairs;
      }
    }

    /// <summary>
    /// Read-only because the primary key is assigned only through loading, SetPrimaryKey,
    /// SetRowAsNew or IdxVisibleForId.UpdateRow, never by callers directly.
    /// </summary>
    public virtual System.Int32 VisibleForId
    {
      get { return _currentVisibleForId; }
    }

    /// <summary>
    /// Every setter below changes only the current value. The persisted copy stays as it was until
    /// a successful save, and that difference is what IsDirty and InnerFieldValuePairs detect.
    /// </summary>
    public virtual System.Int16 TableId
    {
      get { return _currentTableId; }
      set
      {
        if (_currentTableId != value)
          _currentTableId = value;
      }
    }

    public virtual System.Int32 RecordId
    {
      get { return _currentRecordId; }
      set
      {
        if (_currentRecordId != value)
          _currentRecordId = value;
      }
    }

    public virtual System.Int32 ForAll
    {
      get { return _currentForAll; }
      set
      {
        if (_currentForAll != value)
          _currentForAll = value;
      }
    }

    public virtual System.Int32 ForGroupId
    {
      get { return _currentForGroupId; }
      set
      {
        if (_currentForGroupId != value)
          _currentForGroupId = value;
      }
    }

    public virtual System.Int32 ForAssocId
    {
      get { return _currentForAssocId; }
      set
      {
        if (_currentForAssocId != value)
          _currentForAssocId = value;
      }
    }

    /// <summary>
    /// Assigning null here is kept as null. Since the persisted copy starts as String.Empty, null
    /// still counts as a change for IsDirty and for the update pairs.
    /// </summary>
    public virtual System.String EncryptedCheck
    {
      get { return _currentEncryptedCheck; }
      set
      {
        if (_currentEncryptedCheck != value)
          _currentEncryptedCheck = value;
      }
    }

    public virtual System.Int32 AppointmentId
    {
      get { return _currentAppointmentId; }
      set
      {
        if (_currentAppointmentId != value)
          _currentAppointmentId = value;
      }
    }

    public virtual System.Int32 SaleId
    {
      get { return _currentSaleId; }
      set
      {
        if (_currentSaleId != value)
          _currentSaleId = value;
      }
    }

    public virtual System.Int32 SaleHistId
    {
      get { return _currentSaleHistId; }
      set
      {
        if (_currentSaleHistId != value)
          _currentSaleHistId = value;
      }
    }

    public virtual System.Int32 SelectionId
    {
      get { return _currentSelectionId; }
      set
      {
        if (_currentSelectionId != value)
          _currentSelectionId = value;
      }
    }

    public virtual System.DateTime Registered
    {
      get { return _currentRegistered; }
      set
      {
        if (_currentRegistered != value)
          _currentRegistered = value;
      }
    }

    public virtual System.Int32 RegisteredAssociateId
    {
      get { return _currentRegisteredAssociateId; }
      set
      {
        if (_currentRegisteredAssociateId != value)
          _currentRegisteredAssociateId = value;
      }
    }

    public virtual System.DateTime Updated
    {
      get { return _currentUpdated; }
      set
      {
        if (_currentUpdated != value)
          _currentUpdated = value;
      }
    }

    public virtual System.Int32 UpdatedAssociateId
    {
      get { return _currentUpdatedAssociateId; }
      set
      {
        if (_currentUpdatedAssociateId != value)
          _currentUpdatedAssociateId = value;
      }
    }

    public virtual System.Int16 UpdatedCount
    {
      get { return _currentUpdatedCount; }
      set
      {
        if (_currentUpdatedCount != value)
          _currentUpdatedCount = value;
      }
    }


    /// <summary>
    /// Discards all pending edits, including a changed primary key, by copying each persisted value
    /// over its current value. Afterwards IsDirty is false.
    /// </summary>
    protected override void Reset()
    {
      _currentVisibleForId = _persistedVisibleForId;
      _currentTableId = _persistedTableId;
      _currentRecordId = _persistedRecordId;
      _currentForAll = _persistedForAll;
      _currentForGroupId = _persistedForGroupId;
      _currentForAssocId = _persistedForAssocId;
      _currentEncryptedCheck = _persistedEncryptedCheck;
      _currentAppointmentId = _persistedAppointmentId;
      _currentSaleId = _persistedSaleId;
      _currentSaleHistId = _persistedSaleHistId;
      _currentSelectionId = _persistedSelectionId;
      _currentRegistered = _persistedRegistered;
      _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
      _currentUpdated = _persistedUpdated;
      _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
      _currentUpdatedCount = _persistedUpdatedCount;
    }

    /// <summary>
    /// Stores the table info that was passed in, which must be a VisibleForTableInfo or the cast
    /// throws, and reads every column with an exact cast. Calling Reset afterwards makes the
    /// current values equal the loaded ones, so a freshly loaded row is clean.
    /// </summary>
    protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
    {
      _tableInfo = (VisibleForTableInfo)tableInfo;
      _persistedVisibleForId = (Int32)reader[_tableInfo.VisibleForId];
      _persistedTableId = (System.Int16)reader[_tableInfo.TableId];
      _persistedRecordId = (Int32)reader[_tableInfo.RecordId];
      _persistedForAll = (Int32)reader[_tableInfo.ForAll];
      _persistedForGroupId = (Int32)reader[_tableInfo.ForGroupId];
      _persistedForAssocId = (Int32)reader[_tableInfo.ForAssocId];
      _persistedEncryptedCheck = (String)reader[_tableInfo.EncryptedCheck];
      _persistedAppointmentId = (Int32)reader[_tableInfo.AppointmentId];
      _persistedSaleId = (Int32)reader[_tableInfo.SaleId];
      _persistedSaleHistId = (Int32)reader[_tableInfo.SaleHistId];
      _persistedSelectionId = (Int32)reader[_tableInfo.SelectionId];
      _persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
      _persistedRegisteredAssociateId = (Int32)reader[_tableInfo.RegisteredAssociateId];
      _persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
      _persistedUpdatedAssociateId = (Int32)reader[_tableInfo.UpdatedAssociateId];
      _persistedUpdatedCount = (System.Int16)reader[_tableInfo.UpdatedCount];

      this.Reset();
    }

    /// <summary>
    /// Changes only the current key, leaving the persisted one alone. A new row therefore stays new
    /// until OnSavedAsync commits the key after a successful insert.
    /// </summary>
    protected override void SetPrimaryKey(Int32 primaryKey)
    {
      _currentVisibleForId = primaryKey;
    }


    protected override async Task OnSaveAsync(BatchSave batchSave)
    {
      await base.OnSaveAsync(batchSave);
    }

    /// <summary>
    /// Only a successful insert or update makes the current values the new persisted baseline,
    /// which clears IsDirty and turns a new row into a loaded one. A failed save, or any other SQL
    /// type, leaves the persisted values untouched. The base handler runs afterwards in every case.
    /// </summary>
    protected override async Task OnSavedAsync(Boolean bSucceeded)
    {
      if (bSucceeded)
      {
        if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
        {
          _persistedVisibleForId = _currentVisibleForId;
          _persistedTableId = _currentTableId;
          _persistedRecordId = _currentRecordId;
          _persistedForAll = _currentForAll;
          _persistedForGroupId = _currentForGroupId;
          _persistedForAssocId = _currentForAssocId;
          _persistedEncryptedCheck = _currentEncryptedCheck;
          _persistedAppointmentId = _currentAppointmentId;
          _persistedSaleId = _currentSaleId;
          _persistedSaleHistId = _currentSaleHistId;
          _persistedSelectionId = _currentSelectionId;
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
    /// Passes each current field by reference, so the validator can both check a value against its
    /// column and replace it in place. Persisted values are not validated.
    /// </summary>
    public override void Validate(RowValidator rowValidator)
    {
      rowValidator.ValidateField(ref _currentVisibleForId, _tableInfo.VisibleForId);
      rowValidator.ValidateField(ref _currentTableId, _tableInfo.TableId);
      rowValidator.ValidateField(ref _currentRecordId, _tableInfo.RecordId);
      rowValidator.ValidateField(ref _currentForAll, _tableInfo.ForAll);
      rowValidator.ValidateField(ref _currentForGroupId, _tableInfo.ForGroupId);
      rowValidator.ValidateField(ref _currentForAssocId, _tableInfo.ForAssocId);
      rowValidator.ValidateField(ref _currentEncryptedCheck, _tableInfo.EncryptedCheck);
      rowValidator.ValidateField(ref _currentAppointmentId, _tableInfo.AppointmentId);
      rowValidator.ValidateField(ref _currentSaleId, _tableInfo.SaleId);
      rowValidator.ValidateField(ref _currentSaleHistId, _tableInfo.SaleHistId);
      rowValidator.ValidateField(ref _currentSelectionId, _tableInfo.SelectionId);
      rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
      rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
      rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
      rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
      rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
    }

    /// <summary>
    /// Synchronous counterpart of GetFromCustomSearchAsync.
    /// </summary>
    public static VisibleForRow GetFromCustomSearch(CustomSearch query)
    {
      return query.ToVisibleForRow();
    }


    #region Helper classes

    /// <summary>
    /// Base for all ways of selecting VisibleFor rows. A subclass provides the restriction, and
    /// this class turns it into a loaded row or a row collection, either synchronously or
    /// asynchronously.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract class VisibleForRowIdxBase : IdxBase<VisibleForTableInfo>
    {
        /// <summary>
        /// These implicit conversions perform a full synchronous load. Assigning an index to a
        /// VisibleForRow or VisibleForRows variable runs RowLoad or RowsLoad at that point.
        /// </summary>
        public static implicit operator VisibleForRow(VisibleForRowIdxBase pThis)
        {
            return pThis.ToVisibleForRow();
        }

        public static implicit operator VisibleForRows(VisibleForRowIdxBase pThis)
        {
            return pThis.ToVisibleForRows();
        }

      /// <summary>
      /// Every index is bound to the globally registered VisibleFor table info. Rows created from
      /// the index inherit it through the VisibleForRow constructor.
      /// </summary>
      protected VisibleForRowIdxBase()
        : base(TablesInfo.GetVisibleForTableInfo())
      {
      }

      [Obsolete("Use the inherited TableInfo property instead.", false)]
      public VisibleForTableInfo VisibleForTableInfo
      {
        get { return this.TableInfo; }
      }

      #region async

      public async Task<VisibleForRow> ToVisibleForRowAsync(CancellationToken cancellationToken = default)
      {
        return await ToVisibleForRowAsync(null, cancellationToken);
      }

      /// <summary>
      /// Passes this index to the factory so that the row's constructor picks up the index's table
      /// info, and the base load can use the index's restriction. The handler may be null, as the
      /// overload without a handler does.
      /// </summary>
      public async Task<VisibleForRow> ToVisibleForRowAsync(ITableRowLoadHandler? handler, CancellationToken cancellationToken = default)
      {
        VisibleForRow row = (VisibleForRow)ZenreTix.Factory.ClassFactory.Create(typeof(VisibleForRow), this);
        await row.RowLoadAsync(handler, cancellationToken);
        return row;
      }


      public async Task<VisibleForRows> ToVisibleForRowsAsync(CancellationToken cancellationToken = default)
      {
        return await ToVisibleForRowsAsync(null, cancellationToken);
      }

      /// <summary>
      /// The collection keeps this index and loads every matching row. The optional factory is
      /// handed to the load, which can create a handler per row.
      /// </summary>
      public async Task<VisibleForRows> ToVisibleForRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default)
      {
        VisibleForRows rows = new VisibleForRows(this);
        await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
        return rows;
      }

      #endregion

      #region sync

      public VisibleForRow ToVisibleForRow()
      {
        return ToVisibleForRow(null);
      }

      /// <summary>
      /// Blocking version of ToVisibleForRowAsync, with the same construction through the factory
      /// and the same load path.
      /// </summary>
      public VisibleForRow ToVisibleForRow(ITableRowLoadHandler? handler)
      {
        VisibleForRow row = (VisibleForRow)ZenreTix.Factory.ClassFactory.Create(typeof(VisibleForRow), this);
        row.RowLoad(handler);
        return row;
      }


      public VisibleForRows ToVisibleForRows()
      {
        return ToVisibleForRows(null);
      }

      /// <summary>
      /// Blocking version of ToVisibleForRowsAsync.
      /// </summary>
      public VisibleForRows ToVisibleForRows(ITableRowLoadHandlerFactory? tableRowHandlerFactory)
      {
        VisibleForRows rows = new VisibleForRows(this);
        rows.RowsLoad(tableRowHandlerFactory);
        return rows;
      }

      #endregion
    }

    /// <summary>
    /// Intermediate base that adds nothing. The concrete indexes below derive from it rather than
    /// directly from VisibleForRowIdxBase.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract class VisibleForRowIdx : VisibleForRowIdxBase
    {
      protected VisibleForRowIdx()
        : base()
      {
      }
    }


    /// <summary>
    /// Selects the single row whose VisibleForId equals the value given to the constructor.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class IdxVisibleForId : VisibleForRowIdx
    {
      private Int32 _visibleForId;
      public IdxVisibleForId(Int32 visibleForId)
        : base()
      {
        _visibleForId = visibleForId;
      }
      /// <summary>
      /// Copies the searched key into the row's current key only, leaving the persisted key as it
      /// is. Passing a row that is not a VisibleForRow throws on the cast.
      /// </summary>
      public override void UpdateRow(TableRowBase baseRow)
      {
        VisibleForRow row = (VisibleForRow)baseRow;
        row._currentVisibleForId = _visibleForId;
      }

      protected override Restriction InnerRestriction
      {
        get
        {
          // The restriction compares the primary-key column with a parameter built from the stored
          // id.
          return TableInfo.VisibleForId.Equal(S.Parameter(_visibleForId));
        }
      }
    }





    /// <summary>
    /// A caller-assembled query. It starts with no restriction and an empty ordering, and both are
    /// filled in before it is converted to a row or a row collection.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class CustomSearch : VisibleForRowIdx
    {
      /// <summary>
      /// Null until the caller sets or combines a restriction. InnerRestriction returns it
      /// unchanged, null included.
      /// </summary>
      private Restriction? _restriction;
      private OrderBy _orderBy;

      public CustomSearch()
        : base()
      {
        // The ordering object is created once here and exposed without a setter, so callers add
        // sort terms to this same instance.
        _orderBy = PrivateSelect.CreateOrderBy();
      }

      /// <summary>
      /// Left empty on purpose: a free-form search has no key to copy into the loaded row.
      /// </summary>
      public override void UpdateRow(TableRowBase row)
      {
      }

      protected override Restriction? InnerRestriction
      {
        get { return _restriction; }
      }

      protected override OrderBy? InnerOrderBy
      {
        get { return _orderBy; }
      }

      /// <summary>
      /// Setting this property replaces anything built so far by RestrictionAnd or RestrictionOr.
      /// </summary>
      public Restriction? Restriction
      {
        get { return _restriction; }
        set { _restriction = value; }
      }

      public OrderBy OrderBy
      {
        get { return _orderBy; }
      }

      /// <summary>
      /// The first call simply stores its argument. Each later call combines the accumulated
      /// restriction with the new one, in call order. For example, RestrictionAnd(a) followed by
      /// RestrictionAnd(b) leaves a.And(b).
      /// </summary>
      public void RestrictionAnd(Restriction rightHandSide)
      {
        if (_restriction == null)
          _restriction = rightHandSide;
        else
          _restriction = _restriction.And(rightHandSide);
      }

      /// <summary>
      /// Combines restrictions the same way as RestrictionAnd. Mixing the two combines left to
      /// right: RestrictionAnd(a), then RestrictionAnd(b), then RestrictionOr(c) leaves
      /// a.And(b).Or(c).
      /// </summary>
      public void RestrictionOr(Restriction rightHandSide)
      {
        if (_restriction == null)
          _restriction = rightHandSide;
        else
          _restriction = _restriction.Or(rightHandSide);
      }
    }


    #endregion

  }

#pragma warning restore 1591

}
