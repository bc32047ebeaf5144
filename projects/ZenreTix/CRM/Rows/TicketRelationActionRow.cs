using System;
using System.Data;
using System.IO;

using ZenreTix.Collections;
using ZenreTix.Data.Schema;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;


// ===================================================================
// CLASS: TicketRelationActionRow (inherits TableRowBase)
// ===================================================================

namespace ZenreTix.CRM.Rows
{
    public partial class TicketRelationActionRow: TableRowBase
    {
        #region	TicketRelationActionRow Private Fields

        private ZenreTix.CRM.Data.TicketRelationActionTableInfo _tableInfo;

        // The persisted and current values correspond to the
        // values of the private variables which are the memory
        // representation of the columns in the database table
        // The event is poor-mans inheritance, and allows children to react on value changes
        //
        // Persisted and current is the same after a database operation like INSERT,
        //          UPDATE our DELETE. This means that the property will be equal.

        // Persisted and current variables for the columns
        protected                          System.Int32              _persistedTicketRelationActionId;
        protected                          ZenreTix.Data.ScreenChooserType              _persistedEvent;
        protected                          System.Int32              _persistedSourceRelationType;
        protected                          System.Int32              _persistedTargetRelationType;
        protected                          System.Int32              _persistedAction;
        protected                          System.Int16              _persistedRank;
        protected                          System.DateTime           _persistedRegistered                          = System.DateTime.MinValue;
        protected                          System.Int32              _persistedRegisteredAssociateId;
        protected                          System.DateTime           _persistedUpdated                             = System.DateTime.MinValue;
        protected                          System.Int32              _persistedUpdatedAssociateId;
        protected                          System.Int16              _persistedUpdatedCount;

        protected                          System.Int32              _currentTicketRelationActionId;
        protected                          ZenreTix.Data.ScreenChooserType              _currentEvent;
        protected                          System.Int32              _currentSourceRelationType;
        protected                          System.Int32              _currentTargetRelationType;
        protected                          System.Int32              _currentAction;
        protected                          System.Int16              _currentRank;
        protected                          System.DateTime           _currentRegistered                            = System.DateTime.MinValue;
        protected                          System.Int32              _currentRegisteredAssociateId;
        protected                          System.DateTime           _currentUpdated                               = System.DateTime.MinValue;
        protected                          System.Int32              _currentUpdatedAssociateId;
        protected                          System.Int16              _currentUpdatedCount;


        // The events for this table
        protected event OnFieldChange<ZenreTix.Data.ScreenChooserType> _onEventChange;
        protected event OnFieldChange<System.Int32> _onSourceRelationTypeChange;
        protected event OnFieldChange<System.Int32> _onTargetRelationTypeChange;
        protected event OnFieldChange<System.Int32> _onActionChange;
        protected event OnFieldChange<System.Int16> _onRankChange;
        protected event OnFieldChange<System.DateTime> _onRegisteredChange;
        protected event OnFieldChange<System.Int32> _onRegisteredAssociateIdChange;
        protected event OnFieldChange<System.DateTime> _onUpdatedChange;
        protected event OnFieldChange<System.Int32> _onUpdatedAssociateIdChange;
        protected event OnFieldChange<System.Int16> _onUpdatedCountChange;

        #endregion

        #region SetValue/GetValue

        /// <summary>
        /// Gets/sets a value for this row using the field name.
        /// Indexing valid only for unqualified field names.
        /// All field names for this table, are specified in <see cref="ZenreTix.CRM.Data.TicketRelationActionTableInfo" />.
        /// </summary>
        public override Object this[String fieldName]
        {
            get
            {
                // Keys are matched case-insensitively with underscores removed, so
                // "Ticket_Relation_Action_Id", "TICKETRELATIONACTIONID" and "id" all reach the
                // same column; a null fieldName throws before the switch is reached.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":                           // TicketRelationActionId
                    case "ticketrelationactionid":
                        return TicketRelationActionId;

                    case "event":                        // Event
                        return Event;

                    case "sourcerelationtype":           // SourceRelationType
                        return SourceRelationType;

                    case "targetrelationtype":           // TargetRelationType
                        return TargetRelationType;

                    case "action":                       // Action
                        return Action;

                    case "rank":                         // Rank
                        return Rank;

                    case "registered":                   // Registered
                        return Registered;

                    case "registeredassociateid":        // RegisteredAssociateId
                        return RegisteredAssociateId;

                    case "updated":                      // Updated
                        return Updated;

                    case "updatedassociateid":           // UpdatedAssociateId
                        return UpdatedAssociateId;

                    case "updatedcount":                 // UpdatedCount
                        return UpdatedCount;

                    default:
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }

            }
            set
            {
                // The setter normalises names the same way as the getter, so any spelling that
                // reads a column also writes it.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The primary key has no setter by name; only SetPrimaryKey, OnLoad and an
                    // index's UpdateRow change it, so saving never sends a client-chosen key
                    // through this path.
                    case "id":                           // TicketRelationActionId
                    case "ticketrelationactionid":
                        throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);

