using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.Db;
using ZenreTix.Factory;
using ZenreTix.Setup;
using ZenreTix.ToolFrameworks;
using ZenreTix.Util;
using ZenreTix.Util.Logging;
using ZenreTix.Exceptions;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.ExtensionMethods;
using ZenreTix.CRM.Rows;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Row object for one TicketTypeStatus record. Each column is held twice: the persisted copy is
    /// the last loaded or saved value, and the current copy is what callers edit. IsDirty, IsNew
    /// and the UPDATE field list all come from comparing the two copies.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class TicketTypeStatusRow : TableRowBase
    {
        private TicketTypeStatusTableInfo _tableInfo;

        /// <summary>
        /// A persisted primary key of 0 is what marks the row as new, so a record stored with id 0
        /// would be treated as unsaved.
        /// </summary>
        protected int _persistedTicketTypeStatusId = 0;
        protected int _persistedTicketTypeId = 0;
        protected int _persistedTicketStatusId = 0;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId = 0;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId = 0;
        protected short _persistedUpdatedCount = 0;
        /// <summary>
        /// This field has no initializer, so it also starts at 0. A fresh row is therefore new but
        /// not dirty until some field changes.
        /// </summary>
        protected int _currentTicketTypeStatusId;
        protected int _currentTicketTypeId = 0;
        protected int _currentTicketStatusId = 0;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId = 0;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId = 0;
        protected short _currentUpdatedCount = 0;

        /// <summary>
        /// The field name match ignores case and underscores, so "Ticket_Type_Id" and
        /// "tickettypeid" reach the same column. A null name throws NullReferenceException before
        /// the switch runs.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "tickettypestatusid":
                        return TicketTypeStatusId;

                    case "tickettypeid":
                        return TicketTypeId;

                    case "ticketstatusid":
                        return TicketStatusId;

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
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }

            // The casts are unboxing casts, so the boxed type must match exactly. A long passed
            // for an int field, or an int passed for UpdatedCount, throws InvalidCastException.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The primary key is only set by loading, by SetPrimaryKey or by an index.
                    // Writes through the indexer are refused here.
                    case "tickettypestatusid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);

                    case "tickettypeid":
                        TicketTypeId = (int)value;
                        break;

                    case "ticketstatusid":
                        TicketStatusId = (int)value;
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
        /// This repeats the indexer setter, including the refusal to write the primary key, so the
        /// base class can set values by name. Any change to the column list has to be made in both
        /// places.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "tickettypestatusid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);

                case "tickettypeid":
                    TicketTypeId = (int)value;
                    break;

                case "ticketstatusid":
                    TicketStatusId = (int)value;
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
        /// The persisted value is returned only for a field of this table. A saved row needs the
        /// same TableInfo instance, while a new row only needs the same table. Any other field
        /// gives null.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo @field)
        {
            if ((@field.Parent == this.TableInfo && !IsNew) || 
                (@field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                // If the user lacks read rights on a field, the type's default (0 or
                // DateTime.MinValue) comes back instead of the value. A zero result can therefore
                // mean either "hidden" or "really zero".
                switch (@field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "tickettypestatusid":
                        return _sentries.FieldRight(_tableInfo.TicketTypeStatusId).CanDo(EFieldRight.Read) ? _persistedTicketTypeStatusId : 0;

                    case "tickettypeid":
                        return _sentries.FieldRight(_tableInfo.TicketTypeId).CanDo(EFieldRight.Read) ? _persistedTicketTypeId : 0;

                    case "ticketstatusid":
                        return _sentries.FieldRight(_tableInfo.TicketStatusId).CanDo(EFieldRight.Read) ? _persistedTicketStatusId : 0;

                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;

                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;

                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;

                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;

                    case "updatedcount":
                        // The cast to short keeps the boxed type the same as the stored field, so
                        // callers that unbox to short do not throw.
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;

                    default:
                        throw new ArgumentException("Unknown field: " + @field.Name);
                }
            }

            return null;
        }

        /// <summary>
        /// This follows the same table rule as GetPersistedFieldValue. It is true only when the
        /// field can be read, and an unknown field name gives false instead of throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo @field)
        {
            if ((@field.Parent == this.TableInfo && !IsNew) || 
                (@field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (@field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "tickettypestatusid":
                        return _sentries.FieldRight(_tableInfo.TicketTypeStatusId).CanDo(EFieldRight.Read);
                    case "tickettypeid":
                        return _sentries.FieldRight(_tableInfo.TicketTypeId).CanDo(EFieldRight.Read);
                    case "ticketstatusid":
                        return _sentries.FieldRight(_tableInfo.TicketStatusId).CanDo(EFieldRight.Read);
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
        /// Initializes a new instance of <see cref = "TicketTypeStatusRow" />.
        /// </summary>
        protected internal TicketTypeStatusRow(TicketTypeStatusRowIdxBase idx)
            : base(idx)
        {
            // A null idx falls back to the shared table info, which is the case when the row is
            // created through CreateNew. Otherwise the idx's table info is used, so loads share
            // its instance.
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetTicketTypeStatusTableInfo();
        }

        /// <summary>
        /// Instantiates a <see cref = "TicketTypeStatusRow" />. Implemented via the <see cref = "ZenreTix.Factory.ClassFactory" />.
        /// </summary>
        public new static TicketTypeStatusRow CreateNew()
        {
            return (TicketTypeStatusRow) ClassFactory.Create(typeof (TicketTypeStatusRow));
        }

        /// <summary>
        /// When the reader holds a null primary key, for example because an outer join found no
        /// match, the row is returned unloaded and IsNew stays true.
        /// </summary>
        public static TicketTypeStatusRow GetFromReader(SoDataReader reader, TicketTypeStatusTableInfo tableInfo)
        {
            TicketTypeStatusRow row = TicketTypeStatusRow.CreateNew();

            if (reader[tableInfo.TicketTypeStatusId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }


        /// <summary>
        /// Zomp.SyncMethodGenerator creates a blocking twin of this method. GetFromCustomSearch
        /// further down is written by hand as well.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<TicketTypeStatusRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await query.ToTicketTypeStatusRowAsync(cancellationToken);
        }

        /// <summary>
        /// If no record matches, the returned row has IsNew set to true. Callers must test IsNew
        /// rather than null.
        /// </summary>
        public static async Task<TicketTypeStatusRow> GetFromIdxTicketTypeStatusIdAsync(int ticketTypeStatusId, CancellationToken cancellationToken = default(CancellationToken))
        {
            IdxTicketTypeStatusId idx = new IdxTicketTypeStatusId(
                ticketTypeStatusId
            );
            return await idx.ToTicketTypeStatusRowAsync(cancellationToken);
        }

        /// <summary>
        /// Gets the tableinfo for this object.
        /// </summary>
        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        public TicketTypeStatusTableInfo TicketTypeStatusTableInfo
        {
            get { return _tableInfo; }
        }

        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        public override string ToString()
        {
            String result = "TicketTypeStatus ";
            if (IsNew)
            {
                result +=          "[New] ";
            }
            if (IsDirty)
            {
                result +=          "[Dirty] ";
            }
            // The id shown is the current one, so a row after SetRowAsNew shows (-1).
            result = result + "(" + this.TicketTypeStatusId.ToString() + ") ";

            return result;
        }


        /// <summary>
        /// Gets the Primary key value of the row. The type of the returned value depends on which key is defined as the Primary key.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // The value passed in is the current key, not the persisted one.
                // InnerFieldValuePairs therefore refuses an UPDATE where the two differ.
                return S.Parameter(Convert.ToInt32(_currentTicketTypeStatusId));
            }
        }

        /// <summary>
        /// Gets the Primary key of the row.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.TicketTypeStatusId; }
        }

        /// <summary>
        /// Returns true if the object is a new one and has not been saved to the database yet.
        /// </summary>
        public override bool IsNew
        {
            // This is true whenever the persisted key is 0, so it also covers a loaded row after
            // SetRowAsNew.
            get { return _persistedTicketTypeStatusId == 0; }
        }

        /// <summary>
        /// this method should be used with due care. It sets the row to look like a new one as far as UPDATE and INSERT SQL generation goes.
        /// </summary>
        public override void SetRowAsNew()
        {
            // Clearing the persisted key makes the next save an INSERT. The current key is set to
            // -1 so that the two differ, which marks the row dirty and lets the insert produce a
            // new key through SetPrimaryKey.
            _persistedTicketTypeStatusId = 0;
            _currentTicketTypeStatusId = -1;
        }

        /// <summary>
        /// Returns true if any fields have been changed.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return _currentTicketTypeStatusId != _persistedTicketTypeStatusId ||
                _currentTicketTypeId != _persistedTicketTypeId ||
                _currentTicketStatusId != _persistedTicketStatusId ||
                _currentRegistered != _persistedRegistered ||
                _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                _currentUpdated != _persistedUpdated ||
                _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                _currentUpdatedCount != _persistedUpdatedCount;
            }
        }

        /// <summary>
        /// Gets the field/value pairs to write: all fields for a new row, only the changed fields otherwise.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

                // A new row writes every column, whether changed or not, so unset columns go out
                // as 0 or DateTime.MinValue.
                if (IsNew)
                {
                    fieldValuePairs[_tableInfo.TicketTypeStatusId] = S.Parameter(_currentTicketTypeStatusId);
                    fieldValuePairs[_tableInfo.TicketTypeId] = S.Parameter(_currentTicketTypeId);
                    fieldValuePairs[_tableInfo.TicketStatusId] = S.Parameter(_currentTicketStatusId);
                    fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    // The extra true argument is passed only for UpdatedCount. It is the only
                    // smallint column.
                    fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // A saved row whose current key has drifted from its persisted key cannot be
                    // updated, because the WHERE clause would target the wrong record.
                    if (_currentTicketTypeStatusId != _persistedTicketTypeStatusId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. TicketTypeStatus.TicketTypeStatusId) should be the same for an SQL UPDATE command!", true);

                    // An update writes only the columns whose current value differs from the
                    // persisted one. If nothing changed, the collection is empty.
                    if (_currentTicketTypeId != _persistedTicketTypeId)
                    {
                        fieldValuePairs[_tableInfo.TicketTypeId] = S.Parameter(_currentTicketTypeId);
                    }
                    if (_currentTicketStatusId != _persistedTicketStatusId)
                    {
                        fieldValuePairs[_tableInfo.TicketStatusId] = S.Parameter(_currentTicketStatusId);
                    }
                    if (_currentRegistered != _persistedRegistered)
                    {
                        fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated)
                    {
                        fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }
                }
                return fieldValuePairs;
            }
        }

        /// <summary>
        /// Gets the TicketTypeStatusId (primary key) of this TicketTypeStatus object.
        /// </summary>
        public virtual int TicketTypeStatusId
        {
            get { return _currentTicketTypeStatusId; }
        }

        /// <summary>
        /// Gets or sets the TicketTypeId of this TicketTypeStatus object.
        /// The column does not allow NULL values.<para/>
        /// Int<para/>
        /// </summary>
        public virtual int TicketTypeId
        {
            get
            {
                return _currentTicketTypeId;
            }
            set
            {
                // The equality guard only skips redundant writes. Dirtiness does not depend on it,
                // since it is worked out from the two copies.
                if (_currentTicketTypeId != value)
                {
                    _currentTicketTypeId = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the TicketStatusId of this TicketTypeStatus object.
        /// The column does not allow NULL values.<para/>
        /// Int<para/>
        /// </summary>
        public virtual int TicketStatusId
        {
            get
            {
                return _currentTicketStatusId;
            }
            set
            {
                if (_currentTicketStatusId != value)
                {
                    _currentTicketStatusId = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the Registered of this TicketTypeStatus object.
        /// The column does not allow NULL values.<para/>
        /// DateTime<para/>
        /// </summary>
        public virtual DateTime Registered
        {
            get
            {
                return _currentRegistered;
            }
            set
            {
                if (_currentRegistered != value)
                {
                    _currentRegistered = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the RegisteredAssociateId of this TicketTypeStatus object.
        /// The column does not allow NULL values.<para/>
        /// Int<para/>
        /// </summary>
        public virtual int RegisteredAssociateId
        {
            get
            {
                return _currentRegisteredAssociateId;
            }
            set
            {
                if (_currentRegisteredAssociateId != value)
                {
                    _currentRegisteredAssociateId = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the Updated of this TicketTypeStatus object.
        /// The column does not allow NULL values.<para/>
        /// DateTime<para/>
        /// </summary>
        public virtual DateTime Updated
        {
            get
            {
                return _currentUpdated;
            }
            set
            {
                if (_currentUpdated != value)
                {
                    _currentUpdated = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the UpdatedAssociateId of this TicketTypeStatus object.
        /// The column does not allow NULL values.<para/>
        /// Int<para/>
        /// </summary>
        public virtual int UpdatedAssociateId
        {
            get
            {
                return _currentUpdatedAssociateId;
            }
            set
            {
                if (_currentUpdatedAssociateId != value)
                {
                    _currentUpdatedAssociateId = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the UpdatedCount of this TicketTypeStatus object.
        /// The column does not allow NULL values.<para/>
        /// Smallint<para/>
        /// </summary>
        public virtual short UpdatedCount
        {
            get
            {
                return _currentUpdatedCount;
            }
            set
            {
                if (_currentUpdatedCount != value)
                {
                    _currentUpdatedCount = value;
                }
            }
        }



        /// <summary>
        /// Restores the state of the object to the way it was after the last load or save.
        /// </summary>
        protected override void Reset()
        {
            // Copying persisted into current makes IsDirty false. On a new row every field goes
            // back to its default.
            _currentTicketTypeStatusId = _persistedTicketTypeStatusId;
            _currentTicketTypeId = _persistedTicketTypeId;
            _currentTicketStatusId = _persistedTicketStatusId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// Loads the object from a SoDataReader
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // Keep track of the table info
            _tableInfo = (TicketTypeStatusTableInfo)tableInfo;

            // Load all data into private variables
            _persistedTicketTypeStatusId = (int)reader[_tableInfo.TicketTypeStatusId];
            // These are direct unboxing casts, so a DBNull or a mismatched column type throws
            // here. The columns are documented as not null.
            _persistedTicketTypeId = (int)reader[_tableInfo.TicketTypeId];
            _persistedTicketStatusId = (int)reader[_tableInfo.TicketStatusId];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

            // Reset has to run after all persisted fields are filled, so the current copies match
            // and the freshly loaded row is not dirty.
            Reset();
        }

        /// <summary>
        /// This is called with the key generated by an insert. The persisted key stays 0 until
        /// OnSavedAsync copies it over after a successful save.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            this._currentTicketTypeStatusId = primaryKey;
        }

        /// <summary>
        /// Subclass-specific pre-save tasks
        /// </summary>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// Subclass-specific post-save tasks
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // State is committed only for a successful insert or update. After a failure or
            // another SQL type the row stays dirty and can be retried.
            if (bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
            {
                _persistedTicketTypeStatusId = _currentTicketTypeStatusId;
                _persistedTicketTypeId = _currentTicketTypeId;
                _persistedTicketStatusId = _currentTicketStatusId;
                _persistedRegistered = _currentRegistered;
                _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                _persistedUpdated = _currentUpdated;
                _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                _persistedUpdatedCount = _currentUpdatedCount;
            }
            // The base handler runs after the persisted copies are refreshed, so anything it reads
            // sees IsDirty as false.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Subclass-specific validation (Such as validating of a field range).
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            // Fields are passed by ref, so the validator may correct the current values in place
            // before they are saved.
            rowValidator.ValidateField(ref _currentTicketTypeStatusId, _tableInfo.TicketTypeStatusId);
            rowValidator.ValidateField(ref _currentTicketTypeId, _tableInfo.TicketTypeId);
            rowValidator.ValidateField(ref _currentTicketStatusId, _tableInfo.TicketStatusId);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        public static TicketTypeStatusRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToTicketTypeStatusRow();
        }

        #region Idx
        /// <summary>
        /// Represents the primary key and index of the table.
        /// This internal class is an implementation detail, and not meant to be used by client code.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class TicketTypeStatusRowIdxBase : IdxBase<TicketTypeStatusTableInfo>
        {
            public static implicit operator TicketTypeStatusRow(TicketTypeStatusRowIdxBase pThis)
            {
                return pThis.ToTicketTypeStatusRow();
            }

            public static implicit operator TicketTypeStatusRows(TicketTypeStatusRowIdxBase pThis)
            {
                return pThis.ToTicketTypeStatusRows();
            }

            /// <summary>
            /// Constructs the idx object, which is the primary key and the index of the table.
            /// </summary>
            protected TicketTypeStatusRowIdxBase()
                : base(TablesInfo.GetTicketTypeStatusTableInfo())
            {
            }

            /// <summary>
            /// Base property for getting the tableinfo for this idx.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public TicketTypeStatusTableInfo TicketTypeStatusTableInfo
            {
                get { return TableInfo; }
            }

            /// <summary>
            /// Executes a query, with exactly the criterion defined with the class constructor, and returns the found object as
            /// a type safe TicketTypeStatusRow object. If no record is found matching the query, an empty (IsNew==true)
            /// TicketTypeStatusRow is returned. Use TicketTypeStatusRow.IsNew to test if the record was found or not.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TicketTypeStatusRow> ToTicketTypeStatusRowAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                return await ToTicketTypeStatusRowAsync(null, cancellationToken);
            }
            /// <summary>
            /// Executes a query, with exactly the criterion defined with the class constructor, and returns the found object as
            /// a type safe TicketTypeStatusRow object.The found data may be handled one-by-one in a user-defined 
            /// <see cref = "ITableRowLoadHandler" />. If no record is found matching the query, an empty (IsNew==true) TicketTypeStatusRow is returned.
            /// Use TicketTypeStatusRow.IsNew to test if the record was found or not.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TicketTypeStatusRow> ToTicketTypeStatusRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Passing this idx hands its table info to the row constructor. The load then
                // applies this idx's restriction, and a missing record leaves IsNew as true.
                TicketTypeStatusRow row = (TicketTypeStatusRow) ClassFactory.Create(typeof (TicketTypeStatusRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary>
            /// Executes a query, with exactly the criterion defined with the class constructor, and returns the found object/s in a type safe
            /// <see cref = "TicketTypeStatusRows" /> collection. 
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TicketTypeStatusRows> ToTicketTypeStatusRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                return await ToTicketTypeStatusRowsAsync(null, cancellationToken);
            }
            /// <summary>
            /// Executes a query, with exactly the criterion defined with the class constructor, and returns the found object/s in a type safe
            /// <see cref = "TicketTypeStatusRows" /> collection, using the given row load handler factory.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TicketTypeStatusRows> ToTicketTypeStatusRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The collection is bound to this idx, so its load uses the same restriction.
                TicketTypeStatusRows rows = new TicketTypeStatusRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
            public TicketTypeStatusRow ToTicketTypeStatusRow()
            {
                return ToTicketTypeStatusRow(null);
            }
            public TicketTypeStatusRow ToTicketTypeStatusRow(ITableRowLoadHandler handler)
            {
                TicketTypeStatusRow row = (TicketTypeStatusRow) ClassFactory.Create(typeof (TicketTypeStatusRow), this);
                row.RowLoad(handler);
                return row;
            }

            public TicketTypeStatusRows ToTicketTypeStatusRows()
            {
                return ToTicketTypeStatusRows(null);
            }
            public TicketTypeStatusRows ToTicketTypeStatusRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                TicketTypeStatusRows rows = new TicketTypeStatusRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }
        [ExcludeFromCodeCoverage]
        public abstract class TicketTypeStatusRowIdx : TicketTypeStatusRowIdxBase
        {
            protected TicketTypeStatusRowIdx()
                : base()
            {
            }
        }
        [ExcludeFromCodeCoverage]
        public class IdxTicketTypeStatusId : TicketTypeStatusRowIdx
        {
            private int _ticketTypeStatusId;

            public IdxTicketTypeStatusId(int ticketTypeStatusId)
            {
                _ticketTypeStatusId = ticketTypeStatusId;
            }

            /// <summary>
            /// The queried key is written only into the current copy. The persisted key is left
            /// alone, so a row found missing stays new but carries the id that was asked for.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                TicketTypeStatusRow row = (TicketTypeStatusRow) baseRow;
                row._currentTicketTypeStatusId = _ticketTypeStatusId;
            }

            protected override Restriction InnerRestriction
            {
                // This matches exactly one primary key value, passed as a query parameter.
                get { return TableInfo.TicketTypeStatusId.Equal(S.Parameter(_ticketTypeStatusId)); }
            }
        }
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : TicketTypeStatusRowIdx
        {
            private Restriction _restriction;

            private OrderBy _orderBy;

            public CustomSearch()
            {
                // The order starts empty and callers add to it through OrderBy. There is no
                // setter, so the instance is kept.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            public override void UpdateRow(TableRowBase row)
            {
                // It's not possible to set the value of the Primary Key as it might be undefined (The Primary Key might have been an AutoIncrement field).
            }

            /// <summary>
            /// This may be null until a restriction is set or combined in.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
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
            /// The first call just takes the given restriction. Later calls combine it with what is
            /// already there, so A, B, C gives (A AND B) AND C.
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
            /// This nests the same way as RestrictionAnd. Mixing the two calls groups from the
            /// left, so And(A), Or(B), And(C) gives (A OR B) AND C.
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
