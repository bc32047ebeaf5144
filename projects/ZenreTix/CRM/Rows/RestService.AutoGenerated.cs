/*
 * Maps one DashboardTileDefinition record to an object that keeps two copies of every column: the
 * values last loaded or saved, and the values being edited. Loading fills the persisted copies,
 * then Reset copies them into the current ones. Property setters change only current copies and
 * demand field write rights, while getters hide values the caller may not read. Saving asks
 * InnerFieldValuePairs for either a full insert or an update of changed columns only, and
 * OnSavedAsync then makes the current values persisted. Nested index classes describe which rows
 * to fetch and create rows through the class factory with themselves attached. CustomSearch builds
 * its restriction and ordering piece by piece.
 */
namespace ZenreTix.CRM.Rows {
    
    
    /// <summary>
    /// Represents a row in the DashboardTileDefinition table.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public partial class DashboardTileDefinitionRow : TableRowBase {
        
        /// <summary>
        /// The table description this row is bound to. The constructor takes it from the index or
        /// from the shared lookup, and OnLoad replaces it with the one passed alongside the reader.
        /// Every field-right lookup, the primary key field and every column key in
        /// InnerFieldValuePairs go through it. Rights and column identities therefore follow
        /// whichever instance the row was last bound to, which may be an aliased copy of the table.
        /// </summary>
        private ZenreTix.CRM.Data.DashboardTileDefinitionTableInfo _tableInfo;
        
        /// <summary>
        /// Persisted key as last loaded or saved. It also marks a row as new: IsNew is true while
        /// it is 0, SetRowAsNew forces it back to 0, and OnSavedAsync replaces it with the current
        /// key after a successful save.
        /// </summary>
        protected int _persistedDashboardTileDefinitionId;

        /// <summary>
        /// Each persisted field pairs with the current field of the same name further down. The
        /// persisted side changes only in OnLoad, in OnSavedAsync and, for the key, in SetRowAsNew.
        /// IsDirty, InnerFieldValuePairs and Reset all work by comparing or copying these pairs.
        /// String fields start as string.Empty rather than null, so the pairs of a fresh row
        /// compare equal.
        /// </summary>
        protected string _persistedName = string.Empty;

        protected string _persistedDescription = string.Empty;

        protected int _persistedDefaultWidth;

        protected int _persistedDefaultHeight;

        /// <summary>
        /// Enum columns are held typed here but travel to and from the database as short. OnLoad
        /// unboxes a short and casts it to the enum, and InnerFieldValuePairs casts back to short.
        /// A fresh row holds enum value 0 in both copies.
        /// </summary>
        protected ZenreTix.Data.DashTileType _persistedTileType;

        protected ZenreTix.Data.DashTileEntityType _persistedEntityType;

        /// <summary>
        /// Both date copies start at DateTime.MinValue. The Registered and Updated getters also
        /// return MinValue when the read right is missing, so a fresh row and a hidden value look
        /// the same to callers.
        /// </summary>
        protected System.DateTime _persistedRegistered = System.DateTime.MinValue;

        protected int _persistedRegisteredAssociateId;

        protected System.DateTime _persistedUpdated = System.DateTime.MinValue;

        protected int _persistedUpdatedAssociateId;

        /// <summary>
        /// UpdatedCount is the only numeric column typed short. Like the enum columns, it is read
        /// with a short unboxing cast and sent with the extra true argument to S.Parameter.
        /// </summary>
        protected short _persistedUpdatedCount;

        protected int _persistedSelectionId;

        protected ZenreTix.Data.DashTileCurrencyMode _persistedCurrencyMode;

        protected string _persistedSortBy = string.Empty;

        protected ZenreTix.Data.DashTileMeasure _persistedMeasure;

        protected string _persistedMeasureField = string.Empty;

        protected int _persistedSecondarySelectionId;

        protected string _persistedLayoutConfig = string.Empty;

        protected string _persistedEntityName = string.Empty;

        protected string _persistedMeasureByField = string.Empty;

        protected string _persistedCurrencyCode = string.Empty;

        protected ZenreTix.Data.DashTileUsage _persistedUsage;

        /// <summary>
        /// The current key has no public setter. SetRowAsNew (to -1), SetPrimaryKey,
        /// IdxDashboardTileDefinitionId.UpdateRow, Reset and, by ref, Validate write it. The
        /// DashboardTileDefinitionId property and InnerPrimaryKeyValue read it without any right
        /// check.
        /// </summary>
        protected int _currentDashboardTileDefinitionId;

        /// <summary>
        /// The current fields hold the values callers see and edit. Property setters guard them
        /// with write rights, but Reset, Validate and UpdateRow write them directly without any
        /// right check.
        /// </summary>
        protected string _currentName = string.Empty;

        protected string _currentDescription = string.Empty;

        protected int _currentDefaultWidth;

        protected int _currentDefaultHeight;

        protected ZenreTix.Data.DashTileType _currentTileType;

        protected ZenreTix.Data.DashTileEntityType _currentEntityType;

        protected System.DateTime _currentRegistered = System.DateTime.MinValue;

        protected int _currentRegisteredAssociateId;

        protected System.DateTime _currentUpdated = System.DateTime.MinValue;

        protected int _currentUpdatedAssociateId;

        protected short _currentUpdatedCount;

        protected int _currentSelectionId;

        protected ZenreTix.Data.DashTileCurrencyMode _currentCurrencyMode;

        protected string _currentSortBy = string.Empty;

        protected ZenreTix.Data.DashTileMeasure _currentMeasure;

        protected string _currentMeasureField = string.Empty;

        protected int _currentSecondarySelectionId;

        protected string _currentLayoutConfig = string.Empty;

        protected string _currentEntityName = string.Empty;

        protected string _currentMeasureByField = string.Empty;

        protected string _currentCurrencyCode = string.Empty;

        protected ZenreTix.Data.DashTileUsage _currentUsage;
        
