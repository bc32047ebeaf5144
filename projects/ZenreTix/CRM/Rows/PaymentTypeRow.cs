/*
 * Holds one PaymentType table row as two parallel sets of fields: the persisted values last read
 * from or saved to the database, and the current values the caller edits. IsNew, IsDirty and
 * InnerFieldValuePairs all work by comparing these two sets, and OnLoad and OnSavedAsync are where
 * the persisted set gets refreshed. Rows come from CreateNew, from a reader, or from an index
 * object (IdxPaymentTypeId, IdxName, CustomSearch) that supplies both the SQL restriction and the
 * table info. Reads of persisted values through the framework are filtered by per-field read
 * rights. PaymentTypeRecordData is a separate field bag with the same columns and starting values.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.CRM.Services;
using ZenreTix;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Util;
using System.Diagnostics.CodeAnalysis;
using Zomp.SyncMethodGenerator;
using System;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using System.Threading;
namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Handling one row in the PaymentType table.
    /// <para>PaymentTypeId: This is the primary key and automatically maintained by the system.</para>
    /// <para>Name: The payment type's name</para>
    /// <para>Rank: Mandatory. 0 default.</para>
    /// <para>Tooltip: Mandatory. Tooltip for the payment Method; i.e. how long the product will live and so on.</para>
    /// <para>Deleted: Mandatory. If the contact has been deleted from the contact's database (0=no, 1=yes).</para>
    /// <para>Registered: Mandatory. Is set when the row is inserted. The date and time where this row was registered/saved.</para>
    /// <para>RegisteredAssociateId: Mandatory. Is set when the row is inserted. The associate who created the row.</para>
    /// <para>Updated: Mandatory. Is set when the row is updated. The date and time when the row was updated.</para>
    /// <para>UpdatedAssociateId: Mandatory. Is set when the row is updated. The associate who updated the row.</para>
    /// <para>UpdatedCount: Mandatory. This is automatically updated by the system. It is used to control that the row has not been updated by another associate while this associate has been editing the data.</para>
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class PaymentTypeRow : TableRowBase, IMDOListElement
    {
        /// <summary>
        /// Table metadata used for every field lookup and parameter key. It is set in the
        /// constructor and replaced in OnLoad with the table info the row was read through.
        /// </summary>
        private PaymentTypeTableInfo _tableInfo;
        public override object this[string fieldName]
        {
            get
            {
                // Field names are matched after lowercasing and removing underscores, so
                // "Payment_Type_Id", "PAYMENTTYPEID" and "paymentTypeId" all reach the same case.
                // Any other name falls through to the ArgumentException below.
                switch (fieldName.ToLowerInvariant().Replace( "_", "" ))
                {
					// Values come from the current set, not the persisted one, so unsaved edits
					// are visible here.
					case "paymenttypeid": return PaymentTypeId;
					case "name": return Name;
					case "rank": return Rank;
					case "tooltip": return Tooltip;
					case "deleted": return Deleted;
					case "registered": return Registered;
					case "registeredassociateid": return RegisteredAssociateId;
					case "updated": return Updated;
					case "updatedassociateid": return UpdatedAssociateId;
					case "updatedcount": return UpdatedCount;
					default: break;
				}

				throw new ArgumentException( "Unknown field: " + fieldName );
            }

            set
            {
                // Same name normalization as the getter. Each cast needs the value boxed as
                // exactly that type: a boxed int passed for "rank" throws InvalidCastException,
                // and null passed for a short, int or DateTime field throws
                // NullReferenceException.
                switch (fieldName.ToLowerInvariant().Replace( "_", "" ))
                {
					// The key can only be changed through SetPrimaryKey or an index's UpdateRow,
					// never through the indexer.
					case "paymenttypeid": throw new SoException("It is not possible assign a value to the primary key.", true);
					case "name": Name = (string)value; return;
					case "rank": Rank = (short)value; return;
					case "tooltip": Tooltip = (string)value; return;
					case "deleted": Deleted = (short)value; return;
					case "registered": Registered = (DateTime)value; return;
					case "registeredassociateid": RegisteredAssociateId = (int)value; return;
					case "updated": Updated = (DateTime)value; return;
					case "updatedassociateid": UpdatedAssociateId = (int)value; return;
					case "updatedcount": UpdatedCount = (short)value; return;
					default: break;
				}

				throw new ArgumentException( "Unknown field: " + fieldName );
            }
        }

        /// <summary>
        /// Used internally by the framework - Do not use!
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // Same mapping as the indexer setter, with the same cast rules and the same refusal
            // for the primary key.
            switch (fieldName.ToLowerInvariant().Replace( "_", "" ))
            {
				case "paymenttypeid": throw new SoException("It is not possible assign a value to the primary key.", true);
				case "name": Name = (string)value; return;
				case "rank": Rank = (short)value; return;
				case "tooltip": Tooltip = (string)value; return;
				case "deleted": Deleted = (short)value; return;
				case "registered": Registered = (DateTime)value; return;
				case "registeredassociateid": RegisteredAssociateId = (int)value; return;
				case "updated": Updated = (DateTime)value; return;
				case "updatedassociateid": UpdatedAssociateId = (int)value; return;
				case "updatedcount": UpdatedCount = (short)value; return;
				default: break;
			}

			throw new ArgumentException( "Unknown field: " + fieldName );
        }

        public override object GetPersistedFieldValue( FieldInfo field )
        {
            // A value is returned only when the field belongs to this exact TableInfo instance for
            // a loaded row, or to any instance describing the same table for a new row. Fields
            // from other tables get null rather than an exception.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable( TableInfo ) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace( "_", "" ))
                {
                    // Without read rights, the type's neutral value is returned instead of the
                    // stored one: 0, an empty string or DateTime.MinValue. A caller cannot tell a
                    // hidden value from a real zero here, which is why IsPersistedFieldValueKnown
                    // exists.
                    case "paymenttypeid": return _sentries.FieldRight( _tableInfo.PaymentTypeId ).CanDo( EFieldRight.Read ) ? _persistedPaymentTypeId : 0;
                    // The string fields use an early return in place of the ternary the other
                    // cases use, but give the same kind of result: string.Empty when the field
                    // cannot be read.
                    case "name": if (!_sentries.FieldRight( _tableInfo.Name ).CanDo( EFieldRight.Read )) return string.Empty; return _persistedName;
                    case "rank": return _sentries.FieldRight( _tableInfo.Rank ).CanDo( EFieldRight.Read ) ? _persistedRank : (short)0;
                    case "tooltip": if (!_sentries.FieldRight( _tableInfo.Tooltip ).CanDo( EFieldRight.Read )) return string.Empty; return _persistedTooltip;
                    case "deleted": return _sentries.FieldRight( _tableInfo.Deleted ).CanDo( EFieldRight.Read ) ? _persistedDeleted : (short)0;
                    case "registered": return _sentries.FieldRight( _tableInfo.Registered ).CanDo( EFieldRight.Read ) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid": return _sentries.FieldRight( _tableInfo.RegisteredAssociateId ).CanDo( EFieldRight.Read ) ? _persistedRegisteredAssociateId : 0;
                    case "updated": return _sentries.FieldRight( _tableInfo.Updated ).CanDo( EFieldRight.Read ) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid": return _sentries.FieldRight( _tableInfo.UpdatedAssociateId ).CanDo( EFieldRight.Read ) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount": return _sentries.FieldRight( _tableInfo.UpdatedCount ).CanDo( EFieldRight.Read ) ? _persistedUpdatedCount : (short)0;

                    // Reached only when the table matched but the name did not, so an unknown
                    // field on the right table is treated as an error.
                    default: throw new ArgumentException( "Unknown field: " + field.Name );
                }
            }
            return null;
        }

        public override bool IsPersistedFieldValueKnown( FieldInfo field )
        {
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable( TableInfo ) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace( "_", "" ))
                {
                    case "paymenttypeid": return _sentries.FieldRight( _tableInfo.PaymentTypeId ).CanDo( EFieldRight.Read );
                    case "name": return _sentries.FieldRight( _tableInfo.Name ).CanDo( EFieldRight.Read );
                    case "rank": return _sentries.FieldRight( _tableInfo.Rank ).CanDo( EFieldRight.Read );
                    case "tooltip": return _sentries.FieldRight( _tableInfo.Tooltip ).CanDo( EFieldRight.Read );
                    case "deleted": return _sentries.FieldRight( _tableInfo.Deleted ).CanDo( EFieldRight.Read );
                    case "registered": return _sentries.FieldRight( _tableInfo.Registered ).CanDo( EFieldRight.Read );
                    case "registeredassociateid": return _sentries.FieldRight( _tableInfo.RegisteredAssociateId ).CanDo( EFieldRight.Read );
                    case "updated": return _sentries.FieldRight( _tableInfo.Updated ).CanDo( EFieldRight.Read );
                    case "updatedassociateid": return _sentries.FieldRight( _tableInfo.UpdatedAssociateId ).CanDo( EFieldRight.Read );
                    case "updatedcount": return _sentries.FieldRight( _tableInfo.UpdatedCount ).CanDo( EFieldRight.Read );

                    // Unknown names on the right table report false here, while
                    // GetPersistedFieldValue throws for them.
                    default: break;
                }
            }
            return false;
        }


        // PERSISTED fields
		protected string _persistedName = String.Empty;
        /// <summary>
        /// Persisted set: the values as last loaded or saved. These change only in OnLoad,
        /// OnSavedAsync and SetRowAsNew, and they are the baseline for dirty checks and UPDATE
        /// column lists.
        /// </summary>
        protected string _persistedTooltip = String.Empty;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedPaymentTypeId;
        protected short _persistedRank;
        protected short _persistedDeleted;
        protected int _persistedRegisteredAssociateId;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
        // CURRENT fields
		protected string _currentName = String.Empty;
        /// <summary>
        /// Current set: the values the public properties read and write. Reset copies the persisted
        /// set over these.
        /// </summary>
        protected string _currentTooltip = String.Empty;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentPaymentTypeId;
        protected short _currentRank;
        protected short _currentDeleted;
        protected int _currentRegisteredAssociateId;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;

        /// <summary>
        /// Constructor is <b>protected</b> to prevent hard references to this class.<br/>
        /// Use PaymentTypeRow.CreateNew instead. If you really need to create an instance of this class directly, use ZenreTix.Factory.ClassFactory.Create(typeof(PaymentTypeRow));
        /// </summary>
        protected internal PaymentTypeRow( PaymentTypeRowIdxBase idx ) : base( idx )
        {
            // When an index object creates the row, its table info is reused, so the row and its
            // query refer to the same TableInfo instance.
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetPaymentTypeTableInfo();
        }

        /// <summary>
        /// Create a new row where default values are set (this instance (row) is marked as new so a call of the "Save()" method will create a new row in your database)
        /// </summary>
        public static PaymentTypeRow CreateNew()
        {
            // Goes through the class factory, so the returned object may be a registered subclass.
            // Its persisted key is 0, so IsNew is true.
            return (PaymentTypeRow)ZenreTix.Factory.ClassFactory.Create( typeof( PaymentTypeRow ) );
        }

        public static PaymentTypeRow GetFromReader( SoDataReader reader, PaymentTypeTableInfo tableInfo )
        {
            PaymentTypeRow row = CreateNew();
            // A null key column means the reader has no PaymentType data for this record, for
            // example an outer join that found nothing. In that case a blank new row is returned
            // instead of null.
            if (reader[tableInfo.PaymentTypeId] != null)
                row.Load( reader, tableInfo );
            return row;
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<PaymentTypeRow> GetFromCustomSearchAsync( CustomSearch query, CancellationToken cancellationToken = default )
        {
            // The search's restriction and order decide which row is loaded. How many rows match
            // is left to ToPaymentTypeRowAsync.
            return await query.ToPaymentTypeRowAsync( cancellationToken );
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<PaymentTypeRow> GetFromIdxPaymentTypeIdAsync( int paymentTypeId, CancellationToken cancellationToken = default )
        {
            // Builds an equality restriction on the primary key, then loads through the shared
            // index path.
            var idx = new IdxPaymentTypeId( paymentTypeId );
            return await idx.ToPaymentTypeRowAsync( cancellationToken );
        }

        public static async Task<PaymentTypeRow> GetFromIdxNameAsync( string name, CancellationToken cancellationToken = default )
        {
            // Same path as the key lookup, but restricting on the Name column.
            var idx = new IdxName( name );
            return await idx.ToPaymentTypeRowAsync( cancellationToken );
        }


        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }
        public PaymentTypeTableInfo PaymentTypeTableInfo
        {
            get { return _tableInfo; }
        }

        public override async Task SetDefaultsAsync( DefaulterStrategy strategy, CancellationToken cancellationToken = default )
        {
            // Defaults are delegated to RowDefaulter with the given strategy. They land in the
            // current fields through the row's own members.
            await RowDefaulter.SetDefaultsAsync( this, strategy, cancellationToken );
        }

        //Default string representation of this value
        public override string ToString()
        {
            // Example: a new row whose Name was set to "Cash" and whose Tooltip is empty produces
            // "PaymentType [New] [Dirty] (0) Cash, ", keeping the trailing separator.
            string str = "PaymentType ";
            if (IsNew) str += "[New] ";
            if (IsDirty) str += "[Dirty] ";
            str += "(" + PaymentTypeId.ToString() + ") ";
            // Uses the current values, and skips empty strings entirely.
            if (_currentName != String.Empty) str += _currentName + ", ";
            if (_currentTooltip != String.Empty) str += _currentTooltip + ", ";

            return str;
        }

        // key
        protected MDOListElementType _nodeType;

        public MDOListElementType ElementType
        {
            get { return _nodeType; }
            set { _nodeType = value; }
        }

        public int Key
        {
            get
            {
                // Only the three list element types below have a key, and it is always the current
                // primary key. Any other type set through ElementType makes reading Key throw.
                switch (_nodeType)
                {
					case MDOListElementType.Item:
					case MDOListElementType.Heading:
					case MDOListElementType.HeadingLink:
                    return this.PaymentTypeId;

                    default:
                    throw new SoException( "The nodetype was of the wrong type! Source: " + GetType().FullName, true );
                }
            }
        }

        /// <summary>
        /// The list element's value is the row object itself.
        /// </summary>
        public object Value
        {
            get { return this; }
        }


        // Inner primary key
        /// <summary>
        /// This is only used by the TableRowBase Save/Insert/Update methods. Use the PaymentTypeId property instead.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            // Sends the current key, so after SetPrimaryKey the new id is what the save logic
            // sees.
            get { return S.Parameter( Convert.ToInt32( _currentPaymentTypeId ) ); }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.PaymentTypeId; }
        }

        /// <summary>
        /// Return true if this row is not yet persisted in the database.
        /// </summary>
        public override bool IsNew
        {
            // A row counts as new until a persisted key other than 0 exists. That happens in
            // OnLoad, or in OnSavedAsync after a successful save.
            get { return _persistedPaymentTypeId == 0; }
        }

        public override void SetRowAsNew()
        {
            // Clearing the persisted key makes IsNew true, so the next save takes the INSERT
            // branch of InnerFieldValuePairs. Setting the current key to -1 keeps the two keys
            // different, so IsDirty is true even if nothing else changed.
            _persistedPaymentTypeId = 0;
            _currentPaymentTypeId = -1;
        }

        /// <summary>
        /// Return true if this row has been changed since last save.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // compare if current and persisted are different
                if (_currentPaymentTypeId != _persistedPaymentTypeId) return true;
                // Checks are ordered but short-circuit, so the first difference found decides the
                // result. Strings are compared by value.
                if (_currentName != _persistedName) return true;
                if (_currentRank != _persistedRank) return true;
                if (_currentTooltip != _persistedTooltip) return true;
                if (_currentDeleted != _persistedDeleted) return true;
                if (_currentRegistered != _persistedRegistered) return true;
                if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) return true;
                if (_currentUpdated != _persistedUpdated) return true;
                if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) return true;
                if (_currentUpdatedCount != _persistedUpdatedCount) return true;
                return false;
            }
        }

        /// <summary>
        /// Get a collection containing all fields that has been changed since last database update.<br/>
        /// If this is a new row ALL fields will be in this collection, and if this is not a new row only the changed fields will be in this collection
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection fvpc = new ArgumentParameterCollection();

                // New rows send every column, including the current key, whatever its value (0
                // after CreateNew, -1 after SetRowAsNew).
                if (IsNew)
                {
                    fvpc[_tableInfo.PaymentTypeId] = S.Parameter( _currentPaymentTypeId );
                    fvpc[_tableInfo.Name] = S.Parameter( _currentName );
                    // Rank, Deleted and UpdatedCount are the only columns built with the extra
                    // true argument to S.Parameter, in both the insert and the update branch.
                    fvpc[_tableInfo.Rank] = S.Parameter( _currentRank, true );
                    fvpc[_tableInfo.Tooltip] = S.Parameter( _currentTooltip );
                    fvpc[_tableInfo.Deleted] = S.Parameter( _currentDeleted, true );
                    fvpc[_tableInfo.Registered] = S.Parameter( _currentRegistered );
                    fvpc[_tableInfo.RegisteredAssociateId] = S.Parameter( _currentRegisteredAssociateId );
                    fvpc[_tableInfo.Updated] = S.Parameter( _currentUpdated );
                    fvpc[_tableInfo.UpdatedAssociateId] = S.Parameter( _currentUpdatedAssociateId );
                    fvpc[_tableInfo.UpdatedCount] = S.Parameter( _currentUpdatedCount, true );
                }
                else
                {
                    // An UPDATE is keyed on the row's identity, so a key changed since load is
                    // refused with an exception rather than written.
                    if (_currentPaymentTypeId != _persistedPaymentTypeId)
                        throw new SoIllegalOperationException( "The persisted and current primary key (e.g. PaymentType.PaymentTypeId) should be the same for an SQL UPDATE command!", true );

                    // Only columns whose current value differs from the persisted one are
                    // included. A loaded row with no edits produces an empty collection.
                    if (_currentName != _persistedName) fvpc[_tableInfo.Name] = S.Parameter( _currentName );
                    if (_currentRank != _persistedRank) fvpc[_tableInfo.Rank] = S.Parameter( _currentRank, true );
                    if (_currentTooltip != _persistedTooltip) fvpc[_tableInfo.Tooltip] = S.Parameter( _currentTooltip );
                    if (_currentDeleted != _persistedDeleted) fvpc[_tableInfo.Deleted] = S.Parameter( _currentDeleted, true );
                    if (_currentRegistered != _persistedRegistered) fvpc[_tableInfo.Registered] = S.Parameter( _currentRegistered );
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) fvpc[_tableInfo.RegisteredAssociateId] = S.Parameter( _currentRegisteredAssociateId );
                    if (_currentUpdated != _persistedUpdated) fvpc[_tableInfo.Updated] = S.Parameter( _currentUpdated );
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) fvpc[_tableInfo.UpdatedAssociateId] = S.Parameter( _currentUpdatedAssociateId );
                    if (_currentUpdatedCount != _persistedUpdatedCount) fvpc[_tableInfo.UpdatedCount] = S.Parameter( _currentUpdatedCount, true );
                }
                return fvpc;
            }
        }




        /// <summary>
        /// Readonly - This is the primary key and automatically maintained by the system.<br/>
        /// </summary>
        public virtual int PaymentTypeId
        {
            // Read-only from outside. The key is changed only by SetPrimaryKey, SetRowAsNew,
            // OnLoad (through Reset) or an index's UpdateRow.
            get { return _currentPaymentTypeId; }
        }

        /// <summary>
        /// Current Mandatory.<br/>
        /// Max length is 50 characters.<br/>
        /// The payment type's name
        /// </summary>
        public virtual string Name
        {
            get { return _currentName; }
            // Setters change only the current set. The persisted copy stays as it was until a
            // successful save, which is what makes IsDirty and the UPDATE column list work.
            set { if (_currentName != value) { _currentName = value; }}
        }

        /// <summary>
        /// Current Mandatory. 0 default.
        /// </summary>
        public virtual short Rank
        {
            get { return _currentRank; }
            set { if (_currentRank != value) { _currentRank = value; }}
        }

        /// <summary>
        /// Current Mandatory.<br/>
        /// Max length is 500 characters.<br/>
        /// Tooltip for the payment Method; i.e. how long the product will live and so on.
        /// </summary>
        public virtual string Tooltip
        {
            get { return _currentTooltip; }
            set { if (_currentTooltip != value) { _currentTooltip = value; }}
        }

        /// <summary>
        /// Current Mandatory. If the contact has been deleted from the contact's database (0=no, 1=yes).
        /// </summary>
        public virtual short Deleted
        {
            get { return _currentDeleted; }
            set { if (_currentDeleted != value) { _currentDeleted = value; }}
        }

        /// <summary>
        /// Current Mandatory. Is set when the row is inserted. The date and time where this row was registered/saved.
        /// </summary>
        public virtual DateTime Registered
        {
            get { return _currentRegistered; }
            set { if (_currentRegistered != value) { _currentRegistered = value; }}
        }

        /// <summary>
        /// Current Mandatory. Is set when the row is inserted. The associate who created the row.
        /// </summary>
        public virtual int RegisteredAssociateId
        {
            get { return _currentRegisteredAssociateId; }
            set { if (_currentRegisteredAssociateId != value) { _currentRegisteredAssociateId = value; }}
        }

        /// <summary>
        /// Current Mandatory. Is set when the row is updated. The date and time when the row was updated.
        /// </summary>
        public virtual DateTime Updated
        {
            get { return _currentUpdated; }
            set { if (_currentUpdated != value) { _currentUpdated = value; }}
        }

        /// <summary>
        /// Current Mandatory. Is set when the row is updated. The associate who updated the row.
        /// </summary>
        public virtual int UpdatedAssociateId
        {
            get { return _currentUpdatedAssociateId; }
            set { if (_currentUpdatedAssociateId != value) { _currentUpdatedAssociateId = value; }}
        }

        /// <summary>
        /// Current Mandatory. This is automatically updated by the system. It is used to control that the row has not been updated by another associate while this associate has been editing the data.
        /// </summary>
        public virtual short UpdatedCount
        {
            get { return _currentUpdatedCount; }
            set { if (_currentUpdatedCount != value) { _currentUpdatedCount = value; }}
        }


        /// <summary>
        /// Reset all fields to default values.
        /// </summary>
        protected override void Reset()
        {
            // Copies every persisted value over the current one, discarding unsaved edits.
            // Afterward IsDirty is false.
            _currentPaymentTypeId = _persistedPaymentTypeId;
            _currentName = _persistedName;
            _currentRank = _persistedRank;
            _currentTooltip = _persistedTooltip;
            _currentDeleted = _persistedDeleted;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// Called when the row is loaded into memory. The row is marked as not changed.<br />
        /// Verify if <c>IsDirty</c> is true to determine if the row has been flagged to be changed since the load.
        /// </summary>
        protected override void OnLoad( SoDataReader reader, TableInfo tableInfo )
        {
            // The table info passed in replaces the one from construction, so later field lookups
            // use the same instance the reader was built with.
            _tableInfo = (PaymentTypeTableInfo)tableInfo;
            // Each cast requires the reader to hold a non-null value of exactly that CLR type. A
            // DBNull or a different numeric type in a column throws an InvalidCastException here.
            _persistedPaymentTypeId = (int)reader[_tableInfo.PaymentTypeId];
            _persistedName = (string)reader[_tableInfo.Name];
            _persistedRank = (short)reader[_tableInfo.Rank];
            _persistedTooltip = (string)reader[_tableInfo.Tooltip];
            _persistedDeleted = (short)reader[_tableInfo.Deleted];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            // Called last so the current fields mirror the freshly read persisted ones and the row
            // starts clean.
            Reset();
        }

        protected override void SetPrimaryKey( int primaryKey )
        {
            // Only the current key changes. IsNew stays true until OnSavedAsync copies the current
            // values into the persisted set after a successful save.
            _currentPaymentTypeId = primaryKey;
        }


        protected override async Task OnSaveAsync( BatchSave batchSave )
        {
            // Adds nothing to the base save step.
            await base.OnSaveAsync( batchSave );
        }

        protected override async Task OnSavedAsync( bool bSucceeded )
        {
            // On failure nothing is copied, so the row stays dirty and a retry sends the same
            // changes.
            if (bSucceeded)
            {
                // Only inserts and updates refresh the persisted set. Any other SqlType leaves it
                // unchanged.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    // Copying the key first and then every field makes IsNew false and IsDirty
                    // false once a save succeeds.
                    _persistedPaymentTypeId = _currentPaymentTypeId;
                    _persistedName = _currentName;
                    _persistedRank = _currentRank;
                    _persistedTooltip = _currentTooltip;
                    _persistedDeleted = _currentDeleted;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }

            // The base class runs after the persisted set is updated, so anything it checks sees
            // the saved state.
            await base.OnSavedAsync( bSucceeded );
        }

        /// <summary>
        /// Run validation for all fields and add errors (if any) to <c>rowValidator</c>.
        /// </summary>
        public override void Validate( RowValidator rowValidator )
        {
            // Fields are passed by ref, so the validator can both report errors and modify the
            // current values in place.
            rowValidator.ValidateField( ref _currentPaymentTypeId, _tableInfo.PaymentTypeId );
            rowValidator.ValidateField( ref _currentName, _tableInfo.Name );
            rowValidator.ValidateField( ref _currentRank, _tableInfo.Rank );
            rowValidator.ValidateField( ref _currentTooltip, _tableInfo.Tooltip );
            rowValidator.ValidateField( ref _currentDeleted, _tableInfo.Deleted );
            rowValidator.ValidateField( ref _currentRegistered, _tableInfo.Registered );
            rowValidator.ValidateField( ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId );
            rowValidator.ValidateField( ref _currentUpdated, _tableInfo.Updated );
            rowValidator.ValidateField( ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId );
            rowValidator.ValidateField( ref _currentUpdatedCount, _tableInfo.UpdatedCount );
        }

        public static PaymentTypeRow GetFromCustomSearch( CustomSearch query )
        {
            // The synchronous counterpart of GetFromCustomSearchAsync.
            return query.ToPaymentTypeRow();
        }



        // Row IDX classes
        [ExcludeFromCodeCoverage]
        public abstract partial class PaymentTypeRowIdxBase : IdxBase<PaymentTypeTableInfo>
        {
            /// <summary>
            /// This conversion runs ToPaymentTypeRow, so just assigning an index to a
            /// PaymentTypeRow variable performs a synchronous database load.
            /// </summary>
            public static implicit operator PaymentTypeRow(PaymentTypeRowIdxBase pThis)
            {
                return pThis.ToPaymentTypeRow();
            }

            /// <summary>
            /// Likewise loads every matching row synchronously when an index is assigned to a
            /// PaymentTypeRows variable.
            /// </summary>
            public static implicit operator PaymentTypeRows(PaymentTypeRowIdxBase pThis)
            {
                return pThis.ToPaymentTypeRows();
            }

            /// <summary>
            /// All index objects share the table info returned by
            /// TablesInfo.GetPaymentTypeTableInfo.
            /// </summary>
            protected PaymentTypeRowIdxBase() : base( TablesInfo.GetPaymentTypeTableInfo() )
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public PaymentTypeTableInfo PaymentTypeTableInfo
            {
                get { return TableInfo; }
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<PaymentTypeRow> ToPaymentTypeRowAsync( CancellationToken cancellationToken = default )
            {
                return await ToPaymentTypeRowAsync( null, cancellationToken );
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<PaymentTypeRow> ToPaymentTypeRowAsync( ITableRowLoadHandler handler, CancellationToken cancellationToken = default )
            {
                // Passes this index as the constructor argument, so the row takes its table info
                // from the index. The load then runs with the optional handler.
                var row = (PaymentTypeRow)ZenreTix.Factory.ClassFactory.Create( typeof( PaymentTypeRow ), new object[] { this } );
                await row.RowLoadAsync( handler, cancellationToken );
                return row;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<PaymentTypeRows> ToPaymentTypeRowsAsync( CancellationToken cancellationToken = default )
            {
                return await ToPaymentTypeRowsAsync( null, cancellationToken );
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<PaymentTypeRows> ToPaymentTypeRowsAsync( ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default )
            {
                // The collection is built around this index, which supplies the restriction for
                // loading all matching rows.
                var rows = new PaymentTypeRows( this );
                await rows.RowsLoadAsync( tableRowHandlerFactory, cancellationToken );
                return rows;
            }

            public PaymentTypeRow ToPaymentTypeRow()
            {
                return ToPaymentTypeRow( null );
            }

            public PaymentTypeRow ToPaymentTypeRow( ITableRowLoadHandler handler )
            {
                // The synchronous path follows the same steps as ToPaymentTypeRowAsync.
                var dr = (PaymentTypeRow)ZenreTix.Factory.ClassFactory.Create( typeof( PaymentTypeRow ), new Object[] { this } );
                dr.RowLoad( handler );
                return dr;
            }

            public PaymentTypeRows ToPaymentTypeRows()
            {
                return ToPaymentTypeRows( null );
            }

            public PaymentTypeRows ToPaymentTypeRows( ITableRowLoadHandlerFactory tableRowHandlerFactory )
            {
                // The synchronous path follows the same steps as ToPaymentTypeRowsAsync.
                PaymentTypeRows rows = new PaymentTypeRows( this );
                rows.RowsLoad( tableRowHandlerFactory );
                return rows;
            }
        }

        [ExcludeFromCodeCoverage]
        public abstract class PaymentTypeRowIdx : PaymentTypeRowIdxBase
        {
        }

        [ExcludeFromCodeCoverage]
        public class IdxPaymentTypeId : PaymentTypeRowIdx
        {
            private int _paymentTypeId;
            public IdxPaymentTypeId( int paymentTypeId )
            {
                _paymentTypeId = paymentTypeId;
            }

            /// <summary>
            /// Copies the looked-up key into the row's current key, writing the private field
            /// directly since PaymentTypeId has no setter.
            /// </summary>
            public override void UpdateRow( TableRowBase baseRow )
            {
                PaymentTypeRow row = (PaymentTypeRow)baseRow;
                row._currentPaymentTypeId = _paymentTypeId;
            }

            protected override global::ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                // The key is sent as a parameter value rather than written into the SQL text.
                get { return TableInfo.PaymentTypeId.Equal( S.Parameter( _paymentTypeId ) ); }
            }
        }
        [ExcludeFromCodeCoverage]
        public class IdxName : PaymentTypeRowIdx
        {
            private string _name;
            public IdxName( string name )
            {
                _name = name;
            }

            public override void UpdateRow( TableRowBase baseRow )
            {
                PaymentTypeRow row = (PaymentTypeRow)baseRow;
                // Copies the searched name into the row's current Name.
                row._currentName = _name;
            }

            protected override global::ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                // Matches Name by equality against the given string, sent as a parameter.
                get { return TableInfo.Name.Equal( S.Parameter( _name ) ); }
            }
        }
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : PaymentTypeRowIdx
        {
            public CustomSearch()
            {
                // The order-by object exists from construction and has no setter. Callers change
                // sort order through the object returned by OrderBy.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// A custom search has no single key value, so nothing is copied into the row.
            /// </summary>
            public override void UpdateRow( TableRowBase row )
            {
            }

            protected override global::ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                // Null until a restriction is set or combined in.
                get { return _restriction; }
            }

            protected override global::ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }


            /// <summary>
            /// The first call just stores the restriction; later calls combine left to right.
            /// Example: RestrictionAnd(a), then RestrictionOr(b), then RestrictionAnd(c) gives (a
            /// Or b) And c.
            /// </summary>
            public void RestrictionAnd( Restriction rightHandSide )
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And( rightHandSide );
            }

            /// <summary>
            /// Same accumulation as RestrictionAnd, but joined with Or. Mixing the two builds the
            /// expression in call order, not by operator precedence.
            /// </summary>
            public void RestrictionOr( Restriction rightHandSide )
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or( rightHandSide );
            }
        }
    }

    [ExcludeFromCodeCoverage]
    public class PaymentTypeRecordData
    {
        /// <summary>
        /// Plain public fields holding the same columns as PaymentTypeRow, with the same starting
        /// values: empty strings, DateTime.MinValue and zero numbers.
        /// </summary>
        public PaymentTypeRecordData()
        {
        }

		/// <summary>
		/// Unlike the row, these fields have no read-rights checks, no persisted copy and no dirty
		/// tracking.
		/// </summary>
		public String Name = String.Empty;
        public String Tooltip = String.Empty;
        public DateTime Registered = DateTime.MinValue;
        public DateTime Updated = DateTime.MinValue;

        public int PaymentTypeId;
        public short Rank;
        public short Deleted;
        public int RegisteredAssociateId;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }
}