                    case "event":                        // Event
                        // The cast unboxes exactly, so a boxed Int32 or a boxed Int16 for Event
                        // throws InvalidCastException instead of converting; callers must pass the
                        // enum type itself.
                        Event = (ZenreTix.Data.ScreenChooserType)value;
                        break;
                    case "sourcerelationtype":
                        SourceRelationType = (System.Int32)value;
                        break;
                    case "targetrelationtype":
                        TargetRelationType = (System.Int32)value;
                        break;
                    case "action":                       // Action
                        Action = (System.Int32)value;
                        break;
                    case "rank":                         // Rank
                        // Rank and UpdatedCount unbox only from a boxed Int16; a boxed Int32 such
                        // as a plain literal 5 throws InvalidCastException, so convert before
                        // assigning.
                        Rank = (System.Int16)value;
                        break;
                    case "registered":                   // Registered
                        Registered = (System.DateTime)value;
                        break;
                    case "registeredassociateid":        // RegisteredAssociateId
                        RegisteredAssociateId = (System.Int32)value;
                        break;
                    case "updated":                      // Updated
                        Updated = (System.DateTime)value;
                        break;
                    case "updatedassociateid":           // UpdatedAssociateId
                        UpdatedAssociateId = (System.Int32)value;
                        break;
                    case "updatedcount":                 // UpdatedCount
                        UpdatedCount = (System.Int16)value;
                        break;

                    default:
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Change the value of a field for this row, without updating the persisted value.
        /// This is an internal method related to the table-row implementation,
        /// and should not be used for regular application logic.
        /// </summary>
        /// <param name="fieldName" type="System.String"> 
        ///     <para>
        /// The name of the field, unqualified. Indexing valid only for unqualified field names.
        /// All field names for this table, are specified in <see cref="ZenreTix.CRM.Data.TicketRelationActionTableInfo" />.
        ///         </para>
        /// </param>
        /// <param name="value" type="System.Object"> 
        ///     <para>
        /// Value to use.
        ///         </para>
        /// </param>
        protected override void InternalSetValue(String fieldName, Object value)
        {
            // This switch matches the indexer setter case for case; a column added to one must be
            // added to the other, or name-based loading and setting will disagree.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":                           // TicketRelationActionId
                case "ticketrelationactionid":
                    throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);

                case "event":                        // Event
                    Event = (ZenreTix.Data.ScreenChooserType)value;
                    break;
                case "sourcerelationtype":
                    SourceRelationType = (System.Int32)value;
                    break;
                case "targetrelationtype":
                    TargetRelationType = (System.Int32)value;
                    break;
                case "action":                       // Action
                    Action = (System.Int32)value;
                    break;
                case "rank":                         // Rank
                    Rank = (System.Int16)value;
                    break;
                case "registered":                   // Registered
                    Registered = (System.DateTime)value;
                    break;
                case "registeredassociateid":        // RegisteredAssociateId
                    RegisteredAssociateId = (System.Int32)value;
                    break;
                case "updated":                      // Updated
                    Updated = (System.DateTime)value;
                    break;
                case "updatedassociateid":           // UpdatedAssociateId
                    UpdatedAssociateId = (System.Int32)value;
                    break;
                case "updatedcount":                 // UpdatedCount
                    UpdatedCount = (System.Int16)value;
                    break;

                default:
                    throw new System.ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Возвращает опубликованное (сохранённое) значение.
        /// </summary>
        /// <param name="field">Поле.</param>
        /// <returns>Постоянное значение для поля.</returns>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A loaded row only answers for the exact TableInfo instance it was loaded with, which
            // keeps aliased copies of the same table from reading each other's values; a new row
            // accepts any TableInfo of the same table, since it has no loaded instance yet.
            bool assert =
                ReferenceEquals(field.Parent, this.TableInfo) && !this.IsNew ||
                field.Parent.IsSameTable(this.TableInfo) && this.IsNew;

            // A field from another table, or from a different alias of a loaded row, gets null
            // here rather than an exception, so callers must handle null as "not this row's
            // field".
            if (assert)
            {
                switch (field.Name.ToLowerInvariant().Replace("_", String.Empty))
                {
                    // Without read rights the type's zero value comes back instead of the stored
                    // value, so 0 or MinValue can mean either "stored as zero" or "hidden";
                    // IsPersistedFieldValueKnown tells the two apart.
                    case "id": return _sentries.FieldRight(_tableInfo.TicketRelationActionId).CanDo(EFieldRight.Read) ? (object)_persistedTicketRelationActionId : 0;
                    case "event": return _sentries.FieldRight(_tableInfo.Event).CanDo(EFieldRight.Read) ? (object)_persistedEvent : default(ZenreTix.Data.ScreenChooserType);
                    case "sourcerelationtype": return _sentries.FieldRight(_tableInfo.SourceRelationType).CanDo(EFieldRight.Read) ? (object)_persistedSourceRelationType : 0;
                    case "targetrelationtype": return _sentries.FieldRight(_tableInfo.TargetRelationType).CanDo(EFieldRight.Read) ? (object)_persistedTargetRelationType : 0;
                    case "action": return _sentries.FieldRight(_tableInfo.Action).CanDo(EFieldRight.Read) ? (object)_persistedAction : 0;
                    // The fallback is cast to Int16 so the boxed type matches the column whether
                    // or not the caller has read rights; a plain 0 would box as Int32 and break
                    // exact unboxing.
                    case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? (object)_persistedRank : (System.Int16)0;
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? (object)_persistedRegistered : System.DateTime.MinValue;
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? (object)_persistedRegisteredAssociateId : 0;
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? (object)_persistedUpdated : System.DateTime.MinValue;
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? (object)_persistedUpdatedAssociateId : 0;
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? (object)_persistedUpdatedCount : (System.Int16)0;
                    default:
                        throw new System.ArgumentException("Unknown field: " + field.Name);
                }
            }

