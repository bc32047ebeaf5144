/*
 * Maps one row of the TicketRelationDef table onto two sets of values. The persisted fields hold
 * what was last loaded or saved, and the current fields hold what callers have set since.
 * Dirtiness and the column lists for insert and update are worked out by comparing the two sets.
 * OnLoad fills a row from a reader, callers edit it through typed properties or the name-based
 * indexer, and after a successful insert or update OnSavedAsync copies current over persisted.
 * Nested index classes search by key, by name or by a caller-built restriction, and build rows
 * through the class factory with themselves as the constructor argument. Persisted values are
 * reported only where the field's read right allows it.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using Zomp.SyncMethodGenerator;

using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    using Data = ZenreTix.Data;
    using DB = ZenreTix.Data.SQL;
    ///<summary>
    /// A strongly typed instance of the ZenreTix.CRM.Rows.TicketRelationDefRow class that represents the TicketRelationDef table in the database.
    ///</summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class TicketRelationDefRow : TableRowBase
    {
        /// <summary>
        /// Table description that every field lookup in this class goes through. The constructor
        /// takes it from the index or from TablesInfo, and OnLoad replaces it with the table info
        /// passed to the load.
        /// </summary>
        private ZenreTix.CRM.Data.TicketRelationDefTableInfo _tableInfo;
        /// <summary>
        /// The persisted value of the TicketRelationDefId property.
        /// </summary>
        protected int _persistedTicketRelationDefId;
        /// <summary>
        /// The persisted value of the Rank property.
        /// </summary>
        protected short _persistedRank;
        /// <summary>
        /// The persisted value of the RelationType property.
        /// </summary>
        protected Data.TicketRelationType _persistedRelationType;
        /// <summary>
        /// The persisted value of the IsParentMandatory property.
        /// </summary>
        protected short _persistedIsParentMandatory;
        /// <summary>
        /// The persisted value of the IsCloseParentWithChild property.
        /// </summary>
        protected short _persistedIsCloseParentWithChild;
        /// <summary>
        /// The persisted value of the IsPreventClosingParent property.
        /// </summary>
        protected short _persistedIsPreventClosingParent;
        /// <summary>
        /// The persisted value of the IsCloseWithParent property.
        /// </summary>
        protected short _persistedIsCloseWithParent;
        /// <summary>
        /// The persisted value of the RegisteredAssociateId property.
        /// </summary>
        protected int _persistedRegisteredAssociateId;
        /// <summary>
        /// The persisted value of the UpdatedAssociateId property.
        /// </summary>
        protected int _persistedUpdatedAssociateId;
        /// <summary>
        /// The persisted value of the UpdatedCount property.
        /// </summary>
        protected short _persistedUpdatedCount;
        /// <summary>
        /// The persisted value of the IsBuiltIn property.
        /// </summary>
        protected short _persistedIsBuiltIn;
        /// <summary>
        /// The current value of the TicketRelationDefId property.
        /// </summary>
        protected int _currentTicketRelationDefId;
        /// <summary>
        /// The current value of the Rank property.
        /// </summary>
        protected short _currentRank;
        /// <summary>
        /// The current value of the RelationType property.
        /// </summary>
        protected Data.TicketRelationType _currentRelationType;
        /// <summary>
        /// The current value of the IsParentMandatory property.
        /// </summary>
        protected short _currentIsParentMandatory;
        /// <summary>
        /// The current value of the IsCloseParentWithChild property.
        /// </summary>
        protected short _currentIsCloseParentWithChild;
        /// <summary>
        /// The current value of the IsPreventClosingParent property.
        /// </summary>
        protected short _currentIsPreventClosingParent;
        /// <summary>
        /// The current value of the IsCloseWithParent property.
        /// </summary>
        protected short _currentIsCloseWithParent;
        /// <summary>
        /// The current value of the RegisteredAssociateId property.
        /// </summary>
        protected int _currentRegisteredAssociateId;
        /// <summary>
        /// The current value of the UpdatedAssociateId property.
        /// </summary>
        protected int _currentUpdatedAssociateId;
        /// <summary>
        /// The current value of the UpdatedCount property.
        /// </summary>
        protected short _currentUpdatedCount;
        /// <summary>
        /// The current value of the IsBuiltIn property.
        /// </summary>
        protected short _currentIsBuiltIn;

        ///<summary>
        /// Gets or sets the value of a field in the row.
        ///</summary>
        /// <param name="fieldName">The name of the field </param>
        /// <returns>The value of the field</returns>
        public override object this[string fieldName]
        {
            // Every branch reads through the public property, so it returns the current value, not
            // the persisted one, boxed as object.
            get
            {
                // Lowercases the name and strips underscores, so "Ticket_Relation_Def_Id",
                // "TICKETRELATIONDEFID" and "ticketRelationDefId" all reach the same case.
                string lowerFieldName = fieldName.ToLowerInvariant().Replace("_", "");
                switch (lowerFieldName)
                {
                    case "ticketrelationdefid":
                        // For an unsaved row this is the current key, which is 0 on a fresh row
                        // and -1 after SetRowAsNew.
                        return this.TicketRelationDefId;
                    case "name":
                        return this.Name;
                    case "description":
                        return this.Description;
                    case "rank":
                        return this.Rank;
                    case "relationtype":
                        return this.RelationType;
                    case "isparentmandatory":
                        return this.IsParentMandatory;
                    case "iscloseparentwithchild":
                        return this.IsCloseParentWithChild;
                    case "ispreventclosingparent":
                        return this.IsPreventClosingParent;
                    case "isclosewithparent":
                        return this.IsCloseWithParent;
                    case "registered":
                        return this.Registered;
                    case "registeredassociateid":
                        return this.RegisteredAssociateId;
                    case "updated":
                        return this.Updated;
                    case "updatedassociateid":
                        return this.UpdatedAssociateId;
                    case "updatedcount":
                        return this.UpdatedCount;
                    case "isbuiltin":
                        return this.IsBuiltIn;
                    default:
                        // The message quotes the caller's spelling, not the normalized one.
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            // Each case unboxes value with an exact cast. A boxed int does not unbox to short, so
            // this["rank"] = 5 throws InvalidCastException, while this["rank"] = (short)5
            // succeeds.
            set
            {
                string lowerFieldName = fieldName.ToLowerInvariant().Replace("_", "");
                switch (lowerFieldName)
                {
                    case "ticketrelationdefid":
                        // The key cannot be set by name. Only SetPrimaryKey, an index's UpdateRow,
                        // Reset and OnLoad change the current key.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "name":
                        this.Name = (string) value;
                        break;
                    case "description":
                        this.Description = (string) value;
                        break;
                    case "rank":
                        this.Rank = (short) value;
                        break;
                    case "relationtype":
                        // The relation type goes through the RelationType property unchanged. It
                        // is turned into a short only when InnerFieldValuePairs builds parameters.
                        this.RelationType = (Data.TicketRelationType) value;
                        break;
                    case "isparentmandatory":
                        this.IsParentMandatory = (short) value;
                        break;
                    case "iscloseparentwithchild":
                        this.IsCloseParentWithChild = (short) value;
                        break;
                    case "ispreventclosingparent":
                        this.IsPreventClosingParent = (short) value;
                        break;
                    case "isclosewithparent":
                        this.IsCloseWithParent = (short) value;
                        break;
                    case "registered":
                        this.Registered = (DateTime) value;
                        break;
                    case "registeredassociateid":
                        this.RegisteredAssociateId = (int) value;
                        break;
                    case "updated":
                        this.Updated = (DateTime) value;
                        break;
                    case "updatedassociateid":
                        this.UpdatedAssociateId = (int) value;
                        break;
                    case "updatedcount":
                        this.UpdatedCount = (short) value;
                        break;
                    case "isbuiltin":
                        this.IsBuiltIn = (short) value;
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Uses the same name normalization, cast rules and key refusal as the indexer setter. Both
        /// paths end in the typed property setters, so a value set either way lands in the same
        /// current field.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            string lowerFieldName = fieldName.ToLowerInvariant().Replace("_", "");
            switch (lowerFieldName)
            {
                case "ticketrelationdefid":
                    // Same refusal as the indexer, so the base class cannot change the key through
                    // this hook either.
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "name":
                    this.Name = (string) value;
                    break;
                case "description":
                    this.Description = (string) value;
                    break;
                case "rank":
                    this.Rank = (short) value;
                    break;
                case "relationtype":
                    this.RelationType = (Data.TicketRelationType) value;
                    break;
                case "isparentmandatory":
                    this.IsParentMandatory = (short) value;
                    break;
                case "iscloseparentwithchild":
                    this.IsCloseParentWithChild = (short) value;
                    break;
                case "ispreventclosingparent":
                    this.IsPreventClosingParent = (short) value;
                    break;
                case "isclosewithparent":
                    this.IsCloseWithParent = (short) value;
                    break;
                case "registered":
                    this.Registered = (DateTime) value;
                    break;
                case "registeredassociateid":
                    this.RegisteredAssociateId = (int) value;
                    break;
                case "updated":
                    this.Updated = (DateTime) value;
                    break;
                case "updatedassociateid":
                    this.UpdatedAssociateId = (int) value;
                    break;
                case "updatedcount":
                    this.UpdatedCount = (short) value;
                    break;
                case "isbuiltin":
                    this.IsBuiltIn = (short) value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the values from the last load or successful save, not the current edits. Each
        /// value is masked by the field's read right: a field the caller cannot read comes back as
        /// its type's empty value instead of the stored one.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // For a saved row the field must belong to this exact table info object (reference
            // equality), which OnLoad sets. For a new row any table info that IsSameTable accepts
            // will do. Every other combination falls through to null.
            if ((ReferenceEquals(field.Parent, this.TableInfo) && this.IsNew == false) || (field.Parent.IsSameTable(TableInfo) && this.IsNew == true))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "ticketrelationdefid":
                        // An unreadable key is reported as 0, the same value IsNew treats as "not
                        // yet saved".
                        return (_sentries.FieldRight(_tableInfo.TicketRelationDefId).CanDo(EFieldRight.Read) ? _persistedTicketRelationDefId : 0);
                    case "name":
                        // Written with a negated condition and swapped branches, but the effect
                        // matches the other cases: an unreadable field gives string.Empty, a
                        // readable one gives the stored name.
                        return (!_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? string.Empty : _persistedName);
                    case "description":
                        return (!_sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) ? string.Empty : _persistedDescription);
                    case "rank":
                        return (_sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : (short) 0);
                    case "relationtype":
                        // The fallback is the enum value with underlying number 0, whether or not
                        // that value is a named member.
                        return (_sentries.FieldRight(_tableInfo.RelationType).CanDo(EFieldRight.Read) ? _persistedRelationType : (Data.TicketRelationType) 0);
                    case "isparentmandatory":
                        return (_sentries.FieldRight(_tableInfo.IsParentMandatory).CanDo(EFieldRight.Read) ? _persistedIsParentMandatory : (short) 0);
                    case "iscloseparentwithchild":
                        return (_sentries.FieldRight(_tableInfo.IsCloseParentWithChild).CanDo(EFieldRight.Read) ? _persistedIsCloseParentWithChild : (short) 0);
                    case "ispreventclosingparent":
                        return (_sentries.FieldRight(_tableInfo.IsPreventClosingParent).CanDo(EFieldRight.Read) ? _persistedIsPreventClosingParent : (short) 0);
                    case "isclosewithparent":
                        return (_sentries.FieldRight(_tableInfo.IsCloseWithParent).CanDo(EFieldRight.Read) ? _persistedIsCloseWithParent : (short) 0);
                    case "registered":
                        // DateTime.MinValue is also the initial value of the date fields, so an
                        // unreadable date looks the same as one never loaded.
                        // IsPersistedFieldValueKnown tells the two apart.
                        return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue);
                    case "registeredassociateid":
                        return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0);
                    case "updated":
                        return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue);
                    case "updatedassociateid":
                        return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0);
                    case "updatedcount":
                        return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short) 0);
                    case "isbuiltin":
                        return (_sentries.FieldRight(_tableInfo.IsBuiltIn).CanDo(EFieldRight.Read) ? _persistedIsBuiltIn : (short) 0);
                    default:
                        // A field from this table with an unrecognized name throws. A field from
                        // another table returns null instead.
                        throw new ArgumentException("Unknown field: " + field.Name); 
                }
            }
            else
            {
                // Reached when the field's table does not match under the rule checked above.
                return null;
            }
        }

        /// <summary>
        /// Mirrors GetPersistedFieldValue's table check and per-field read right, returning the
        /// right itself rather than a masked value.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((ReferenceEquals(field.Parent, this.TableInfo) && this.IsNew == false) || (field.Parent.IsSameTable(TableInfo) && this.IsNew == true))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "ticketrelationdefid":
                        return _sentries.FieldRight(_tableInfo.TicketRelationDefId).CanDo(EFieldRight.Read);
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                    case "description":
                        return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);
                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
                    case "relationtype":
                        return _sentries.FieldRight(_tableInfo.RelationType).CanDo(EFieldRight.Read);
                    case "isparentmandatory":
                        return _sentries.FieldRight(_tableInfo.IsParentMandatory).CanDo(EFieldRight.Read);
                    case "iscloseparentwithchild":
                        return _sentries.FieldRight(_tableInfo.IsCloseParentWithChild).CanDo(EFieldRight.Read);
                    case "ispreventclosingparent":
                        return _sentries.FieldRight(_tableInfo.IsPreventClosingParent).CanDo(EFieldRight.Read);
                    case "isclosewithparent":
                        return _sentries.FieldRight(_tableInfo.IsCloseWithParent).CanDo(EFieldRight.Read);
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
                    case "isbuiltin":
                        return _sentries.FieldRight(_tableInfo.IsBuiltIn).CanDo(EFieldRight.Read);
                }
            }
            // Reached for a non-matching table and, since the switch has no default, also for
            // unknown field names, which return false here rather than throw.
            return false;
        }
        /// <summary>
        /// Strings start as string.Empty and dates as DateTime.MinValue on both sides. On a fresh
        /// row every current/persisted pair is therefore equal and IsDirty is false until a value
        /// changes.
        /// </summary>
        protected string _persistedName = string.Empty;
        protected string _persistedDescription = string.Empty;
        protected DateTime _persistedRegistered = System.DateTime.MinValue;
        protected DateTime _persistedUpdated = System.DateTime.MinValue;
        protected string _currentName = string.Empty;
        protected string _currentDescription = string.Empty;
        protected DateTime _currentRegistered = System.DateTime.MinValue;
        protected DateTime _currentUpdated = System.DateTime.MinValue;

        #region Constructors
        ///<summary>
        /// Constructor. To create a new instance use the CreateNew() method instad.
        ///</summary>
        protected internal TicketRelationDefRow(TicketRelationDefRowIdxBase idx) : base(idx)
        {
            // When no index is given, the table info comes from TablesInfo. When an index is
            // given, the row shares the index's table info.
            _tableInfo = (idx != null) ? idx.TableInfo : TablesInfo.GetTicketRelationDefTableInfo();
        }

        ///<summary>
        /// To create a new instance of this row.
        ///</summary>
        /// <returns>The created row.</returns>
        public static TicketRelationDefRow CreateNew()
        {
            // The constructor is protected internal, so outside code gets instances through
            // ClassFactory.
            return (TicketRelationDefRow)ZenreTix.Factory.ClassFactory.Create(typeof(TicketRelationDefRow));
        }

        /// <summary>
        /// To create an instance of this row from a ZenreTix Data Source reader.
        /// </summary>
        /// <param name="reader">The data source</param>
        /// <param name="tableInfo">The table info</param>
        /// <returns>The created row.</returns>
        public static TicketRelationDefRow GetFromReader(SoDataReader reader, TicketRelationDefTableInfo tableInfo)
        {
            TicketRelationDefRow row = TicketRelationDefRow.CreateNew();
            // Loads only when the key column has a value, so a null key gives back an empty new
            // row (IsNew true), never null.
            if (reader[tableInfo.TicketRelationDefId] != null)
            {
                row.Load(reader, tableInfo);
            }

            // The row comes back in either case, and callers tell the two apart by IsNew.
            return row;
        }

        /// <summary>
        /// To create an instance of this row from a custom search.
        /// </summary>
        /// <param name="query">The query</param>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<TicketRelationDefRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // Runs the caller's restriction and order through the index base's loading path.
            return await query.ToTicketRelationDefRowAsync(cancellationToken);
        }

        /// <summary>
        /// To create an instance of this row from the IdxTicketRelationDefId index with the given parameters
        /// </summary>
        /// <param name="ticketRelationDefId">The ticketRelationDefId input parameter</param>
        public static async Task<TicketRelationDefRow> GetFromIdxTicketRelationDefIdAsync(int ticketRelationDefId, CancellationToken cancellationToken = default)
        {
            // Builds a key restriction and loads through the index, so the row's table info is the
            // index's.
            IdxTicketRelationDefId query = new IdxTicketRelationDefId(ticketRelationDefId);
            return await query.ToTicketRelationDefRowAsync(cancellationToken);
        }

        /// <summary>
        /// To create an instance of this row from the IdxName index with the given parameters
        /// </summary>
        /// <param name="name">The name input parameter</param>
        public static async Task<TicketRelationDefRow> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default)
        {
            // Builds a restriction on the Name column.
            IdxName query = new IdxName(name);
            return await query.ToTicketRelationDefRowAsync(cancellationToken);
        }

        ///<summary>
        /// Gets Information about the database table that the row represents.
        ///</summary>
        public override DB.TableInfo TableInfo
        {
            get
            {
                // TableInfo and TicketRelationDefTableInfo return the same object, once as the
                // base type and once as the typed one.
                return _tableInfo;
            }
        }

        ///<summary>
        /// Gets strongly typed information about the database table that this row represents.
        ///</summary>
        public ZenreTix.CRM.Data.TicketRelationDefTableInfo TicketRelationDefTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Update the default value on all columns. This methods respects the '@SetDefault' attribute on properties.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            // Defaulting is left entirely to RowDefaulter with the chosen strategy. This class
            // adds no defaults of its own.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        ///<summary>
        /// Returns a string with informations about the actual state of the row.
        ///</summary>
        ///<returns>A stirng with state information.</returns>
        public override string ToString()
        {
            // Example: a new row whose Name was set to "Child" yields "TicketRelationDef [New]
            // [Dirty] (0) Child, ". Name is followed by ", " even when it is the last part.
            string returnValue = "TicketRelationDef ";
            if (this.IsNew)
            {
                returnValue += "[New] ";
            }
            if (this.IsDirty)
            {
                returnValue += "[Dirty] ";
            }
            returnValue += "("+this.TicketRelationDefId.ToString()+") ";
            // Name and Description are left out only when exactly equal to string.Empty.
            if (_currentName != string.Empty)
            {
                returnValue += _currentName + ", ";
            }
            if (_currentDescription != string.Empty)
            {
                returnValue += _currentDescription + ", ";
            }

            return returnValue;
        }

        ///<summary>
        /// When overridden in a derived class, gets value of the primary key in the current state.
        ///</summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // Wraps the current key, not the persisted one, so a key assigned through
                // SetPrimaryKey is what the base class sees.
                return S.Parameter(Convert.ToInt32(_currentTicketRelationDefId));
            }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                // The key column is taken from the row's own table info, so it follows whatever
                // OnLoad or the constructor installed.
                return _tableInfo.TicketRelationDefId;
            }
        }
        
        ///<summary>
        /// True if this row hasn't been saved to the database yet
        ///</summary>        
        public override bool IsNew
        {
            get
            {
                // Newness depends only on the persisted key being 0. It flips to false once
                // OnSavedAsync copies a nonzero current key into it.
                return (_persistedTicketRelationDefId == 0);
            }
        }

        /// <summary>
        /// Zeroing the persisted key makes IsNew true. Setting the current key to -1 makes it
        /// differ from the persisted 0, so IsDirty turns true. The other fields keep their values,
        /// and the next InnerFieldValuePairs writes them all as an insert.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedTicketRelationDefId = 0;
            _currentTicketRelationDefId = -1;
        }

        ///<summary>
        /// True if row values has been changed since Load or Save.
        ///</summary>        
        public override bool IsDirty
        {
            get
            {
                // There is no dirty flag: each current field is compared with its persisted twin.
                // Example: a loaded row with Rank 3 set to 5 is dirty, and setting it back to 3
                // makes it clean again.
                return _currentTicketRelationDefId != _persistedTicketRelationDefId || _currentName != _persistedName || _currentDescription != _persistedDescription || _currentRank != _persistedRank || _currentRelationType != _persistedRelationType || _currentIsParentMandatory != _persistedIsParentMandatory || _currentIsCloseParentWithChild != _persistedIsCloseParentWithChild || _currentIsPreventClosingParent != _persistedIsPreventClosingParent || _currentIsCloseWithParent != _persistedIsCloseWithParent || _currentRegistered != _persistedRegistered || _currentRegisteredAssociateId != _persistedRegisteredAssociateId || _currentUpdated != _persistedUpdated || _currentUpdatedAssociateId != _persistedUpdatedAssociateId || _currentUpdatedCount != _persistedUpdatedCount || _currentIsBuiltIn != _persistedIsBuiltIn;
            }
        }

        /// <summary>
        /// Builds the column-to-parameter map for the save. An insert carries every column
        /// including the key, while an update carries only columns whose current value differs from
        /// the persisted one.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
                // IsNew is read once here, so the branch follows the persisted key as it stands
                // when the save asks for the pairs.
                if (this.IsNew)
                {
                    // The insert sends whatever the current key holds: 0 on a fresh row, -1 after
                    // SetRowAsNew, or a value set through SetPrimaryKey.
                    fieldValuePairs[_tableInfo.TicketRelationDefId] = S.Parameter(_currentTicketRelationDefId);
                    fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
                    fieldValuePairs[_tableInfo.Description] = S.Parameter(_currentDescription);
                    fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    // The enum is written as short, and OnLoad reads it back the same way.
                    fieldValuePairs[_tableInfo.RelationType] = S.Parameter((short)_currentRelationType, true);
                    fieldValuePairs[_tableInfo.IsParentMandatory] = S.Parameter(_currentIsParentMandatory, true);
                    fieldValuePairs[_tableInfo.IsCloseParentWithChild] = S.Parameter(_currentIsCloseParentWithChild, true);
                    fieldValuePairs[_tableInfo.IsPreventClosingParent] = S.Parameter(_currentIsPreventClosingParent, true);
                    fieldValuePairs[_tableInfo.IsCloseWithParent] = S.Parameter(_currentIsCloseWithParent, true);
                    fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    fieldValuePairs[_tableInfo.IsBuiltIn] = S.Parameter(_currentIsBuiltIn, true);
                }
                else
                {
                    // An update is located by the unchanged key. If SetPrimaryKey or an index's
                    // UpdateRow changed the current key on a saved row, building the pairs throws
                    // instead of writing.
                    if (_currentTicketRelationDefId != _persistedTicketRelationDefId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. TicketRelationDef.TicketRelationDefId) should be the same for an SQL UPDATE command!");
                    }
                    // Each changed column is added on its own. Example: loading a row and changing
                    // only Rank from 3 to 5 gives a map holding Rank alone.
                    if (_currentName != _persistedName)
                    {
                        fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
                    }
                    if (_currentDescription != _persistedDescription)
                    {
                        fieldValuePairs[_tableInfo.Description] = S.Parameter(_currentDescription);
                    }
                    if (_currentRank != _persistedRank)
                    {
                        fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank);
                    }
                    if (_currentRelationType != _persistedRelationType)
                    {
                        fieldValuePairs[_tableInfo.RelationType] = S.Parameter((short)_currentRelationType);
                    }
                    if (_currentIsParentMandatory != _persistedIsParentMandatory)
                    {
                        fieldValuePairs[_tableInfo.IsParentMandatory] = S.Parameter(_currentIsParentMandatory);
                    }
                    if (_currentIsCloseParentWithChild != _persistedIsCloseParentWithChild)
                    {
                        fieldValuePairs[_tableInfo.IsCloseParentWithChild] = S.Parameter(_currentIsCloseParentWithChild);
                    }
                    if (_currentIsPreventClosingParent != _persistedIsPreventClosingParent)
                    {
                        fieldValuePairs[_tableInfo.IsPreventClosingParent] = S.Parameter(_currentIsPreventClosingParent);
                    }
                    if (_currentIsCloseWithParent != _persistedIsCloseWithParent)
                    {
                        fieldValuePairs[_tableInfo.IsCloseWithParent] = S.Parameter(_currentIsCloseWithParent);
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
                        fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
                    }
                    if (_currentIsBuiltIn != _persistedIsBuiltIn)
                    {
                        fieldValuePairs[_tableInfo.IsBuiltIn] = S.Parameter(_currentIsBuiltIn);
                    }
                }
                // For a saved row with no changes the map is empty.
                return fieldValuePairs;
            }
        }
        #endregion

        #region Public Getter, Setter methods
        /// <summary>
        /// Read-only: the current key changes only through SetPrimaryKey, an index's UpdateRow,
        /// Reset or OnLoad.
        /// </summary>
        public virtual int TicketRelationDefId
        {
            get
            {
                return _currentTicketRelationDefId;
            }
        }

        public virtual string Name
        {
            get
            {
                return _currentName;
            }
            // Setters only store the value and record nothing else. Whether the row needs saving
            // is decided later by IsDirty's comparison with the persisted field.
            set
            {
                if (_currentName != value)
                {
                    _currentName = value;
                }
            }
        }

        public virtual string Description
        {
            get
            {
                return _currentDescription;
            }
            set
            {
                if (_currentDescription != value)
                {
                    _currentDescription = value;
                }
            }
        }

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

        public virtual Data.TicketRelationType RelationType
        {
            get
            {
                return _currentRelationType;
            }
            set
            {
                if (_currentRelationType != value)
                {
                    _currentRelationType = value;
                }
            }
        }

        /// <summary>
        /// This flag and the other Is... flags are stored as short, and nothing in this class
        /// limits them to 0 or 1.
        /// </summary>
        public virtual short IsParentMandatory
        {
            get
            {
                return _currentIsParentMandatory;
            }
            set
            {
                if (_currentIsParentMandatory != value)
                {
                    _currentIsParentMandatory = value;
                }
            }
        }

        public virtual short IsCloseParentWithChild
        {
            get
            {
                return _currentIsCloseParentWithChild;
            }
            set
            {
                if (_currentIsCloseParentWithChild != value)
                {
                    _currentIsCloseParentWithChild = value;
                }
            }
        }

        public virtual short IsPreventClosingParent
        {
            get
            {
                return _currentIsPreventClosingParent;
            }
            set
            {
                if (_currentIsPreventClosingParent != value)
                {
                    _currentIsPreventClosingParent = value;
                }
            }
        }

        public virtual short IsCloseWithParent
        {
            get
            {
                return _currentIsCloseWithParent;
            }
            set
            {
                if (_currentIsCloseWithParent != value)
                {
                    _currentIsCloseWithParent = value;
                }
            }
        }

        /// <summary>
        /// Nothing here stamps Registered or Updated automatically. They change only when set or
        /// loaded.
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
        /// This class never increments UpdatedCount. It is saved exactly as set.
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

        public virtual short IsBuiltIn
        {
            get
            {
                return _currentIsBuiltIn;
            }
            set
            {
                if (_currentIsBuiltIn != value)
                {
                    _currentIsBuiltIn = value;
                }
            }
        }
        #endregion

        /// <summary>
        /// Copies every persisted value back over the current one, discarding unsaved edits. After
        /// it runs IsDirty is false.
        /// </summary>
        protected override void  Reset()
        {
            _currentTicketRelationDefId = _persistedTicketRelationDefId;
            _currentName = _persistedName;
            _currentDescription = _persistedDescription;
            _currentRank = _persistedRank;
            _currentRelationType = _persistedRelationType;
            _currentIsParentMandatory = _persistedIsParentMandatory;
            _currentIsCloseParentWithChild = _persistedIsCloseParentWithChild;
            _currentIsPreventClosingParent = _persistedIsPreventClosingParent;
            _currentIsCloseWithParent = _persistedIsCloseWithParent;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
            _currentIsBuiltIn = _persistedIsBuiltIn;
        }

        /// <summary>
        /// Fills only the persisted fields, then calls Reset so current matches. Each column is
        /// unboxed with an exact cast, so a DBNull or a column of another numeric type throws
        /// InvalidCastException.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // Takes the caller's table info as the row's own. GetPersistedFieldValue's reference
            // check for saved rows compares against this object.
            _tableInfo = (TicketRelationDefTableInfo) tableInfo;
            _persistedTicketRelationDefId = (int)reader[(DB.FieldInfo)_tableInfo.TicketRelationDefId];
            _persistedName = (string)reader[(DB.FieldInfo)_tableInfo.Name];
            _persistedDescription = (string)reader[(DB.FieldInfo)_tableInfo.Description];
            _persistedRank = (short)reader[(DB.FieldInfo)_tableInfo.Rank];
            // Unboxes as short first and then converts to the enum, so the column must arrive as a
            // boxed short.
            _persistedRelationType = (Data.TicketRelationType)(short)reader[(DB.FieldInfo)_tableInfo.RelationType];
            _persistedIsParentMandatory = (short)reader[(DB.FieldInfo)_tableInfo.IsParentMandatory];
            _persistedIsCloseParentWithChild = (short)reader[(DB.FieldInfo)_tableInfo.IsCloseParentWithChild];
            _persistedIsPreventClosingParent = (short)reader[(DB.FieldInfo)_tableInfo.IsPreventClosingParent];
            _persistedIsCloseWithParent = (short)reader[(DB.FieldInfo)_tableInfo.IsCloseWithParent];
            _persistedRegistered = (DateTime)reader[(DB.FieldInfo)_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[(DB.FieldInfo)_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[(DB.FieldInfo)_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[(DB.FieldInfo)_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[(DB.FieldInfo)_tableInfo.UpdatedCount];
            _persistedIsBuiltIn = (short)reader[(DB.FieldInfo)_tableInfo.IsBuiltIn];
            // Must come after the persisted fields are filled. Otherwise current would keep its
            // old values and the freshly loaded row would look dirty.
            Reset();
        }

        /// <summary>
        /// Sets only the current key. The persisted key, and with it IsNew, changes only when
        /// OnSavedAsync runs after a successful insert.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentTicketRelationDefId = primaryKey;
        }

        /// <summary>
        /// Adds nothing to the base save.
        /// </summary>
        protected override async Task OnSaveAsync(DB.BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// After a successful insert or update, copies current into persisted so the row becomes
        /// clean and, with a nonzero key, no longer new. On failure, or for any other SqlType,
        /// persisted stays as it was, so a retry builds the same field pairs.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // Only insert and update copy values. Any other SqlType leaves the persisted side
                // untouched even when it succeeds.
                if (this.SqlType == DB.SqlType.IsInsert || this.SqlType == DB.SqlType.IsUpdate)
                {
                    _persistedTicketRelationDefId = _currentTicketRelationDefId;
                    _persistedName = _currentName;
                    _persistedDescription = _currentDescription;
                    _persistedRank = _currentRank;
                    _persistedRelationType = _currentRelationType;
                    _persistedIsParentMandatory = _currentIsParentMandatory;
                    _persistedIsCloseParentWithChild = _currentIsCloseParentWithChild;
                    _persistedIsPreventClosingParent = _currentIsPreventClosingParent;
                    _persistedIsCloseWithParent = _currentIsCloseWithParent;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                    _persistedIsBuiltIn = _currentIsBuiltIn;
                }
            }
            // Runs after the copy, so the base handler already sees the row as saved and clean.
            await base.OnSavedAsync(bSucceeded);
        }

        ///<summary>
        /// Validates the current state of the row field by field.
        ///</summary>
        public override void Validate(RowValidator rowValidator)
        {
            // Each current field is passed by ref along with its column info, so the validator can
            // replace values in place. Fields go one by one in column order, starting with the
            // key.
            rowValidator.ValidateField(ref _currentTicketRelationDefId, _tableInfo.TicketRelationDefId);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
            rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
            rowValidator.ValidateField(ref _currentRelationType, _tableInfo.RelationType);
            rowValidator.ValidateField(ref _currentIsParentMandatory, _tableInfo.IsParentMandatory);
            rowValidator.ValidateField(ref _currentIsCloseParentWithChild, _tableInfo.IsCloseParentWithChild);
            rowValidator.ValidateField(ref _currentIsPreventClosingParent, _tableInfo.IsPreventClosingParent);
            rowValidator.ValidateField(ref _currentIsCloseWithParent, _tableInfo.IsCloseWithParent);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
            rowValidator.ValidateField(ref _currentIsBuiltIn, _tableInfo.IsBuiltIn);
        }

        /* Search methods */
        /// <summary>
        /// This is a static convenience method to ease the use of custom searches.
        /// </summary>
        public static TicketRelationDefRow GetFromCustomSearch(CustomSearch query)
        {
            // Synchronous form of GetFromCustomSearchAsync, loading through the search's
            // ToTicketRelationDefRow.
            return query.ToTicketRelationDefRow();
        }

        /// <summary>
        /// TicketRelationDefRowIdxBase is the base class for all IdxXXX classes.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class TicketRelationDefRowIdxBase : IdxBase<TicketRelationDefTableInfo>
        {
            /// <summary>
            /// Lets an index stand wherever a row is expected. The conversion runs a full
            /// synchronous load, so a plain assignment such as TicketRelationDefRow r = new
            /// IdxName("x"); reads from the data source.
            /// </summary>
            public static implicit operator TicketRelationDefRow(TicketRelationDefRowIdxBase pThis)
            {
                return pThis.ToTicketRelationDefRow();
            }

            /// <summary>
            /// The same implicit loading, but into a rows collection built from this index.
            /// </summary>
            public static implicit operator TicketRelationDefRows(TicketRelationDefRowIdxBase pThis)
            {
                return pThis.ToTicketRelationDefRows();
            }

            /// <summary>
            /// Constructor. Do not use.
            /// </summary>
            protected TicketRelationDefRowIdxBase() : base(TablesInfo.GetTicketRelationDefTableInfo())
            {
            }

            /// <summary>
            /// Gets the TableInfo of the table this index is based on.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public TicketRelationDefTableInfo TicketRelationDefTableInfo
            {
                // Returns the same object as the inherited TableInfo.
                get { return TableInfo; }
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TicketRelationDefRow> ToTicketRelationDefRowAsync(CancellationToken cancellationToken = default)
            {
                // Passes a null handler, leaving the row's load handling to RowLoadAsync.
                return await ToTicketRelationDefRowAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TicketRelationDefRow> ToTicketRelationDefRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The factory gets this index as the constructor argument, so the row's table info
                // is the index's. RowLoadAsync then fills the row.
                TicketRelationDefRow row = (TicketRelationDefRow)ZenreTix.Factory.ClassFactory.Create(typeof(TicketRelationDefRow), new object[]{this});
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TicketRelationDefRows> ToTicketRelationDefRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToTicketRelationDefRowsAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TicketRelationDefRows> ToTicketRelationDefRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection keeps this index and loads its rows through RowsLoadAsync with
                // the optional handler factory.
                TicketRelationDefRows rows = new TicketRelationDefRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            public TicketRelationDefRow ToTicketRelationDefRow()
            {
                return ToTicketRelationDefRow(null);
            }

            public TicketRelationDefRow ToTicketRelationDefRow(ITableRowLoadHandler handler)
            {
                // Synchronous counterpart: the same factory construction with this index, then a
                // blocking RowLoad.
                TicketRelationDefRow row = (TicketRelationDefRow)ZenreTix.Factory.ClassFactory.Create(typeof(TicketRelationDefRow), new object[]{this});
                row.RowLoad(handler);
                return row;
            }

            public TicketRelationDefRows ToTicketRelationDefRows()
            {
                return ToTicketRelationDefRows(null);
            }

            public TicketRelationDefRows ToTicketRelationDefRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                TicketRelationDefRows rows = new TicketRelationDefRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        /// <summary>
        /// A base class for all the indexes in the table.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class TicketRelationDefRowIdx : TicketRelationDefRowIdxBase
        {
            /// <summary>
            /// Constructor. Do not instantiate this class. Only its child classes.
            /// </summary>
            protected TicketRelationDefRowIdx() : base()
            {
            }
        }

        /// <summary>
        /// This class represents a search using the IdxTicketRelationDefId index.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxTicketRelationDefId : TicketRelationDefRowIdx
        {
            private int _ticketRelationDefId;

            /// <summary>
            /// Keeps the key for both the restriction and UpdateRow.
            /// </summary>
            public IdxTicketRelationDefId(int ticketRelationDefId)
            {
                _ticketRelationDefId = ticketRelationDefId;
            }

            /// <summary>
            /// Writes the searched key into the row's current key only. The persisted key is
            /// untouched, so on a saved row with a different key InnerFieldValuePairs would refuse
            /// an update.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                TicketRelationDefRow row = (TicketRelationDefRow)baseRow;
                row._currentTicketRelationDefId = _ticketRelationDefId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // An equality test on the key column with the value passed as a parameter.
                    return TableInfo.TicketRelationDefId.Equal(S.Parameter(_ticketRelationDefId));
                }
            }
        }

        /// <summary>
        /// This class represents a search using the IdxName index.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxName : TicketRelationDefRowIdx
        {
            private string _name;

            /// <summary>
            /// Keeps the name for both the restriction and UpdateRow.
            /// </summary>
            public IdxName(string name)
            {
                _name = name;
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                TicketRelationDefRow row = (TicketRelationDefRow)baseRow;
                // Sets only the current name. If it differs from the persisted name, IsDirty turns
                // true until a load or Reset.
                row._currentName = _name;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // An equality test on the Name column with the searched value as a parameter.
                    return TableInfo.Name.Equal(S.Parameter(_name));
                }
            }
        }

        /// <summary>
        /// This class is used to create a custom search.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : TicketRelationDefRowIdx
        {
            /// <summary>
            /// Holds no restriction until the Restriction setter or RestrictionAnd/RestrictionOr
            /// supplies one.
            /// </summary>
            Restriction _restriction;
            OrderBy _orderBy;

            public CustomSearch()
                : base()
            {
                // Created once at construction. The OrderBy property has no setter, so callers add
                // sort terms to this object and cannot replace it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no single key or name to copy into the row, so rows keep what
            /// they have.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                //Does nothing.
            }

            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            ///  The Restriction associated with this search.
            /// </summary>
            public Restriction Restriction
            {
                get
                {
                    return _restriction;
                }
                // Replaces any restriction built so far with RestrictionAnd or RestrictionOr.
                set
                {
                    _restriction = value;
                }
            }

            /// <summary>
            /// The order by to sort the search.
            /// </summary>
            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Utility method to populate the restriction property. Creates an AND relation between the current restriction and the right hand side.
            /// </summary>
            /// <param name="rightHandSide">The right hand side restriction to AND with.</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call just adopts the right-hand side. Later calls wrap what exists in
                // call order: RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) gives ((a Or
                // b) And c), with no regrouping by precedence.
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
            /// Utility method to populate the restriction property. Creates an OR relation between the current restriction and the right hand side.
            /// </summary>
            /// <param name="rightHandSide">The right hand side restriction to OR with.</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Same accumulation as RestrictionAnd, joining with Or. A first call on an empty
                // search simply adopts the argument.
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
    }
}
