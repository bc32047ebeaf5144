using System;
using System.Diagnostics.CodeAnalysis;
using Zomp.SyncMethodGenerator;
using ZenreTix.Exceptions;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Threading;
using ZenreTix.Collections;
using ZenreTix.Util;
using ZenreTix.Factory;
using Sequel=ZenreTix.Data.S;
namespace ZenreTix.CRM.Rows
{
  ///<summary>
  /// Copy of database table [ScreenDefinitionAction]
  ///<para>
  /// Generated from <see cref="ZenreTix.CRM.Data.ScreenDefinitionActionTableInfo" />
  ///</para>
  ///</summary>
  [SuppressMessage ("Microsoft.Maintainability", "CA1506")]
  [SuppressMessage ("Microsoft.Naming", "CA1707")]
  [SuppressMessage ("Microsoft.XmlDocumentation", "CA1602")]

  [ExcludeFromCodeCoverage]
  public partial class ScreenDefinitionActionRow : TableRowBase
  {
    /// <summary>Index base class for single row loading classes for the <see cref="ScreenDefinitionActionRow" /> class</summary>
    [SuppressMessage ("Microsoft.Design", "CA1034")]
    [SuppressMessage ("Microsoft.Naming", "CA1707")]
    [ExcludeFromCodeCoverage]
    public abstract partial class ScreenDefinitionActionRowIdxBase : IdxBase<ScreenDefinitionActionTableInfo>
    {
        public static implicit operator ScreenDefinitionActionRow(ScreenDefinitionActionRowIdxBase pThis)
        {
            return pThis.ToScreenDefinitionActionRow();
        }

        public static implicit operator ScreenDefinitionActionRows(ScreenDefinitionActionRowIdxBase pThis)
        {
            return pThis.ToScreenDefinitionActionRows();
        }

      ///<summary>
      /// Create an instance of the Idx object.
      ///</summary>
      [SuppressMessage ("Microsoft.Design", "CA1031")]
      protected ScreenDefinitionActionRowIdxBase()
        : base (TablesInfo.GetScreenDefinitionActionTableInfo())
      {
      }

      /// <summary>Strongly typed TableInfo object for the <see cref="ZenreTix.CRM.Data.ScreenDefinitionActionTableInfo" /> table.</summary>
      [Obsolete("Use the inherited TableInfo property instead.")]
      public ZenreTix.CRM.Data.ScreenDefinitionActionTableInfo ScreenDefinitionActionTableInfo { get { return TableInfo; } }

      /// <summary>
      /// Load a strongly typed <see cref="ScreenDefinitionActionRow" /> instance from
      /// an <see cref="ScreenDefinitionActionRowIdxBase" /> object.
      /// </summary>
      [CreateSyncVersion(OmitNullableDirective = true)]
      public async System.Threading.Tasks.Task<ScreenDefinitionActionRow> ToScreenDefinitionActionRowAsync (System.Threading.CancellationToken cancellationToken = default)
      {
        return await this.ToScreenDefinitionActionRowAsync ((ITableRowLoadHandler)null, cancellationToken);
      }

