using ZenreTix;
using ZenreTix.CRM.Rows;
using Zomp.SyncMethodGenerator;
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Factory;
using ZenreTix.Exceptions;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Threading;







namespace ZenreTix.CRM.Rows
{
    //<summary>
    //RelationDefinitionRow methods are used to store and retrieve information to or from the
    //RelationDefinition table, a sub type of the
    //TableRowBase.
    //</summary>
    [ExcludeFromCodeCoverage]
    public partial class RelationDefinitionRow : TableRowBase
    {
        #region AUTO SELECT - DO NOT CHANGE!!!!!!!!!!!!!!!!!!!

        [ExcludeFromCodeCoverage]
        public abstract partial class RelationDefinitionRowIdxBase : IdxBase<RelationDefinitionTableInfo>
        {
            public static implicit operator RelationDefinitionRow(RelationDefinitionRowIdxBase pThis)
            {
                return pThis.ToRelationDefinitionRow();
            }

            public static implicit operator RelationDefinitionRows(RelationDefinitionRowIdxBase pThis)
            {
                return pThis.ToRelationDefinitionRows();
            }

            protected RelationDefinitionRowIdxBase()
                : base(TablesInfo.GetRelationDefinitionTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public RelationDefinitionTableInfo RelationDefinitionTableInfo => TableInfo;

            /// <summary>
            /// Creates a new RelationDefinitionRow-object based on the current query results.
            /// </summary>
            /// <returns>RelationDefinitionRow matching the query</returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<RelationDefinitionRow> ToRelationDefinitionRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToRelationDefinitionRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// Creates a new RelationDefinitionRow-object based on the current query results.
            /// </summary>
            /// <returns>RelationDefinitionRow matching the query</returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<RelationDefinitionRow> ToRelationDefinitionRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The factory gets this index, and the row's constructor takes its table info from
                // it. RowLoad then fills the row from this query.
                var row = ClassFactory.Create<RelationDefinitionRow>(this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary>
            /// Creates a new RelationDefinitionRow-object based on the current query results.
            /// </summary>
            /// <returns>RelationDefinitionRow matching the query</returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<RelationDefinitionRows> ToRelationDefinitionRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToRelationDefinitionRowsAsync(null, cancellationToken);
            }

            /// <summary>
            /// Creates a new RelationDefinitionRow-object based on the current query results.
            /// </summary>
            /// <returns>RelationDefinitionRow matching the query</returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<RelationDefinitionRows> ToRelationDefinitionRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection keeps this query and loads all of its matching rows.
                var rows = new RelationDefinitionRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
            /// <summary>
            /// Creates a new RelationDefinitionRow-object based on the current query results.
            /// </summary>
            /// <returns>RelationDefinitionRow matching the query</returns>
            public RelationDefinitionRow ToRelationDefinitionRow()
            {
                return ToRelationDefinitionRow(null);
            }
            /// <summary>
            /// Creates a new RelationDefinitionRow-object based on the current query results.
            /// </summary>
            /// <returns>RelationDefinitionRow matching the query</returns>
            public RelationDefinitionRow ToRelationDefinitionRow(ITableRowLoadHandler handler)
            {
                var row = ClassFactory.Create<RelationDefinitionRow>(this);
                row.RowLoad(handler);
                return row;
            }

            /// <summary>
            /// Creates a new RelationDefinitionRow-object based on the current query results.
            /// </summary>
            /// <returns>RelationDefinitionRow matching the query</returns>
            public RelationDefinitionRows ToRelationDefinitionRows()
            {
                return ToRelationDefinitionRows(null);
            }
            /// <summary>
            /// Creates a new RelationDefinitionRow-object based on the current query results.
            /// </summary>
            /// <returns>RelationDefinitionRow matching the query</returns>
            public RelationDefinitionRows ToRelationDefinitionRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                var rows = new RelationDefinitionRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        [ExcludeFromCodeCoverage]
        public abstract class RelationDefinitionRowIdx : RelationDefinitionRowIdxBase
        {
            protected RelationDefinitionRowIdx()
            {
            }
        }

        [ExcludeFromCodeCoverage]
        public class IdxReldefId : RelationDefinitionRowIdx
        {
            /// <summary>
            /// The primary key for this table. The field type is int.
            /// </summary>
            private int _reldefId;
            public IdxReldefId(int reldefId)
            {
                _reldefId = reldefId;
            }

            /// <summary>
            /// Internal function to update row with current query values
            /// </summary>
            /// <param name="baseRow">RelationDefinitionRow to be updated</param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((RelationDefinitionRow)baseRow)._currentReldefId = _reldefId;
            }

            /// <summary>
            /// The key is sent as a query parameter and never placed into the SQL text.
            /// </summary>
            protected override Restriction InnerRestriction => TableInfo.ReldefId.Equal(S.Parameter(_reldefId));
        }
        #endregion
        #region AUTO CUSTOM SEARCH - DO NOT CHANGE!!!!
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : RelationDefinitionRowIdx
        {
            private Restriction _restriction;

            private OrderBy _orderBy;

            public CustomSearch()
            {
                // The order list starts empty and is changed through the OrderBy property, which
                // has no setter.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Does nothing. Acts as a stub.
            /// </summary>
            /// <param name="row"></param>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// A search that has no restriction added passes null on.
            /// </summary>
            protected override Restriction InnerRestriction => _restriction;
            protected override OrderBy InnerOrderBy => _orderBy;

            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public OrderBy OrderBy => _orderBy;

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call takes the restriction as it is. Later calls combine it with what
                // is already there, so a mix of And and Or calls groups in call order: a, then Or
                // b, then And c gives (a or b) and c.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }

        #endregion

        #region _persistedValue

        //<summary>
        //Database persisted value-
        //FIELD PK 
        //TYPE int
        //VALUE Autonumbered
        //CAPTION structno
        //DESCRIPTION This is the primary key.
        //</summary>
        protected int _persistedReldefId;


        //<summary>
        //Database persisted value-
        //FIELD TYPE string
        //LONG 50
        //CAPTION reldefname
        //DESCRIPTION The name of the relationship
        //</summary>
        protected string _persistedName = string.Empty;


        //<summary>
        //Database persisted value-
        //FIELD TYPE int
        //DEFAULT 0
        //CAPTION reldefrank
        //DESCRIPTION The chosen relation type gets the highest rank from the Person table.
        //</summary>
        protected short _persistedRank;


        //<summary>
        //Database persisted value-
        //FIELD TYPE string
        //LONG 50
        //CAPTION reldeftooltip
        //DESCRIPTION Tooltip for reference to a contact with this relation type.
        //</summary>
        protected string _persistedTooltip = string.Empty;


        //<summary>
        //Database persisted value-
        //FIELD TYPE int
        //DEFAULT 0
        //CAPTION deleted
        //DESCRIPTION Set if the relation has been deleted.
        //</summary>
        protected short _persistedDeleted;


        //<summary>
        //Database persisted value-
        //FIELD TYPE string
        //LONG 20
        //CAPTION reldefpassivetext
        //DESCRIPTION Description of the relation from the contact? point of view. This is the ?inverse? text.
        //</summary>
        protected string _persistedPassiveText = string.Empty;


        //<summary>
        //Database persisted value-
        //FIELD TYPE string
        //CAPTION reldefcomment
        //DESCRIPTION Comment about the relation type.
        //</summary>
        protected string _persistedDefcomment = string.Empty;


        //<summary>
        //Database persisted value-
        //FIELD TYPE DateTime
        //DEFAULT 0
        //CAPTION registered
        //DESCRIPTION Time of creation
        //</summary>
        protected DateTime _persistedRegistered = DateTime.MinValue;


        //<summary>
        //Database persisted value-
        //FIELD TYPE int
        //DEFAULT 0
        //CAPTION rowregisteredid
        //DESCRIPTION Associate id of creator of the row
        //</summary>
        protected int _persistedRegisteredAssociateId;


        //<summary>
        //Database persisted value-
        //FIELD TYPE DateTime
        //DEFAULT 0
        //CAPTION updated
        //DESCRIPTION Time of last update
        //</summary>
        protected DateTime _persistedUpdated = DateTime.MinValue;


        //<summary>
        //Database persisted value-
        //FIELD TYPE int
        //DEFAULT 0
        //CAPTION rowupdatedid
        //DESCRIPTION Associate id of the last updater of the row
        //</summary>
        protected int _persistedUpdatedAssociateId;


        //<summary>
        //Database persisted value-
        //FIELD TYPE int
        //DEFAULT 0
        //CAPTION rowupdatedcount
        //DESCRIPTION Number of times this row have been updated.
        //</summary>
        protected short _persistedUpdatedCount;


        #endregion _persistedValue

        #region _currentValue
        //<summary>
        //Database current value-
        //FIELD PK 
        //TYPE int
        //VALUE Autonumbered
        //CAPTION structno
        //DESCRIPTION This is the primary key.
        //</summary>
        protected int _currentReldefId;


        //<summary>
        //Database current value-
        //FIELD TYPE string
        //LONG 50
        //CAPTION reldefname
        //DESCRIPTION The name of the relationship
        //</summary>
        protected string _currentName = string.Empty;


        //<summary>
        //Database current value-
        //FIELD TYPE int
        //DEFAULT 0
        //CAPTION reldefrank
        //DESCRIPTION The chosen relation type gets the highest rank from the Person table.
        //</summary>
        protected short _currentRank;


        //<summary>
        //Database current value-
        //FIELD TYPE string
        //LONG 50
        //CAPTION reldeftooltip
        //DESCRIPTION Tooltip for reference to a contact with this relation type.
        //</summary>
        protected string _currentTooltip = string.Empty;


        //<summary>
        //Database current value-
        //FIELD TYPE int
        //DEFAULT 0
        //CAPTION deleted
        //DESCRIPTION Set if the relation has been deleted.
        //</summary>
        protected short _currentDeleted;


        //<summary>
        //Database current value-
        //FIELD TYPE string
        //LONG 20
        //CAPTION reldefpassivetext
        //DESCRIPTION Description of the relation from the contact? point of view. This is the ?inverse? text.
        //</summary>
        protected string _currentPassiveText = string.Empty;


        //<summary>
        //Database current value-
        //FIELD TYPE string
        //CAPTION reldefcomment
        //DESCRIPTION Comment about the relation type.
        //</summary>
        protected string _currentDefcomment = string.Empty;


        //<summary>
        //Database current value-
        //FIELD TYPE DateTime
        //DEFAULT 0
        //CAPTION registered
        //DESCRIPTION Time of creation
        //</summary>
        protected DateTime _currentRegistered = DateTime.MinValue;


        //<summary>
        //Database current value-
        //FIELD TYPE int
        //DEFAULT 0
        //CAPTION rowregisteredid
        //DESCRIPTION Associate id of creator of the row
        //</summary>
        protected int _currentRegisteredAssociateId;


        //<summary>
        //Database current value-
        //FIELD TYPE DateTime
        //DEFAULT 0
        //CAPTION updated
        //DESCRIPTION Time of last update
        //</summary>
        protected DateTime _currentUpdated = DateTime.MinValue;


        //<summary>
        //Database current value-
        //FIELD TYPE int
        //DEFAULT 0
        //CAPTION rowupdatedid
        //DESCRIPTION Associate id of the last updater of the row
        //</summary>
        protected int _currentUpdatedAssociateId;


        //<summary>
        //Database current value-
        //FIELD TYPE int
        //DEFAULT 0
        //CAPTION rowupdatedcount
        //DESCRIPTION Number of times this row have been updated.
        //</summary>
        protected short _currentUpdatedCount;


        #endregion _currentValue

        /// <summary>
        /// Read or write properties of this row. The columns can also be referenced by property names.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // Field names match without regard to case or underscores, so "Passive_Text",
                // "PASSIVETEXT" and "passivetext" all reach the same property.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "reldefid":
                        return ReldefId;		
                    case "name":
                        return Name;		
                    case "rank":
                        return Rank;		
                    case "tooltip":
                        return Tooltip;		
                    case "deleted":
                        return Deleted;		
                    case "passivetext":
                        return PassiveText;		
                    case "defcomment":
                        return Defcomment;		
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

            set
            {
                // Each value is cast directly to the property's type, so a boxed int given for
                // Rank, Deleted or UpdatedCount throws an InvalidCastException. A null given for a
                // value-type column throws as well.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "reldefid":
                        // The key has no setter and can only change through SetPrimaryKey or
                        // SetRowAsNew.
                        throw new SoException("It is not possible assign a value to the primary key.");
                    case "name":
                        Name = (string)value;
                        break;
                    case "rank":
                        Rank = (short)value;
                        break;
                    case "tooltip":
                        Tooltip = (string)value;
                        break;
                    case "deleted":
                        Deleted = (short)value;
                        break;
                    case "passivetext":
                        PassiveText = (string)value;
                        break;
                    case "defcomment":
                        Defcomment = (string)value;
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

        protected override void InternalSetValue(string fieldName, object value)
        {
            // This repeats the indexer setter's mapping and casts, so a field added to one must
            // also be added to the other.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "reldefid":
                    throw new SoException("It is not possible assign a value to the primary key.");
                case "name":
                    Name = (string)value;
                    break;
                case "rank":
                    Rank = (short)value;
                    break;
                case "tooltip":
                    Tooltip = (string)value;
                    break;
                case "deleted":
                    Deleted = (short)value;
                    break;
                case "passivetext":
                    PassiveText = (string)value;
                    break;
                case "defcomment":
                    Defcomment = (string)value;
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


        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // To test if the field name is for the table we compare by instance-reference not by name
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "reldefid":
                        // A field without read right returns the type's empty value, that is 0, an
                        // empty string or DateTime.MinValue. Callers cannot tell this apart from a
                        // stored empty value; IsPersistedFieldValueKnown gives that answer
                        // instead.
                        return _sentries.FieldRight(_tableInfo.ReldefId).CanDo(EFieldRight.Read) ? _persistedReldefId : 0;

                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty;

                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : (short)0;

                    case "tooltip":
                        return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read) ? _persistedTooltip : string.Empty;

                    case "deleted":
                        return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? _persistedDeleted : (short)0;

                    case "passivetext":
                        return _sentries.FieldRight(_tableInfo.PassiveText).CanDo(EFieldRight.Read) ? _persistedPassiveText : string.Empty;

                    case "defcomment":
                        return _sentries.FieldRight(_tableInfo.Defcomment).CanDo(EFieldRight.Read) ? _persistedDefcomment : string.Empty;

                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;

                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;

                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;

                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;

                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;

                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }

            return null;
        }


        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // To test if the field name is for the table we compare by instance-reference not by name
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "reldefid":
                        return _sentries.FieldRight(_tableInfo.ReldefId).CanDo(EFieldRight.Read);

                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);

                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);