        /// <summary>
        /// Reads go through the typed properties, not the fields, so read rights apply: a field the
        /// caller may not read comes back as its default. The primary key comes back unchecked
        /// because its property has no check. A name outside the list throws ArgumentException, and
        /// a null name fails at ToLowerInvariant with a NullReferenceException.
        /// </summary>
        public override object this[string fieldName] {
            get {
                // Names match case-insensitively with underscores ignored, so "Default_Width" and
                // "DEFAULTWIDTH" both resolve to "defaultwidth".
                switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                    case "dashboardtiledefinitionid":
                        return this.DashboardTileDefinitionId;
                    case "name":
                        return this.Name;
                    case "description":
                        return this.Description;
                    case "defaultwidth":
                        return this.DefaultWidth;
                    case "defaultheight":
                        return this.DefaultHeight;
                    case "tiletype":
                        return this.TileType;
                    case "entitytype":
                        return this.EntityType;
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
                    case "selectionid":
                        return this.SelectionId;
                    case "currencymode":
                        return this.CurrencyMode;
                    case "sortby":
                        return this.SortBy;
                    case "measure":
                        return this.Measure;
                    case "measurefield":
                        return this.MeasureField;
                    case "secondaryselectionid":
                        return this.SecondarySelectionId;
                    case "layoutconfig":
                        return this.LayoutConfig;
                    case "entityname":
                        return this.EntityName;
                    case "measurebyfield":
                        return this.MeasureByField;
                    case "currencycode":
                        return this.CurrencyCode;
                    case "usage":
                        return this.Usage;
                    default:
                        // The message carries the name exactly as the caller passed it, before
                        // lower-casing and underscore removal.
                        throw new System.ArgumentException(("Unknown field: " + fieldName));
                }
            }
            // Each value is unboxed with a direct cast, so the boxed type must match exactly. A
            // boxed long for an int field, or null for a value-type field, throws. Assignments
            // pass through the property setters, so write rights are enforced.
            set {
                // A null value passes the string casts and is stored as it is, so a string field
                // can hold null after this. IsDirty then counts it as a change against a persisted
                // empty string, and ToString treats it as non-empty.
                switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                    case "dashboardtiledefinitionid":
                        // The key can be set only through SetPrimaryKey or an index's UpdateRow,
                        // never by field name.
                        throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                    case "name":
                        this.Name = ((string)(value));
                        break;
                    case "description":
                        this.Description = ((string)(value));
                        break;
                    case "defaultwidth":
                        this.DefaultWidth = ((int)(value));
                        break;
                    case "defaultheight":
                        this.DefaultHeight = ((int)(value));
                        break;
                    case "tiletype":
                        this.TileType = ((ZenreTix.Data.DashTileType)(value));
                        break;
                    case "entitytype":
                        this.EntityType = ((ZenreTix.Data.DashTileEntityType)(value));
                        break;
                    case "registered":
                        this.Registered = ((System.DateTime)(value));
                        break;
                    case "registeredassociateid":
                        this.RegisteredAssociateId = ((int)(value));
                        break;
                    case "updated":
                        this.Updated = ((System.DateTime)(value));
                        break;
                    case "updatedassociateid":
                        this.UpdatedAssociateId = ((int)(value));
                        break;
                    case "updatedcount":
                        // Assigning a boxed int 5 here throws InvalidCastException even though 5
                        // fits in a short, because the caller must box a short.
                        this.UpdatedCount = ((short)(value));
                        break;
                    case "selectionid":
                        this.SelectionId = ((int)(value));
                        break;
                    case "currencymode":
                        this.CurrencyMode = ((ZenreTix.Data.DashTileCurrencyMode)(value));
                        break;
                    case "sortby":
                        this.SortBy = ((string)(value));
                        break;
                    case "measure":
                        this.Measure = ((ZenreTix.Data.DashTileMeasure)(value));
                        break;
                    case "measurefield":
                        this.MeasureField = ((string)(value));
                        break;
                    case "secondaryselectionid":
                        this.SecondarySelectionId = ((int)(value));
                        break;
                    case "layoutconfig":
                        this.LayoutConfig = ((string)(value));
                        break;
                    case "entityname":
                        this.EntityName = ((string)(value));
                        break;
                    case "measurebyfield":
                        this.MeasureByField = ((string)(value));
                        break;
                    case "currencycode":
                        this.CurrencyCode = ((string)(value));
                        break;
                    case "usage":
                        this.Usage = ((ZenreTix.Data.DashTileUsage)(value));
                        break;
                    default:
                        throw new System.ArgumentException(("Unknown field: " + fieldName));
                }
            }
        }

        /// <summary>
        /// This applies the same name normalization and casts as the indexer setter, and the same
        /// setters with their write-right demands.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value) {
            // This is protected, so only this class and its subclasses reach it. It still throws
            // ArgumentException for an unknown name and SoException for the key, exactly as the
            // public indexer does.
            switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                case "dashboardtiledefinitionid":
                    throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                case "name":
                    this.Name = ((string)(value));
                    break;
                case "description":
                    this.Description = ((string)(value));
                    break;
                case "defaultwidth":
                    this.DefaultWidth = ((int)(value));
                    break;
                case "defaultheight":
                    this.DefaultHeight = ((int)(value));
                    break;
                case "tiletype":
                    this.TileType = ((ZenreTix.Data.DashTileType)(value));
                    break;
                case "entitytype":
                    this.EntityType = ((ZenreTix.Data.DashTileEntityType)(value));
                    break;
                case "registered":
                    this.Registered = ((System.DateTime)(value));
                    break;
                case "registeredassociateid":
                    this.RegisteredAssociateId = ((int)(value));
                    break;
                case "updated":
                    this.Updated = ((System.DateTime)(value));
                    break;
                case "updatedassociateid":
                    this.UpdatedAssociateId = ((int)(value));
                    break;
                case "updatedcount":
                    this.UpdatedCount = ((short)(value));
                    break;
                case "selectionid":
                    this.SelectionId = ((int)(value));
                    break;
                case "currencymode":
                    this.CurrencyMode = ((ZenreTix.Data.DashTileCurrencyMode)(value));
                    break;
                case "sortby":
                    this.SortBy = ((string)(value));
                    break;
                case "measure":
                    this.Measure = ((ZenreTix.Data.DashTileMeasure)(value));
                    break;
                case "measurefield":
                    this.MeasureField = ((string)(value));
                    break;
                case "secondaryselectionid":
                    this.SecondarySelectionId = ((int)(value));
                    break;
                case "layoutconfig":
                    this.LayoutConfig = ((string)(value));
                    break;
                case "entityname":
                    this.EntityName = ((string)(value));
                    break;
                case "measurebyfield":
                    this.MeasureByField = ((string)(value));
                    break;
                case "currencycode":
                    this.CurrencyCode = ((string)(value));
                    break;
                case "usage":
                    this.Usage = ((ZenreTix.Data.DashTileUsage)(value));
                    break;
                default:
                    throw new System.ArgumentException(("Unknown field: " + fieldName));
            }
        }
        
        /// <summary>
        /// Unlike the typed properties, this returns the persisted copy, so edits made since the
        /// last load or save do not show. It also has no IsSaving bypass: the read right is checked
        /// even while the row is being saved.
        /// </summary>
        public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field) {
            // A field counts as this row's own in two cases. For a loaded row it must be the very
            // same TableInfo instance, which allows for aliased copies of the table. For a new row
            // any instance of the same table is enough. Any other field yields null.
            if (((object.ReferenceEquals(field.Parent, this.TableInfo) && !this.IsNew)
                        || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))) {
                // The field name is normalized the same way as in the indexer, so a FieldInfo
                // whose name differs only in case or underscores still matches its column.
                switch (field.Name.ToLowerInvariant().Replace("_", "")) {
                    case "dashboardtiledefinitionid":
                        // When a field is not readable, its type's default (0, empty string,
                        // MinValue or enum 0) is returned instead of the stored value, so callers
                        // cannot tell a hidden value from a real default.
                        return (this._sentries.FieldRight(this._tableInfo.DashboardTileDefinitionId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? this._persistedDashboardTileDefinitionId : 0);
                    case "name":
                        return (this._sentries.FieldRight(this._tableInfo.Name).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? this._persistedName : string.Empty);
                    case "description":
                        return (this._sentries.FieldRight(this._tableInfo.Description).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? this._persistedDescription : string.Empty);
                    case "defaultwidth":
                        return (this._sentries.FieldRight(this._tableInfo.DefaultWidth).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? this._persistedDefaultWidth : 0);
                    case "defaultheight":
                        return (this._sentries.FieldRight(this._tableInfo.DefaultHeight).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? this._persistedDefaultHeight : 0);
                    case "tiletype":
                        return (this._sentries.FieldRight(this._tableInfo.TileType).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? this._persistedTileType : ((ZenreTix.Data.DashTileType)(0)));
                    case "entitytype":
                        return (this._sentries.FieldRight(this._tableInfo.EntityType).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? this._persistedEntityType : ((ZenreTix.Data.DashTileEntityType)(0)));
                    case "registered":
                        return (this._sentries.FieldRight(this._tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? this._persistedRegistered : System.DateTime.MinValue);
                    case "registeredassociateid":
                        return (this._sentries.FieldRight(this._tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? this._persistedRegisteredAssociateId : 0);
                    case "updated":
                        return (this._sentries.FieldRight(this._tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? this._persistedUpdated : System.DateTime.MinValue);
                    case "updatedassociateid":
                        return (this._sentries.FieldRight(this._tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? this._persistedUpdatedAssociateId : 0);
                    case "updatedcount":
                        return (this._sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? this._persistedUpdatedCount : ((short)(0)));
                    case "selectionid":
                        return (this._sentries.FieldRight(this._tableInfo.SelectionId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? this._persistedSelectionId : 0);
                    case "currencymode":
                        return (this._sentries.FieldRight(this._tableInfo.CurrencyMode).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? this._persistedCurrencyMode : ((ZenreTix.Data.DashTileCurrencyMode)(0)));
                    case "sortby":
                        return (this._sentries.FieldRight(this._tableInfo.SortBy).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? this._persistedSortBy : string.Empty);
                    case "measure":
                        return (this._sentries.FieldRight(this._tableInfo.Measure).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? this._persistedMeasure : ((ZenreTix.Data.DashTileMeasure)(0)));
                    case "measurefield":
                        return (this._sentries.FieldRight(this._tableInfo.MeasureField).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? this._persistedMeasureField : string.Empty);
                    case "secondaryselectionid":
                        return (this._sentries.FieldRight(this._tableInfo.SecondarySelectionId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? this._persistedSecondarySelectionId : 0);
                    case "layoutconfig":
                        return (this._sentries.FieldRight(this._tableInfo.LayoutConfig).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? this._persistedLayoutConfig : string.Empty);
                    case "entityname":
                        return (this._sentries.FieldRight(this._tableInfo.EntityName).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? this._persistedEntityName : string.Empty);
                    case "measurebyfield":
                        return (this._sentries.FieldRight(this._tableInfo.MeasureByField).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? this._persistedMeasureByField : string.Empty);
                    case "currencycode":
                        return (this._sentries.FieldRight(this._tableInfo.CurrencyCode).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? this._persistedCurrencyCode : string.Empty);
                    case "usage":
                        return (this._sentries.FieldRight(this._tableInfo.Usage).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? this._persistedUsage : ((ZenreTix.Data.DashTileUsage)(0)));
                    default:
                        // Only a field of this table with an unmatched name gets here. A field of
                        // another table returns null above instead of throwing.
                        throw new System.ArgumentException(("Unknown field: " + field.Name));
                }
            }
            // Null also comes back when a loaded row is asked about a field from a different
            // TableInfo instance of the same table, because the reference test above fails for it.
            return null;
        }
        
        /// <summary>
        /// This reports whether the persisted value may be read, which means the field belongs to
        /// this row and the read right holds. An unmatched name falls through to false rather than
        /// throwing as GetPersistedFieldValue does.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field) {
            // This is the same ownership test as in GetPersistedFieldValue. A true result means
            // that method will hand back the real stored value for the field rather than a
            // default.
            if (((object.ReferenceEquals(field.Parent, this.TableInfo) && !this.IsNew)
                        || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))) {
                switch (field.Name.ToLowerInvariant().Replace("_", "")) {
                    case "dashboardtiledefinitionid":
                        return this._sentries.FieldRight(this._tableInfo.DashboardTileDefinitionId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "name":
                        return this._sentries.FieldRight(this._tableInfo.Name).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "description":
                        return this._sentries.FieldRight(this._tableInfo.Description).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "defaultwidth":
                        return this._sentries.FieldRight(this._tableInfo.DefaultWidth).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "defaultheight":
                        return this._sentries.FieldRight(this._tableInfo.DefaultHeight).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "tiletype":
                        return this._sentries.FieldRight(this._tableInfo.TileType).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "entitytype":
                        return this._sentries.FieldRight(this._tableInfo.EntityType).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "registered":
                        return this._sentries.FieldRight(this._tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "registeredassociateid":
                        return this._sentries.FieldRight(this._tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "updated":
                        return this._sentries.FieldRight(this._tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "updatedassociateid":
                        return this._sentries.FieldRight(this._tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "updatedcount":
                        return this._sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "selectionid":
                        return this._sentries.FieldRight(this._tableInfo.SelectionId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "currencymode":
                        return this._sentries.FieldRight(this._tableInfo.CurrencyMode).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "sortby":
                        return this._sentries.FieldRight(this._tableInfo.SortBy).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "measure":
                        return this._sentries.FieldRight(this._tableInfo.Measure).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "measurefield":
                        return this._sentries.FieldRight(this._tableInfo.MeasureField).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "secondaryselectionid":
                        return this._sentries.FieldRight(this._tableInfo.SecondarySelectionId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "layoutconfig":
                        return this._sentries.FieldRight(this._tableInfo.LayoutConfig).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "entityname":
                        return this._sentries.FieldRight(this._tableInfo.EntityName).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "measurebyfield":
                        return this._sentries.FieldRight(this._tableInfo.MeasureByField).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "currencycode":
                        return this._sentries.FieldRight(this._tableInfo.CurrencyCode).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                    case "usage":
                        return this._sentries.FieldRight(this._tableInfo.Usage).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                }
            }
            // This is reached for a field of another table, for a differently bound instance of
            // this table on a loaded row, and for a name that matches no column.
            return false;
        }
        
        /// <summary>
        /// A row built without an index uses the shared table info for this table. With an index it
        /// takes the index's table info, which may be an aliased instance.
        /// </summary>
        protected internal DashboardTileDefinitionRow(DashboardTileDefinitionRow.DashboardTileDefinitionRowIdxBase idx) : 
                base(idx) {
            // The field-right checks in every property dereference _tableInfo. Binding it here,
            // before any load, keeps those getters and setters usable on a row that has not been
            // loaded yet.
            if ((idx != null)) {
                this._tableInfo = idx.TableInfo;
            }
            else {
                // The shared lookup returns a base-typed table info. This cast throws
                // InvalidCastException if the lookup returns something other than this table's
                // type.
                this._tableInfo = ((ZenreTix.CRM.Data.DashboardTileDefinitionTableInfo)(ZenreTix.Data.TablesInfo.GetDashboardTileDefinitionTableInfo()));
            }
        }

        /// <summary>
        /// Create an new row of type DashboardTileDefinitionRow, which is not yet inserted into db.
        /// </summary>
        public static DashboardTileDefinitionRow CreateNew() {
            // The constructor is protected internal, so outside callers get rows from here. A
            // freshly constructed row has both copies of every field equal and a persisted key of
            // 0, so IsNew is true and IsDirty false until a field changes or SetRowAsNew runs.
            return ((DashboardTileDefinitionRow)(ZenreTix.Factory.ClassFactory.Create(typeof(DashboardTileDefinitionRow))));
        }
        
        /// <summary>
        /// Create a new filled row of type DashboardTileDefinitionRow from a reader.
        /// </summary>
        public static DashboardTileDefinitionRow GetFromReader(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.DashboardTileDefinitionTableInfo tableInfo) {
            DashboardTileDefinitionRow row = DashboardTileDefinitionRow.CreateNew();
            // The row is filled only when the key column holds a value. Otherwise the caller gets
            // an empty new row (key 0, IsNew true), not null.
            if ((reader[tableInfo.DashboardTileDefinitionId] != null)) {
                row.Load(reader, tableInfo);
            }
            return row;
        }
        
        /// <summary>
        /// Gets a new filled DashboardTileDefinitionRow from db (asynchronously), using the custom search.
        /// </summary>
        /// <param name="query">A CustomSearch to use.</param>
        [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective=true)]
        public static async System.Threading.Tasks.Task<DashboardTileDefinitionRow> GetFromCustomSearchAsync(DashboardTileDefinitionRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) {
            // This forwards to the search object, which builds the row with itself as the index,
            // so the row binds to the search's table info.
            return await query.ToDashboardTileDefinitionRowAsync(cancellationToken);
        }

        /// <summary>
        /// Gets a new filled DashboardTileDefinitionRow from db (asynchronously), using the specified identifiers.
        /// </summary>
        /// <param name="dashboardTileDefinitionId">Value for the DashboardTileDefinitionId field.</param>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<DashboardTileDefinitionRow> GetFromIdxDashboardTileDefinitionIdAsync(int dashboardTileDefinitionId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) {
            // The index holds the requested key and turns it into an equality restriction on the
            // key column. The row it creates is bound to this index.
            DashboardTileDefinitionRow.IdxDashboardTileDefinitionId idx2 = new DashboardTileDefinitionRow.IdxDashboardTileDefinitionId(dashboardTileDefinitionId);
            return await idx2.ToDashboardTileDefinitionRowAsync(cancellationToken);
        }

        /// <summary>
        /// This returns the same object as DashboardTileDefinitionTableInfo, typed as the base
        /// TableInfo for code that works across tables. The ownership tests in
        /// GetPersistedFieldValue and IsPersistedFieldValueKnown compare against it.
        /// </summary>
        public override ZenreTix.Data.SQL.TableInfo TableInfo {
            get {
                return this._tableInfo;
            }
        }
        
        /// <summary>
        /// Access the TableInfo object of the row.
        /// </summary>
        public ZenreTix.CRM.Data.DashboardTileDefinitionTableInfo DashboardTileDefinitionTableInfo {
            get {
                return this._tableInfo;
            }
        }
        
        /// <summary>
        /// Set the default column values, for fields where defaulting is on, and the strategy is respected.
        /// </summary>
        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) {
            // All defaulting logic sits in RowDefaulter. This row only hands itself and the
            // strategy over.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }
        
        /// <summary>
        /// Only non-empty string fields are appended, each followed by ", ". A new row with name
        /// "Sales" gives "DashboardTileDefinition [New] [Dirty] (-1) Sales, " after SetRowAsNew.
        /// </summary>
        public override string ToString() {
            // This reads the private current fields directly, so text values that read rights hide
            // from the properties still appear, and only string columns are listed. A loaded row
            // with key 12, name "Tiles" and every other text column empty gives
            // "DashboardTileDefinition (12) Tiles, ".
            string str = "DashboardTileDefinition ";
            if (this.IsNew) {
                str = (str + "[New] ");
            }
            if (this.IsDirty) {
                str = (str + "[Dirty] ");
            }
            str = (((str + "(") 
                        + (this.DashboardTileDefinitionId.ToString() + ") ")));
            // A null name passes this test, since null differs from string.Empty. It adds just ",
            // ", because concatenating null adds nothing.
            if ((this._currentName != string.Empty)) {
                str = ((str + this._currentName) 
                            + ", ");
            }
            if ((this._currentDescription != string.Empty)) {
                str = ((str + this._currentDescription) 
                            + ", ");
            }
            if ((this._currentSortBy != string.Empty)) {
                str = ((str + this._currentSortBy) 
                            + ", ");
            }
            if ((this._currentMeasureField != string.Empty)) {
                str = ((str + this._currentMeasureField) 
                            + ", ");
            }
            if ((this._currentLayoutConfig != string.Empty)) {
                str = ((str + this._currentLayoutConfig) 
                            + ", ");
            }
            if ((this._currentEntityName != string.Empty)) {
                str = ((str + this._currentEntityName) 
                            + ", ");
            }
            if ((this._currentMeasureByField != string.Empty)) {
                str = ((str + this._currentMeasureByField) 
                            + ", ");
            }
            if ((this._currentCurrencyCode != string.Empty)) {
                str = ((str + this._currentCurrencyCode) 
                            + ", ");
            }
            return str;
        }
        
        protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue {
            get {
                // This reports the current key, not the persisted one. After SetRowAsNew it is -1,
                // and after SetPrimaryKey it is the assigned key. Convert.ToInt32 leaves an int
                // unchanged.
                return ZenreTix.Data.S.Parameter(System.Convert.ToInt32(this._currentDashboardTileDefinitionId));
            }
        }
        
        protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey {
            get {
                // The key column comes from the bound table info, so an aliased binding yields the
                // aliased column.
                return this._tableInfo.DashboardTileDefinitionId;
            }
        }
        
        /// <summary>
        /// Is this a new row, which is not yet saved?
        /// </summary>
        public override bool IsNew {
            // A row counts as new exactly while its persisted key is 0. A row loaded with key 0
            // would therefore be treated as new and be inserted, not updated.
            get {
                return (this._persistedDashboardTileDefinitionId == 0);
            }
        }

        /// <summary>
        /// This sets the persisted key to 0 so IsNew becomes true. It sets the current key to -1 so
        /// the two differ and IsDirty is true even when no other field changed.
        /// </summary>
        public override void SetRowAsNew() {
            this._persistedDashboardTileDefinitionId = 0;
            this._currentDashboardTileDefinitionId = -1;
        }
        
        /// <summary>
        /// Every field is compared, the key included. A row after SetRowAsNew (key -1 against 0) is
        /// dirty even with no edits.
        /// </summary>
        public override bool IsDirty {
            get {
                // The private fields are compared, not the properties, so read rights never hide a
                // change. Strings compare by value and case matters: persisted "Sales" against
                // current "sales" is dirty. Each read runs the whole comparison again, and nothing
                // is cached.
                return ((this._currentDashboardTileDefinitionId != this._persistedDashboardTileDefinitionId) 
                            || (this._currentName != this._persistedName) 
                            || (this._currentDescription != this._persistedDescription) 
                            || (this._currentDefaultWidth != this._persistedDefaultWidth) 
                            || (this._currentDefaultHeight != this._persistedDefaultHeight) 
                            || (this._currentTileType != this._persistedTileType) 
                            || (this._currentEntityType != this._persistedEntityType) 
                            || (this._currentRegistered != this._persistedRegistered) 
                            || (this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId) 
                            || (this._currentUpdated != this._persistedUpdated) 
                            || (this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId) 
                            || (this._currentUpdatedCount != this._persistedUpdatedCount) 
                            || (this._currentSelectionId != this._persistedSelectionId) 
                            || (this._currentCurrencyMode != this._persistedCurrencyMode) 
                            || (this._currentSortBy != this._persistedSortBy) 
                            || (this._currentMeasure != this._persistedMeasure) 
                            || (this._currentMeasureField != this._persistedMeasureField) 
                            || (this._currentSecondarySelectionId != this._persistedSecondarySelectionId) 
                            || (this._currentLayoutConfig != this._persistedLayoutConfig) 
                            || (this._currentEntityName != this._persistedEntityName) 
                            || (this._currentMeasureByField != this._persistedMeasureByField) 
                            || (this._currentCurrencyCode != this._persistedCurrencyCode) 
                            || (this._currentUsage != this._persistedUsage));
            }
        }  
        
        /// <summary>
        /// For a new row every column is sent, the key included, giving a complete insert. For an
        /// existing row only the columns whose current value differs from the persisted one are
        /// sent, so an unchanged row yields an empty collection.
        /// </summary>
        protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs {
            get {
                // A fresh collection is built on every read of this property. Changes made to the
                // row afterwards are picked up only by reading the property again.
                ZenreTix.Data.SQL.ArgumentParameterCollection fieldValuePair = new ZenreTix.Data.SQL.ArgumentParameterCollection();
                if (this.IsNew) {
                    // The current key is sent as it is: -1 after SetRowAsNew, or whatever
                    // SetPrimaryKey assigned before this property was read.
                    fieldValuePair[_tableInfo.DashboardTileDefinitionId] = ZenreTix.Data.S.Parameter(this._currentDashboardTileDefinitionId);
                    fieldValuePair[_tableInfo.Name] = ZenreTix.Data.S.Parameter(this._currentName);
                    fieldValuePair[_tableInfo.Description] = ZenreTix.Data.S.Parameter(this._currentDescription);
                    fieldValuePair[_tableInfo.DefaultWidth] = ZenreTix.Data.S.Parameter(this._currentDefaultWidth);
                    fieldValuePair[_tableInfo.DefaultHeight] = ZenreTix.Data.S.Parameter(this._currentDefaultHeight);
                    // Enum columns are stored as short, matching how OnLoad reads them back. The
                    // extra true argument is also passed for UpdatedCount, the other short column.
                    fieldValuePair[_tableInfo.TileType] = ZenreTix.Data.S.Parameter(((short)(this._currentTileType)), true);
                    fieldValuePair[_tableInfo.EntityType] = ZenreTix.Data.S.Parameter(((short)(this._currentEntityType)), true);
                    fieldValuePair[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(this._currentRegistered);
                    fieldValuePair[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(this._currentRegisteredAssociateId);
                    fieldValuePair[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(this._currentUpdated);
                    fieldValuePair[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(this._currentUpdatedAssociateId);
                    fieldValuePair[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(this._currentUpdatedCount, true);
                    fieldValuePair[_tableInfo.SelectionId] = ZenreTix.Data.S.Parameter(this._currentSelectionId);
                    fieldValuePair[_tableInfo.CurrencyMode] = ZenreTix.Data.S.Parameter(((short)(this._currentCurrencyMode)), true);
                    fieldValuePair[_tableInfo.SortBy] = ZenreTix.Data.S.Parameter(this._currentSortBy);
                    fieldValuePair[_tableInfo.Measure] = ZenreTix.Data.S.Parameter(((short)(this._currentMeasure)), true);
                    fieldValuePair[_tableInfo.MeasureField] = ZenreTix.Data.S.Parameter(this._currentMeasureField);
                    fieldValuePair[_tableInfo.SecondarySelectionId] = ZenreTix.Data.S.Parameter(this._currentSecondarySelectionId);
                    fieldValuePair[_tableInfo.LayoutConfig] = ZenreTix.Data.S.Parameter(this._currentLayoutConfig);
                    fieldValuePair[_tableInfo.EntityName] = ZenreTix.Data.S.Parameter(this._currentEntityName);
                    fieldValuePair[_tableInfo.MeasureByField] = ZenreTix.Data.S.Parameter(this._currentMeasureByField);
                    fieldValuePair[_tableInfo.CurrencyCode] = ZenreTix.Data.S.Parameter(this._currentCurrencyCode);
                    fieldValuePair[_tableInfo.Usage] = ZenreTix.Data.S.Parameter(((short)(this._currentUsage)), true);
                }
                else {
                    // An update is keyed on the persisted key, so a changed current key cannot be
                    // expressed and is rejected.
                    if ((this._currentDashboardTileDefinitionId != this._persistedDashboardTileDefinitionId)) {
                        throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. DashboardTileDefinition.DashboardTileDefinitionId) should be the same for an SQL UPDATE command!", true);
                    }
                    // Each column is tested on its own, so the collection holds exactly the
                    // changed columns. Changing only Name and Usage on a loaded row gives two
                    // entries, and the key column is never among them.
                    if ((this._currentName != this._persistedName)) {
                        fieldValuePair[_tableInfo.Name] = ZenreTix.Data.S.Parameter(this._currentName);
                    }
                    if ((this._currentDescription != this._persistedDescription)) {
                        fieldValuePair[_tableInfo.Description] = ZenreTix.Data.S.Parameter(this._currentDescription);
                    }
                    if ((this._currentDefaultWidth != this._persistedDefaultWidth)) {
                        fieldValuePair[_tableInfo.DefaultWidth] = ZenreTix.Data.S.Parameter(this._currentDefaultWidth);
                    }
                    if ((this._currentDefaultHeight != this._persistedDefaultHeight)) {
                        fieldValuePair[_tableInfo.DefaultHeight] = ZenreTix.Data.S.Parameter(this._currentDefaultHeight);
                    }
                    if ((this._currentTileType != this._persistedTileType)) {
                        fieldValuePair[_tableInfo.TileType] = ZenreTix.Data.S.Parameter(((short)(this._currentTileType)), true);
                    }
                    if ((this._currentEntityType != this._persistedEntityType)) {
                        fieldValuePair[_tableInfo.EntityType] = ZenreTix.Data.S.Parameter(((short)(this._currentEntityType)), true);
                    }
                    if ((this._currentRegistered != this._persistedRegistered)) {
                        fieldValuePair[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(this._currentRegistered);
                    }
                    if ((this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId)) {
                        fieldValuePair[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(this._currentRegisteredAssociateId);
                    }
                    if ((this._currentUpdated != this._persistedUpdated)) {
                        fieldValuePair[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(this._currentUpdated);
                    }
                    if ((this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId)) {
                        fieldValuePair[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(this._currentUpdatedAssociateId);
                    }
                    if ((this._currentUpdatedCount != this._persistedUpdatedCount)) {
                        fieldValuePair[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(this._currentUpdatedCount, true);
                    }
                    if ((this._currentSelectionId != this._persistedSelectionId)) {
                        fieldValuePair[_tableInfo.SelectionId] = ZenreTix.Data.S.Parameter(this._currentSelectionId);
                    }
                    if ((this._currentCurrencyMode != this._persistedCurrencyMode)) {
                        fieldValuePair[_tableInfo.CurrencyMode] = ZenreTix.Data.S.Parameter(((short)(this._currentCurrencyMode)), true);
                    }
                    if ((this._currentSortBy != this._persistedSortBy)) {
                        fieldValuePair[_tableInfo.SortBy] = ZenreTix.Data.S.Parameter(this._currentSortBy);
                    }
                    if ((this._currentMeasure != this._persistedMeasure)) {
                        fieldValuePair[_tableInfo.Measure] = ZenreTix.Data.S.Parameter(((short)(this._currentMeasure)), true);
                    }
                    if ((this._currentMeasureField != this._persistedMeasureField)) {
                        fieldValuePair[_tableInfo.MeasureField] = ZenreTix.Data.S.Parameter(this._currentMeasureField);
                    }
                    if ((this._currentSecondarySelectionId != this._persistedSecondarySelectionId)) {
                        fieldValuePair[_tableInfo.SecondarySelectionId] = ZenreTix.Data.S.Parameter(this._currentSecondarySelectionId);
                    }
                    if ((this._currentLayoutConfig != this._persistedLayoutConfig)) {
                        fieldValuePair[_tableInfo.LayoutConfig] = ZenreTix.Data.S.Parameter(this._currentLayoutConfig);
                    }
                    if ((this._currentEntityName != this._persistedEntityName)) {
                        fieldValuePair[_tableInfo.EntityName] = ZenreTix.Data.S.Parameter(this._currentEntityName);
                    }
                    if ((this._currentMeasureByField != this._persistedMeasureByField)) {
                        fieldValuePair[_tableInfo.MeasureByField] = ZenreTix.Data.S.Parameter(this._currentMeasureByField);
                    }
                    if ((this._currentCurrencyCode != this._persistedCurrencyCode)) {
                        fieldValuePair[_tableInfo.CurrencyCode] = ZenreTix.Data.S.Parameter(this._currentCurrencyCode);
                    }
                    if ((this._currentUsage != this._persistedUsage)) {
                        fieldValuePair[_tableInfo.Usage] = ZenreTix.Data.S.Parameter(((short)(this._currentUsage)), true);
                    }
                }
                // For a loaded row with no edits this is empty. For a new row it has one entry per
                // column, 23 in all.
                return fieldValuePair;
            }
        }

        
        /// <summary>
        /// This getter makes no read-right check, and the property has no setter. The key changes
        /// only through the members listed at the current key field.
        /// </summary>
        public virtual int DashboardTileDefinitionId {
            get {
                return this._currentDashboardTileDefinitionId;
            }
        }
        
        /// <summary>
        /// While the row is saving, the read-right check is skipped so the save sees the real value
        /// rather than the hidden default.
        /// </summary>
        public virtual string Name {
            get {
                if ((!(this.IsSaving) 
                            && !(this._sentries.FieldRight(this._tableInfo.Name).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)))) {
                    return string.Empty;
                }
                return this._currentName;
            }
            // The write right is demanded only when the value actually changes. Assigning the
            // value a field already holds never throws, even without the right.
            set {
                if ((this._currentName != value)) {
                    // The demand comes before the assignment. If it throws, the field keeps its
                    // old value and the row's dirtiness is unchanged.
                    this._sentries.FieldRight(this._tableInfo.Name).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    this._currentName = value;
                }
            }
        }

        /// <summary>
        /// A caller without the read right sees string.Empty here, but the setter compares against
        /// the real stored value. Assigning string.Empty to a field that holds "Q3 revenue" counts
        /// as a change, demands the write right and, if that is granted, overwrites the text.
        /// </summary>
        public virtual string Description {
            get {
                if ((!(this.IsSaving) 
                            && !(this._sentries.FieldRight(this._tableInfo.Description).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)))) {
                    return string.Empty;
                }
                return this._currentDescription;
            }
            set {
                if ((this._currentDescription != value)) {
                    this._sentries.FieldRight(this._tableInfo.Description).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    this._currentDescription = value;
                }
            }
        }
        
        /// <summary>
        /// A hidden width reads as 0, the same as a width never set, so a 0 here does not prove the
        /// stored value is 0. The setter makes no range check, so negative values are accepted.
        /// </summary>
        public virtual int DefaultWidth {
            get {
                if ((!(this.IsSaving) 
                            && !(this._sentries.FieldRight(this._tableInfo.DefaultWidth).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)))) {
                    return 0;
                }
                return this._currentDefaultWidth;
            }
            set {
                if ((this._currentDefaultWidth != value)) {
                    this._sentries.FieldRight(this._tableInfo.DefaultWidth).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    this._currentDefaultWidth = value;
                }
            }
        }
        
        /// <summary>
        /// This follows the same read and write rules as DefaultWidth, but under a separate field
        /// right. One of the two may be visible while the other reads 0.
        /// </summary>
        public virtual int DefaultHeight {
            get {
                if ((!(this.IsSaving) 
                            && !(this._sentries.FieldRight(this._tableInfo.DefaultHeight).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)))) {
                    return 0;
                }
                return this._currentDefaultHeight;
            }
            set {
                if ((this._currentDefaultHeight != value)) {
                    this._sentries.FieldRight(this._tableInfo.DefaultHeight).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    this._currentDefaultHeight = value;
                }
            }
        }

        /// <summary>
        /// The setter does not check that the value is a named member of the enum, so any value of
        /// the enum type is stored if it differs from the current one.
        /// </summary>
        public virtual ZenreTix.Data.DashTileType TileType {
            get {
                if ((!(this.IsSaving) 
                            && !(this._sentries.FieldRight(this._tableInfo.TileType).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)))) {
                    return ((ZenreTix.Data.DashTileType)(0));
                }
                return this._currentTileType;
            }
            set {
                if ((this._currentTileType != value)) {
                    this._sentries.FieldRight(this._tableInfo.TileType).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    this._currentTileType = value;
                }
            }
        }

        /// <summary>
        /// EntityType is guarded by its own field right, separate from EntityName's, so a caller
        /// may see one and get the default for the other.
        /// </summary>
        public virtual ZenreTix.Data.DashTileEntityType EntityType {
            get {
                if ((!(this.IsSaving) 
                            && !(this._sentries.FieldRight(this._tableInfo.EntityType).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)))) {
                    return ((ZenreTix.Data.DashTileEntityType)(0));
                }
                return this._currentEntityType;
            }
            set {
                if ((this._currentEntityType != value)) {
                    this._sentries.FieldRight(this._tableInfo.EntityType).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    this._currentEntityType = value;
                }
            }
        }
        
        /// <summary>
        /// DateTime equality compares ticks only. A value with the same ticks as the stored one but
        /// a different Kind is therefore not a change, is not stored, and demands no right.
        /// </summary>
        public virtual System.DateTime Registered {
            get {
                if ((!(this.IsSaving) 
                            && !(this._sentries.FieldRight(this._tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)))) {
                    return System.DateTime.MinValue;
                }
                return this._currentRegistered;
            }
            set {
                if ((this._currentRegistered != value)) {
                    this._sentries.FieldRight(this._tableInfo.Registered).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    this._currentRegistered = value;
                }
            }
        }
        
        /// <summary>
        /// A hidden or unset associate id reads as 0. The setter does not check that the id refers
        /// to anything.
        /// </summary>
        public virtual int RegisteredAssociateId {
            get {
                if ((!(this.IsSaving) 
                            && !(this._sentries.FieldRight(this._tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)))) {
                    return 0;
                }
                return this._currentRegisteredAssociateId;
            }
            set {
                if ((this._currentRegisteredAssociateId != value)) {
                    this._sentries.FieldRight(this._tableInfo.RegisteredAssociateId).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    this._currentRegisteredAssociateId = value;
                }
            }
        }
        
        /// <summary>
        /// A hidden date reads as DateTime.MinValue, the same value a fresh row holds, so MinValue
        /// alone cannot tell an unreadable field from an unset one.
        /// </summary>
        public virtual System.DateTime Updated {
            get {
                if ((!(this.IsSaving) 
                            && !(this._sentries.FieldRight(this._tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)))) {
                    return System.DateTime.MinValue;
                }
                return this._currentUpdated;
            }
            set {
                if ((this._currentUpdated != value)) {
                    this._sentries.FieldRight(this._tableInfo.Updated).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    this._currentUpdated = value;
                }
            }
        }
        
        /// <summary>
        /// This is independent of RegisteredAssociateId. Each has its own right and its own
        /// persisted copy, so changing one marks only that column for update.
        /// </summary>
        public virtual int UpdatedAssociateId {
            get {
                if ((!(this.IsSaving) 
                            && !(this._sentries.FieldRight(this._tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)))) {
                    return 0;
                }
                return this._currentUpdatedAssociateId;
            }
            set {
                if ((this._currentUpdatedAssociateId != value)) {
                    this._sentries.FieldRight(this._tableInfo.UpdatedAssociateId).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    this._currentUpdatedAssociateId = value;
                }
            }
        }
        
        /// <summary>
        /// As a short, the count can hold at most 32767. This property does no arithmetic on it;
        /// the setter stores what it is given.
        /// </summary>
        public virtual short UpdatedCount {
            get {
                if ((!(this.IsSaving) 
                            && !(this._sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)))) {
                    return ((short)(0));
                }
                return this._currentUpdatedCount;
            }
            set {
                if ((this._currentUpdatedCount != value)) {
                    this._sentries.FieldRight(this._tableInfo.UpdatedCount).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    this._currentUpdatedCount = value;
                }
            }
        }
        
        /// <summary>
        /// A value of 0 is both the initial value and what a hidden value reads as. The setter
        /// makes no check on the id.
        /// </summary>
        public virtual int SelectionId {
            get {
                if ((!(this.IsSaving) 
                            && !(this._sentries.FieldRight(this._tableInfo.SelectionId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)))) {
                    return 0;
                }
                return this._currentSelectionId;
            }
            set {
                if ((this._currentSelectionId != value)) {
                    this._sentries.FieldRight(this._tableInfo.SelectionId).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    this._currentSelectionId = value;
                }
            }
        }
        
        /// <summary>
        /// CurrencyMode and CurrencyCode are set independently, and this class does nothing to keep
        /// them consistent with each other.
        /// </summary>
        public virtual ZenreTix.Data.DashTileCurrencyMode CurrencyMode {
            get {
                if ((!(this.IsSaving) 
                            && !(this._sentries.FieldRight(this._tableInfo.CurrencyMode).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)))) {
                    return ((ZenreTix.Data.DashTileCurrencyMode)(0));
                }
                return this._currentCurrencyMode;
            }
            set {
                if ((this._currentCurrencyMode != value)) {
                    this._sentries.FieldRight(this._tableInfo.CurrencyMode).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    this._currentCurrencyMode = value;
                }
            }
        }

        /// <summary>
        /// The sort text is stored as it is given. Nothing in this class parses it or checks its
        /// format.
        /// </summary>
        public virtual string SortBy {
            get {
                if ((!(this.IsSaving) 
                            && !(this._sentries.FieldRight(this._tableInfo.SortBy).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)))) {
                    return string.Empty;
                }
                return this._currentSortBy;
            }
            set {
                if ((this._currentSortBy != value)) {
                    this._sentries.FieldRight(this._tableInfo.SortBy).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    this._currentSortBy = value;
                }
            }
        }

        /// <summary>
        /// Measure, MeasureField and MeasureByField are separate columns with separate rights, and
        /// this class does not relate their values.
        /// </summary>
        public virtual ZenreTix.Data.DashTileMeasure Measure {
            get {
                if ((!(this.IsSaving) 
                            && !(this._sentries.FieldRight(this._tableInfo.Measure).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)))) {
                    return ((ZenreTix.Data.DashTileMeasure)(0));
                }
                return this._currentMeasure;
            }
            set {
                if ((this._currentMeasure != value)) {
                    this._sentries.FieldRight(this._tableInfo.Measure).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    this._currentMeasure = value;
                }
            }
        }

        public virtual string MeasureField {
            get {
                if ((!(this.IsSaving) 
                            && !(this._sentries.FieldRight(this._tableInfo.MeasureField).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)))) {
                    return string.Empty;
                }
                return this._currentMeasureField;
            }
            set {
                if ((this._currentMeasureField != value)) {
                    this._sentries.FieldRight(this._tableInfo.MeasureField).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    this._currentMeasureField = value;
                }
            }
        }
        
        /// <summary>
        /// This is independent of SelectionId. Both start at 0 and read as 0 when hidden.
        /// </summary>
        public virtual int SecondarySelectionId {
            get {
                if ((!(this.IsSaving) 
                            && !(this._sentries.FieldRight(this._tableInfo.SecondarySelectionId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)))) {
                    return 0;
                }
                return this._currentSecondarySelectionId;
            }
            set {
                if ((this._currentSecondarySelectionId != value)) {
                    this._sentries.FieldRight(this._tableInfo.SecondarySelectionId).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    this._currentSecondarySelectionId = value;
                }
            }
        }
        
        /// <summary>
        /// Like the other text columns, this is opaque here: no length or format check is made, and
        /// ToString includes it whenever it is non-empty, however long it is.
        /// </summary>
        public virtual string LayoutConfig {
            get {
                if ((!(this.IsSaving) 
                            && !(this._sentries.FieldRight(this._tableInfo.LayoutConfig).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)))) {
                    return string.Empty;
                }
                return this._currentLayoutConfig;
            }
            set {
                if ((this._currentLayoutConfig != value)) {
                    this._sentries.FieldRight(this._tableInfo.LayoutConfig).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    this._currentLayoutConfig = value;
                }
            }
        }
        
        public virtual string EntityName {
            get {
                if ((!(this.IsSaving) 
                            && !(this._sentries.FieldRight(this._tableInfo.EntityName).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)))) {
                    return string.Empty;
                }
                return this._currentEntityName;
            }
            set {
                if ((this._currentEntityName != value)) {
                    this._sentries.FieldRight(this._tableInfo.EntityName).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    this._currentEntityName = value;
                }
            }
        }
        
        public virtual string MeasureByField {
            get {
                if ((!(this.IsSaving) 
                            && !(this._sentries.FieldRight(this._tableInfo.MeasureByField).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)))) {
                    return string.Empty;
                }
                return this._currentMeasureByField;
            }
            set {
                if ((this._currentMeasureByField != value)) {
                    this._sentries.FieldRight(this._tableInfo.MeasureByField).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    this._currentMeasureByField = value;
                }
            }
        }
        
        /// <summary>
        /// No format or length check is made on assignment. Any string, null included, is stored if
        /// it differs from the current value.
        /// </summary>
        public virtual string CurrencyCode {
            get {
                if ((!(this.IsSaving) 
                            && !(this._sentries.FieldRight(this._tableInfo.CurrencyCode).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)))) {
                    return string.Empty;
                }
                return this._currentCurrencyCode;
            }
            set {
                if ((this._currentCurrencyCode != value)) {
                    this._sentries.FieldRight(this._tableInfo.CurrencyCode).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    this._currentCurrencyCode = value;
                }
            }
        }

        /// <summary>
        /// Like every other field, Usage is subject to the read and write right checks of its
        /// field rights.
        /// </summary>
        public virtual ZenreTix.Data.DashTileUsage Usage {
            get {
                if ((!(this.IsSaving) 
                            && !(this._sentries.FieldRight(this._tableInfo.Usage).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)))) {
                    return ((ZenreTix.Data.DashTileUsage)(0));
                }
                return this._currentUsage;
            }
            set {
                if ((this._currentUsage != value)) {
                    this._sentries.FieldRight(this._tableInfo.Usage).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                    this._currentUsage = value;
                }
            }
        }
        
        /// <summary>
        /// This copies every persisted value back into the current fields, discarding unsaved
        /// edits. For a row that was never loaded, this returns it to the field initializers: 0,
        /// empty string, MinValue or enum 0.
        /// </summary>
        protected override void Reset() {
            // Reset writes the private fields directly. It needs no write rights and raises no
            // demands, even for fields the caller may not change.
            this._currentDashboardTileDefinitionId = this._persistedDashboardTileDefinitionId;
            this._currentName = this._persistedName;
            this._currentDescription = this._persistedDescription;
            this._currentDefaultWidth = this._persistedDefaultWidth;
            this._currentDefaultHeight = this._persistedDefaultHeight;
            this._currentTileType = this._persistedTileType;
            this._currentEntityType = this._persistedEntityType;
            this._currentRegistered = this._persistedRegistered;
            this._currentRegisteredAssociateId = this._persistedRegisteredAssociateId;
            this._currentUpdated = this._persistedUpdated;
            this._currentUpdatedAssociateId = this._persistedUpdatedAssociateId;
            this._currentUpdatedCount = this._persistedUpdatedCount;
            this._currentSelectionId = this._persistedSelectionId;
            this._currentCurrencyMode = this._persistedCurrencyMode;
            this._currentSortBy = this._persistedSortBy;
            this._currentMeasure = this._persistedMeasure;
            this._currentMeasureField = this._persistedMeasureField;
            this._currentSecondarySelectionId = this._persistedSecondarySelectionId;
            this._currentLayoutConfig = this._persistedLayoutConfig;
            this._currentEntityName = this._persistedEntityName;
            this._currentMeasureByField = this._persistedMeasureByField;
            this._currentCurrencyCode = this._persistedCurrencyCode;
            this._currentUsage = this._persistedUsage;
        }
        
        /// <summary>
        /// The table info comes from the reader's caller, so it replaces the one given at
        /// construction. Enum columns are read as short and then cast to the enum, so the column
        /// must box a short; a boxed int would fail the unboxing cast.
        /// </summary>
        protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo) {
            // The cast throws InvalidCastException if the caller passes a table info of another
            // type. It must run before the reads, because each read below looks up its column
            // through the newly bound table info.
            this._tableInfo = ((ZenreTix.CRM.Data.DashboardTileDefinitionTableInfo)(tableInfo));
            // A null from the reader cannot be unboxed to int and throws NullReferenceException.
            // The string reads below accept null and store it.
            this._persistedDashboardTileDefinitionId = ((int)(reader[_tableInfo.DashboardTileDefinitionId]));
            this._persistedName = ((string)(reader[_tableInfo.Name]));
            this._persistedDescription = ((string)(reader[_tableInfo.Description]));
            this._persistedDefaultWidth = ((int)(reader[_tableInfo.DefaultWidth]));
            this._persistedDefaultHeight = ((int)(reader[_tableInfo.DefaultHeight]));
            // The column value is unboxed to short first and only then converted to the enum, so
            // the reader must box a short for this column.
            this._persistedTileType = ((ZenreTix.Data.DashTileType)(((short)(reader[_tableInfo.TileType]))));
            this._persistedEntityType = ((ZenreTix.Data.DashTileEntityType)(((short)(reader[_tableInfo.EntityType]))));
            this._persistedRegistered = ((System.DateTime)(reader[_tableInfo.Registered]));
            this._persistedRegisteredAssociateId = ((int)(reader[_tableInfo.RegisteredAssociateId]));
            this._persistedUpdated = ((System.DateTime)(reader[_tableInfo.Updated]));
            this._persistedUpdatedAssociateId = ((int)(reader[_tableInfo.UpdatedAssociateId]));
            this._persistedUpdatedCount = ((short)(reader[_tableInfo.UpdatedCount]));
            this._persistedSelectionId = ((int)(reader[_tableInfo.SelectionId]));
            this._persistedCurrencyMode = ((ZenreTix.Data.DashTileCurrencyMode)(((short)(reader[_tableInfo.CurrencyMode]))));
            this._persistedSortBy = ((string)(reader[_tableInfo.SortBy]));
            this._persistedMeasure = ((ZenreTix.Data.DashTileMeasure)(((short)(reader[_tableInfo.Measure]))));
            this._persistedMeasureField = ((string)(reader[_tableInfo.MeasureField]));
            this._persistedSecondarySelectionId = ((int)(reader[_tableInfo.SecondarySelectionId]));
            this._persistedLayoutConfig = ((string)(reader[_tableInfo.LayoutConfig]));
            this._persistedEntityName = ((string)(reader[_tableInfo.EntityName]));
            this._persistedMeasureByField = ((string)(reader[_tableInfo.MeasureByField]));
            this._persistedCurrencyCode = ((string)(reader[_tableInfo.CurrencyCode]));
            this._persistedUsage = ((ZenreTix.Data.DashTileUsage)(((short)(reader[_tableInfo.Usage]))));
            // Reset must come last so that the current values match what was just loaded and the
            // fresh row is not dirty.
            this.Reset();
        }
        
        /// <summary>
        /// Only the current key is set here. The persisted key follows in OnSavedAsync, and only
        /// when the save succeeds.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey) {
            this._currentDashboardTileDefinitionId = primaryKey;
        }

        protected override async System.Threading.Tasks.Task OnSaveAsync(ZenreTix.Data.SQL.BatchSave batchSave) {
            // Nothing is added for this table, and the base save runs unchanged.
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// Current values are copied into the persisted ones only after a successful save whose
        /// SqlType is 0 or IsUpdate. For any other SqlType, or on failure, the persisted values
        /// stay as they were, so the row remains dirty against them.
        /// </summary>
        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded) {
            // Because nothing is copied on failure, InnerFieldValuePairs still finds the same
            // differences afterwards, so a retried save sends the same columns.
            if (bSucceeded) {
                if (((this.SqlType == ((ZenreTix.Data.SQL.SqlType)(0))) 
                            || (this.SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate))) {
                    // Copying the key is what ends the new state. Once the persisted key takes a
                    // nonzero current key, IsNew turns false and later saves build update pairs
                    // instead of a full insert.
                    this._persistedDashboardTileDefinitionId = this._currentDashboardTileDefinitionId;
                    this._persistedName = this._currentName;
                    this._persistedDescription = this._currentDescription;
                    this._persistedDefaultWidth = this._currentDefaultWidth;
                    this._persistedDefaultHeight = this._currentDefaultHeight;
                    this._persistedTileType = this._currentTileType;
                    this._persistedEntityType = this._currentEntityType;
                    this._persistedRegistered = this._currentRegistered;
                    this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
                    this._persistedUpdated = this._currentUpdated;
                    this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
                    this._persistedUpdatedCount = this._currentUpdatedCount;
                    this._persistedSelectionId = this._currentSelectionId;
                    this._persistedCurrencyMode = this._currentCurrencyMode;
                    this._persistedSortBy = this._currentSortBy;
                    this._persistedMeasure = this._currentMeasure;
                    this._persistedMeasureField = this._currentMeasureField;
                    this._persistedSecondarySelectionId = this._currentSecondarySelectionId;
                    this._persistedLayoutConfig = this._currentLayoutConfig;
                    this._persistedEntityName = this._currentEntityName;
                    this._persistedMeasureByField = this._currentMeasureByField;
                    this._persistedCurrencyCode = this._currentCurrencyCode;
                    this._persistedUsage = this._currentUsage;
                }
            }
            // The base handler runs after the copy, so anything it does already sees the row as
            // clean.
            await base.OnSavedAsync(bSucceeded);
        }
        
        /// <summary>
        /// Fields are passed by ref, so the validator may replace current values, for example by
        /// trimming or defaulting them, before they are saved.
        /// </summary>
        public override void Validate(RowValidator rowValidator) {
            // The key is validated too, and because it is passed by ref the validator can change
            // it. A changed current key on a loaded row makes InnerFieldValuePairs throw at the
            // next save.
            rowValidator.ValidateField(ref this._currentDashboardTileDefinitionId, _tableInfo.DashboardTileDefinitionId);
            rowValidator.ValidateField(ref this._currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref this._currentDescription, _tableInfo.Description);
            rowValidator.ValidateField(ref this._currentDefaultWidth, _tableInfo.DefaultWidth);
            rowValidator.ValidateField(ref this._currentDefaultHeight, _tableInfo.DefaultHeight);
            rowValidator.ValidateField(ref this._currentTileType, _tableInfo.TileType);
            rowValidator.ValidateField(ref this._currentEntityType, _tableInfo.EntityType);
            rowValidator.ValidateField(ref this._currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref this._currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref this._currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref this._currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref this._currentUpdatedCount, _tableInfo.UpdatedCount);
            rowValidator.ValidateField(ref this._currentSelectionId, _tableInfo.SelectionId);
            rowValidator.ValidateField(ref this._currentCurrencyMode, _tableInfo.CurrencyMode);
            rowValidator.ValidateField(ref this._currentSortBy, _tableInfo.SortBy);
            rowValidator.ValidateField(ref this._currentMeasure, _tableInfo.Measure);
            rowValidator.ValidateField(ref this._currentMeasureField, _tableInfo.MeasureField);
            rowValidator.ValidateField(ref this._currentSecondarySelectionId, _tableInfo.SecondarySelectionId);
            rowValidator.ValidateField(ref this._currentLayoutConfig, _tableInfo.LayoutConfig);
            rowValidator.ValidateField(ref this._currentEntityName, _tableInfo.EntityName);
            rowValidator.ValidateField(ref this._currentMeasureByField, _tableInfo.MeasureByField);
            rowValidator.ValidateField(ref this._currentCurrencyCode, _tableInfo.CurrencyCode);
            rowValidator.ValidateField(ref this._currentUsage, _tableInfo.Usage);
        }

        /// <summary>
        /// This is the synchronous twin of GetFromCustomSearchAsync. It calls the search's
        /// synchronous loader with no handler and no cancellation token.
        /// </summary>
        public static DashboardTileDefinitionRow GetFromCustomSearch(DashboardTileDefinitionRow.CustomSearch query) {
            return query.ToDashboardTileDefinitionRow();
        }

        /// <summary>
        /// A base for identifiers to DashboardTileDefinition table.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public abstract class DashboardTileDefinitionRowIdxBase : IdxBase<ZenreTix.CRM.Data.DashboardTileDefinitionTableInfo> {
            /// <summary>
            /// This conversion performs a synchronous database load whenever an index is used where
            /// a row is expected, so a plain assignment can block on I/O. A null index fails with
            /// NullReferenceException.
            /// </summary>
            public static implicit operator DashboardTileDefinitionRow(DashboardTileDefinitionRowIdxBase pThis)
            {
                return pThis.ToDashboardTileDefinitionRow();
            }

            /// <summary>
            /// Same as the row conversion, but it loads every matching row into a collection, again
            /// synchronously.
            /// </summary>
            public static implicit operator DashboardTileDefinitionRows(DashboardTileDefinitionRowIdxBase pThis)
            {
                return pThis.ToDashboardTileDefinitionRows();
            }

            
            /// <summary>
            /// Every index starts bound to the shared table info. Rows created from an index take
            /// the index's table info, so they bind to the same instance.
            /// </summary>
            protected DashboardTileDefinitionRowIdxBase() : 
                    base(ZenreTix.Data.TablesInfo.GetDashboardTileDefinitionTableInfo()) {
            }
            
            /// <summary>
            /// Create an identried to this table, please use the inherited TableInfo property instead.
            /// </summary>
            [System.ObsoleteAttribute("Use the inherited TableInfo property instead.")]
            public ZenreTix.CRM.Data.DashboardTileDefinitionTableInfo DashboardTileDefinitionTableInfo {
                // This returns the same object as the inherited TableInfo.
                get {
                    return this.TableInfo;
                }
            }

            /// <summary>
            /// Get the row from the DB (async).
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective=true)]
            public async System.Threading.Tasks.Task<DashboardTileDefinitionRow> ToDashboardTileDefinitionRowAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) {
                // A null handler loads the row without a custom load handler.
                return await this.ToDashboardTileDefinitionRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// Get the row from the DB (async).
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective=true)]
            public async System.Threading.Tasks.Task<DashboardTileDefinitionRow> ToDashboardTileDefinitionRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) {
                // The row is created through the class factory with this index, so the constructor
                // picks up this index's table info before loading.
                DashboardTileDefinitionRow result = ((DashboardTileDefinitionRow)(ZenreTix.Factory.ClassFactory.Create(typeof(DashboardTileDefinitionRow), this)));
                // Loading runs after construction, so the row is already bound to this index's
                // table info when its values arrive.
                await result.RowLoadAsync(handler, cancellationToken);
                return result;
            }

            /// <summary>
            /// Get multiple rows from the DB (async).
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective=true)]
            public async System.Threading.Tasks.Task<DashboardTileDefinitionRows> ToDashboardTileDefinitionRowsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) {
                // A null factory means the rows load without per-row handlers.
                return await this.ToDashboardTileDefinitionRowsAsync(null, cancellationToken);
            }

            /// <summary>
            /// Get multiple rows from the DB (async).
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective=true)]
            public async System.Threading.Tasks.Task<DashboardTileDefinitionRows> ToDashboardTileDefinitionRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) {
                // The rows collection takes this index as its query, so the same restriction that
                // selects one row here selects every matching row.
                DashboardTileDefinitionRows result = new DashboardTileDefinitionRows(this);
                await result.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return result;
            }

            /// <summary>
            /// Get the row from the DB.
            /// </summary>
            public DashboardTileDefinitionRow ToDashboardTileDefinitionRow() {
                // A null handler gives the same behaviour as the async overload without a handler,
                // but loads synchronously.
                return this.ToDashboardTileDefinitionRow(null);
            }
            
            /// <summary>
            /// Get the row from the DB.
            /// </summary>
            public DashboardTileDefinitionRow ToDashboardTileDefinitionRow(ITableRowLoadHandler handler) {
                // This is the same construction as in the async overload. Only the load call is
                // synchronous.
                DashboardTileDefinitionRow result = ((DashboardTileDefinitionRow)(ZenreTix.Factory.ClassFactory.Create(typeof(DashboardTileDefinitionRow), this)));
                result.RowLoad(handler);
                return result;
            }

            /// <summary>
            /// Get multiple rows from the DB.
            /// </summary>
            public DashboardTileDefinitionRows ToDashboardTileDefinitionRows() {
                // A null factory means the rows load without per-row handlers, synchronously.
                return this.ToDashboardTileDefinitionRows(null);
            }
            
            /// <summary>
            /// Get multiple rows from the DB.
            /// </summary>
            public DashboardTileDefinitionRows ToDashboardTileDefinitionRows(ITableRowLoadHandlerFactory tableRowHandlerFactory) {
                // This is the synchronous counterpart of the async rows loader and also passes
                // this index as the query.
                DashboardTileDefinitionRows result = new DashboardTileDefinitionRows(this);
                result.RowsLoad(tableRowHandlerFactory);
                return result;
            }
        }
        
        /// <summary>
        /// This identifier will retrieve the DashboardTileDefinition by a unique identifier.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public abstract class DashboardTileDefinitionRowIdx : DashboardTileDefinitionRowIdxBase {
            
            /// <summary>
            /// The constructor adds nothing of its own. Base construction binds the shared table
            /// info.
            /// </summary>
            protected DashboardTileDefinitionRowIdx() {
            }
        }
        
        /// <summary>
        /// The Idx identifier for the table is by the unique value of the primary key.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public class IdxDashboardTileDefinitionId : DashboardTileDefinitionRowIdx {
            
            /// <summary>
            /// This is set only in the constructor and never reassigned, so one index instance
            /// always targets the same key.
            /// </summary>
            private int _dashboardTileDefinitionId;

            public IdxDashboardTileDefinitionId(int dashboardTileDefinitionId) 
                    : 
                        base() {
                _dashboardTileDefinitionId = dashboardTileDefinitionId;
            }
            
            
            /// <summary>
            /// This puts the searched key into the current key field, so the row carries the
            /// requested id.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow) {
                DashboardTileDefinitionRow row = ((DashboardTileDefinitionRow)(baseRow));
                // Only the current key changes. On a new row the persisted key stays 0, so the row
                // is still new, becomes dirty unless the key is 0, and a later insert sends this
                // key.
                row._currentDashboardTileDefinitionId = this._dashboardTileDefinitionId;
            }
            
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction {
                get {
                    // For example, new IdxDashboardTileDefinitionId(42) yields a restriction that
                    // the key column equals a parameter holding 42. The column comes from this
                    // index's table info, so an aliased binding restricts the aliased column.
                    return TableInfo.DashboardTileDefinitionId.Equal(ZenreTix.Data.S.Parameter(_dashboardTileDefinitionId));
                }
            }
        }

        /// <summary>
        /// The custom search (used in query building).
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public sealed class CustomSearch : DashboardTileDefinitionRowIdx {
            
            /// <summary>
            /// This starts null, meaning no restriction has been set. RestrictionAnd and
            /// RestrictionOr treat null as empty and just store their argument.
            /// </summary>
            private ZenreTix.Data.SQL.Restriction _restriction;
            
            /// <summary>
            /// The order-by is created once in the constructor and never replaced, so orderings
            /// added through the OrderBy getter accumulate on the same object.
            /// </summary>
            private ZenreTix.Data.SQL.OrderBy _orderBy;

            public CustomSearch() : 
                    base() {
                // The order-by starts empty. Callers add ordering through the OrderBy getter,
                // since it has no setter.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }
            
            /// <summary>
            /// A custom search has no single key, so it has nothing to copy into the row.
            /// </summary>
            public override void UpdateRow(TableRowBase row) {
            }
            
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction {
                get {
                    // This returns whatever was last built or assigned, null included when nothing
                    // was added.
                    return _restriction;
                }
            }
            
            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy {
                get {
                    // This is the same object the public OrderBy getter hands out, so orderings
                    // added there reach the query.
                    return _orderBy;
                }
            }
            
            public ZenreTix.Data.SQL.Restriction Restriction {
                get {
                    return _restriction;
                }
                set {
                    // Assigning replaces the whole restriction and drops anything built by
                    // RestrictionAnd or RestrictionOr. Assigning null makes the next And or Or
                    // call start afresh.
                    _restriction = value;
                }
            }
            
            public ZenreTix.Data.SQL.OrderBy OrderBy {
                get {
                    // Callers change the ordering by calling members on this object, not by
                    // replacing it.
                    return _orderBy;
                }
            }
            
            /// <summary>
            /// The first call just stores the restriction. Later calls combine left to right, so
            /// RestrictionAnd(A), RestrictionAnd(B), RestrictionOr(C) yields (A And B) Or C.
            /// </summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide) {
                // The null test makes the first call a plain store, so the argument is never
                // combined with a missing restriction.
                if ((_restriction == null)) {
                    _restriction = rightHandSide;
                    return;
                }
                // The existing restriction is the left operand, which gives the left-to-right
                // grouping described above.
                _restriction = _restriction.And(rightHandSide);
            }
            
            /// <summary>
            /// This combines in the same order as RestrictionAnd: a first call only stores the
            /// restriction, later ones Or onto what is already there.
            /// </summary>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide) {
                if ((_restriction == null)) {
                    _restriction = rightHandSide;
                    return;
                }
                // With C already stored, RestrictionOr(D) followed by RestrictionAnd(E) yields (C
                // Or D) And E, since each call wraps everything built so far.
                _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