      [CreateSyncVersion(OmitNullableDirective = true)]
      public async System.Threading.Tasks.Task<ScreenDefinitionActionRow> ToScreenDefinitionActionRowAsync (ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
      {
        // The row is built by the class factory with this index as the constructor argument, so a
        // registered subclass can be returned in its place.
        ScreenDefinitionActionRow row = (ScreenDefinitionActionRow)ZenreTix.Factory.ClassFactory.Create (typeof (ScreenDefinitionActionRow), new object[] { this });
        // Loading runs after construction, so the row already holds this index's table info when
        // the query executes.
        await row.RowLoadAsync (handler, cancellationToken);
        return row;
      }

      /// <summary>
      /// Return a populated strongly typed <see cref="ScreenDefinitionActionRows" /> collection from
      /// an <see cref="ScreenDefinitionActionRowIdxBase" /> object.
      /// </summary>
      [CreateSyncVersion(OmitNullableDirective = true)]
      public async System.Threading.Tasks.Task<ScreenDefinitionActionRows> ToScreenDefinitionActionRowsAsync (System.Threading.CancellationToken cancellationToken = default)
      {
        return await this.ToScreenDefinitionActionRowsAsync ((ITableRowLoadHandlerFactory)null, cancellationToken);
      }

      [CreateSyncVersion(OmitNullableDirective = true)]
      public async System.Threading.Tasks.Task<ScreenDefinitionActionRows> ToScreenDefinitionActionRowsAsync (ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
      {
        ScreenDefinitionActionRows rows = new ScreenDefinitionActionRows (this);
        await rows.RowsLoadAsync (tableRowHandlerFactory, cancellationToken);
        return rows;
      }
    }

    /// <summary>
    /// Index class for single row loading based on the primary key of the
    /// <see cref="ScreenDefinitionActionRow" /> class.
    /// </summary>
    [SuppressMessage ("Microsoft.Design", "CA1034")]
    [SuppressMessage ("Microsoft.Naming", "CA1707")]
    [ExcludeFromCodeCoverage]
    public abstract class ScreenDefinitionActionRowIdx : ScreenDefinitionActionRowIdxBase
    {
      ///<summary>
      /// Create an instance of the Idx object.
      ///</summary>
      [SuppressMessage ("Microsoft.Design", "CA1031")]
      protected ScreenDefinitionActionRowIdx ()
      {
      }
    }

    /// <summary>
    /// Load a single <see cref="ScreenDefinitionActionRow" /> object from the 'ScreenDefinitionAction' table by Primary Key.
    /// </summary>
    [SuppressMessage ("Microsoft.Design", "CA1036")]
    [SuppressMessage ("Microsoft.Naming", "CA1704")]
    [ExcludeFromCodeCoverage]
    public class IdxScreenDefinitionActionId : ScreenDefinitionActionRowIdx
    {
      private int _screenDefinitionActionId;

      ///<summary>
      /// Create an instance of the Idx object.
      ///</summary>
      ///
      /// <param name='screenDefinitionActionId'>Value to restrict the 'ScreenDefinitionActionId' column by.</param>
      public IdxScreenDefinitionActionId (int screenDefinitionActionId)
      {
        _screenDefinitionActionId = screenDefinitionActionId;
      }


      /// <summary>
      /// Refresh the <see cref="ScreenDefinitionActionRow.ScreenDefinitionActionId" /> primary key value for the <see cref="ZenreTix.CRM.Rows.ScreenDefinitionActionRow" />
      /// row object to the primary key value specified when this index object was created.
      /// </summary>
      ///
      /// <param name='baseRow'>A row object of type <see cref="ZenreTix.CRM.Rows.ScreenDefinitionActionRow" />.</param>
      ///
      public override void UpdateRow (TableRowBase baseRow)
      {
        // The cast throws if another row type is passed; this index only serves
        // ScreenDefinitionActionRow.
        ScreenDefinitionActionRow row = (ScreenDefinitionActionRow)baseRow;
        // Only the current key is set; the persisted key stays 0, so the row remains new until it
        // is loaded.
        row._currentScreenDefinitionActionId = _screenDefinitionActionId;
      }


      /// <summary>
      /// The restriction used to find one or more primary keys of <see cref="ZenreTix.CRM.Data.ScreenDefinitionActionTableInfo" /> rows
      /// that should be loaded when the <see cref="IdxBase{T}.ToRow()" /> or <see cref="IdxBase{T}.ToRows()" /> method is executed.
      /// </summary>
      protected override Restriction InnerRestriction
      {
        // The key is sent as a query parameter rather than written into the SQL text.
        get { return TableInfo.ScreenDefinitionActionId.Equal (Sequel.Parameter (_screenDefinitionActionId)); }
      }
    }

    /// <summary>
    /// Load a single/multiple <see cref="ScreenDefinitionActionRow" /> object/s based on custom criteria.
    /// </summary>
    [SuppressMessage ("Microsoft.Design", "CA1036")]
    [SuppressMessage ("Microsoft.Usage", "CA1816")]
    [SuppressMessage ("Microsoft.Naming", "CA1716")]
    [SuppressMessage ("Microsoft.Naming", "CA1704")]
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : ScreenDefinitionActionRowIdx
    {
      private Restriction _restriction = null;
      private OrderBy _orderBy = null;

      /// <summary>
      /// Create a new CustomSearch obejct
      /// </summary>
      public CustomSearch ()
      {
        // The order-by starts out empty but is never null, so callers can add columns to it
        // through OrderBy straight away.
        this._orderBy = PrivateSelect.CreateOrderBy();
      }

      /// <seealso cref="IdxBase.UpdateRow" />
      public override void UpdateRow (TableRowBase row)
      {
      }

      /// <summary>
      /// Get the restriction defining the current find condition on this quick finder object.
      /// </summary>
      protected override Restriction InnerRestriction
      {
        // This stays null until a restriction is set or combined, and the base class then receives
        // no restriction.
        get { return this._restriction; }
      }

      /// <summary>
      /// Get the order-by clause of the select statement.
      /// </summary>
      protected override OrderBy InnerOrderBy
      {
        get { return this._orderBy; }
      }

      /// <summary>
      /// Get and set the restriction defining the current find condition on this quick finder object.
      /// </summary>
      public Restriction Restriction
      {
        get { return this._restriction; }
        set { this._restriction = value; }
      }

      /// <summary>
      /// Replace the restriction, and
      /// </summary>
      /// <param name="rightHandSide"></param>
      public void RestrictionAnd (Restriction rightHandSide)
      {
        // The first call adopts the given restriction; later calls combine it with the existing
        // one. RestrictionOr follows the same rule.
        if (this._restriction == null)
          this._restriction = rightHandSide;
        else
          this._restriction = this._restriction.And (rightHandSide);
      }

      /// <summary>
      /// Replace the restriction, and
      /// </summary>
      /// <param name="rightHandSide"></param>
      public void RestrictionOr (Restriction rightHandSide)
      {
        // Each call wraps the whole existing condition, so mixing And and Or builds left-nested
        // logic: (A And B) Or C.
        if (this._restriction == null)
          this._restriction = rightHandSide;
        else
          this._restriction = this._restriction.Or (rightHandSide);
      }

      /// <summary>
      /// Get the order-by clause of the select statement.
      /// </summary>
      public OrderBy OrderBy
      {
        get { return this._orderBy; }
      }
    }

    private ScreenDefinitionActionTableInfo _tableInfo;
    protected int _persistedScreenDefinitionActionId = 0;
    protected int _persistedScreenDefinition = 0;
    protected string _persistedButton = String.Empty;
    protected int _persistedEjscript = 0;
    protected string _persistedEjscriptBody = String.Empty;
    protected short _persistedDoCheck = 0;
    protected int _currentScreenDefinitionActionId = 0;
    protected int _currentScreenDefinition = 0;
    protected string _currentButton = String.Empty;
    protected int _currentEjscript = 0;
    protected string _currentEjscriptBody = String.Empty;
    protected short _currentDoCheck = 0;



    #region ScreenDefinitionActionRow methods

    /// <summary>
    /// Get a FieldValue for the field with the column name specified.
    /// </summary>
    [SuppressMessage ("Microsoft.Maintainability", "CA1502")]
    public override object this[string fieldName]
    {
      get {
        // Lookup ignores case and underscores, so "Do_Check" and "DOCHECK" both map to DoCheck;
        // "id" is an alias for the primary key.
        switch (fieldName.ToLowerInvariant().Replace("_", ""))
        {
          case "id":
          case "screendefinitionactionid": return this.ScreenDefinitionActionId;
          case "screendefinition": return this.ScreenDefinition;
          case "button": return this.Button;
          case "ejscript": return this.Ejscript;
          case "ejscriptbody": return this.EjscriptBody;
          case "docheck": return this.DoCheck;
          default: throw new ArgumentException ("Unknown field: " + fieldName);
      }}
      set {
        switch (fieldName.ToLowerInvariant().Replace("_", ""))
        {
          case "id":
          // The key can only change through SetPrimaryKey, SetRowAsNew or an index's UpdateRow,
          // never through the indexer.
          case "screendefinitionactionid": throw new SoException("It is not possible assign a value to the primary key.", true);
          // The casts are exact unboxing: a boxed long or int passed for DoCheck throws
          // InvalidCastException, not a conversion.
          case "screendefinition": this.ScreenDefinition = (int)value; break;
          case "button": this.Button = (string)value; break;
          case "ejscript": this.Ejscript = (int)value; break;
          case "ejscriptbody": this.EjscriptBody = (string)value; break;
          case "docheck": this.DoCheck = (short)value; break;
          default: throw new ArgumentException ("Unknown field: " + fieldName);
      }}
    }

    /// <summary>Set a field value by the column name specified without running the internal validation logic.</summary>
    [SuppressMessage ("Microsoft.Maintainability", "CA1502")]
    protected override void InternalSetValue(string fieldName, object value)
    {
      // Matches the indexer setter case for case, including the key refusal; keep the two lists in
      // step when adding columns.
      switch (fieldName.ToLowerInvariant().Replace("_", ""))
      {
        case "id":
        case "screendefinitionactionid": throw new SoException("It is not possible assign a value to the primary key.", true);
        case "screendefinition": this.ScreenDefinition = (int)value; break;
        case "button": this.Button = (string)value; break;
        case "ejscript": this.Ejscript = (int)value; break;
        case "ejscriptbody": this.EjscriptBody = (string)value; break;
        case "docheck": this.DoCheck = (short)value; break;
        default: throw new ArgumentException ("Unknown field: " + fieldName);
      }
    }


    /// <summary>
    /// Get the field value as it was saved in the database.
    /// </summary>
    public override object GetPersistedFieldValue(FieldInfo field)
    {
      // Values come back only for a field of this exact table object on a loaded row, or of the
      // same table on a new row; any other field gives null instead of throwing.
      if (field.Parent == this.TableInfo && !this.IsNew || field.Parent.IsSameTable(this.TableInfo) && this.IsNew)
      {
        switch (field.Name.ToLowerInvariant().Replace("_", ""))
        {
          // Without read rights a typed default (0 or an empty string) is returned, not the stored
          // value, so a caller cannot tell a hidden value from a real 0 or empty one.
          case "id": return this._sentries.FieldRight (this._tableInfo.ScreenDefinitionActionId).CanDo (EFieldRight.Read) ? (object)this._persistedScreenDefinitionActionId : 0;
          case "screendefinition": return this._sentries.FieldRight (this._tableInfo.ScreenDefinition).CanDo (EFieldRight.Read) ? (object)this._persistedScreenDefinition : 0;
          case "button": return this._sentries.FieldRight (this._tableInfo.Button).CanDo (EFieldRight.Read) ? this._persistedButton : String.Empty;
          case "ejscript": return this._sentries.FieldRight (this._tableInfo.Ejscript).CanDo (EFieldRight.Read) ? (object)this._persistedEjscript : 0;
          case "ejscriptbody": return this._sentries.FieldRight (this._tableInfo.EjscriptBody).CanDo (EFieldRight.Read) ? this._persistedEjscriptBody : String.Empty;
          // The fallback is cast to short so the boxed type matches what a readable DoCheck
          // returns.
          case "docheck": return this._sentries.FieldRight (this._tableInfo.DoCheck).CanDo (EFieldRight.Read) ? (object)this._persistedDoCheck : (short)0;
          default: throw new ArgumentException ("Unknown field: " + field.Name);
        }
      }
      return null;
    }

    /// <summary>
    /// Determine if the persisted field value is known.
    /// </summary>
    public override bool IsPersistedFieldValueKnown(FieldInfo field)
    {
      // This uses the same table check and the same rights as GetPersistedFieldValue, and tells
      // whether that method's result is real or a fallback.
      if (field.Parent == this.TableInfo && !this.IsNew || field.Parent.IsSameTable(this.TableInfo) && this.IsNew)
      {
        switch (field.Name.ToLowerInvariant().Replace("_", ""))
        {
          case "id": return this._sentries.FieldRight (this._tableInfo.ScreenDefinitionActionId).CanDo (EFieldRight.Read);
          case "screendefinition": return this._sentries.FieldRight (this._tableInfo.ScreenDefinition).CanDo (EFieldRight.Read);
          case "button": return this._sentries.FieldRight (this._tableInfo.Button).CanDo (EFieldRight.Read);
          case "ejscript": return this._sentries.FieldRight (this._tableInfo.Ejscript).CanDo (EFieldRight.Read);
          case "ejscriptbody": return this._sentries.FieldRight (this._tableInfo.EjscriptBody).CanDo (EFieldRight.Read);
          // Unknown names fall through to false here, while GetPersistedFieldValue throws for
          // them.
          case "docheck": return this._sentries.FieldRight (this._tableInfo.DoCheck).CanDo (EFieldRight.Read);
        }
      }
      return false;
    }
    #endregion

    /// <summary>
    /// Create an instance of the ScreenDefinitionActionRow class.
    /// </summary>
    /// <param name="idx">An index object (may be null)</param>
    protected internal ScreenDefinitionActionRow (ScreenDefinitionActionRowIdxBase idx) : base (idx)
    {
      // A null index falls back to the shared table info from TablesInfo; OnLoad may later replace
      // it with the reader's table info.
      if (idx != null)
        this._tableInfo = idx.TableInfo;
      else
        this._tableInfo = TablesInfo.GetScreenDefinitionActionTableInfo();
    }

    /// <summary>
    /// Create an instance of this class using the class factory.
    /// </summary>
    public static ScreenDefinitionActionRow CreateNew ()
    {
      return (ScreenDefinitionActionRow)ZenreTix.Factory.ClassFactory.Create (typeof (ScreenDefinitionActionRow));
    }

    /// <summary>
    /// Create a new instance and load it from a SoDataReader.
    /// </summary>
    public static ScreenDefinitionActionRow GetFromReader (SoDataReader reader, ScreenDefinitionActionTableInfo tableInfo)
    {
      ScreenDefinitionActionRow row = ScreenDefinitionActionRow.CreateNew ();
      // A null key column means the reader has no row for this table, for example an outer join
      // miss, so an empty new row is returned instead of one loaded with nulls.
      if (reader[tableInfo.ScreenDefinitionActionId] != null)
        (row as TableRowBase).Load (reader, tableInfo);
      return row;
    }

    /// <summary>
    /// Load a strongly typed <see cref="ScreenDefinitionActionRow" /> instance from
    /// an <see cref="CRM.Rows.ScreenDefinitionActionRow.CustomSearch" /> object.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async System.Threading.Tasks.Task<ScreenDefinitionActionRow> GetFromCustomSearchAsync (ScreenDefinitionActionRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
    {
      return await query.ToScreenDefinitionActionRowAsync(cancellationToken);
    }

    /// <summary>
    /// Load a <see cref="ScreenDefinitionActionRow" /> using an PK index.
    /// </summary>
    public static async System.Threading.Tasks.Task<ScreenDefinitionActionRow> GetFromIdxScreenDefinitionActionIdAsync (int screenDefinitionActionId, System.Threading.CancellationToken cancellationToken = default)
    {
      ScreenDefinitionActionRow.IdxScreenDefinitionActionId idx = new ZenreTix.CRM.Rows.ScreenDefinitionActionRow.IdxScreenDefinitionActionId (screenDefinitionActionId);
      return await idx.ToScreenDefinitionActionRowAsync(cancellationToken);
    }

    /// <summary>
    /// Get the ZenreTix.Data.SQL.TableInfo object for this row.
    /// </summary>
    public override TableInfo TableInfo
    {
      get {
        return this._tableInfo;
      }
    }

    /// <summary>
    /// Strong type accessor for the ZenreTix.Data.SQL.TableInfo
    /// object for the 'ScreenDefinitionAction' table.
    /// </summary>
    public ScreenDefinitionActionTableInfo ScreenDefinitionActionTableInfo
    {
      get {
        return this._tableInfo;
      }
    }


    /// <summary>Set default data depending on the strategy.</summary>
    public override async System.Threading.Tasks.Task SetDefaultsAsync (DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
    {
            await RowDefaulter.SetDefaultsAsync (this, strategy, cancellationToken);
    }

    /// <summary>
    /// Get a string representation of this row.
    /// </summary>
    public override string ToString()
    {
      String str =  "ScreenDefinitionAction ";
      if (this.IsNew) str += "[New] ";
      if (this.IsDirty) str += "[Dirty] ";
      str += "(" + this.ScreenDefinitionActionId.ToString() + ") ";
      // Empty text fields are left out of the string; DoCheck, Ejscript and ScreenDefinition never
      // appear.
      if (_currentButton != String.Empty) str += _currentButton + ", ";
      if (_currentEjscriptBody != String.Empty) str += _currentEjscriptBody + ", ";
      return str;
    }

    #region TableRowBase methods

    /// <summary>
    /// Get InnerPrimaryKeyValue
    /// </summary>
    protected override Parameter InnerPrimaryKeyValue
    {
      // The current key is used, not the persisted one; SetPrimaryKey sets it when an insert
      // assigns a key.
      get { return Sequel.Parameter (Convert.ToInt32 (this._currentScreenDefinitionActionId)); }
    }

    /// <summary>
    /// Get InnerPrimaryKey
    /// </summary>
    protected override FieldInfo InnerPrimaryKey
    {
      get { return this._tableInfo.ScreenDefinitionActionId; }
    }

    /// <summary>
    /// This table row is new in the sense that it exists in the database or not.
    /// </summary>
    public override bool IsNew
    {
      // A row counts as new exactly while the persisted key is 0; loading or a successful save
      // sets it, and SetRowAsNew clears it. A database key of 0 would therefore look new and be
      // inserted again.
      get { return this._persistedScreenDefinitionActionId == 0; }
    }

    /// <summary>
    /// Set the row as new.
    /// </summary>
    public override void SetRowAsNew()
    {
      this._persistedScreenDefinitionActionId = 0;
      // The current key is set to -1 rather than 0, so IsDirty sees current (-1) differ from
      // persisted (0) and the row is treated as changed until it is saved.
      this._currentScreenDefinitionActionId = -1;
    }


    /// <summary>
    /// Determine if any data has changed.
    /// </summary>
    public override bool IsDirty
    {
      // Fields are compared by value, and strings by content, so writing back the original value
      // clears the dirty state.
      get { return this._currentScreenDefinitionActionId != this._persistedScreenDefinitionActionId || this._currentScreenDefinition != this._persistedScreenDefinition || this._currentButton != this._persistedButton || this._currentEjscript != this._persistedEjscript || this._currentEjscriptBody != this._persistedEjscriptBody || this._currentDoCheck != this._persistedDoCheck; }
    }

    /// <summary>
    /// Get InnerFieldValuePairs
    /// </summary>

    [SuppressMessage ("Microsoft.Maintainability", "CA1502")]
    protected override ArgumentParameterCollection InnerFieldValuePairs
    {
      get {
        ArgumentParameterCollection nameValuePairs = new ArgumentParameterCollection ();
        // A new row sends every column, including the current key, so an insert never depends on
        // which fields were edited.
        if (this.IsNew)
        {
          nameValuePairs[this._tableInfo.ScreenDefinitionActionId] = Sequel.Parameter (this._currentScreenDefinitionActionId);
          nameValuePairs[this._tableInfo.ScreenDefinition] = Sequel.Parameter (this._currentScreenDefinition);
          nameValuePairs[this._tableInfo.Button] = Sequel.Parameter (this._currentButton);
          nameValuePairs[this._tableInfo.Ejscript] = Sequel.Parameter (this._currentEjscript);
          nameValuePairs[this._tableInfo.EjscriptBody] = Sequel.Parameter (this._currentEjscriptBody);
          // DoCheck is the only value passed with the extra true flag; the update branch below
          // passes it the same way, so both paths must be changed together.
          nameValuePairs[this._tableInfo.DoCheck] = Sequel.Parameter (this._currentDoCheck, true);
        }
        else
        {
          // An UPDATE is keyed on the persisted id; if the current id differs, the update would
          // target the wrong row, so it fails instead of building the column list.
          if (this._currentScreenDefinitionActionId != this._persistedScreenDefinitionActionId)
            throw new SoIllegalOperationException ("The persisted and current primary key (e.g. ScreenDefinitionAction.ScreenDefinitionActionId) should be the same for an SQL UPDATE command!", true);
          // Only changed columns are sent on update. For example, if just Button was edited, the
          // collection holds one pair and the other columns stay as stored.
          if (this._currentScreenDefinition != this._persistedScreenDefinition)
            nameValuePairs[this._tableInfo.ScreenDefinition] = Sequel.Parameter (this._currentScreenDefinition);
          if (this._currentButton != this._persistedButton)
            nameValuePairs[this._tableInfo.Button] = Sequel.Parameter (this._currentButton);
          if (this._currentEjscript != this._persistedEjscript)
            nameValuePairs[this._tableInfo.Ejscript] = Sequel.Parameter (this._currentEjscript);
          if (this._currentEjscriptBody != this._persistedEjscriptBody)
            nameValuePairs[this._tableInfo.EjscriptBody] = Sequel.Parameter (this._currentEjscriptBody);
          if (this._currentDoCheck != this._persistedDoCheck)
            nameValuePairs[this._tableInfo.DoCheck] = Sequel.Parameter (this._currentDoCheck, true);
        }
      return nameValuePairs;
      }
    }

    /// <summary>
    /// Gets the value of the <see cref="ScreenDefinitionActionId" /> field.
    /// </summary>
    ///
    public virtual int ScreenDefinitionActionId { get { return this._currentScreenDefinitionActionId; } }

    /// <summary>
    /// Gets or Sets the value of the <see cref="ScreenDefinition" /> field.
    /// </summary>
    public virtual int ScreenDefinition
    {
      get {
        return this._currentScreenDefinition;
      }
      set {
        if (this._currentScreenDefinition != value) {
          this._currentScreenDefinition = value;
        }
      }
    }

    /// <summary>
    /// Gets or Sets the value of the <see cref="Button" /> field.
    /// </summary>
    public virtual string Button
    {
      get {
        return this._currentButton;
      }
      set {
        if (this._currentButton != value) {
          this._currentButton = value;
        }
      }
    }

    /// <summary>
    /// Gets or Sets the value of the <see cref="Ejscript" /> field.
    /// </summary>
    public virtual int Ejscript
    {
      get {
        return this._currentEjscript;
      }
      set {
        if (this._currentEjscript != value) {
          this._currentEjscript = value;
        }
      }
    }

    /// <summary>
    /// Gets or Sets the value of the <see cref="EjscriptBody" /> field.
    /// </summary>
    public virtual string EjscriptBody
    {
      get {
        return this._currentEjscriptBody;
      }
      set {
        if (this._currentEjscriptBody != value) {
          this._currentEjscriptBody = value;
        }
      }
    }

    /// <summary>
    /// Gets or Sets the value of the <see cref="DoCheck" /> field.
    /// </summary>
    public virtual short DoCheck
    {
      get {
        return this._currentDoCheck;
      }
      set {
        if (this._currentDoCheck != value) {
          this._currentDoCheck = value;
        }
      }
    }

    /// <summary>
    /// Reset the current values to be the same as the persisted values.
    /// </summary>
    protected override void Reset()
    {
      // This also restores the key, so after SetRowAsNew it returns current from -1 to 0.
      this._currentScreenDefinitionActionId = this._persistedScreenDefinitionActionId;
      this._currentScreenDefinition = this._persistedScreenDefinition;
      this._currentButton = this._persistedButton;
      this._currentEjscript = this._persistedEjscript;
      this._currentEjscriptBody = this._persistedEjscriptBody;
      this._currentDoCheck = this._persistedDoCheck;
    }

    /// <summary>
    /// Load the row.
    /// </summary>
    protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
    {
      this._tableInfo = (ScreenDefinitionActionTableInfo)tableInfo;
      // These are direct casts from the reader, so a column of another type or a database null
      // throws here.
      this._persistedScreenDefinitionActionId = (int)reader[this._tableInfo.ScreenDefinitionActionId];
      this._persistedScreenDefinition = (int)reader[this._tableInfo.ScreenDefinition];
      this._persistedButton = (string)reader[this._tableInfo.Button];
      this._persistedEjscript = (int)reader[this._tableInfo.Ejscript];
      this._persistedEjscriptBody = (string)reader[this._tableInfo.EjscriptBody];
      this._persistedDoCheck = (short)reader[this._tableInfo.DoCheck];
      // Reset makes current equal persisted, so a freshly loaded row is neither new (unless its
      // key is 0) nor dirty.
      this.Reset();
    }

    /// <summary>
    /// Set the primary key.
    /// </summary>
    protected override void SetPrimaryKey(int primaryKey)
    {
        this._currentScreenDefinitionActionId = primaryKey;
    }



    /// <seealso cref="ZenreTix.Data.SQL.BatchSave" />
    protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
    {
      await base.OnSaveAsync(batchSave);
    }

    protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
    {
      // Persisted values are copied from current only after a successful save whose SqlType is
      // None or IsUpdate; other cases leave the persisted side unchanged, so IsNew and IsDirty
      // keep their earlier answers.
      if (bSucceeded)
        if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
        {
            this._persistedScreenDefinitionActionId = this._currentScreenDefinitionActionId;
            this._persistedScreenDefinition = this._currentScreenDefinition;
            this._persistedButton = this._currentButton;
            this._persistedEjscript = this._currentEjscript;
            this._persistedEjscriptBody = this._currentEjscriptBody;
            this._persistedDoCheck = this._currentDoCheck;
        }
      // The base is called after the copy, so anything it does on completion already sees the
      // saved values as persisted.
      await base.OnSavedAsync(bSucceeded);
    }

    /// <summary>
    /// Check that the data bound to this row satisfies the build in database constraints.
    /// </summary>
    public override void Validate (RowValidator rowValidator)
    {
      // Validation takes each current field by ref, so the validator can replace values as well as
      // check them.
      rowValidator.ValidateField (ref this._currentScreenDefinitionActionId, this._tableInfo.ScreenDefinitionActionId);
      rowValidator.ValidateField (ref this._currentScreenDefinition, this._tableInfo.ScreenDefinition);
      rowValidator.ValidateField (ref this._currentButton, this._tableInfo.Button);
      rowValidator.ValidateField (ref this._currentEjscript, this._tableInfo.Ejscript);
      rowValidator.ValidateField (ref this._currentEjscriptBody, this._tableInfo.EjscriptBody);
      rowValidator.ValidateField (ref this._currentDoCheck, this._tableInfo.DoCheck);
    }

    #endregion
  }

        #region RecordData classes
        /// <summary>
        /// A record data object for the 'ScreenDefinitionAction' table.
        /// </summary>
        [SuppressMessage ("Microsoft.Naming", "CA1707")]
        [ExcludeFromCodeCoverage]
        public class ScreenDefinitionActionRecordData
        {
            /// <summary>Gets or Sets the value of the <see cref="ScreenDefinitionActionId" /> field.</summary>
            public int ScreenDefinitionActionId = 0;

            /// <summary>Gets or Sets the value of the <see cref="ScreenDefinition" /> field.</summary>
            public int ScreenDefinition = 0;

            /// <summary>Gets or Sets the value of the <see cref="Button" /> field.</summary>
            public string Button = String.Empty;

            /// <summary>Gets or Sets the value of the <see cref="Ejscript" /> field.</summary>
            public int Ejscript = 0;

            /// <summary>Gets or Sets the value of the <see cref="EjscriptBody" /> field.</summary>
            public string EjscriptBody = String.Empty;

            /// <summary>Gets or Sets the value of the <see cref="DoCheck" /> field.</summary>
            public short DoCheck = 0;
        }
        #endregion
}