            return null;
        }

        /// <summary>
        /// Метод выполняет попытку прочитать опубликованное (сохранённое) значение.
        /// </summary>
        /// <param name="field">Поле.</param>
        /// <returns>Если успешно, true. В противном случае, false.</returns>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same table-identity test as GetPersistedFieldValue, so the two methods
            // agree on which fields belong to this row.
            bool assert =
                ReferenceEquals(field.Parent, this.TableInfo) && !this.IsNew ||
                field.Parent.IsSameTable(this.TableInfo) && this.IsNew;

            if (assert)
            {
                // Unlike GetPersistedFieldValue, an unknown field name falls through and returns
                // false instead of throwing.
                switch (field.Name.ToLowerInvariant().Replace("_", String.Empty))
                {
                    case "id": return _sentries.FieldRight(_tableInfo.TicketRelationActionId).CanDo(EFieldRight.Read);
                    case "event": return _sentries.FieldRight(_tableInfo.Event).CanDo(EFieldRight.Read);
                    case "sourcerelationtype": return _sentries.FieldRight(_tableInfo.SourceRelationType).CanDo(EFieldRight.Read);
                    case "targetrelationtype": return _sentries.FieldRight(_tableInfo.TargetRelationType).CanDo(EFieldRight.Read);
                    case "action": return _sentries.FieldRight(_tableInfo.Action).CanDo(EFieldRight.Read);
                    case "rank": return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                }
            }

