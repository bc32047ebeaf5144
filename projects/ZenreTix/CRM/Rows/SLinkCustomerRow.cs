/*
 * Maps one shipment-link-customer database record onto an object that keeps two copies of every
 * column: the values last read or saved, and the values the caller is editing. Loading fills the
 * persisted copy and then mirrors it into the current copy. Comparing the two copies tells whether
 * the row is new or dirty, and decides which columns go into the SQL parameters for an insert or
 * update. After a successful save, the current values are copied back into the persisted copy. The
 * nested query classes build restrictions on the table, then create and load single rows or row
 * collections through the class factory.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Rows
{
   [ExcludeFromCodeCoverage]
   public partial class SLinkCustomerRow : TableRowBase
   {
      #region TableRow instance declarations

      /// <summary>
      /// Shared with the query that created the row when there is one. GetPersistedFieldValue
      /// compares field parents against it by reference, so which object is held here matters.
      /// </summary>
      private SLinkCustomerTableInfo _tableInfo;
      #region other instance variable declarations

      // persisted values
      protected int _persistedSLinkCustomerId;
      /// <summary>
      /// The persisted fields hold the database state. Their initial values match the fallbacks
      /// GetPersistedFieldValue returns when a field cannot be read.
      /// </summary>
      protected ShipmentLinkType _persistedLinkType;
      protected int _persistedPage;
      /// <summary>
      /// The foreign keys start at -1, while the primary key and Page start at 0. A fresh row is
      /// therefore new (persisted id 0) but not dirty, because every current field starts equal to
      /// its persisted twin.
      /// </summary>
      protected int _persistedCustomerId = -1;
      protected int _persistedLinkId = -1;
      protected int _persistedShipmentId = -1;
      protected DateTime _persistedPressed = DateTime.MinValue;
      protected string _persistedHttpUserAgent = String.Empty;

      // current values
      protected int _currentSLinkCustomerId;
      /// <summary>
      /// The current fields are what the setters write and what InnerFieldValuePairs sends. IsDirty
      /// compares each one with its persisted twin.
      /// </summary>
      protected ShipmentLinkType _currentLinkType;
      protected int _currentPage;
      protected int _currentCustomerId = -1;
      protected int _currentLinkId = -1;
      protected int _currentShipmentId = -1;
      protected DateTime _currentPressed = DateTime.MinValue;
      protected string _currentHttpUserAgent = String.Empty;

      #endregion

      #endregion

      /// <summary>
      /// When a query is passed in, the row takes that query's TableInfo object; otherwise it uses
      /// the global table info.
      /// </summary>
      protected internal SLinkCustomerRow( SLinkCustomerRowIdxBase? idx ) : base( idx )
      {
         if (idx != null)
         {
            _tableInfo = idx.TableInfo;
         }
         else
            _tableInfo = TablesInfo.GetSLinkCustomerTableInfo();
      }

      #region Factory methods

      /// <summary>
      /// Creates a new record with neither any restrictions or page
      /// </summary>
      public static SLinkCustomerRow CreateNew()
      {
         // The constructor is protected internal, so code outside the assembly gets blank rows
         // through this factory call.
         return (SLinkCustomerRow)ClassFactory.Create( typeof( SLinkCustomerRow ) );
      }

      /// <summary>
      /// Builds a row from the reader's current record.
      /// </summary>
      public static SLinkCustomerRow GetFromReader(SoDataReader reader, SLinkCustomerTableInfo tableInfo)
      {
          SLinkCustomerRow row = CreateNew();
          // If the key column is null, Load is skipped and the blank row from CreateNew is
          // returned, which still reports IsNew.
          if ( reader[tableInfo.SLinkCustomerId] != null )
             row.Load( reader, tableInfo );
          return row;
      }

      /// <summary>
      /// The attribute makes the sync-method generator emit a synchronous twin of this method.
      /// </summary>
      [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
      public static async Task<SLinkCustomerRow> GetFromCustomSearchAsync( CustomSearch query, CancellationToken cancellationToken = default )
      {
         return await query.ToSLinkCustomerRowAsync( cancellationToken );
      }

      /// <summary>
      /// Wraps the id in a primary-key query. When nothing matches, the result is the query's empty
      /// row rather than null.
      /// </summary>
      public static async Task<SLinkCustomerRow> GetFromIdxSLinkCustomerIdAsync( int sLinkCustomerId, CancellationToken cancellationToken = default )
      {
         IdxSLinkCustomerId query = new IdxSLinkCustomerId( sLinkCustomerId );
         return await query.ToSLinkCustomerRowAsync( cancellationToken );
      }

      #endregion

      #region TableRow abstract implementations

      public override TableInfo TableInfo
      {
         get
         {
            return _tableInfo;
         }
      }

      // typed instead of TableInfo
      public SLinkCustomerTableInfo SLinkCustomerTableInfo
      {
         get
         {
            return _tableInfo;
         }
      }

      public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
      {
          await RowDefaulter.SetDefaultsAsync( this, strategy, cancellationToken );
      }

      public override String ToString()
      {
         String s = "SLinkCustomer ";
         // Example: a row after SetRowAsNew with user agent "abc" prints "SLinkCustomer [New]
         // [Dirty] (-1) abc, ". An empty user agent is left out of the text.
         if( IsNew )
             s += "[New] ";
         if( IsDirty )
             s += "[Dirty] ";

         s = s + "(" + this.SLinkCustomerId + ") ";

         if ( _currentHttpUserAgent != String.Empty )
             s = s + _currentHttpUserAgent + ", ";
         return s;
      }

      #endregion

      #region Property accessors

       protected override Parameter InnerPrimaryKeyValue
       {
           get 
           {
              // Uses the current id, not the persisted one, so a key set by SetPrimaryKey before
              // the save is already visible here.
              return S.Parameter(System.Convert.ToInt32((_currentSLinkCustomerId)));
           }
       }

       protected override FieldInfo InnerPrimaryKey
       {
           get 
           {
               return this._tableInfo.SLinkCustomerId; 
       }
       }

       public override bool IsNew
       {
           get
           {
               // A persisted id of 0 marks the row as never saved. OnSavedAsync is what later
               // makes it non-zero.
               return _persistedSLinkCustomerId == 0;
           }
       }

       public override void SetRowAsNew()
       {
           // Zeroing the persisted id makes IsNew true. Setting the current id to -1 makes IsDirty
           // true even with no other edits, because -1 differs from 0.
           _persistedSLinkCustomerId = 0;
           _currentSLinkCustomerId = -1;   
       }

       public override bool IsDirty
       {
           get
           {
               // All eight column pairs are compared, so any edit, including a changed current
               // key, makes the row dirty.
               return ( _currentSLinkCustomerId != _persistedSLinkCustomerId
                    || _currentCustomerId != _persistedCustomerId
                    || _currentLinkId != _persistedLinkId
                    || _currentShipmentId != _persistedShipmentId
                    || _currentPressed != _persistedPressed
                    || _currentLinkType != _persistedLinkType
                    || _currentPage != _persistedPage
                    || _currentHttpUserAgent != _persistedHttpUserAgent);

           }
       }
       #region Preparing SQL statement

       protected override ArgumentParameterCollection InnerFieldValuePairs
       {
           get
           {
              ArgumentParameterCollection argList = new ArgumentParameterCollection();

              // A new row sends all eight columns, the key included, whether or not they changed.
              if( this.IsNew )
              {
                 argList[this._tableInfo.SLinkCustomerId]  = S.Parameter( _currentSLinkCustomerId );
                 argList[this._tableInfo.CustomerId]  = S.Parameter( _currentCustomerId );
                 argList[this._tableInfo.LinkId]  = S.Parameter( _currentLinkId );
                 argList[this._tableInfo.ShipmentId]  = S.Parameter( _currentShipmentId );
                 argList[this._tableInfo.Pressed]  = S.Parameter( _currentPressed );
                 // The enum is sent as a short, matching the short read back in OnLoad.
                 argList[this._tableInfo.LinkType]  = S.Parameter( (short)_currentLinkType, true );
                 argList[this._tableInfo.Page]  = S.Parameter( _currentPage );
                 argList[this._tableInfo.HttpUserAgent]  = S.Parameter( _currentHttpUserAgent );
              }
              else 
              {
                 // An update must name the same key it was loaded with. Otherwise the statement
                 // would address a different record, so the mismatch throws.
                 if( _currentSLinkCustomerId != _persistedSLinkCustomerId )
                     throw new SoIllegalOperationException( "The persisted and current primary key (e.g. SLinkCustomer.SLinkCustomerId) should be the same for an SQL UPDATE command!" );
                 // Only changed columns are added. Example: a loaded row whose Page went from 1 to
                 // 2 yields a collection holding Page alone, and an unchanged row yields an empty
                 // one.
                 if( _currentCustomerId != _persistedCustomerId )
                     argList[this._tableInfo.CustomerId]  = S.Parameter( _currentCustomerId );
                 if( _currentLinkId != _persistedLinkId )
                     argList[this._tableInfo.LinkId]  = S.Parameter( _currentLinkId );
                 if( _currentShipmentId != _persistedShipmentId )
                     argList[this._tableInfo.ShipmentId]  = S.Parameter( _currentShipmentId );
                 if( _currentPressed != _persistedPressed )
                     argList[this._tableInfo.Pressed]  = S.Parameter( _currentPressed );
                 if( _currentLinkType != _persistedLinkType )
                     argList[this._tableInfo.LinkType]  = S.Parameter( (short)_currentLinkType, true );
                 if( _currentPage != _persistedPage )
                     argList[this._tableInfo.Page]  = S.Parameter( _currentPage );
                 if( _currentHttpUserAgent != _persistedHttpUserAgent )
                     argList[this._tableInfo.HttpUserAgent]  = S.Parameter( _currentHttpUserAgent );
            }

              return argList;
           }
       }

       #endregion

      /// <summary>
      /// Field: SLinkCustomerId
      /// </summary>
      public virtual int SLinkCustomerId
      {
         get
         {
            return _currentSLinkCustomerId;
         }
      }


      /// <summary>
      /// Field: CustomerId
      /// </summary>
      public virtual int CustomerId
      {
         get
         { 
            return _currentCustomerId;
         }
         set
         {
            // Each setter only stores the value. Dirtiness is not tracked by flags but worked out
            // later in IsDirty by comparison.
            if( _currentCustomerId != value )
            {
               _currentCustomerId = value;
            }
         }
      }

      /// <summary>
      /// Field: LinkId
      /// </summary>
      public virtual int LinkId
      {
         get
         { 
            return _currentLinkId;
         }
         set
         {
            if( _currentLinkId != value )
            {
               _currentLinkId = value;
            }
         }
      }

      /// <summary>
      /// Field: ShipmentId
      /// </summary>
      public virtual int ShipmentId
      {
         get
         { 
            return _currentShipmentId;
         }
         set
         {
            if( _currentShipmentId != value )
            {
               _currentShipmentId = value;
            }
         }
      }

      /// <summary>
      /// Field: Pressed
      /// </summary>
      public virtual DateTime Pressed
      {
         get
         { 
            return _currentPressed;
         }
         set
         {
            if( _currentPressed != value )
            {
               _currentPressed = value;
            }
         }
      }

      /// <summary>
      /// Field: LinkType
      /// </summary>
      public virtual ShipmentLinkType LinkType
      {
         get
         { 
            return _currentLinkType;
         }
         set
         {
            if( _currentLinkType != value )
            {
               _currentLinkType = value;
            }
         }
      }

      /// <summary>
      /// Field: Page
      /// </summary>
      public virtual int Page
      {
         get
         { 
            return _currentPage;
         }
         set
         {
            if( _currentPage != value )
            {
               _currentPage = value;
            }
         }
      }

      /// <summary>
      /// Field: HttpUserAgent
      /// </summary>
      public virtual String HttpUserAgent
      {
         get
         { 
            return _currentHttpUserAgent;
         }
         set
         {
            if( _currentHttpUserAgent != value )
            {
               _currentHttpUserAgent = value;
            }
         }
      }

       #endregion

      #region Field access by name

      public override object this[string fieldName]
      {
         get
         {
            // Names are lowercased and stripped of underscores, so "Link_Type", "LINKTYPE" and
            // "linktype" all match. "id" is an alias for the primary key.
            switch( fieldName.ToLowerInvariant().Replace( "_", "" ) )
            {
               case "id":
               case "slinkcustomerid":
                  return SLinkCustomerId;
               case "customerid":
                  return CustomerId;
               case "linkid":
                  return LinkId;
               case "shipmentid":
                  return ShipmentId;
               case "pressed":
                  return Pressed;
               case "linktype":
                  return LinkType;
               case "page":
                  return Page;
               case "httpuseragent":
                  return HttpUserAgent;
               default:
                  // Unknown names throw rather than return null.
                  throw new ArgumentException( "Unknown field: " + fieldName );
            }
         }
         set
         {
            // Writes go through InternalSetValue, so the same name rules and key protection apply.
            InternalSetValue( fieldName, value );
         }
      }

      /// <summary>
      /// Sets a column by name through the typed setters.
      /// </summary>
      protected override void InternalSetValue( string fieldName, object value )
      {
         switch( fieldName.ToLowerInvariant().Replace( "_", "" ) )
         {
            case "id":
            case "slinkcustomerid":
               // The key can only change through SetPrimaryKey or a query's UpdateRow, never by
               // name.
               throw new SoException( "It is not possible assign a value to the primary key.", true );
            case "customerid":
               // These casts unbox directly. A boxed value of a different type, such as a long for
               // an int column, or a null for a value-type column, throws instead of converting.
               CustomerId = (int)value;
               return;
            case "linkid":
               LinkId = (int)value;
               return;
            case "shipmentid":
               ShipmentId = (int)value;
               return;
            case "pressed":
               Pressed = (DateTime)value;
               return;
            case "linktype":
               LinkType = (ShipmentLinkType)value;
               return;
            case "page":
               Page = (int)value;
               return;
            case "httpuseragent":
               HttpUserAgent = (String)value;
               return;
            default:
               throw new ArgumentException( "Unknown field: " + fieldName );
         }
      }

      /// <summary>
      /// Returns the database-side value of a column, or null when the field does not belong to
      /// this row's table in the expected way.
      /// </summary>
      public override object? GetPersistedFieldValue( FieldInfo field )
      {
         // A saved row accepts only fields from the very same TableInfo object. A new row accepts
         // fields from any TableInfo describing the same table.
         if( ( ReferenceEquals( field.Parent, TableInfo ) && !IsNew ) || ( field.Parent.IsSameTable( TableInfo ) && IsNew ) )
         {
            switch( field.Name.ToLowerInvariant().Replace( "_", "" ) )
            {
               case "id":
                  // Without read rights, each case returns the column's initial value (0, -1,
                  // DateTime.MinValue, the enum default or an empty string) instead of the stored
                  // one.
                  return _sentries.FieldRight( _tableInfo.SLinkCustomerId ).CanDo( EFieldRight.Read ) ? _persistedSLinkCustomerId : 0;
               case "customerid":
                  return _sentries.FieldRight( _tableInfo.CustomerId ).CanDo( EFieldRight.Read ) ? _persistedCustomerId : -1;
               case "linkid":
                  return _sentries.FieldRight( _tableInfo.LinkId ).CanDo( EFieldRight.Read ) ? _persistedLinkId : -1;
               case "shipmentid":
                  return _sentries.FieldRight( _tableInfo.ShipmentId ).CanDo( EFieldRight.Read ) ? _persistedShipmentId : -1;
               case "pressed":
                  return _sentries.FieldRight( _tableInfo.Pressed ).CanDo( EFieldRight.Read ) ? _persistedPressed : DateTime.MinValue;
               case "linktype":
                  return _sentries.FieldRight( _tableInfo.LinkType ).CanDo( EFieldRight.Read ) ? _persistedLinkType : default( ShipmentLinkType );
               case "page":
                  return _sentries.FieldRight( _tableInfo.Page ).CanDo( EFieldRight.Read ) ? _persistedPage : 0;
               case "httpuseragent":
                  return _sentries.FieldRight( _tableInfo.HttpUserAgent ).CanDo( EFieldRight.Read ) ? _persistedHttpUserAgent : String.Empty;
               default:
                  throw new ArgumentException( "Unknown field: " + field.Name );
            }
         }
         return null;
      }

      /// <summary>
      /// Uses the same table gate as GetPersistedFieldValue, but reports read permission instead of
      /// the value.
      /// </summary>
      public override bool IsPersistedFieldValueKnown( FieldInfo field )
      {
         if( ( ReferenceEquals( field.Parent, TableInfo ) && !IsNew ) || ( field.Parent.IsSameTable( TableInfo ) && IsNew ) )
         {
            switch( field.Name.ToLowerInvariant().Replace( "_", "" ) )
            {
               case "id":
                  return _sentries.FieldRight( _tableInfo.SLinkCustomerId ).CanDo( EFieldRight.Read );
               case "customerid":
                  return _sentries.FieldRight( _tableInfo.CustomerId ).CanDo( EFieldRight.Read );
               case "linkid":
                  return _sentries.FieldRight( _tableInfo.LinkId ).CanDo( EFieldRight.Read );
               case "shipmentid":
                  return _sentries.FieldRight( _tableInfo.ShipmentId ).CanDo( EFieldRight.Read );
               case "pressed":
                  return _sentries.FieldRight( _tableInfo.Pressed ).CanDo( EFieldRight.Read );
               case "linktype":
                  return _sentries.FieldRight( _tableInfo.LinkType ).CanDo( EFieldRight.Read );
               case "page":
                  return _sentries.FieldRight( _tableInfo.Page ).CanDo( EFieldRight.Read );
               case "httpuseragent":
                  // Unlike GetPersistedFieldValue, an unknown name here falls through to false
                  // instead of throwing.
                  return _sentries.FieldRight( _tableInfo.HttpUserAgent ).CanDo( EFieldRight.Read );
            }
         }
         return false;
      }

      #endregion

      #region Row handling

      /// <summary>
      /// Discards edits by copying every persisted value into its current twin, so IsDirty becomes
      /// false afterwards.
      /// </summary>
      protected override void Reset()
      {
          _currentSLinkCustomerId = _persistedSLinkCustomerId;
          _currentCustomerId = _persistedCustomerId;
          _currentLinkId = _persistedLinkId;
          _currentShipmentId = _persistedShipmentId;
          _currentPressed = _persistedPressed;
          _currentLinkType = _persistedLinkType;
          _currentPage = _persistedPage;
          _currentHttpUserAgent = _persistedHttpUserAgent;
      }


      protected override  void OnLoad(SoDataReader reader, TableInfo tableInfo)
      {
          // The row adopts the reader's table info, replacing the one chosen in the constructor.
          _tableInfo = (SLinkCustomerTableInfo)tableInfo;
          _persistedSLinkCustomerId = (int)reader[_tableInfo.SLinkCustomerId];
          _persistedCustomerId = (int)reader[_tableInfo.CustomerId];
          _persistedLinkId = (int)reader[_tableInfo.LinkId];
          _persistedShipmentId = (int)reader[_tableInfo.ShipmentId];
          _persistedPressed = (DateTime)reader[_tableInfo.Pressed];
          // The column is read as a boxed short, so it must be unboxed to short before converting
          // to the enum. A direct enum cast would fail to unbox.
          _persistedLinkType = (ShipmentLinkType)(short)reader[_tableInfo.LinkType];
          _persistedPage = (int)reader[_tableInfo.Page];
          _persistedHttpUserAgent = (String)reader[_tableInfo.HttpUserAgent];
          // Mirroring the freshly read values makes the loaded row clean.
          Reset();
      }

      /// <summary>
      /// Only the current id changes. The persisted id stays 0 until OnSavedAsync, so the row still
      /// counts as new until the save is confirmed.
      /// </summary>
      protected override void SetPrimaryKey(int primaryKey)
      {
          _currentSLinkCustomerId = primaryKey;
      }

      protected override async Task OnSaveAsync( BatchSave batchSave )
      {
          await base.OnSaveAsync( batchSave );
      }


      /// <summary>
      /// On a successful insert or update, the current values become the persisted ones. The row
      /// then reads as saved and clean, and a later update sends only new edits.
      /// </summary>
      protected override async Task OnSavedAsync( bool bSucceeded )
      {
           if( bSucceeded )
           {
             // Other statement kinds, and failed saves, leave the persisted copy untouched, so the
             // row keeps its previous new or dirty state.
             if( SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate )
             {
                _persistedSLinkCustomerId = _currentSLinkCustomerId;
                _persistedCustomerId = _currentCustomerId;
                _persistedLinkId = _currentLinkId;
                _persistedShipmentId = _currentShipmentId;
                _persistedPressed = _currentPressed;
                _persistedLinkType = _currentLinkType;
                _persistedPage = _currentPage;
                _persistedHttpUserAgent = _currentHttpUserAgent;
             }
          }

          // The base handler runs only after the persisted copy has been brought up to date.
          await base.OnSavedAsync( bSucceeded );
       }
      #endregion

      #region validation

      /// <summary>
      /// Each current field is passed by reference, so the validator can correct values in place
      /// before they are sent.
      /// </summary>
      public override void Validate( RowValidator rowValidator )
      {
         rowValidator.ValidateField(ref _currentSLinkCustomerId, this._tableInfo.SLinkCustomerId);
         rowValidator.ValidateField(ref _currentCustomerId, this._tableInfo.CustomerId);
         rowValidator.ValidateField(ref _currentLinkId, this._tableInfo.LinkId);
         rowValidator.ValidateField(ref _currentShipmentId, this._tableInfo.ShipmentId);
         rowValidator.ValidateField(ref _currentPressed, this._tableInfo.Pressed);
         rowValidator.ValidateField(ref _currentLinkType, this._tableInfo.LinkType);
         rowValidator.ValidateField(ref _currentPage, this._tableInfo.Page);
         rowValidator.ValidateField(ref _currentHttpUserAgent, this._tableInfo.HttpUserAgent);
      }

      #endregion

      #region Nested read query classes
      [ExcludeFromCodeCoverage]
      public abstract partial class SLinkCustomerRowIdxBase : IdxBase<SLinkCustomerTableInfo>
      {
          /// <summary>
          /// The implicit conversions call the synchronous versions that the generator creates from
          /// the async methods below. Assigning a query to a row variable therefore runs a blocking
          /// database read.
          /// </summary>
          public static implicit operator SLinkCustomerRow(SLinkCustomerRowIdxBase pThis)
          {
              return pThis.ToSLinkCustomerRow();
          }

          public static implicit operator SLinkCustomerRows(SLinkCustomerRowIdxBase pThis)
          {
              return pThis.ToSLinkCustomerRows();
          }

         /// <summary>
         /// Every query of this table starts from the global table info, which the rows it creates
         /// then share.
         /// </summary>
         protected SLinkCustomerRowIdxBase() : base( TablesInfo.GetSLinkCustomerTableInfo() ) { }

         /// <summary>
         /// Deprecated. Use <see cref="IdxBase.TableInfo"/> property instead.
         /// </summary>
         [Obsolete("Use the inherited TableInfo property instead.")]
         public SLinkCustomerTableInfo SLinkCustomerTableInfo
         {
             get { return TableInfo; }
         }

         /// <summary>
         /// Creates a SLinkCustomerRow object and loads it with the results from this query.
         /// <para>
         /// Returns an empty shipment link customer object are returned, if no results found.
         /// </para>
         /// </summary>
         [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
         public async Task<SLinkCustomerRow> ToSLinkCustomerRowAsync( CancellationToken cancellationToken = default )
         {
            // The null handler is passed with a null-forgiving operator so the overload taking a
            // handler can be reused.
            return await ToSLinkCustomerRowAsync( (ITableRowLoadHandler)null!, cancellationToken );
         }

         /// <summary>
         /// Creates a SLinkCustomerRow object and loads it with the results from this query, 
         /// using the specific handler.
         /// <para>
         /// Returns an empty shipment link customer object are returned, if no results found.
         /// </para>
         /// </summary>
         [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
         public async Task<SLinkCustomerRow> ToSLinkCustomerRowAsync( ITableRowLoadHandler handler, CancellationToken cancellationToken = default )
         {
            // Passing the query to the factory lets the row take this query's TableInfo.
            var row = (SLinkCustomerRow)ClassFactory.Create(typeof(SLinkCustomerRow), this);
            await row.RowLoadAsync( handler, cancellationToken );
            return row;
         }

         /// <summary>
         /// Creates a SLinkCustomerRows object and loads it with the results from this query.
         /// <para>
         /// Returns an empty shipment link customer class, if no results found.
         /// </para>
         /// </summary>
         [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
         public async Task<SLinkCustomerRows> ToSLinkCustomerRowsAsync( CancellationToken cancellationToken = default )
         {
            return await ToSLinkCustomerRowsAsync( (ITableRowLoadHandlerFactory)null!, cancellationToken );
         }

         /// <summary>
         /// Creates a SLinkCustomerRows object and loads it with the results from this query, 
         /// using the specific handler.
         /// <para>
         /// Returns an empty shipment link customer class, if no results found.
         /// </para>
         /// </summary>
         [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
         public async Task<SLinkCustomerRows> ToSLinkCustomerRowsAsync( ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default )
         {
            // The collection is built around this query and then loads its rows through the
            // handler factory, which may be null.
            var rows = new SLinkCustomerRows( this );
            await rows.RowsLoadAsync( tableRowHandlerFactory, cancellationToken );
            return rows;
         }

      }

      [ExcludeFromCodeCoverage]
      public abstract class SLinkCustomerRowIdx : SLinkCustomerRowIdxBase
      {
         protected SLinkCustomerRowIdx() : base() { }
      }

      [ExcludeFromCodeCoverage]
      public class IdxSLinkCustomerId : SLinkCustomerRowIdx
      {
         /// <summary>
         /// The key to look up. UpdateRow also copies it into a row's current id.
         /// </summary>
         int _sLinkCustomerId;

         public IdxSLinkCustomerId( int sLinkCustomerId ) : base()
         {
            _sLinkCustomerId = sLinkCustomerId;
         }

         /// <summary>
         /// Writes the searched key into the row's current id. The persisted id is left alone, so
         /// this alone does not make the row look saved.
         /// </summary>
         public override void UpdateRow( TableRowBase baseRow )
         {
            ((SLinkCustomerRow)baseRow)._currentSLinkCustomerId = _sLinkCustomerId;
         }

         protected override ZenreTix.Data.SQL.Restriction InnerRestriction
         {
            get
            {
                // Restricts the select to the single row whose key equals the parameter.
                return TableInfo.SLinkCustomerId.Equal(S.Parameter(_sLinkCustomerId));
            }
         }

      }

      [ExcludeFromCodeCoverage]
      public sealed class CustomSearch : SLinkCustomerRowIdx
      {
         /// <summary>
         /// Null means no restriction has been set yet. RestrictionAnd and RestrictionOr then adopt
         /// their argument as it is.
         /// </summary>
         Restriction? _restriction;
         OrderBy _orderBy;

         public CustomSearch() : base()
         {
             // The OrderBy is created once and only exposed through a getter, so callers add sort
             // terms to this instance rather than replacing it.
             _orderBy = PrivateSelect.CreateOrderBy();
         }

         override public void UpdateRow( TableRowBase row )
         {
            // never update, since the functionality for CustomSearch as bd does not use row.
         }

         protected override Restriction? InnerRestriction { get { return _restriction; } }
         protected override OrderBy? InnerOrderBy { get { return _orderBy; } }

         public Restriction? Restriction
         {
           get { return _restriction; }
           set { _restriction = value; }
         }

         public OrderBy OrderBy { get { return _orderBy; } }

         /// <summary>
         /// Each call wraps everything set so far. Setting a, then calling RestrictionOr(b) and
         /// then RestrictionAnd(c), builds (a Or b) And c.
         /// </summary>
         public void RestrictionAnd( Restriction rightHandSide)
         {
             if (_restriction == null)
                 _restriction = rightHandSide;
             else
                 _restriction = _restriction.And( rightHandSide );
         }

         /// <summary>
         /// Behaves like RestrictionAnd but joins with Or. The first call on an empty search simply
         /// stores its argument.
         /// </summary>
         public void RestrictionOr( Restriction rightHandSide )
         {
             if ( _restriction == null )
                 _restriction = rightHandSide;
             else
                 _restriction = _restriction.Or( rightHandSide );
         }
      }
      #endregion
    }
      #region nDimensional row list class used by setRow
      /// <summary>
      /// A plain field holder for one record's columns, with the same initial values as the row's
      /// persisted fields.
      /// </summary>
      [ExcludeFromCodeCoverage]
      public class SLinkCustomerRecordData
      {
            // instance variable declarations
            public int SLinkCustomerId;
            public int CustomerId = -1;
            public int LinkId = -1;
            public int ShipmentId = -1;
            public DateTime Pressed = DateTime.MinValue;
            public ShipmentLinkType LinkType;
            public int Page;
            public String HttpUserAgent = String.Empty;
      }
      #endregion
}