                    case "tooltip":
                        return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);

                    case "deleted":
                        return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);

                    case "passivetext":
                        return _sentries.FieldRight(_tableInfo.PassiveText).CanDo(EFieldRight.Read);

                    case "defcomment":
                        return _sentries.FieldRight(_tableInfo.Defcomment).CanDo(EFieldRight.Read);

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
            // This is reached for a field from another table and also for an unknown field name of
            // this table. Here that gives false, while GetPersistedFieldValue throws for an
            // unknown name.
            return false;
        }

        /// <summary>
        /// Methods are generated for each record in the database.
        /// </summary>
        /// <Param name="idx"> table name index row </Param>
        /// 
        protected internal RelationDefinitionRow(RelationDefinitionRowIdxBase idx)
            : base(idx)
        {
            // With no index, as in CreateNew, the shared table info is used.
            _tableInfo = idx?.TableInfo ?? TablesInfo.GetRelationDefinitionTableInfo();
        }

        /// <summary>
        /// Creates a new RelationDefinitionRow object, and marks the record to be added to the database.
        /// </summary>
        public static RelationDefinitionRow CreateNew()
        {
            return ClassFactory.Create<RelationDefinitionRow>();
        }

        /// <summary>
        /// Read a RelationDefinitionRow-object from a data reader, where the type of data are coresponding to the database type
        /// </summary>
        /// <param name="reader">The data reader with row data</param>
        /// <returns>The row</returns>
        public static RelationDefinitionRow GetFromReader(SoDataReader reader, RelationDefinitionTableInfo tableInfo)
        {
            var row = CreateNew();
            // The row is loaded only when the key column is not null, as with an outer join that
            // found no match. Otherwise the caller gets an empty new row rather than null.
            if (reader[tableInfo.ReldefId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }


        /// <summary>
        /// Creates a new RelationDefinitionRow-object based on the current query results.
        /// </summary>
        /// <returns>RelationDefinitionRow matching the query</returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<RelationDefinitionRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToRelationDefinitionRowAsync(cancellationToken);
        }

        /// <summary>
        /// Creates a new RelationDefinitionRow-object based on index IdxReldefId.
        /// </summary>
        /// <param name="reldefId">reldefId for query</param>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<RelationDefinitionRow> GetFromIdxReldefIdAsync(int reldefId, CancellationToken cancellationToken = default)
        {
            var query = new IdxReldefId(reldefId);
            return await query.ToRelationDefinitionRowAsync(cancellationToken);
        }


        /// <summary>
        /// Get table information about table the current row is a part of
        /// </summary>
        public override TableInfo TableInfo => _tableInfo;

        private RelationDefinitionTableInfo _tableInfo;

        /// <summary>
        /// Table information about table the current row is a part of
        /// </summary>
        public RelationDefinitionTableInfo RelationDefinitionTableInfo => _tableInfo;


        /// <summary>
        /// Sets the default values for RelationDefinition
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }


        #region Debugging output. ToString()

        //<summary>
        //Simple string to identify the current object. This will list some contents in the current ojbect. Good for debuging purposes.
        //</summary>
        public override string ToString()
        {
            string res = "RelationDefinition ";

            if (IsNew)
                res += "[New] ";

            if (IsDirty)
                res += "[Dirty] ";

            // The key is always shown; a row made with SetRowAsNew shows -1, and a row from
            // CreateNew shows 0.
            res += "(" + ReldefId.ToString() + ") ";

            // Empty text fields are left out, so the output of a new row is just its flags and
            // key.
            if (_currentName != string.Empty)
                res += _currentName + ", ";

            if (_currentTooltip != string.Empty)
                res += _currentTooltip + ", ";

            if (_currentPassiveText != string.Empty)
                res += _currentPassiveText + ", ";

            if (_currentDefcomment != string.Empty)
                res += _currentDefcomment + ", ";

            return res;
        }

        #endregion Debug output

        /// <summary>
        /// Creates new primary key to holdoff potential inserts
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue => S.Parameter(Convert.ToInt32(_currentReldefId));


        //<summary>
        //Returns an instance of the field structure identifying the primary key for this table.
        //</summary>
        protected override FieldInfo InnerPrimaryKey => _tableInfo.ReldefId;


        //<summary>
        //Returns true if this row has not yet been explicitly persisted by this instance.
        //</summary>
        public override bool IsNew => _persistedReldefId == 0;

        /// <summary>
        /// The persisted key is cleared so IsNew turns true. The current key is set to -1 so it
        /// differs from the persisted 0, and IsDirty stays true even if no other field changes.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedReldefId = 0;
            _currentReldefId = -1;
        }


        //<summary>
        //Returns true if the row has been changed since it was persisted.
        //</summary>
        public override bool IsDirty
        {
            get
            {
                // This is true whenever any column differs between current and persisted values,
                // including the key, so a new row with key -1 is always dirty.
                return ((_currentReldefId != _persistedReldefId) ||
                        (_currentName != _persistedName) ||
                        (_currentRank != _persistedRank) ||
                        (_currentTooltip != _persistedTooltip) ||
                        (_currentDeleted != _persistedDeleted) ||
                        (_currentPassiveText != _persistedPassiveText) ||
                        (_currentDefcomment != _persistedDefcomment) ||
                        (_currentRegistered != _persistedRegistered) ||
                        (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) ||
                        (_currentUpdated != _persistedUpdated) ||
                        (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) ||
                        (_currentUpdatedCount != _persistedUpdatedCount));
            }
        }


        /// <summary>
        /// Returns a CHANGED ArgumentParameterCollection structure. this structure is used to save the the update
        /// query.
        /// </summary>

        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                var buf = new ArgumentParameterCollection();
                // An insert sends every column, including ones that still hold their defaults. An
                // update sends only the columns whose current value differs from the persisted
                // one, so an unchanged row gives an empty collection.
                if (IsNew)
                {
                    // The key is sent with its current value; after SetRowAsNew that value is -1.
                    buf[_tableInfo.ReldefId] = S.Parameter(_currentReldefId);
                    buf[_tableInfo.Name] = S.Parameter(_currentName);
                    // The short columns are built with the extra true argument, unlike the int and
                    // string columns.
                    buf[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    buf[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    buf[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                    buf[_tableInfo.PassiveText] = S.Parameter(_currentPassiveText);
                    buf[_tableInfo.Defcomment] = S.Parameter(_currentDefcomment);
                    buf[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    buf[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    buf[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    buf[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    buf[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // An update is keyed on the persisted key, so a changed current key cannot be
                    // sent in the SET list. It stops the whole save with an exception instead of
                    // being written or skipped.
                    if (_currentReldefId != _persistedReldefId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. RelationDefinition.ReldefId) should be the same for an SQL UPDATE command!");
                    }

                    if (_currentName != _persistedName)
                    {
                        buf[_tableInfo.Name] = S.Parameter(_currentName);
                    }
                    if (_currentRank != _persistedRank)
                    {
                        buf[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    }
                    if (_currentTooltip != _persistedTooltip)
                    {
                        buf[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    }
                    if (_currentDeleted != _persistedDeleted)
                    {
                        buf[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                    }
                    if (_currentPassiveText != _persistedPassiveText)
                    {
                        buf[_tableInfo.PassiveText] = S.Parameter(_currentPassiveText);
                    }
                    if (_currentDefcomment != _persistedDefcomment)
                    {
                        buf[_tableInfo.Defcomment] = S.Parameter(_currentDefcomment);
                    }
                    if (_currentRegistered != _persistedRegistered)
                    {
                        buf[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        buf[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated)
                    {
                        buf[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        buf[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        buf[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }
                }

                return buf;
            }
        }

        //<summary>
        //Get value for ReldefId in the database
        //FIELD PK 
        //TYPE int
        //VALUE Autonumbered
        //CAPTION structno
        //DESCRIPTION This is the primary key.
        //</summary>
        public virtual int ReldefId
        {
            get
            {
                return _currentReldefId;
            }
            // No suitable write function found for this property
        }


        //<summary>
        //Get or set value for Name in the database
        //FIELD TYPE string
        //LONG 50 UNIQUE
        //CAPTION reldefname
        //DESCRIPTION The name of the relationship
        //</summary>
        public virtual string Name
        {
            get
            {
                return _currentName;
            }

            set
            {
                // The field is written only when the value differs. Dirtiness is worked out by
                // comparing current with persisted values, not from these setters.
                if (_currentName != value)
                {
                    _currentName = value;
                }
            }
        }


        //<summary>
        //Get or set value for Rank in the database
        //FIELD TYPE int
        //DEFAULT 0
        //CAPTION reldefrank
        //DESCRIPTION The chosen relation type gets the highest rank from the Person table.
        //</summary>
        public virtual short Rank
        {
            get
            {
                return _currentRank;
            }

            set
            {
                if (_currentRank != value)
                {
                    _currentRank = value;
                }
            }
        }


        //<summary>
        //Get or set value for Tooltip in the database
        //FIELD TYPE string
        //LONG 50
        //CAPTION reldeftooltip
        //DESCRIPTION Tooltip for reference to a contact with this relation type.
        //</summary>
        public virtual string Tooltip
        {
            get
            {
                return _currentTooltip;
            }

            set
            {
                if (_currentTooltip != value)
                {
                    _currentTooltip = value;
                }
            }
        }


        //<summary>
        //Get or set value for Deleted in the database
        //FIELD TYPE int
        //DEFAULT 0
        //CAPTION deleted
        //DESCRIPTION Set if the relation has been deleted.
        //</summary>
        public virtual short Deleted
        {
            get
            {
                return _currentDeleted;
            }

            set
            {
                if (_currentDeleted != value)
                {
                    _currentDeleted = value;
                }
            }
        }


        //<summary>
        //Get or set value for PassiveText in the database
        //FIELD TYPE string
        //LONG 20
        //CAPTION reldefpassivetext
        //DESCRIPTION Description of the relation from the contact? point of view. This is the ?inverse? text.
        //</summary>
        public virtual string PassiveText
        {
            get
            {
                return _currentPassiveText;
            }

            set
            {
                if (_currentPassiveText != value)
                {
                    _currentPassiveText = value;
                }
            }
        }


        //<summary>
        //Get or set value for Defcomment in the database
        //FIELD TYPE string
        //CAPTION reldefcomment
        //DESCRIPTION Comment about the relation type.
        //</summary>
        public virtual string Defcomment
        {
            get
            {
                return _currentDefcomment;
            }

            set
            {
                if (_currentDefcomment != value)
                {
                    _currentDefcomment = value;
                }
            }
        }


        //<summary>
        //Get or set value for Registered in the database
        //FIELD TYPE DateTime
        //DEFAULT 0
        //CAPTION registered
        //DESCRIPTION Time of creation
        //</summary>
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


        //<summary>
        //Get or set value for RegisteredAssociateId in the database
        //FIELD TYPE int
        //DEFAULT 0
        //CAPTION rowregisteredid
        //DESCRIPTION Associate id of creator of the row
        //</summary>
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


        //<summary>
        //Get or set value for Updated in the database
        //FIELD TYPE DateTime
        //DEFAULT 0
        //CAPTION updated
        //DESCRIPTION Time of last update
        //</summary>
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


        //<summary>
        //Get or set value for UpdatedAssociateId in the database
        //FIELD TYPE int
        //DEFAULT 0
        //CAPTION rowupdatedid
        //DESCRIPTION Associate id of the last updater of the row
        //</summary>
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


        //<summary>
        //Get or set value for UpdatedCount in the database
        //FIELD TYPE int
        //DEFAULT 0
        //CAPTION rowupdatedcount
        //DESCRIPTION Number of times this row have been updated.
        //</summary>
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
        ///Copies the persisted values of the relation definition row to
        ///the current values
        /// </summary>
        protected override void Reset()
        {
            // This drops every unsaved change, the key included.
            _currentReldefId = _persistedReldefId;
            _currentName = _persistedName;
            _currentRank = _persistedRank;
            _currentTooltip = _persistedTooltip;
            _currentDeleted = _persistedDeleted;
            _currentPassiveText = _persistedPassiveText;
            _currentDefcomment = _persistedDefcomment;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        //<summary>
        //Set the value of class data members that correspond to the database value.
        //</summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The table info passed in replaces the one chosen in the constructor, so later field
            // lookups use the same instance the reader was built from. A table info of any other
            // type makes this cast throw.
            _tableInfo = (RelationDefinitionTableInfo)tableInfo;

            // Every column is read with a direct cast, so a database NULL or a column type other
            // than the one cast to throws here rather than leaving the field at its default. Rank,
            // Deleted and UpdatedCount are unboxed as short, so the reader must hand back a boxed
            // short for them and not an int.
            _persistedReldefId = (int)reader[_tableInfo.ReldefId];
            _persistedName = (string)reader[_tableInfo.Name];
            _persistedRank = (short)reader[_tableInfo.Rank];
            _persistedTooltip = (string)reader[_tableInfo.Tooltip];
            _persistedDeleted = (short)reader[_tableInfo.Deleted];
            _persistedPassiveText = (string)reader[_tableInfo.PassiveText];
            _persistedDefcomment = (string)reader[_tableInfo.Defcomment];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];


            // Reset runs last so the current values become a copy of what was just loaded. IsDirty
            // is then false until a setter changes something; calling it before the persisted
            // fields are filled would copy the old values.
            Reset();
        }

        /// <summary>
        /// This stores the key on the current value only. The persisted key follows after a
        /// successful save in OnSavedAsync.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentReldefId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // Nothing is added beyond the base save.
            await base.OnSaveAsync(batchSave);
        }

        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // Persisted values are only copied after an insert or an update. After a failed
                // save, or any other SQL type, they keep their old values and the row stays dirty.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    // The current key has been set by SetPrimaryKey before this runs, so copying
                    // it makes IsNew false from here on.
                    _persistedReldefId = _currentReldefId;
                    _persistedName = _currentName;
                    _persistedRank = _currentRank;
                    _persistedTooltip = _currentTooltip;
                    _persistedDeleted = _currentDeleted;
                    _persistedPassiveText = _currentPassiveText;
                    _persistedDefcomment = _currentDefcomment;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            await base.OnSavedAsync(bSucceeded);
        }

        ///<summary>
        ///Validate this row and report all errors.
        ///</summary>
        ///<param name="rowValidator">A RowValidator object that will collect the error messages.</param>
        public override void Validate(RowValidator rowValidator)
        {
            // Each field is passed by ref, so the validator may change the current value as well
            // as record errors. A value it changes makes the row dirty.
            rowValidator.ValidateField(ref _currentReldefId, _tableInfo.ReldefId);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
            rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
            rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
            rowValidator.ValidateField(ref _currentPassiveText, _tableInfo.PassiveText);
            rowValidator.ValidateField(ref _currentDefcomment, _tableInfo.Defcomment);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }
        // Avoid touching => AUTO CUSTOM SEARCH
        /// <summary>
        /// Creates a new RelationDefinitionRow-object based on the current query results.
        /// </summary>
        /// <returns>RelationDefinitionRow matching the query</returns>
        public static RelationDefinitionRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToRelationDefinitionRow();
        }
    }

        [ExcludeFromCodeCoverage]
    public class RelationDefinitionRecordData
    {
        public int ReldefId = 0;
        public string Name = string.Empty;
        public short Rank = 0;
        public string Tooltip = string.Empty;
        public short Deleted = 0;
        public string PassiveText = string.Empty;
        public string Defcomment = string.Empty;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId = 0;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId = 0;
        public short UpdatedCount = 0;
    }
}
