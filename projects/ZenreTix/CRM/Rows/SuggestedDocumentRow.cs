/*
 * Holds one record of a suggested-document table as two parallel sets of fields: persisted values,
 * as last read from a data reader or confirmed by a successful save, and current values, which
 * callers edit through properties or by field name. OnLoad fills the persisted set and then calls
 * Reset to copy it into the current set. IsDirty and InnerFieldValuePairs compare the two sets to
 * decide whether and what to write, and OnSavedAsync copies current back to persisted once a save
 * succeeds. Reads of persisted values by field go through a per-field read-right check. Nested
 * query classes (an abstract base, a lookup by id and a free-form search) create a row or a row
 * collection through the class factory and then load it.
 */
namespace ZenreTix.CRM.Rows
 {
    /// <summary>
    /// Each of the 15 columns has a persisted field and a current field of the same type. Whether
    /// the row is new depends only on the persisted id, and whether it is dirty depends only on
    /// comparing the pairs. No separate flag is kept, so any code that writes one of these fields
    /// directly changes IsNew or IsDirty at once.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class SuggestedDocumentRow : TableRowBase
    {
        /// <summary>
        /// Set in the constructor, either from the query object or from TablesInfo, and replaced by
        /// the reader's table info in OnLoad. The field lookups in GetPersistedFieldValue,
        /// IsPersistedFieldValueKnown, InnerFieldValuePairs, Validate and InnerPrimaryKey all read
        /// it, so it must be set before any of them run. TableInfo and SuggestedDocumentTableInfo
        /// both return this same object.
        /// </summary>
        private ZenreTix.CRM.Data.SuggestedDocumentTableInfo _tableInfo;

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentRow/Index/index.xml" path='doc/member[@name="F:ZenreTix.CRM.Rows.SuggestedDocumentTableRow._persistedSuggestedDocumentId"]/*' />
        protected int _persistedSuggestedDocumentId;

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentRow/Index/index.xml" path='doc/member[@name="F:ZenreTix.CRM.Rows.SuggestedDocumentTableRow._persistedRank"]/*' />
        protected short _persistedRank;

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentRow/Index/index.xml" path='doc/member[@name="F:ZenreTix.CRM.Rows.SuggestedDocumentTableRow._persistedDeleted"]/*' />
        protected short _persistedDeleted;

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentRow/Index/index.xml" path='doc/member[@name="F:ZenreTix.CRM.Rows.SuggestedDocumentTableRow._persistedSaleTypeStageLinkId"]/*' />
        protected int _persistedSaleTypeStageLinkId;

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentRow/Index/index.xml" path='doc/member[@name="F:ZenreTix.CRM.Rows.SuggestedDocumentTableRow._persistedProjectTypeStatusLinkId"]/*' />
        protected int _persistedProjectTypeStatusLinkId;

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentRow/Index/index.xml" path='doc/member[@name="F:ZenreTix.CRM.Rows.SuggestedDocumentTableRow._persistedDocTmplId"]/*' />
        protected int _persistedDocTmplId;

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentRow/Index/index.xml" path='doc/member[@name="F:ZenreTix.CRM.Rows.SuggestedDocumentTableRow._persistedRegisteredAssociateId"]/*' />
        protected int _persistedRegisteredAssociateId;

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentRow/Index/index.xml" path='doc/member[@name="F:ZenreTix.CRM.Rows.SuggestedDocumentTableRow._persistedUpdatedAssociateId"]/*' />
        protected int _persistedUpdatedAssociateId;

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentRow/Index/index.xml" path='doc/member[@name="F:ZenreTix.CRM.Rows.SuggestedDocumentTableRow._persistedUpdatedCount"]/*' />
        protected short _persistedUpdatedCount;

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentRow/Index/index.xml" path='doc/member[@name="F:ZenreTix.CRM.Rows.SuggestedDocumentTableRow._currentSuggestedDocumentId"]/*' />
        protected int _currentSuggestedDocumentId;

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentRow/Index/index.xml" path='doc/member[@name="F:ZenreTix.CRM.Rows.SuggestedDocumentTableRow._currentRank"]/*' />
        protected short _currentRank;

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentRow/Index/index.xml" path='doc/member[@name="F:ZenreTix.CRM.Rows.SuggestedDocumentTableRow._currentDeleted"]/*' />
        protected short _currentDeleted;

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentRow/Index/index.xml" path='doc/member[@name="F:ZenreTix.CRM.Rows.SuggestedDocumentTableRow._currentSaleTypeStageLinkId"]/*' />
        protected int _currentSaleTypeStageLinkId;

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentRow/Index/index.xml" path='doc/member[@name="F:ZenreTix.CRM.Rows.SuggestedDocumentTableRow._currentProjectTypeStatusLinkId"]/*' />
        protected int _currentProjectTypeStatusLinkId;

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentRow/Index/index.xml" path='doc/member[@name="F:ZenreTix.CRM.Rows.SuggestedDocumentTableRow._currentDocTmplId"]/*' />
        protected int _currentDocTmplId;

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentRow/Index/index.xml" path='doc/member[@name="F:ZenreTix.CRM.Rows.SuggestedDocumentTableRow._currentRegisteredAssociateId"]/*' />
        protected int _currentRegisteredAssociateId;

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentRow/Index/index.xml" path='doc/member[@name="F:ZenreTix.CRM.Rows.SuggestedDocumentTableRow._currentUpdatedAssociateId"]/*' />
        protected int _currentUpdatedAssociateId;

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentRow/Index/index.xml" path='doc/member[@name="F:ZenreTix.CRM.Rows.SuggestedDocumentTableRow._currentUpdatedCount"]/*' />
        protected short _currentUpdatedCount;

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Index/index.xml" path='doc/member[@name="P:ZenreTix.CRM.Rows.SuggestedDocumentRow.Item(System.String)"]/*' />
        public override object this [string fieldName] 
        {
            get 
            {
                // Field names are lower-cased with the invariant culture and stripped of
                // underscores before matching. For example, "Suggested_Document_Id",
                // "SUGGESTEDDOCUMENTID" and "suggestedDocumentId" all select the same case. A null
                // name fails at ToLowerInvariant with a NullReferenceException before the switch
                // is reached.
                switch (fieldName.ToLowerInvariant().Replace("_", string.Empty)) 
                {
                    // Every case returns the current value through its property, boxed into
                    // object. Unlike GetPersistedFieldValue, no read-right check is made here, and
                    // edits made since the last load or save are visible.
                    case "suggesteddocumentid": 
                        return this.SuggestedDocumentId;
                    
                    case "name": 
                        return this.Name;
                    
                    case "rank": 
                        return this.Rank;
                    
                    case "tooltip": 
                        return this.Tooltip;
                    
                    case "deleted": 
                        return this.Deleted;
                    
                    case "saletypestagelinkid": 
                        return this.SaleTypeStageLinkId;
                    
                    case "projecttypestatuslinkid": 
                        return this.ProjectTypeStatusLinkId;
                    
                    case "doctmplid": 
                        return this.DocTmplId;
                    
                    case "header": 
                        return this.Header;
                    
                    case "ourref": 
                        return this.OurRef;
                    
                    case "registered": 
                        // DateTime columns come back as a boxed System.DateTime. A row that was
                        // never loaded or assigned yields DateTime.MinValue, because that is the
                        // field initializer.
                        return this.Registered;
                    
                    case "registeredassociateid": 
                        return this.RegisteredAssociateId;
                    
                    case "updated": 
                        return this.Updated;
                    
                    case "updatedassociateid": 
                        return this.UpdatedAssociateId;
                    
                    case "updatedcount": 
                        return this.UpdatedCount;
                    
                    // Only reached for a name that matches none of the 15 columns after
                    // normalisation. The message carries the caller's original spelling, not the
                    // normalised one.
                    default: 
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                    
                }
            }

            set 
            {
                // Same name normalisation as the getter. Each cast is an unboxing cast, so the
                // boxed type must match exactly. For example, a boxed int 5 passed for "rank"
                // throws InvalidCastException because Rank is a short. A null value for a numeric
                // or date column throws NullReferenceException while unboxing.
                switch (fieldName.ToLowerInvariant().Replace("_", string.Empty)) 
                {
                    case "suggesteddocumentid": 
                        // The primary key cannot be set by name. The current id changes only
                        // through SetPrimaryKey, SetRowAsNew, Reset, OnLoad, Validate and
                        // IdxSuggestedDocumentId.UpdateRow.
                        throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                    
                    case "name": 
                        // A null value is accepted for string columns and stored as is. Because
                        // the persisted strings start as string.Empty, a row holding null here
                        // compares as changed in IsDirty.
                        this.Name = (string)value;
                        break;
                    
                    case "rank": 
                        this.Rank = (short)value;
                        break;
                    
                    case "tooltip": 
                        this.Tooltip = (string)value;
                        break;
                    
                    case "deleted": 
                        this.Deleted = (short)value;
                        break;
                    
                    case "saletypestagelinkid": 
                        this.SaleTypeStageLinkId = (int)value;
                        break;
                    
                    case "projecttypestatuslinkid": 
                        this.ProjectTypeStatusLinkId = (int)value;
                        break;
                    
                    case "doctmplid": 
                        this.DocTmplId = (int)value;
                        break;
                    
                    case "header": 
                        this.Header = (string)value;
                        break;
                    
                    case "ourref": 
                        this.OurRef = (string)value;
                        break;
                    
                    case "registered": 
                        // Registered and Updated are assigned with no range or Kind checks. Any
                        // DateTime, including MinValue, is stored.
                        this.Registered = (System.DateTime)value;
                        break;
                    
                    case "registeredassociateid": 
                        this.RegisteredAssociateId = (int)value;
                        break;
                    
                    case "updated": 
                        this.Updated = (System.DateTime)value;
                        break;
                    
                    case "updatedassociateid": 
                        this.UpdatedAssociateId = (int)value;
                        break;
                    
                    case "updatedcount": 
                        this.UpdatedCount = (short)value;
                        break;
                    
                    default: 
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                    
                }
            }
        }

        /// <summary>
        /// Overrides the base hook with exactly the same name mapping, casts and exceptions as the
        /// indexer setter. When a column is added or renamed, the two switches have to be changed
        /// together, or setting by name through one path will throw while the other succeeds.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", string.Empty)) 
            {
                case "suggesteddocumentid": 
                    throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                
                case "name": 
                    this.Name = (string)value;
                    break;
                
                case "rank": 
                    this.Rank = (short)value;
                    break;
                
                case "tooltip": 
                    this.Tooltip = (string)value;
                    break;
                
                case "deleted": 
                    this.Deleted = (short)value;
                    break;
                
                case "saletypestagelinkid": 
                    this.SaleTypeStageLinkId = (int)value;
                    break;
                
                case "projecttypestatuslinkid": 
                    this.ProjectTypeStatusLinkId = (int)value;
                    break;
                
                case "doctmplid": 
                    this.DocTmplId = (int)value;
                    break;
                
                case "header": 
                    this.Header = (string)value;
                    break;
                
                case "ourref": 
                    this.OurRef = (string)value;
                    break;
                
                case "registered": 
                    this.Registered = (System.DateTime)value;
                    break;
                
                case "registeredassociateid": 
                    this.RegisteredAssociateId = (int)value;
                    break;
                
                case "updated": 
                    this.Updated = (System.DateTime)value;
                    break;
                
                case "updatedassociateid": 
                    this.UpdatedAssociateId = (int)value;
                    break;
                
                case "updatedcount": 
                    this.UpdatedCount = (short)value;
                    break;
                
                default: 
                    throw new System.ArgumentException("Unknown field: " + fieldName);
                
            }
        }

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Index/index.xml" path='doc/member[@name="M:ZenreTix.CRM.Rows.SuggestedDocumentRow.GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo)"]/*' />
        public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field) 
        {
            // Because && binds tighter than ||, this reads as (same table object and not new) or
            // (same table and new). For a loaded row the field's parent must be the very table
            // info the row holds, compared with ==. For a new row any table info for which
            // IsSameTable returns true is accepted. Fields that pass neither test fall through to
            // return null.
            if ((field.Parent == this.TableInfo && !this.IsNew || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))) 
            {
                // The column is chosen by the field's name, normalised the same way as the
                // indexer. The table info is only used for the gate above and for looking up read
                // rights.
                switch (field.Name.ToLowerInvariant().Replace("_", string.Empty)) 
                {
                    case "suggesteddocumentid": 
                        // If the read right on the column is missing, the typed default is
                        // returned instead of the stored value: 0 for the int and short columns,
                        // string.Empty for text, and DateTime.MinValue for dates. A caller
                        // therefore cannot tell a denied read from a real zero or empty value
                        // without asking IsPersistedFieldValueKnown.
                        return _sentries.FieldRight(_tableInfo.SuggestedDocumentId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedSuggestedDocumentId: default;
                    
                    case "name": 
                        // Text columns fall back to string.Empty, not null, when reading is not
                        // permitted. The persisted value itself can still be null if it was set to
                        // null through a setter and then saved.
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedName: string.Empty;
                    
                    case "rank": 
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRank: default;
                    
                    case "tooltip": 
                        return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedTooltip: string.Empty;
                    
                    case "deleted": 
                        return _sentries.FieldRight(_tableInfo.Deleted).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedDeleted: default;
                    
                    case "saletypestagelinkid": 
                        return _sentries.FieldRight(_tableInfo.SaleTypeStageLinkId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedSaleTypeStageLinkId: default;
                    
                    case "projecttypestatuslinkid": 
                        return _sentries.FieldRight(_tableInfo.ProjectTypeStatusLinkId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedProjectTypeStatusLinkId: default;
                    
                    case "doctmplid": 
                        return _sentries.FieldRight(_tableInfo.DocTmplId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedDocTmplId: default;
                    
                    case "header": 
                        return _sentries.FieldRight(_tableInfo.Header).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedHeader: string.Empty;
                    
                    case "ourref": 
                        return _sentries.FieldRight(_tableInfo.OurRef).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedOurRef: string.Empty;
                    
                    case "registered": 
                        // Date columns fall back to DateTime.MinValue when reading is denied,
                        // which matches the initial value of the persisted date fields.
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRegistered: System.DateTime.MinValue;
                    
                    case "registeredassociateid": 
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRegisteredAssociateId: default;
                    
                    case "updated": 
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdated: System.DateTime.MinValue;
                    
                    case "updatedassociateid": 
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdatedAssociateId: default;
                    
                    case "updatedcount": 
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdatedCount: default;
                    
                    default: 
                        // Only reachable after the table gate has passed, so a field from this
                        // table with a name not listed here throws. A field from another table
                        // returns null instead.
                        throw new System.ArgumentException("Unknown field: " + field.Name);

                }

            }

            // Returned for any field whose table fails the gate above, so null means "not this
            // table" rather than "no value".
            return null;

        }

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Index/index.xml" path='doc/member[@name="M:ZenreTix.CRM.Rows.SuggestedDocumentRow.IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo)"]/*' />
        public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
        {
            // Uses the same table gate as GetPersistedFieldValue, so both methods agree on which
            // fields belong to this row.
            if ((field.Parent == this.TableInfo && !this.IsNew || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))) 
            {
                switch (field.Name.ToLowerInvariant().Replace("_", string.Empty)) 
                {
                    case "suggesteddocumentid": 
                        // The answer is just the read right for the column. It does not reflect
                        // whether a value was actually loaded, so a new row whose persisted values
                        // are still defaults reports true for every column the caller may read.
                        return _sentries.FieldRight(_tableInfo.SuggestedDocumentId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    
                    case "name": 
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    
                    case "rank": 
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    
                    case "tooltip": 
                        return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    
                    case "deleted": 
                        return _sentries.FieldRight(_tableInfo.Deleted).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    
                    case "saletypestagelinkid": 
                        return _sentries.FieldRight(_tableInfo.SaleTypeStageLinkId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    
                    case "projecttypestatuslinkid": 
                        return _sentries.FieldRight(_tableInfo.ProjectTypeStatusLinkId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    
                    case "doctmplid": 
                        return _sentries.FieldRight(_tableInfo.DocTmplId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    
                    case "header": 
                        return _sentries.FieldRight(_tableInfo.Header).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    
                    case "ourref": 
                        return _sentries.FieldRight(_tableInfo.OurRef).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    
                    case "registered": 
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    
                    case "registeredassociateid": 
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    
                    case "updated": 
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    
                    case "updatedassociateid": 
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    
                    case "updatedcount": 
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);

                }

            }

            // Also reached for a field of this table whose name matches no case. This switch has
            // no default, so unknown names return false here, whereas GetPersistedFieldValue
            // throws for them.
            return false;

        }

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Index/index.xml" path='doc/member[@name="F:_persistedName"]/*' />
        protected string _persistedName = string.Empty;

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Index/index.xml" path='doc/member[@name="F:_persistedTooltip"]/*' />
        protected string _persistedTooltip = string.Empty;

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Index/index.xml" path='doc/member[@name="F:_persistedHeader"]/*' />
        protected string _persistedHeader = string.Empty;

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Index/index.xml" path='doc/member[@name="F:_persistedOurRef"]/*' />
        protected string _persistedOurRef = string.Empty;

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Index/index.xml" path='doc/member[@name="F:_persistedRegistered"]/*' />
        protected System.DateTime _persistedRegistered = System.DateTime.MinValue;

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Index/index.xml" path='doc/member[@name="F:_persistedUpdated"]/*' />
        protected System.DateTime _persistedUpdated = System.DateTime.MinValue;

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Index/index.xml" path='doc/member[@name="F:_currentName"]/*' />
        protected string _currentName = string.Empty;

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Index/index.xml" path='doc/member[@name="F:_currentTooltip"]/*' />
        protected string _currentTooltip = string.Empty;

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Index/index.xml" path='doc/member[@name="F:_currentHeader"]/*' />
        protected string _currentHeader = string.Empty;

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Index/index.xml" path='doc/member[@name="F:_currentOurRef"]/*' />
        protected string _currentOurRef = string.Empty;

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Index/index.xml" path='doc/member[@name="F:_currentRegistered"]/*' />
        protected System.DateTime _currentRegistered = System.DateTime.MinValue;

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Index/index.xml" path='doc/member[@name="F:_currentUpdated"]/*' />
        protected System.DateTime _currentUpdated = System.DateTime.MinValue;

        /// <summary>
        /// Only System.Factory.ClassFactory may create a SuggestedDocumentTableRow instance. All others should call SoContext.<Save|Root|Sql>.Create&lt;SuggestedDocument&gt;() or static Create on TableRowBase-subclass.
        /// </summary>
        protected internal SuggestedDocumentRow(SuggestedDocumentRow.SuggestedDocumentRowIdxBase idx) : base(idx)
        {
            // Query objects pass themselves in, so a row created for a query uses that query's
            // table info. Without an index object the row takes its table info from TablesInfo.
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            } 
            else 
            {
                _tableInfo = ZenreTix.Data.TablesInfo.GetSuggestedDocumentTableInfo();
            }
        }

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Index/index.xml" path='doc/member[@name="M:ZenreTix.CRM.Rows.SuggestedDocumentRow.CreateNew"]/*' />
        public static SuggestedDocumentRow CreateNew() 
        {
            // The factory decides the concrete type. The cast succeeds for SuggestedDocumentRow or
            // any subclass and throws InvalidCastException for anything else.
            return (SuggestedDocumentRow)ZenreTix.Factory.ClassFactory.Create(typeof(SuggestedDocumentRow));
        }

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Static_Methods/get_method.xml" path='doc/member[@name="M:ZenreTix.CRM.Rows.SuggestedDocumentRow.GetFromReader(ZenreTix.Data.SoDataReader,ZenreTix.CRM.Data.SuggestedDocumentTableInfo)"]/*' />
        public static SuggestedDocumentRow GetFromReader(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.SuggestedDocumentTableInfo tableInfo)
        {
            // A fresh row is always returned. It is filled from the reader only when the reader
            // yields a non-null value for the primary key column. Otherwise the row keeps its
            // initial values, with persisted id 0, so IsNew reports true.
            SuggestedDocumentRow row = CreateNew();
            if (reader[tableInfo.SuggestedDocumentId] != null)
                row.Load(reader, tableInfo);
            return row;
        }

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Static_Methods/Query/Get.xml" path='doc/member[@name="M:ZenreTix.CRM.Rows.SuggestedDocumentRow.GetFromCustomSearchAsync(ZenreTix.CRM.Rows.SuggestedDocumentRow.CustomSearch,System.Threading.CancellationToken)"]/*' />
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<SuggestedDocumentRow> GetFromCustomSearchAsync(SuggestedDocumentRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default) 
        {
            // Runs the search's own single-row load with no load handler. What happens when no
            // record matches is decided by the inherited loading code.
            return await query.ToSuggestedDocumentRowAsync(cancellationToken);
        }

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Static_Methods/Query/GetFromIdx.xml" path='doc/member[@name="M:ZenreTix.CRM.Rows.SuggestedDocumentRow.GetFromIdxSuggestedDocumentIdAsync(System.Int32,System.Threading.CancellationToken)"]/*' />
        public static async System.Threading.Tasks.Task<SuggestedDocumentRow> GetFromIdxSuggestedDocumentIdAsync(int suggestedDocumentId, System.Threading.CancellationToken cancellationToken = default)
        {
            // The index object restricts on SuggestedDocumentId equal to the given id. The row is
            // then created through the factory with that query and loaded asynchronously.
            SuggestedDocumentRow.IdxSuggestedDocumentId query = new SuggestedDocumentRow.IdxSuggestedDocumentId(suggestedDocumentId);
            return await query.ToSuggestedDocumentRowAsync(cancellationToken);
        }

        /// <summary>
        /// Table for <see cref="ZenreTix.CRM.Rows.SuggestedDocumentRow" />.
        /// </summary>
        public override ZenreTix.Data.SQL.TableInfo TableInfo 
        {
            get 
            {
                // Exposes the same object as SuggestedDocumentTableInfo, typed as the general
                // table info for the base class's use.
                return _tableInfo;
            }
        }

        public ZenreTix.CRM.Data.SuggestedDocumentTableInfo SuggestedDocumentTableInfo 
        {
            get 
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Writes default values to all primary-key, and non-nullable field values matching the provided defaults strategy.
        /// </summary>
        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            // Defaulting is left to RowDefaulter, which receives this row and the strategy. This
            // class adds no column-specific defaults of its own.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// A debugging aid that should not be used in production code.
        /// </summary>
        public override string ToString() 
        {
            // Builds a one-line summary from current values. For example, a row after SetRowAsNew
            // with Name "Offer" and the other text columns empty gives "SuggestedDocument [New]
            // [Dirty] (-1) Offer, ". Text columns equal to string.Empty are skipped, and numeric
            // and date columns other than the id are left out.
            string debug = "SuggestedDocument ";
            if (this.IsNew) 
            {
                debug = debug + "[New] ";
            }

            if (IsDirty) 
            {
                debug = debug + "[Dirty] ";
            }

            debug = debug + "(" + this.SuggestedDocumentId + ") ";
            if (_currentName != string.Empty) 
            {
                debug = debug + _currentName + ", ";
            }

            if (_currentTooltip != string.Empty) 
            {
                debug = debug + _currentTooltip + ", ";
            }

            if (_currentHeader != string.Empty) 
            {
                debug = debug + _currentHeader + ", ";
            }

            if (_currentOurRef != string.Empty) 
            {
                debug = debug + _currentOurRef + ", ";
            }

            return debug;
        }

        /// <summary>
        /// A wrapper for access to the current primary key value. May be incorrect or null if row is rendered void.
        /// </summary>
        protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue 
        {
            get 
            {
                // Uses the current id, not the persisted one, so a key set by SetPrimaryKey or
                // UpdateRow is reflected here before the row is saved.
                return ZenreTix.Data.S.Parameter(System.Convert.ToInt32(_currentSuggestedDocumentId));
            }
        }

        /// <summary>
        /// A wrapper for access to the primary key field. 
        /// </summary>
        protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey 
        {
            get 
            {
                // The primary key column is always SuggestedDocumentId from the row's own table
                // info.
                return _tableInfo.SuggestedDocumentId;
            }
        }

        /// <summary>
        /// Indicates if this is a new row. New rows can only be saved once.
        /// </summary>
        public override bool IsNew 
        {
            get 
            {
                // A row counts as new exactly when its persisted id is 0. For example, a row
                // loaded with id 42 is not new. After SetRowAsNew, or when a reader yields a null
                // key in GetFromReader, the persisted id is 0 and the row is new, whatever the
                // current id holds.
                return default == _persistedSuggestedDocumentId;
            }
        }

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Methods/SetRowAsNew.xml" path='doc/member[@name="M:ZenreTix.CRM.Rows.SuggestedDocumentRow.SetRowAsNew"]/*' />
        public override void SetRowAsNew() 
        {
            // Clearing the persisted id alone makes IsNew true. The other persisted values are
            // kept, but InnerFieldValuePairs sends every column for a new row anyway.
            _persistedSuggestedDocumentId = default;
            // Setting the current id to -1 makes it differ from the persisted 0, so IsDirty
            // reports true straight away, even if no other column changes.
            _currentSuggestedDocumentId = (int)-1;
        }

        /// <summary>
        /// Indicates if any field is changed since this row was last save or created.
        /// </summary>
        public override bool IsDirty 
        {
            get 
            {
                // Each of the 15 current/persisted pairs is compared, and any difference makes the
                // row dirty. Strings are compared by content, so assigning an equal string does
                // not count as a change. DateTime values with the same ticks but a different Kind
                // compare as equal.
                return this._currentSuggestedDocumentId != _persistedSuggestedDocumentId || this._currentName != _persistedName || this._currentRank != _persistedRank || this._currentTooltip != _persistedTooltip || this._currentDeleted != _persistedDeleted || this._currentSaleTypeStageLinkId != _persistedSaleTypeStageLinkId || this._currentProjectTypeStatusLinkId != _persistedProjectTypeStatusLinkId || this._currentDocTmplId != _persistedDocTmplId || this._currentHeader != _persistedHeader || this._currentOurRef != _persistedOurRef || this._currentRegistered != _persistedRegistered || this._currentRegisteredAssociateId != _persistedRegisteredAssociateId || this._currentUpdated != _persistedUpdated || this._currentUpdatedAssociateId != _persistedUpdatedAssociateId || this._currentUpdatedCount != _persistedUpdatedCount;
            }
        }

        /// <summary>
        /// A wrapper that gets a (field)=>(current value) ienumerable collection for access to the current state of this entity.
        /// </summary>
        protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs 
        {
            get 
            {
                // A new collection is built on each read, so it always reflects the values at the
                // moment it is read.
                ZenreTix.Data.SQL.ArgumentParameterCollection fieldValuePair = new ZenreTix.Data.SQL.ArgumentParameterCollection();
                // For a new row all 15 columns are included, the primary key among them, whether
                // or not they changed since the row was created.
                if (IsNew) 
                {
                    // The current id is whatever SetRowAsNew, SetPrimaryKey, UpdateRow or Validate
                    // last left in it.
                    fieldValuePair[_tableInfo.SuggestedDocumentId] = ZenreTix.Data.S.Parameter(_currentSuggestedDocumentId);
                    fieldValuePair[_tableInfo.Name] = ZenreTix.Data.S.Parameter(_currentName);
                    fieldValuePair[_tableInfo.Rank] = ZenreTix.Data.S.Parameter(_currentRank, true);
                    fieldValuePair[_tableInfo.Tooltip] = ZenreTix.Data.S.Parameter(_currentTooltip);
                    fieldValuePair[_tableInfo.Deleted] = ZenreTix.Data.S.Parameter(_currentDeleted, true);
                    fieldValuePair[_tableInfo.SaleTypeStageLinkId] = ZenreTix.Data.S.Parameter(_currentSaleTypeStageLinkId);
                    fieldValuePair[_tableInfo.ProjectTypeStatusLinkId] = ZenreTix.Data.S.Parameter(_currentProjectTypeStatusLinkId);
                    fieldValuePair[_tableInfo.DocTmplId] = ZenreTix.Data.S.Parameter(_currentDocTmplId);
                    fieldValuePair[_tableInfo.Header] = ZenreTix.Data.S.Parameter(_currentHeader);
                    fieldValuePair[_tableInfo.OurRef] = ZenreTix.Data.S.Parameter(_currentOurRef);
                    fieldValuePair[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
                    fieldValuePair[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
                    fieldValuePair[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
                    fieldValuePair[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
                    fieldValuePair[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
                } 
                else 
                {
                    // An existing row may not change its key. For example, after a load with id 42
                    // followed by SetPrimaryKey(43), reading this property throws. The key is
                    // never put into the update set.
                    if (_currentSuggestedDocumentId != _persistedSuggestedDocumentId) 
                    {
                        throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. SuggestedDocument.SuggestedDocumentId) should be the same for an SQL UPDATE command!", true);
                    }

                    // Only changed columns are added. For example, if Rank moved from 3 to 5 and
                    // nothing else changed, the collection holds just Rank. An unchanged row
                    // yields an empty collection.
                    if (_currentName != _persistedName) 
                    {
                        fieldValuePair[_tableInfo.Name] = ZenreTix.Data.S.Parameter(_currentName);
                    }

                    if (_currentRank != _persistedRank) 
                    {
                        fieldValuePair[_tableInfo.Rank] = ZenreTix.Data.S.Parameter(_currentRank, true);
                    }

                    if (_currentTooltip != _persistedTooltip) 
                    {
                        fieldValuePair[_tableInfo.Tooltip] = ZenreTix.Data.S.Parameter(_currentTooltip);
                    }

                    if (_currentDeleted != _persistedDeleted) 
                    {
                        fieldValuePair[_tableInfo.Deleted] = ZenreTix.Data.S.Parameter(_currentDeleted, true);
                    }

                    if (_currentSaleTypeStageLinkId != _persistedSaleTypeStageLinkId) 
                    {
                        fieldValuePair[_tableInfo.SaleTypeStageLinkId] = ZenreTix.Data.S.Parameter(_currentSaleTypeStageLinkId);
                    }

                    if (_currentProjectTypeStatusLinkId != _persistedProjectTypeStatusLinkId) 
                    {
                        fieldValuePair[_tableInfo.ProjectTypeStatusLinkId] = ZenreTix.Data.S.Parameter(_currentProjectTypeStatusLinkId);
                    }

                    if (_currentDocTmplId != _persistedDocTmplId) 
                    {
                        fieldValuePair[_tableInfo.DocTmplId] = ZenreTix.Data.S.Parameter(_currentDocTmplId);
                    }

                    if (_currentHeader != _persistedHeader) 
                    {
                        fieldValuePair[_tableInfo.Header] = ZenreTix.Data.S.Parameter(_currentHeader);
                    }

                    if (_currentOurRef != _persistedOurRef) 
                    {
                        fieldValuePair[_tableInfo.OurRef] = ZenreTix.Data.S.Parameter(_currentOurRef);
                    }

                    if (_currentRegistered != _persistedRegistered) 
                    {
                        fieldValuePair[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
                    }

                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) 
                    {
                        fieldValuePair[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
                    }

                    if (_currentUpdated != _persistedUpdated) 
                    {
                        fieldValuePair[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
                    }

                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) 
                    {
                        fieldValuePair[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
                    }

                    if (_currentUpdatedCount != _persistedUpdatedCount) 
                    {
                        fieldValuePair[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
                    }
                }

                // The key type and order of entries are decided by the collection's indexer, which
                // is keyed by field info.
                return fieldValuePair;
            }
        }

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Get_set_properties/get_set_property.xml" path='doc/member[@name="P:ZenreTix.CRM.Rows.SuggestedDocumentRow.SuggestedDocumentId"]/*' />
        public virtual int SuggestedDocumentId 
        {
            get 
            {
                // Read-only. It returns the current id, which can differ from the persisted one
                // between SetPrimaryKey and a successful save.
                return this._currentSuggestedDocumentId;
            }
        }

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Get_set_properties/get_set_property.xml" path='doc/member[@name="P:ZenreTix.CRM.Rows.SuggestedDocumentRow.Name"]/*' />
        public virtual string Name 
        {
            get 
            {
                return _currentName;
            }

            set 
            {
                // The compare-before-assign only skips a redundant write. No change flag is raised
                // here, because IsDirty works the change out later by comparing with the persisted
                // value.
                if (_currentName != value) 
                {
                    _currentName = value;
                }

            }

        }

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Get_set_properties/get_set_property.xml" path='doc/member[@name="P:ZenreTix.CRM.Rows.SuggestedDocumentRow.Rank"]/*' />
        public virtual short Rank 
        {
            get 
            {
                return this._currentRank;
            }

            set 
            {
                // Stores any short, including negative values. The setters do no range checks.
                if (_currentRank != value) 
                {
                    _currentRank = value;
                }

            }

        }

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Get_set_properties/get_set_property.xml" path='doc/member[@name="P:ZenreTix.CRM.Rows.SuggestedDocumentRow.Tooltip"]/*' />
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

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Get_set_properties/get_set_property.xml" path='doc/member[@name="P:ZenreTix.CRM.Rows.SuggestedDocumentRow.Deleted"]/*' />
        public virtual short Deleted 
        {
            get 
            {
                return this._currentDeleted;
            }

            set 
            {
                // Deleted is a plain short with no check on the allowed values. Setting it only
                // changes the current value until a save succeeds.
                if (_currentDeleted != value) 
                {
                    _currentDeleted = value;
                }

            }

        }

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Get_set_properties/get_set_property.xml" path='doc/member[@name="P:ZenreTix.CRM.Rows.SuggestedDocumentRow.SaleTypeStageLinkId"]/*' />
        public virtual int SaleTypeStageLinkId 
        {
            get 
            {
                return this._currentSaleTypeStageLinkId;
            }

            set 
            {
                if (_currentSaleTypeStageLinkId != value) 
                {
                    _currentSaleTypeStageLinkId = value;
                }

            }

        }

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Get_set_properties/get_set_property.xml" path='doc/member[@name="P:ZenreTix.CRM.Rows.SuggestedDocumentRow.ProjectTypeStatusLinkId"]/*' />
        public virtual int ProjectTypeStatusLinkId 
        {
            get 
            {
                return this._currentProjectTypeStatusLinkId;
            }

            set 
            {
                if (_currentProjectTypeStatusLinkId != value) 
                {
                    _currentProjectTypeStatusLinkId = value;
                }

            }

        }

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Get_set_properties/get_set_property.xml" path='doc/member[@name="P:ZenreTix.CRM.Rows.SuggestedDocumentRow.DocTmplId"]/*' />
        public virtual int DocTmplId 
        {
            get 
            {
                return this._currentDocTmplId;
            }

            set 
            {
                if (_currentDocTmplId != value) 
                {
                    _currentDocTmplId = value;
                }

            }

        }

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Get_set_properties/get_set_property.xml" path='doc/member[@name="P:ZenreTix.CRM.Rows.SuggestedDocumentRow.Header"]/*' />
        public virtual string Header 
        {
            get 
            {
                return _currentHeader;
            }

            set 
            {
                if (_currentHeader != value) 
                {
                    _currentHeader = value;
                }

            }

        }

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Get_set_properties/get_set_property.xml" path='doc/member[@name="P:ZenreTix.CRM.Rows.SuggestedDocumentRow.OurRef"]/*' />
        public virtual string OurRef 
        {
            get 
            {
                return _currentOurRef;
            }

            set 
            {
                if (_currentOurRef != value) 
                {
                    _currentOurRef = value;
                }

            }

        }

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Get_set_properties/get_set_property.xml" path='doc/member[@name="P:ZenreTix.CRM.Rows.SuggestedDocumentRow.Registered"]/*' />
        public virtual System.DateTime Registered 
        {
            get 
            {
                return _currentRegistered;
            }

            set 
            {
                // No conversion or time-zone handling is applied, and the DateTime is stored
                // exactly as given.
                if (_currentRegistered != value) 
                {
                    _currentRegistered = value;
                }

            }

        }

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Get_set_properties/get_set_property.xml" path='doc/member[@name="P:ZenreTix.CRM.Rows.SuggestedDocumentRow.RegisteredAssociateId"]/*' />
        public virtual int RegisteredAssociateId 
        {
            get 
            {
                return this._currentRegisteredAssociateId;
            }

            set 
            {
                if (_currentRegisteredAssociateId != value) 
                {
                    _currentRegisteredAssociateId = value;
                }

            }

        }

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Get_set_properties/get_set_property.xml" path='doc/member[@name="P:ZenreTix.CRM.Rows.SuggestedDocumentRow.Updated"]/*' />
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
                    _currentUpdated = value;
                }

            }

        }

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Get_set_properties/get_set_property.xml" path='doc/member[@name="P:ZenreTix.CRM.Rows.SuggestedDocumentRow.UpdatedAssociateId"]/*' />
        public virtual int UpdatedAssociateId 
        {
            get 
            {
                return this._currentUpdatedAssociateId;
            }

            set 
            {
                if (_currentUpdatedAssociateId != value) 
                {
                    _currentUpdatedAssociateId = value;
                }

            }

        }

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Get_set_properties/get_set_property.xml" path='doc/member[@name="P:ZenreTix.CRM.Rows.SuggestedDocumentRow.UpdatedCount"]/*' />
        public virtual short UpdatedCount 
        {
            get 
            {
                return this._currentUpdatedCount;
            }

            set 
            {
                // This class never increments UpdatedCount itself. It changes only through this
                // setter, the indexers, Validate, OnLoad and Reset.
                if (_currentUpdatedCount != value) 
                {
                    _currentUpdatedCount = value;
                }

            }

        }

        /// <summary>
        /// Rolls back the current values to the last persisted value.
        /// </summary>
        protected override void Reset() 
        {
            // Copies every persisted value over its current value, throwing away unsaved edits,
            // after which IsDirty is false. Strings are shared by reference, which is harmless
            // because strings cannot be changed in place.
            this._currentSuggestedDocumentId = _persistedSuggestedDocumentId;
            this._currentName = _persistedName;
            this._currentRank = _persistedRank;
            this._currentTooltip = _persistedTooltip;
            this._currentDeleted = _persistedDeleted;
            this._currentSaleTypeStageLinkId = _persistedSaleTypeStageLinkId;
            this._currentProjectTypeStatusLinkId = _persistedProjectTypeStatusLinkId;
            this._currentDocTmplId = _persistedDocTmplId;
            this._currentHeader = _persistedHeader;
            this._currentOurRef = _persistedOurRef;
            this._currentRegistered = _persistedRegistered;
            this._currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            this._currentUpdated = _persistedUpdated;
            this._currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            this._currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Methods/OnLoad.xml" path='doc/member[@name="M:ZenreTix.CRM.Rows.SuggestedDocumentRow.OnLoad(ZenreTix.Data.SoDataReader,ZenreTix.Data.SQL.TableInfo)"]/*' />
        protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
        {
            // The cast throws InvalidCastException if the table info is not a
            // SuggestedDocumentTableInfo. It is assigned first because each reader lookup below
            // uses the columns of this table info.
            _tableInfo = (ZenreTix.CRM.Data.SuggestedDocumentTableInfo)tableInfo;
            // Each line unboxes the reader's value, so the reader must return a boxed value of
            // exactly the field's type. For example, an int where Rank expects a short throws
            // InvalidCastException.
            this._persistedSuggestedDocumentId = (int)reader[_tableInfo.SuggestedDocumentId];
            this._persistedName = (string)reader[_tableInfo.Name];
            this._persistedRank = (short)reader[_tableInfo.Rank];
            this._persistedTooltip = (string)reader[_tableInfo.Tooltip];
            this._persistedDeleted = (short)reader[_tableInfo.Deleted];
            this._persistedSaleTypeStageLinkId = (int)reader[_tableInfo.SaleTypeStageLinkId];
            this._persistedProjectTypeStatusLinkId = (int)reader[_tableInfo.ProjectTypeStatusLinkId];
            this._persistedDocTmplId = (int)reader[_tableInfo.DocTmplId];
            this._persistedHeader = (string)reader[_tableInfo.Header];
            this._persistedOurRef = (string)reader[_tableInfo.OurRef];
            this._persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
            this._persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            this._persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
            this._persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            this._persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            // Loading writes only the persisted set, and Reset then mirrors it into the current
            // set, so a freshly loaded row is neither new (unless its id is 0) nor dirty.
            Reset();
        }

        /// <summary>
        /// Sets the primary key on a save command before it is executed on the database. May not throw.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current id changes. The persisted id stays 0 for a new row until
            // OnSavedAsync copies it, so IsNew remains true until the save succeeds.
            this._currentSuggestedDocumentId = primaryKey;
        }

        protected override async System.Threading.Tasks.Task OnSaveAsync(ZenreTix.Data.SQL.BatchSave batchSave)
        {
            // Adds nothing of its own and forwards to the base save step.
            await base.OnSaveAsync(batchSave);
        }

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Methods/OnSaved.xml" path='doc/member[@name="M:ZenreTix.CRM.Rows.SuggestedDocumentRow.OnSavedAsync(System.Boolean)"]/*' />
        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            // The current values become the persisted baseline only after a successful save whose
            // SqlType is its default value or IsUpdate. For example, a new row given id 57 by
            // SetPrimaryKey ends up with persisted id 57, IsNew false and IsDirty false. After a
            // failed save, or with another SqlType, the persisted set is left unchanged, so
            // IsDirty still reports the pending edits.
            if (bSucceeded && (default == SqlType || SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate)) 
            {
                this._persistedSuggestedDocumentId = this._currentSuggestedDocumentId;
                this._persistedName = this._currentName;
                this._persistedRank = this._currentRank;
                this._persistedTooltip = this._currentTooltip;
                this._persistedDeleted = this._currentDeleted;
                this._persistedSaleTypeStageLinkId = this._currentSaleTypeStageLinkId;
                this._persistedProjectTypeStatusLinkId = this._currentProjectTypeStatusLinkId;
                this._persistedDocTmplId = this._currentDocTmplId;
                this._persistedHeader = this._currentHeader;
                this._persistedOurRef = this._currentOurRef;
                this._persistedRegistered = this._currentRegistered;
                this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
                this._persistedUpdated = this._currentUpdated;
                this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
                this._persistedUpdatedCount = this._currentUpdatedCount;
            }

            // The base step runs after the copy, so anything it reads from this row already sees
            // the new persisted state.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Methods/Validate.xml" path='doc/member[@name="M:ZenreTix.CRM.Rows.SuggestedDocumentRow.Validate(ZenreTix.CRM.Rows.RowValidator)"]/*' />
        public override void Validate(ZenreTix.CRM.Rows.RowValidator rowValidator)
        {
            // Each current field is passed by reference with its column, so the validator may
            // rewrite it in place. The persisted set is not touched, and a change made here shows
            // up in IsDirty and in the next InnerFieldValuePairs.
            rowValidator.ValidateField(ref _currentSuggestedDocumentId, _tableInfo.SuggestedDocumentId);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
            rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
            rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
            rowValidator.ValidateField(ref _currentSaleTypeStageLinkId, _tableInfo.SaleTypeStageLinkId);
            rowValidator.ValidateField(ref _currentProjectTypeStatusLinkId, _tableInfo.ProjectTypeStatusLinkId);
            rowValidator.ValidateField(ref _currentDocTmplId, _tableInfo.DocTmplId);
            rowValidator.ValidateField(ref _currentHeader, _tableInfo.Header);
            rowValidator.ValidateField(ref _currentOurRef, _tableInfo.OurRef);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Static_Methods/Query/Get.xml" path='doc/member[@name="M:ZenreTix.CRM.Rows.SuggestedDocumentRow.GetFromCustomSearch(ZenreTix.CRM.Rows.SuggestedDocumentRow.CustomSearch)"]/*' />
        public static SuggestedDocumentRow GetFromCustomSearch(SuggestedDocumentRow.CustomSearch query)
        {
            // The synchronous form of GetFromCustomSearchAsync, using the search's synchronous
            // single-row load with no handler.
            return query.ToSuggestedDocumentRow();
        }

        /// <summary>
        /// Base class for query objects that are gearing towards SuggestedDocumentRow instance(s).
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class SuggestedDocumentRowIdxBase : IdxBase<ZenreTix.CRM.Data.SuggestedDocumentTableInfo>
        {
            /// <summary>
            /// The conversion runs a synchronous load, so assigning a query to a row variable
            /// queries at once. For example, SuggestedDocumentRow r = new IdxSuggestedDocumentId(7)
            /// loads the row with id 7.
            /// </summary>
            public static implicit operator SuggestedDocumentRow(SuggestedDocumentRowIdxBase pThis)
            {
                return pThis.ToSuggestedDocumentRow();
            }

            /// <summary>
            /// Same as the row conversion, but loads every matching record into a
            /// SuggestedDocumentRows collection.
            /// </summary>
            public static implicit operator SuggestedDocumentRows(SuggestedDocumentRowIdxBase pThis)
            {
                return pThis.ToSuggestedDocumentRows();
            }

            /// <summary>
            /// Each query object gets its table info from TablesInfo at construction, and rows
            /// created for the query take that same object through the row constructor.
            /// </summary>
            protected SuggestedDocumentRowIdxBase(): base(ZenreTix.Data.TablesInfo.GetSuggestedDocumentTableInfo()) 
            {
            }

            /// <summary>
            /// An alias kept for callers, returning the same object as the inherited TableInfo.
            /// </summary>
            [System.Obsolete("Use the inherited TableInfo property instead.")]
            public ZenreTix.CRM.Data.SuggestedDocumentTableInfo SuggestedDocumentTableInfo 
            {
                get 
                {
                    return TableInfo;
                }
            }

            /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Static_Methods/Query/ToRow.xml" path='doc/member[@name="M:ZenreTix.CRM.Rows.SuggestedDocumentRow.SuggestedDocumentRowIdxBase.ToSuggestedDocumentRowAsync(System.Threading.CancellationToken)"]/*' />
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<SuggestedDocumentRow> ToSuggestedDocumentRowAsync(System.Threading.CancellationToken cancellationToken = default) 
            {
                // A null handler means the load runs without a row load handler.
                return await ToSuggestedDocumentRowAsync(null, cancellationToken);
            }

            /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Static_Methods/Query/ToRow.xml" path='doc/member[@name="M:ZenreTix.CRM.Rows.SuggestedDocumentRow.SuggestedDocumentRowIdxBase.ToSuggestedDocumentRowAsync(ZenreTix.CRM.Rows.ITableRowLoadHandler,System.Threading.CancellationToken)"]/*' />
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<SuggestedDocumentRow> ToSuggestedDocumentRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
            {
                // The factory receives this query as its constructor argument, so the new row
                // picks up the query's table info before RowLoadAsync fills it.
                SuggestedDocumentRow row = (SuggestedDocumentRow)ZenreTix.Factory.ClassFactory.Create(typeof(SuggestedDocumentRow), new object[]{this});
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Static_Methods/Query/ToRows.xml" path='doc/member[@name="M:ZenreTix.CRM.Rows.SuggestedDocumentRow.SuggestedDocumentRowIdxBase.ToSuggestedDocumentRowsAsync(System.Threading.CancellationToken)"]/*' />
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<SuggestedDocumentRows> ToSuggestedDocumentRowsAsync(System.Threading.CancellationToken cancellationToken = default) 
            {
                // Passes a null handler factory, so the rows are loaded without per-row handlers.
                return await ToSuggestedDocumentRowsAsync(null, cancellationToken);
            }

            /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Static_Methods/Query/ToRows.xml" path='doc/member[@name="M:ZenreTix.CRM.Rows.SuggestedDocumentRow.SuggestedDocumentRowIdxBase.ToSuggestedDocumentRowsAsync(ZenreTix.CRM.Rows.ITableRowLoadHandlerFactory,System.Threading.CancellationToken)"]/*' />
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<SuggestedDocumentRows> ToSuggestedDocumentRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
            {
                // The collection is built around this query and then loaded. The collection's own
                // code decides how many rows are read.
                SuggestedDocumentRows rows = new SuggestedDocumentRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Static_Methods/Query/ToRow.xml" path='doc/member[@name="M:ZenreTix.CRM.Rows.SuggestedDocumentRow.SuggestedDocumentRowIdxBase.ToSuggestedDocumentRow"]/*' />
            public SuggestedDocumentRow ToSuggestedDocumentRow() 
            {
                // Synchronous counterpart of the async single-row load, with no handler.
                return ToSuggestedDocumentRow(null);
            }

            /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Static_Methods/Query/ToRow.xml" path='doc/member[@name="M:ZenreTix.CRM.Rows.SuggestedDocumentRow.SuggestedDocumentRowIdxBase.ToSuggestedDocumentRow(ZenreTix.CRM.Rows.ITableRowLoadHandler)"]/*' />
            public SuggestedDocumentRow ToSuggestedDocumentRow(ITableRowLoadHandler handler)
            {
                // Same steps as the async version, using the synchronous RowLoad, so the calling
                // thread waits for the query.
                SuggestedDocumentRow row = (SuggestedDocumentRow)ZenreTix.Factory.ClassFactory.Create(typeof(SuggestedDocumentRow), new object[]{this});
                row.RowLoad(handler);
                return row;
            }

            /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Static_Methods/Query/ToRows.xml" path='doc/member[@name="M:ZenreTix.CRM.Rows.SuggestedDocumentRow.SuggestedDocumentRowIdxBase.ToSuggestedDocumentRows"]/*' />
            public SuggestedDocumentRows ToSuggestedDocumentRows() 
            {
                // Synchronous counterpart of the async multi-row load, with no handler factory.
                return ToSuggestedDocumentRows(null);
            }

            /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/SuggestedDocumentTableRow/Static_Methods/Query/ToRows.xml" path='doc/member[@name="M:ZenreTix.CRM.Rows.SuggestedDocumentRow.SuggestedDocumentRowIdxBase.ToSuggestedDocumentRows(ZenreTix.CRM.Rows.ITableRowLoadHandlerFactory)"]/*' />
            public SuggestedDocumentRows ToSuggestedDocumentRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                // Builds the collection around this query and loads it synchronously with the
                // given handler factory, which may be null.
                SuggestedDocumentRows rows = new SuggestedDocumentRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        /// <summary>
        /// Base class for advanced queries that are gearing towards SuggestedDocumentRow object(s).
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class SuggestedDocumentRowIdx : ZenreTix.CRM.Rows.SuggestedDocumentRow.SuggestedDocumentRowIdxBase {} 

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/IdxSuggestedDocumentId/Class.xml" path='doc/member[@name="T:ZenreTix.CRM.Rows.SuggestedDocumentRow.IdxSuggestedDocumentId"]/*' />
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxSuggestedDocumentId : SuggestedDocumentRowIdx
        {
            /// <summary>
            /// The id this query searches for. It is used both for the restriction and for seeding
            /// a row in UpdateRow.
            /// </summary>
            private int _suggestedDocumentId;

            /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/IdxSuggestedDocumentId/Constructor/ctor.xml" path='doc/member[@name="M:ZenreTix.CRM.Rows.SuggestedDocumentRow.IdxSuggestedDocumentId.#ctor(System.Int32)"]/*' />
            public IdxSuggestedDocumentId(int suggestedDocumentId)
            {
                // Any int is accepted, including 0 and negative values. No check is made that such
                // an id exists.
                _suggestedDocumentId = suggestedDocumentId;
            }

            /// <summary>
            /// For internal use. Updates its resulting row object with the current query.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                SuggestedDocumentRow row = (SuggestedDocumentRow)baseRow;
                // Writes the searched id straight into the row's current id, going around the
                // indexer, which refuses the primary key. If this runs on a row whose persisted id
                // is still 0, that row then reports IsDirty true.
                row._currentSuggestedDocumentId = _suggestedDocumentId;
            }

            /// <summary>
            /// Gets the stored restriction of this index.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction 
            {
                get 
                {
                    // The restriction is a single equality test on the id column of the query's
                    // own table info.
                    return TableInfo.SuggestedDocumentId.Equal(ZenreTix.Data.S.Parameter(_suggestedDocumentId));
                }
            }
        } 

        /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/CustomSearch/Class.xml" path='doc/member[@name="T:ZenreTix.CRM.Rows.SuggestedDocumentRow.CustomSearch"]/*' />
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch: SuggestedDocumentRowIdx
        {
            /// <summary>
            /// Starts as null, meaning no condition has been added. RestrictionAnd and
            /// RestrictionOr treat null as empty and take the first condition as is.
            /// </summary>
            private ZenreTix.Data.SQL.Restriction _restriction;

            /// <summary>
            /// Created once in the constructor and exposed without a setter, so callers add
            /// ordering to this same object.
            /// </summary>
            private ZenreTix.Data.SQL.OrderBy _orderBy;

            /// <include file="../Namespaces/ZenreTix.CRM.Rows/Classes/CustomSearch/Constructor/ctor.xml" path='doc/member[@name="M:ZenreTix.CRM.Rows.SuggestedDocumentRow.CustomSearch.#ctor"]/*' />
            public CustomSearch()
            {
                // The order-by object is created up front, so the OrderBy property has a value
                // before any ordering is added.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// For internal use. Updates its resulting row object with the current query.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// Gets the stored restriction of this index.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction 
            {
                get 
                {
                    // Returns the accumulated restriction, which stays null if no condition was
                    // ever set or combined.
                    return _restriction;
                }
            }

            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy 
            {
                get 
                {
                    // The same object the public OrderBy property hands out, so ordering added
                    // through that property is what the query uses.
                    return _orderBy;
                }
            }

            /// <summary>
            /// Assigning this replaces any restriction built up so far by RestrictionAnd or
            /// RestrictionOr.
            /// </summary>
            public ZenreTix.Data.SQL.Restriction Restriction 
            {
                get 
                {
                    return _restriction;
                }

                set 
                {
                    _restriction = value;
                }

            }

            /// <summary>
            /// There is no setter. Ordering is changed by calling methods on the returned object,
            /// not by replacing it.
            /// </summary>
            public ZenreTix.Data.SQL.OrderBy OrderBy 
            {
                get 
                {
                    return _orderBy;
                }
            }

            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // Conditions are combined left to right in call order. For example,
                // RestrictionAnd(A), then RestrictionAnd(B), then RestrictionOr(C) gives (A And B)
                // Or C.
                if (_restriction == null) 
                {
                    _restriction = rightHandSide;
                } 
                else 
                {
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // Same accumulation as RestrictionAnd, but joined with Or. A first call on an
                // empty search simply stores the condition.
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