            return false;
        }

        #endregion

        #region	TicketRelationActionRow Constructor

        /// <summary>
        /// A null idx makes a bare row bound to the shared table info; a non-null idx also fixes
        /// which TableInfo instance the row uses, which then controls the identity test in
        /// GetPersistedFieldValue.
        /// </summary>
        protected internal TicketRelationActionRow(TicketRelationActionRowIdxBase idx)
            : base(idx)
        {
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = ZenreTix.Data.TablesInfo.GetTicketRelationActionTableInfo();
            }
        }

        /// <summary>
        /// Создает новый TicketRelationActionRow.
        /// </summary>
        /// <returns>Новый TicketRelationActionRow.</returns>
        public static TicketRelationActionRow CreateNew()
        {
            return (TicketRelationActionRow)ZenreTix.Factory.ClassFactory.Create(typeof(TicketRelationActionRow));
        }

        /// <summary>
        /// Создает новый TicketRelationActionRow из SoDataReader. Другими словами, 
        /// обертывает считыватель в строку таблицы.
        /// </summary>
        /// <param name="reader">Текущий SoDataReader.</param>
        /// <param name="tableInfo">Информация о нужной для заполнения таблице.</param>
        /// <returns>Созданный TicketRelationActionRow.</returns>
        public static TicketRelationActionRow GetFromReader(SoDataReader reader, ZenreTix.CRM.Data.TicketRelationActionTableInfo tableInfo)
        {
            TicketRelationActionRow row = TicketRelationActionRow.CreateNew();
            // Only a non-null key column loads the row, so a reader positioned on an outer-join
            // miss gives a new, empty row with IsNew true instead of failing on the casts in
            // OnLoad.
            if ((reader[tableInfo.TicketRelationActionId]) != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        #endregion

        #region Load Methods

        /// <summary>
        /// Получает TicketRelationActionRow по пользовательскому запросу.
        /// </summary>
        /// <param name="query">Пользовательский запрос для TicketRelationActionRow.</param>
        /// <returns>Полученный TicketRelationActionRow.</returns>
        public static TicketRelationActionRow GetFromCustomSearch(CustomSearch query)
        {
            // Casting to the index base first selects its implicit conversion, which builds and
            // loads the row; the result is always a row object, even when no database row matches.
            return (TicketRelationActionRow)(TicketRelationActionRowIdxBase)query;
        }

        /// <summary>
        /// Получает TicketRelationActionRow по значению TicketRelationActionId.
        /// </summary>
        /// <param name="ticketRelationActionId"> TicketRelationActionId значение идентификации.</param>
        /// <returns>Полученный TicketRelationActionRow.</returns>
        public static TicketRelationActionRow GetFromIdxTicketRelationActionId(System.Int32 ticketRelationActionId)
        {
            // Loading goes through the index conversion; a missing id still yields a row, so check
            // IsNew to see whether anything was found.
            return (TicketRelationActionRow)(TicketRelationActionRowIdxBase)new IdxTicketRelationActionId(ticketRelationActionId);
        }

        #endregion

        #region Validation

        public override void Validate(RowValidator rowValidator)
        {
            // Fields are passed by reference so the validator can adjust the current value in
            // place, for example clamping to the limits in the table info, without raising change
            // events.
            rowValidator.ValidateField(ref _currentTicketRelationActionId, _tableInfo.TicketRelationActionId);
            rowValidator.ValidateField(ref _currentEvent, _tableInfo.Event);
            rowValidator.ValidateField(ref _currentSourceRelationType, _tableInfo.SourceRelationType);
            rowValidator.ValidateField(ref _currentTargetRelationType, _tableInfo.TargetRelationType);
            rowValidator.ValidateField(ref _currentAction, _tableInfo.Action);
            rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Возвращает таблицу реквизиты, связанные с этой строкой.
        /// </summary>
        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Возвращает типизированную информацию о таблице для этой строки таблицы.
        /// </summary>
        public ZenreTix.CRM.Data.TicketRelationActionTableInfo TicketRelationActionTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Устанавливает значения по умолчанию в соответствии со стратегией.
        /// </summary>
        /// <param name="strategy">Стратегия значений по умолчанию.</param>
        /// <seealso cref="RowDefaulter.SetDefaults(TableRowBase, DefaulterStrategy)" />
		public override void SetDefaults(DefaulterStrategy strategy)
        {
            RowDefaulter.SetDefaults(this, strategy);
        }

        /// <summary>
        /// Получает текстовое представление для этого объекта.
        /// </summary>
        /// <returns>
        /// Строка, которая представляет текущий объект.
        /// </returns>
        public override String ToString()
        {
            string s = "TicketRelationAction ";
            if (this.IsNew)
                s = s + "[New] ";
            if (this.IsDirty)
                s = s + "[Dirty] ";
            s = s + "(" + this.TicketRelationActionId.ToString() + ") ";
            return s;
        }
        #endregion

        #region Persistence and Dynamic SQL

        /// <summary>
        /// This reads the current key, not the persisted one, so it gives the identity value after
        /// SetPrimaryKey and before OnSaved copies it over.
        /// </summary>
        protected override ZenreTix.Data.SQL.Parameter    InnerPrimaryKeyValue        { get { return ZenreTix.Data.S.Parameter(Convert.ToInt32(_currentTicketRelationActionId)); } }
        protected override ZenreTix.Data.SQL.FieldInfo    InnerPrimaryKey             { get { return _tableInfo.TicketRelationActionId; } }
        // IsNew                    - see below: IsNew property
        // IsDirty                  - see below: IsDirty property

        /// <summary>
        /// Returns whether or not the object has been persisted to the database.
        /// Value is true if the persisted primary key is 0.
        /// Normally true for new objects and false for objects with a valid primary key.
        /// </summary>
        override public bool IsNew
        {
            get
            {
                // Zero in the persisted key is the only marker of an unsaved row; a database row
                // whose real key is 0 would be treated as new and inserted again.
                return (_persistedTicketRelationActionId == 0);
            }
        }
        
        /// <summary>
        /// Force the row to be regarded as a new row.
        /// This is done automatically when the row is created from an
        /// ordinary constructor, but when the row is created from
        /// object cloning, this method is useful.
        /// </summary>
        override public void SetRowAsNew()
        {
            // The current key is set to -1 while the persisted key stays 0, so a cloned row
            // reports both new and dirty and cannot be confused with the source row's key.
            _persistedTicketRelationActionId = 0;
            _currentTicketRelationActionId = -1;
        }

        /// <summary>
        /// Returns whether or not the object has been changed.
        /// Compares all persisted and current values of columns.
        /// </summary>
        override public bool IsDirty
        {
            get
            {
                // The primary key is part of the comparison, so a row where only SetPrimaryKey has
                // run, or only SetRowAsNew has run, reports dirty.
                return _currentTicketRelationActionId != _persistedTicketRelationActionId
                    || _currentEvent != _persistedEvent
                    || _currentSourceRelationType != _persistedSourceRelationType
                    || _currentTargetRelationType != _persistedTargetRelationType
                    || _currentAction != _persistedAction
                    || _currentRank != _persistedRank
                    || _currentRegistered != _persistedRegistered
                    || _currentRegisteredAssociateId != _persistedRegisteredAssociateId
                    || _currentUpdated != _persistedUpdated
                    || _currentUpdatedAssociateId != _persistedUpdatedAssociateId
                    || _currentUpdatedCount != _persistedUpdatedCount;
            }
        }

        /// <summary>
        /// Builds an collection of FieldInfoValue objects with the current field and value.
        /// If it is a new row, all fields are used.
        /// If not, only dirty fields are used.
        /// </summary>
        /// <returns>A collection that contains the FieldInfoValue objects</returns>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
                // A new row sends every column, key included, so defaults in the current fields
                // reach the INSERT even when they equal the persisted zeros.
                if (this.IsNew)
                {
                    fieldValuePairs[_tableInfo.TicketRelationActionId] = ZenreTix.Data.S.Parameter(_currentTicketRelationActionId);
                    // Event and the two Int16 columns go out as Int32 parameters; OnLoad reads
                    // Event and Rank back as Int16, so their values must stay within Int16 range.
                    fieldValuePairs[_tableInfo.Event] = ZenreTix.Data.S.Parameter((Int32)_currentEvent);
                    fieldValuePairs[_tableInfo.SourceRelationType] = ZenreTix.Data.S.Parameter(_currentSourceRelationType);
                    fieldValuePairs[_tableInfo.TargetRelationType] = ZenreTix.Data.S.Parameter(_currentTargetRelationType);
                    fieldValuePairs[_tableInfo.Action] = ZenreTix.Data.S.Parameter(_currentAction);
                    fieldValuePairs[_tableInfo.Rank] = ZenreTix.Data.S.Parameter((Int32)_currentRank);
                    fieldValuePairs[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
                    fieldValuePairs[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
                    fieldValuePairs[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
                    fieldValuePairs[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
                    fieldValuePairs[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter((Int32)_currentUpdatedCount);
                }
                else
                {
                    // An update whose key has changed is refused outright, since the UPDATE would
                    // target the persisted row while carrying another id.
                    if (_currentTicketRelationActionId != _persistedTicketRelationActionId)
                        throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. TicketRelationAction.TicketRelationActionId) should be the same for an SQL UPDATE command!");
                    // Only changed columns are sent, so an update where nothing differs produces
                    // an empty collection.
                    if (_currentEvent != _persistedEvent)
                        fieldValuePairs[_tableInfo.Event] = ZenreTix.Data.S.Parameter((Int32)_currentEvent);
                    if (_currentSourceRelationType != _persistedSourceRelationType)
                        fieldValuePairs[_tableInfo.SourceRelationType] = ZenreTix.Data.S.Parameter(_currentSourceRelationType);
                    if (_currentTargetRelationType != _persistedTargetRelationType)
                        fieldValuePairs[_tableInfo.TargetRelationType] = ZenreTix.Data.S.Parameter(_currentTargetRelationType);
                    if (_currentAction != _persistedAction)
                        fieldValuePairs[_tableInfo.Action] = ZenreTix.Data.S.Parameter(_currentAction);
                    if (_currentRank != _persistedRank)
                        fieldValuePairs[_tableInfo.Rank] = ZenreTix.Data.S.Parameter((Int32)_currentRank);
                    if (_currentRegistered != _persistedRegistered)
                        fieldValuePairs[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                        fieldValuePairs[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
                    if (_currentUpdated != _persistedUpdated)
                        fieldValuePairs[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                        fieldValuePairs[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                        fieldValuePairs[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter((Int32)_currentUpdatedCount);
                }
                return fieldValuePairs;
            }

        }

        #endregion

        #region Property Methods

        /// <summary>
        /// Gets/sets the value of the TicketRelationActionId column.
        /// </summary>
        /// <remarks>
        /// <para>
		/// Key column with identity support.
        /// </para>
        ///
        /// <para>
        /// This property is read-only!
        /// </para>
        /// </remarks>
        ///
        /// <value>
        /// <para>
        /// An Int32 secified by:
        /// </para>
        /// <list type="table">
        /// <listheader>
        /// <term>Constraint Type</term>
        /// <description>Value</description>
        /// </listheader>
        /// <item>
        /// <term>MinimumValue</term>
        /// <description><see cref="ZenreTix.CRM.Data.TicketRelationActionTableInfo.TicketRelationActionIdMinimumValue"/></description>
        /// </item>
        /// <item>
        /// <term>MaximumValue</term>
        /// <description><see cref="ZenreTix.CRM.Data.TicketRelationActionTableInfo.TicketRelationActionIdMaximumValue"/></description>
        /// </item>
        /// </list>
        /// </value>
        ///
        public virtual Int32 TicketRelationActionId
        {
            get
            {
                return _currentTicketRelationActionId;
            }
        }

        /// <summary>
        /// Change the value of the primary key field for this row,
        /// without updating the persisted value. Only available for
        /// identity-based primary keys.
        /// </summary>
        /// <param name="primaryKey"> Value of the identity-based primary key for this row.
        /// </param>
        protected override void SetPrimaryKey(Int32 primaryKey)
        {
            _currentTicketRelationActionId = primaryKey;
        }

        /// <summary>
        /// Gets/sets the value of the Event column.
        /// </summary>
        ///
        /// <value>
        /// <para>
        /// A ScreenChooserType value (which is a short integer) specified by:
        /// </para>
        /// <list type="table">
        /// <listheader>
        /// <term>Constraint Type</term>
        /// <description>Value</description>
        /// </listheader>
        /// <item>
        /// <term>MinimumValue</term>
        /// <description><see cref="ZenreTix.CRM.Data.TicketRelationActionTableInfo.EventMinimumValue"/></description>
        /// </item>
        /// <item>
        /// <term>MaximumValue</term>
        /// <description><see cref="ZenreTix.CRM.Data.TicketRelationActionTableInfo.EventMaximumValue"/></description>
        /// </item>
        /// </list>
        /// </value>
        ///
        public virtual ZenreTix.Data.ScreenChooserType Event
        {
            get
            {
                return _currentEvent;
            }
            set
            {
                // Assigning an equal value does nothing, so no event fires and the row does not
                // become dirty.
                if (_currentEvent != value)
                {
                    // Handlers run before the field is written, so while they run the property
                    // still returns the old value; the new value arrives only as the last
                    // argument.
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.Event, _persistedEvent, _currentEvent, value);
                    if (_onEventChange != null)
                        _onEventChange(this, _persistedEvent, _currentEvent, value);
                    // If a handler throws, this line is skipped and the field keeps its old value.
                    _currentEvent = value;
                }
            }
        }

        /// <summary>
        /// Gets/sets the value of the SourceRelationType column.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Integer field references the relation type.
        /// </para>
        /// </remarks>
        ///
        /// <value>
        /// <para>
        /// An Int32 secified by:
        /// </para>
        /// <list type="table">
        /// <listheader>
        /// <term>Constraint Type</term>
        /// <description>Value</description>
        /// </listheader>
        /// <item>
        /// <term>MinimumValue</term>
        /// <description><see cref="ZenreTix.CRM.Data.TicketRelationActionTableInfo.SourceRelationTypeMinimumValue"/></description>
        /// </item>
        /// <item>
        /// <term>MaximumValue</term>
        /// <description><see cref="ZenreTix.CRM.Data.TicketRelationActionTableInfo.SourceRelationTypeMaximumValue"/></description>
        /// </item>
        /// </list>
        /// </value>
        ///
        public virtual Int32 SourceRelationType
        {
            get
            {
                return _currentSourceRelationType;
            }
            set
            {
                if (_currentSourceRelationType != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.SourceRelationType, _persistedSourceRelationType, _currentSourceRelationType, value);
                    if (_onSourceRelationTypeChange != null)
                        _onSourceRelationTypeChange(this, _persistedSourceRelationType, _currentSourceRelationType, value);
                    _currentSourceRelationType = value;
                }
            }
        }

        /// <summary>
        /// Gets/sets the value of the TargetRelationType column.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Integer field references the relation type.
        /// </para>
        /// </remarks>
        ///
        /// <value>
        /// <para>
        /// An Int32 secified by:
        /// </para>
        /// <list type="table">
        /// <listheader>
        /// <term>Constraint Type</term>
        /// <description>Value</description>
        /// </listheader>
        /// <item>
        /// <term>MinimumValue</term>
        /// <description><see cref="ZenreTix.CRM.Data.TicketRelationActionTableInfo.TargetRelationTypeMinimumValue"/></description>
        /// </item>
        /// <item>
        /// <term>MaximumValue</term>
        /// <description><see cref="ZenreTix.CRM.Data.TicketRelationActionTableInfo.TargetRelationTypeMaximumValue"/></description>
        /// </item>
        /// </list>
        /// </value>
        ///
        public virtual Int32 TargetRelationType
        {
            get
            {
                return _currentTargetRelationType;
            }
            set
            {
                if (_currentTargetRelationType != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.TargetRelationType, _persistedTargetRelationType, _currentTargetRelationType, value);
                    if (_onTargetRelationTypeChange != null)
                        _onTargetRelationTypeChange(this, _persistedTargetRelationType, _currentTargetRelationType, value);
                    _currentTargetRelationType = value;
                }
            }
        }


        /// <summary>
        /// The TicketRelationTypeAction used.
        /// </summary>
        ///
        /// <value>
        /// <para>
        /// An Int32 secified by:
        /// </para>
        /// <list type="table">
        /// <listheader>
        /// <term>Constraint Type</term>
        /// <description>Value</description>
        /// </listheader>
        /// <item>
        /// <term>MinimumValue</term>
        /// <description><see cref="ZenreTix.CRM.Data.TicketRelationActionTableInfo.ActionMinimumValue"/></description>
        /// </item>
        /// <item>
        /// <term>MaximumValue</term>
        /// <description><see cref="ZenreTix.CRM.Data.TicketRelationActionTableInfo.ActionMaximumValue"/></description>
        /// </item>
        /// </list>
        /// </value>
        ///
        public virtual Int32 Action
        {
            get
            {
                return _currentAction;
            }
            set
            {
                if (_currentAction != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.Action, _persistedAction, _currentAction, value);
                    if (_onActionChange != null)
                        _onActionChange(this, _persistedAction, _currentAction, value);
                    _currentAction = value;
                }
            }
        }

        /// <summary>
        /// Gets/sets the value of the Rank column.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Rank for the priority in the list.
        /// </para>
        /// </remarks>
        ///
        /// <value>
        /// <para>
        /// A Int16 secified by:
        /// </para>
        /// <list type="table">
        /// <listheader>
        /// <term>Constraint Type</term>
        /// <description>Value</description>
        /// </listheader>
        /// <item>
        /// <term>MinimumValue</term>
        /// <description><see cref="ZenreTix.CRM.Data.TicketRelationActionTableInfo.RankMinimumValue"/></description>
        /// </item>
        /// <item>
        /// <term>MaximumValue</term>
        /// <description><see cref="ZenreTix.CRM.Data.TicketRelationActionTableInfo.RankMaximumValue"/></description>
        /// </item>
        /// </list>
        /// </value>
        ///
        public virtual System.Int16 Rank
        {
            get
            {
                return _currentRank;
            }
            set
            {
                if (_currentRank != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.Rank, _persistedRank, _currentRank, value);
                    if (_onRankChange != null)
                        _onRankChange(this, _persistedRank, _currentRank, value);
                    _currentRank = value;
                }
            }
        }

        /// <summary>
        /// Gets/sets the time in which this row was first saved.
        /// </summary>
        ///
        /// <value>
        /// An DateTime secified by:
        /// <list type="table">
        /// <listheader>
        /// <term>Constraint Type</term>
        /// <description>Value</description>
        /// </listheader>
        /// <item>
        /// <term>MinimumValue</term>
        /// <description><see cref="ZenreTix.CRM.Data.TicketRelationActionTableInfo.RegisteredMinimumValue"/></description>
        /// </item>
        /// <item>
        /// <term>MaximumValue</term>
        /// <description><see cref="ZenreTix.CRM.Data.TicketRelationActionTableInfo.RegisteredMaximumValue"/></description>
        /// </item>
        /// </list>
        /// </value>
        ///
        public virtual System.DateTime Registered
        {
            get
            {
                return _currentRegistered;
            }
            set
            {
                if (_currentRegistered != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.Registered, _persistedRegistered, _currentRegistered, value);
                    if (_onRegisteredChange != null)
                        _onRegisteredChange(this, _persistedRegistered, _currentRegistered, value);
                    _currentRegistered = value;
                }
            }
        }

        /// <summary>
        /// Gets/sets the associate who first saved this row.
        /// </summary>
        ///
        /// <value>
        /// An Int32 secified by:
        /// <list type="table">
        /// <listheader>
        /// <term>Constraint Type</term>
        /// <description>Value</description>
        /// </listheader>
        /// <item>
        /// <term>MinimumValue</term>
        /// <description><see cref="ZenreTix.CRM.Data.TicketRelationActionTableInfo.RegisteredAssociateIdMinimumValue"/></description>
        /// </item>
        /// <item>
        /// <term>MaximumValue</term>
        /// <description><see cref="ZenreTix.CRM.Data.TicketRelationActionTableInfo.RegisteredAssociateIdMaximumValue"/></description>
        /// </item>
        /// </list>
        /// </value>
        ///
        public virtual System.Int32 RegisteredAssociateId
        {
            get
            {
                return _currentRegisteredAssociateId;
            }
            set
            {
                if (_currentRegisteredAssociateId != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.RegisteredAssociateId, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
                    if (_onRegisteredAssociateIdChange != null)
                        _onRegisteredAssociateIdChange(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
                    _currentRegisteredAssociateId = value;
                }
            }
        }

        /// <summary>
        /// Gets/sets the time in which this row was last saved.
        /// </summary>
        ///
        /// <value>
        /// An DateTime secified by:
        /// <list type="table">
        /// <listheader>
        /// <term>Constraint Type</term>
        /// <description>Value</description>
        /// </listheader>
        /// <item>
        /// <term>MinimumValue</term>
        /// <description><see cref="ZenreTix.CRM.Data.TicketRelationActionTableInfo.UpdatedMinimumValue"/></description>
        /// </item>
        /// <item>
        /// <term>MaximumValue</term>
        /// <description><see cref="ZenreTix.CRM.Data.TicketRelationActionTableInfo.UpdatedMaximumValue"/></description>
        /// </item>
        /// </list>
        /// </value>
        ///
        public virtual System.DateTime Updated
        {
            get
            {
                return _currentUpdated;
            }
            set
            {
                if (_currentUpdated != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.Updated, _persistedUpdated, _currentUpdated, value);
                    if (_onUpdatedChange != null)
                        _onUpdatedChange(this, _persistedUpdated, _currentUpdated, value);
                    _currentUpdated = value;
                }
            }
        }

        /// <summary>
        /// Gets/sets the associate who last saved this row.
        /// </summary>
        ///
        /// <value>
        /// An Int32 secified by:
        /// <list type="table">
        /// <listheader>
        /// <term>Constraint Type</term>
        /// <description>Value</description>
        /// </listheader>
        /// <item>
        /// <term>MinimumValue</term>
        /// <description><see cref="ZenreTix.CRM.Data.TicketRelationActionTableInfo.UpdatedAssociateIdMinimumValue"/></description>
        /// </item>
        /// <item>
        /// <term>MaximumValue</term>
        /// <description><see cref="ZenreTix.CRM.Data.TicketRelationActionTableInfo.UpdatedAssociateIdMaximumValue"/></description>
        /// </item>
        /// </list>
        /// </value>
        ///
        public virtual System.Int32 UpdatedAssociateId
        {
            get
            {
                return _currentUpdatedAssociateId;
            }
            set
            {
                if (_currentUpdatedAssociateId != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.UpdatedAssociateId, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
                    if (_onUpdatedAssociateIdChange != null)
                        _onUpdatedAssociateIdChange(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
                    _currentUpdatedAssociateId = value;
                }
            }
        }

        /// <summary>
        /// Gets/sets the value of the UpdatedCount column.
        /// </summary>
        ///
        /// <value>
        /// An Int16 secified by:
        /// <list type="table">
        /// <listheader>
        /// <term>Constraint Type</term>
        /// <description>Value</description>
        /// </listheader>
        /// <item>
        /// <term>MinimumValue</term>
        /// <description><see cref="ZenreTix.CRM.Data.TicketRelationActionTableInfo.UpdatedCountMinimumValue"/></description>
        /// </item>
        /// <item>
        /// <term>MaximumValue</term>
        /// <description><see cref="ZenreTix.CRM.Data.TicketRelationActionTableInfo.UpdatedCountMaximumValue"/></description>
        /// </item>
        /// </list>
        /// </value>
        ///
        public virtual System.Int16 UpdatedCount
        {
            get
            {
                return _currentUpdatedCount;
            }
            set
            {
                if (_currentUpdatedCount != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.UpdatedCount, _persistedUpdatedCount, _currentUpdatedCount, value);
                    if (_onUpdatedCountChange != null)
                        _onUpdatedCountChange(this, _persistedUpdatedCount, _currentUpdatedCount, value);
                    _currentUpdatedCount = value;
                }
            }
        }


        #endregion

        #region Field Event Registration

        /// <summary>
        /// Occurs when the Event column has been changed.
        /// </summary>
        public event OnFieldChange<ZenreTix.Data.ScreenChooserType> OnEventChange
        {
            add { _onEventChange += value; }
            remove { _onEventChange -= value; }
        }
        
        /// <summary>
        /// Occurs when the SourceRelationType column has been changed.
        /// </summary>
        public event OnFieldChange<Int32> OnSourceRelationTypeChange
        {
            add { _onSourceRelationTypeChange += value; }
            remove { _onSourceRelationTypeChange -= value; }
        }
        
        /// <summary>
        /// Occurs when the TargetRelationType column has been changed.
        /// </summary>
        public event OnFieldChange<Int32> OnTargetRelationTypeChange
        {
            add { _onTargetRelationTypeChange += value; }
            remove { _onTargetRelationTypeChange -= value; }
        }
        
        /// <summary>
        /// Occurs when the Action column has been changed.
        /// </summary>
        public event OnFieldChange<Int32> OnActionChange
        {
            add { _onActionChange += value; }
            remove { _onActionChange -= value; }
        }
        
        /// <summary>
        /// Occurs when the Rank column has been changed.
        /// </summary>
        public event OnFieldChange<System.Int16> OnRankChange
        {
            add { _onRankChange += value; }
            remove { _onRankChange -= value; }
        }

        /// <summary>
        /// Occurs when the Registered column has been changed.
        /// </summary>
        public event OnFieldChange<System.DateTime> OnRegisteredChange
        {
            add { _onRegisteredChange += value; }
            remove { _onRegisteredChange -= value; }
        }

        /// <summary>
        /// Occurs when the RegisteredAssociateId column has been changed.
        /// </summary>
        public event OnFieldChange<System.Int32> OnRegisteredAssociateIdChange
        {
            add { _onRegisteredAssociateIdChange += value; }
            remove { _onRegisteredAssociateIdChange -= value; }
        }

        /// <summary>
        /// Occurs when the Updated column has been changed.
        /// </summary>
        public event OnFieldChange<System.DateTime> OnUpdatedChange
        {
            add { _onUpdatedChange += value; }
            remove { _onUpdatedChange -= value; }
        }

        /// <summary>
        /// Occurs when the UpdatedAssociateId column has been changed.
        /// </summary>
        public event OnFieldChange<System.Int32> OnUpdatedAssociateIdChange
        {
            add { _onUpdatedAssociateIdChange += value; }
            remove { _onUpdatedAssociateIdChange -= value; }
        }

        /// <summary>
        /// Occurs when the UpdatedCount column has been changed.
        /// </summary>
        public event OnFieldChange<System.Int16> OnUpdatedCountChange
        {
            add { _onUpdatedCountChange += value; }
            remove { _onUpdatedCountChange -= value; }
        }

        #endregion

        #region virtual Reset/OnLoaded/SetPrimaryKey/OnSave/OnSaved Methods

        /// <summary>
        /// Reset the changed values in this row, going back to persisted values
        /// for all fields that have been changed.
        /// </summary>
        protected override void Reset()
        {
            // The key is reset too, so Reset after SetRowAsNew brings the current key back to 0.
            _currentTicketRelationActionId = _persistedTicketRelationActionId;
            _currentEvent = _persistedEvent;
            _currentSourceRelationType = _persistedSourceRelationType;
            _currentTargetRelationType = _persistedTargetRelationType;
            _currentAction = _persistedAction;
            _currentRank = _persistedRank;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// Called when the row is loaded from a reader.
        /// </summary>
        /// <param name="reader">A SoDataReader object to be used when loading the row.</param>
        /// <param name="tableInfo">Information about the TicketRelationAction table.</param>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The TableInfo passed in replaces the one from the constructor, so later identity
            // checks match the alias this reader was built for.
            _tableInfo = (TicketRelationActionTableInfo)tableInfo;
            _persistedTicketRelationActionId = (Int32)reader[_tableInfo.TicketRelationActionId];
            // The column is read as a boxed Int16 before the enum cast; unboxing straight to the
            // enum would fail, since a boxed value unboxes only to its exact underlying type.
            _persistedEvent = (ScreenChooserType)(Int16)reader[_tableInfo.Event];
            _persistedSourceRelationType = (Int32)reader[_tableInfo.SourceRelationType];
            _persistedTargetRelationType = (Int32)reader[_tableInfo.TargetRelationType];
            _persistedAction = (Int32)reader[_tableInfo.Action];
            _persistedRank = (Int16)reader[_tableInfo.Rank];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (Int32)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (Int32)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (Int16)reader[_tableInfo.UpdatedCount];
            // Reset runs last so the current values copy the just-loaded persisted ones, leaving
            // the row clean and not dirty after loading.
            Reset();
        }

        /// <summary>
        /// This method handles any pre-processing (validation etc) that is needed before values
        /// are written to the database. The method is called just before the database operations
        /// (INSERT, DELETE, UPDATE).
        /// <param name="batchSave">Current batch save</param>
        /// </summary>
        protected override void OnSave(BatchSave batchSave)
        {
            // Nothing table-specific happens before a save; this only passes the call to the base
            // class.
            base.OnSave(batchSave);
        }

        /// <summary>
        /// This method handles any post-processing that is needed after values
        /// are written to the database. The method is only called if the save succeeded.
        /// </summary>
        /// <param name="bSucceeded">True if the save succeeded.</param>
        protected override void OnSaved(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // Persisted values are taken over only on insert or update; after a delete they
                // keep the old values, so IsNew stays false for the deleted row.
                if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
                {
                    // The key is copied first so IsNew turns false once an insert has stored the
                    // identity set through SetPrimaryKey.
                    _persistedTicketRelationActionId = _currentTicketRelationActionId;
                    _persistedEvent = _currentEvent;
                    _persistedSourceRelationType = _currentSourceRelationType;
                    _persistedTargetRelationType = _currentTargetRelationType;
                    _persistedAction = _currentAction;
                    _persistedRank = _currentRank;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }

            // The base runs after the persisted values are updated, so its own handlers already
            // see a clean row.
            base.OnSaved(bSucceeded);
        }
        #endregion
    }
}
