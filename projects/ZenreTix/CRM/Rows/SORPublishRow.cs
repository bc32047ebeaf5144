/*
 * Holds one row of the SORPublish table as two sets of values: the persisted values, as last
 * loaded or saved, and the current values that the property setters change. Reads go through
 * per-field read rights from the sentry registered in the constructor, and a denied read returns
 * the type default. Writes demand a permission and a write right, then raise change events before
 * the value is stored. Rows come from CreateNew, from a reader through GetFromReader, or from an
 * Idx specification converted implicitly into a row. A save builds its values from
 * InnerFieldValuePairs, and OnSaved copies current into persisted when it succeeds.
 */
namespace ZenreTix.CRM.Rows
{
    #region Using
    using System;
    using System.Security.Principal;
    using System.Security.Permissions;

    using ZenreTix.Exceptions;
    using ZenreTix.CRM.Definition;
    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Globalization;
    using ZenreTix.CRM.Rows;
    using ZenreTix.CRM.Rows.Description;
    using ZenreTix.CRM.Security;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Diagnostics;
    using ZenreTix.Factory;
    using ZenreTix.Util;
    using ZenreTix.Collections;
    using ZenreTix.Security.Permissions;
    #endregion

    /// <summary>
    /// Each column is held twice, once in a _persisted field and once in a _current field. IsDirty,
    /// Reset, InnerFieldValuePairs, OnLoad, OnSaved and Validate all walk these pairs. A new column
    /// therefore needs a field in both sets and an entry in every switch and list in this class.
    /// </summary>
    public class SORPublishRow : TableRowBase
    {
        #region Member variables

        /// <summary>
        /// Table metadata that supplies the FieldInfo keys for rights checks, reader lookups and
        /// parameter collections. The constructor sets it, and OnLoad replaces it with whatever
        /// table info the load used, which matters for the == test in GetPersistedFieldValue.
        /// </summary>
        private SORPublishTableInfo _tableInfo;
        #region Fields
        /// <summary>
        /// Values as last read from the database or last saved successfully. Only OnLoad, OnSaved
        /// and SetRowAsNew change them, and a zero _persistedSORPublishId is the only thing that
        /// makes the row count as new.
        /// </summary>
        protected Int32 _persistedSORPublishId;
        protected Int32 _persistedSORTemplateId;
        /// <summary>
        /// Strings start as String.Empty and dates as DateTime.MinValue, the same values the
        /// getters return when a read is denied. Because both sets start out the same, a freshly
        /// created row compares equal field by field and IsDirty is false.
        /// </summary>
        protected String _persistedName = String.Empty;
        protected UInt32 _persistedNameResId;
        protected Int32 _persistedAssociateId;
        protected Int16 _persistedCCount;
        protected UInt32 _persistedDescriptionResId;
        protected Int32 _persistedDefaultLabelLayout;
        protected Int16 _persistedForceDefault;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected Int32 _persistedRegisteredAssociateId;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected Int32 _persistedUpdatedAssociateId;
        protected Int16 _persistedUpdatedCount;
        protected String _persistedDescription = String.Empty;
        protected Int16 _persistedIsBuiltIn;
        protected Int16 _persistedIsEdited;

        /// <summary>
        /// Working values edited through the properties and sent to the database by
        /// InnerFieldValuePairs. Reset copies the persisted set over them.
        /// </summary>
        protected Int32 _currentSORPublishId;
        protected Int32 _currentSORTemplateId;
        protected String _currentName = String.Empty;
        protected UInt32 _currentNameResId;
        protected Int32 _currentAssociateId;
        protected Int16 _currentCCount;
        protected UInt32 _currentDescriptionResId;
        protected Int32 _currentDefaultLabelLayout;
        protected Int16 _currentForceDefault;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected Int32 _currentRegisteredAssociateId;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected Int32 _currentUpdatedAssociateId;
        protected Int16 _currentUpdatedCount;
        protected String _currentDescription = String.Empty;
        protected Int16 _currentIsBuiltIn;
        protected Int16 _currentIsEdited;
        #endregion
        #region Events
        /// <summary>
        /// Per-field handlers, kept protected. The public add and remove accessors further down
        /// forward to these fields. Each setter raises its own handler after the general
        /// _onValueChange handler and before the new value is assigned.
        /// </summary>
        protected event OnFieldChange<Int32> _onSORTemplateIdChange;

        protected event OnFieldChange<String> _onNameChange;

        protected event OnFieldChange<UInt32> _onNameResIdChange;

        protected event OnFieldChange<Int32> _onAssociateIdChange;

        protected event OnFieldChange<Int16> _onCCountChange;

        protected event OnFieldChange<UInt32> _onDescriptionResIdChange;

        protected event OnFieldChange<Int32> _onDefaultLabelLayoutChange;

        protected event OnFieldChange<Int16> _onForceDefaultChange;

        protected event OnFieldChange<DateTime> _onRegisteredChange;

        protected event OnFieldChange<Int32> _onRegisteredAssociateIdChange;

        protected event OnFieldChange<DateTime> _onUpdatedChange;

        protected event OnFieldChange<Int32> _onUpdatedAssociateIdChange;

        protected event OnFieldChange<Int16> _onUpdatedCountChange;

        protected event OnFieldChange<String> _onDescriptionChange;

        protected event OnFieldChange<Int16> _onIsBuiltInChange;

        protected event OnFieldChange<Int16> _onIsEditedChange;

        #endregion
        #endregion

        #region Field access
        /// <summary>
        /// This makes it possible to query the properties of this object by a field constant.
        /// </summary>
        public override Object this[String fieldName]
        {
            // Each case returns the public property rather than the backing field, so read rights
            // apply here exactly as for a direct property read.
            get
            {
                // Names are matched without regard to case and with underscores removed, so
                // "SOR_Publish_Id", "SORPublishId" and "sorpublishid" all reach the same case. A
                // name that matches no column throws ArgumentException.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "sorpublishid":
                        // A field the user may not read comes back as its type default (0,
                        // String.Empty or DateTime.MinValue) instead of failing. Callers therefore
                        // cannot tell a denied read from a real zero or empty value.
                        return SORPublishId;
                    case "sortemplateid":
                        return SORTemplateId;
                    case "name":
                        return Name;
                    case "nameresid":
                        return NameResId;
                    case "associateid":
                        return AssociateId;
                    case "ccount":
                        return CCount;
                    case "descriptionresid":
                        return DescriptionResId;
                    case "defaultlabellayout":
                        return DefaultLabelLayout;
                    case "forcedefault":
                        return ForceDefault;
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
                    case "description":
                        return Description;
                    case "isbuiltin":
                        return IsBuiltIn;
                    case "isedited":
                        return IsEdited;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            // The setter uses the same name normalisation as the getter. Unknown names throw the
            // same ArgumentException.
            set
            {
                // The value must already have the field's exact CLR type, because it is unboxed
                // with a direct cast. For example, passing a boxed Int32 for ccount throws
                // InvalidCastException instead of converting.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "sorpublishid":
                        // Names that map to the primary key are always refused. The key changes
                        // only through SetPrimaryKey, IdxSORPublishId.UpdateRow, OnLoad, Reset,
                        // OnSaved or SetRowAsNew.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "sortemplateid":
                        // The assignment goes through the property setter, so the permission
                        // demand, the write-right check and both change events run just as for a
                        // direct property assignment.
                        SORTemplateId = (Int32)value;
                        break;
                    case "name":
                        Name = (String)value;
                        break;
                    case "nameresid":
                        NameResId = (UInt32)value;
                        break;
                    case "associateid":
                        AssociateId = (Int32)value;
                        break;
                    case "ccount":
                        CCount = (Int16)value;
                        break;
                    case "descriptionresid":
                        DescriptionResId = (UInt32)value;
                        break;
                    case "defaultlabellayout":
                        DefaultLabelLayout = (Int32)value;
                        break;
                    case "forcedefault":
                        ForceDefault = (Int16)value;
                        break;
                    case "registered":
                        Registered = (DateTime)value;
                        break;
                    case "registeredassociateid":
                        RegisteredAssociateId = (Int32)value;
                        break;
                    case "updated":
                        Updated = (DateTime)value;
                        break;
                    case "updatedassociateid":
                        UpdatedAssociateId = (Int32)value;
                        break;
                    case "updatedcount":
                        UpdatedCount = (Int16)value;
                        break;
                    case "description":
                        Description = (String)value;
                        break;
                    case "isbuiltin":
                        IsBuiltIn = (Int16)value;
                        break;
                    case "isedited":
                        IsEdited = (Int16)value;
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Uses the same name mapping and casts as the indexer setter. Every case routes through
        /// the property setters, so rights checks and events still apply on this path.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "sorpublishid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "sortemplateid":
                    SORTemplateId = (Int32)value;
                    break;
                case "name":
                    Name = (String)value;
                    break;
                case "nameresid":
                    NameResId = (UInt32)value;
                    break;
                case "associateid":
                    AssociateId = (Int32)value;
                    break;
                case "ccount":
                    CCount = (Int16)value;
                    break;
                case "descriptionresid":
                    DescriptionResId = (UInt32)value;
                    break;
                case "defaultlabellayout":
                    DefaultLabelLayout = (Int32)value;
                    break;
                case "forcedefault":
                    ForceDefault = (Int16)value;
                    break;
                case "registered":
                    Registered = (DateTime)value;
                    break;
                case "registeredassociateid":
                    RegisteredAssociateId = (Int32)value;
                    break;
                case "updated":
                    Updated = (DateTime)value;
                    break;
                case "updatedassociateid":
                    UpdatedAssociateId = (Int32)value;
                    break;
                case "updatedcount":
                    UpdatedCount = (Int16)value;
                    break;
                case "description":
                    Description = (String)value;
                    break;
                case "isbuiltin":
                    IsBuiltIn = (Int16)value;
                    break;
                case "isedited":
                    IsEdited = (Int16)value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the field value that was loaded from the database, regardless of changes done to the row after it was loaded.
        /// </summary>
        /// <param name="field">The field info.</param>
        /// <returns>The persisted value of the field.</returns>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // For a loaded row the field must belong to this row's own TableInfo, compared with
            // ==. For a new row, any table info that IsSameTable accepts will do. Any other field
            // falls through to the null below instead of throwing.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                // The values returned here come from the _persisted fields, so a row that has been
                // edited but not saved still reports what was loaded.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "sorpublishid":
                        // Without read right the result is the type default, as in the getters.
                        // Unlike the getters, nothing here lets IsSaving bypass the check.
                        return _sentries.FieldRight(_tableInfo.SORPublishId).CanDo(EFieldRight.Read) ? _persistedSORPublishId : 0;
                    case "sortemplateid":
                        return _sentries.FieldRight(_tableInfo.SORTemplateId).CanDo(EFieldRight.Read) ? _persistedSORTemplateId : 0;
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : String.Empty;
                    case "nameresid":
                        return _sentries.FieldRight(_tableInfo.NameResId).CanDo(EFieldRight.Read) ? _persistedNameResId : 0;
                    case "associateid":
                        return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read) ? _persistedAssociateId : 0;
                    case "ccount":
                        // The Int16 default is cast explicitly so that both branches are Int16 and
                        // the boxed result keeps the field's own type.
                        return _sentries.FieldRight(_tableInfo.CCount).CanDo(EFieldRight.Read) ? _persistedCCount : (Int16)0;
                    case "descriptionresid":
                        return _sentries.FieldRight(_tableInfo.DescriptionResId).CanDo(EFieldRight.Read) ? _persistedDescriptionResId : 0;
                    case "defaultlabellayout":
                        return _sentries.FieldRight(_tableInfo.DefaultLabelLayout).CanDo(EFieldRight.Read) ? _persistedDefaultLabelLayout : 0;
                    case "forcedefault":
                        return _sentries.FieldRight(_tableInfo.ForceDefault).CanDo(EFieldRight.Read) ? _persistedForceDefault : (Int16)0;
                    case "registered":
                        // A denied read of a date returns DateTime.MinValue, which is also the
                        // value of a new row's date that was never set.
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (Int16)0;
                    case "description":
                        return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) ? _persistedDescription : String.Empty;
                    case "isbuiltin":
                        return _sentries.FieldRight(_tableInfo.IsBuiltIn).CanDo(EFieldRight.Read) ? _persistedIsBuiltIn : (Int16)0;
                    case "isedited":
                        return _sentries.FieldRight(_tableInfo.IsEdited).CanDo(EFieldRight.Read) ? _persistedIsEdited : (Int16)0;
                    default:
                        // Reached only for a field of this table whose normalised name has no case
                        // above.
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            // Reached by a field of another table, or by a loaded row asked about a same-table
            // field that carries a different TableInfo instance.
            return null;
        }

        /// <summary>
        /// Indicates whether or not the persisted value of this field may be read for this row.
        /// </summary>
        /// <param name="field">The field we want to check.</param>
        /// <returns>True if the value of the field is known.</returns>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same table test as GetPersistedFieldValue, so the two methods agree on
            // which fields they handle.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "sorpublishid":
                        // True means GetPersistedFieldValue will return the stored value for this
                        // field. False means it would return only the type default.
                        return _sentries.FieldRight(_tableInfo.SORPublishId).CanDo(EFieldRight.Read);
                    case "sortemplateid":
                        return _sentries.FieldRight(_tableInfo.SORTemplateId).CanDo(EFieldRight.Read);
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                    case "nameresid":
                        return _sentries.FieldRight(_tableInfo.NameResId).CanDo(EFieldRight.Read);
                    case "associateid":
                        return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read);
                    case "ccount":
                        return _sentries.FieldRight(_tableInfo.CCount).CanDo(EFieldRight.Read);
                    case "descriptionresid":
                        return _sentries.FieldRight(_tableInfo.DescriptionResId).CanDo(EFieldRight.Read);
                    case "defaultlabellayout":
                        return _sentries.FieldRight(_tableInfo.DefaultLabelLayout).CanDo(EFieldRight.Read);
                    case "forcedefault":
                        return _sentries.FieldRight(_tableInfo.ForceDefault).CanDo(EFieldRight.Read);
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
                    case "description":
                        return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);
                    case "isbuiltin":
                        return _sentries.FieldRight(_tableInfo.IsBuiltIn).CanDo(EFieldRight.Read);
                    case "isedited":
                        return _sentries.FieldRight(_tableInfo.IsEdited).CanDo(EFieldRight.Read);
                }
            }
            // Reached by fields of other tables and also by an unknown name of this table. In that
            // case this method returns false, where GetPersistedFieldValue throws
            // ArgumentException.
            return false;
        }
        #endregion

        #region SORPublishRow
        /// <summary>
        /// Rows are normally created when set of rows of the same type are loaded from the database
        /// or the row is created by a call to CreateNew. In both cases the Idx method will be used
        /// to create the row.
        /// </summary>
        internal protected SORPublishRow(SORPublishRowIdxBase idx)
            : base(idx)
        {
            // With an Idx specification, the table info is taken from it, so the row shares the
            // specification's instance.
            if (idx != null)
            {
                _tableInfo = (SORPublishTableInfo)idx.TableInfo;
            }
            else
            {
                // Without a specification, the row uses the global SORPublish table info.
                _tableInfo = ZenreTix.Data.TablesInfo.GetSORPublishTableInfo();
            }
            // Every getter, setter and persisted-value check asks _sentries for field rights, so
            // the sentry for this table is registered while the row is being built.
            Sentry _sentry = Sentry.CreateSentry(_tableInfo);
            _sentries.Add(_sentry);
        }
        #endregion
        #region CreateNew
        /// <summary>
        /// Creates a new SORPublishRow containing all applicable meta data for this type.
        /// The ClassFactory class will be used, thereby returning the meta class
        /// specified when server was started or the default class.
        /// </summary>
        public static ZenreTix.CRM.Rows.SORPublishRow CreateNew()
        {
            // The factory's result is cast, so whatever type ClassFactory creates for
            // SORPublishRow must derive from it. No specification is passed, so the persisted key
            // stays 0 and the row is new.
            ZenreTix.CRM.Rows.SORPublishRow newRow = (SORPublishRow)ClassFactory.Create(typeof(SORPublishRow));
            // The finished row is handed to its own sentries collection once the instance exists.
            newRow.Sentries.AddLookup(newRow);
            return newRow;
        }
        #endregion
        #region GetFromReader/2
        /// <summary>
        /// This method is an alternative to Idx that can be used when loading a row from a reader.
        /// It creates the row itself.
        /// </summary>
        public static ZenreTix.CRM.Rows.SORPublishRow GetFromReader(SoDataReader reader, SORPublishTableInfo tableInfo)
        {
            // Starting from CreateNew gives the row the same factory type and sentry setup as any
            // new row.
            ZenreTix.CRM.Rows.SORPublishRow newRow = CreateNew();
            // If the reader holds null for the key column, the row is returned unloaded and new,
            // with every field at its initial value. Casting a null key in OnLoad would fail
            // instead.
            if (reader[tableInfo.SORPublishId] != null)
            {
                // The tableInfo passed in selects which reader columns are used for this row.
                newRow.Load(reader, tableInfo);
            }
            // The caller can check IsNew to see whether the reader actually held a row.
            return newRow;
        }
        #endregion

        /// <summary>
        /// The query is returned through SORPublishRowIdxBase's implicit conversion. That
        /// conversion calls ToSORPublishRow, which creates a row from the query and runs RowLoad on
        /// it.
        /// </summary>
        public static ZenreTix.CRM.Rows.SORPublishRow GetFromCustomSearch(ZenreTix.CRM.Rows.SORPublishRow.CustomSearch query)
        {
            return query;
        }

        /// <summary>
        /// The same implicit conversion applies here. The IdxSORPublishId built on this line
        /// becomes a row through ToSORPublishRow, so one call both builds the specification and
        /// runs RowLoad for that key.
        /// </summary>
        public static ZenreTix.CRM.Rows.SORPublishRow GetFromIdxSORPublishId(Int32 sORPublishId)
        {
            return new ZenreTix.CRM.Rows.SORPublishRow.IdxSORPublishId(sORPublishId);
        }
    
        /// <summary>
        /// See TableRowBase.TableInfo;
        /// </summary>
        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        #region SORPublishTableInfo
        /// <summary>
        /// Use this property to access the associated table info
        /// </summary>
        public SORPublishTableInfo SORPublishTableInfo
        {
            // Returns the same instance as TableInfo, typed as SORPublishTableInfo so callers can
            // reach the named FieldInfo members.
            get { return _tableInfo; }
        }
        #endregion
        #region SetDefaults
        /// <summary>
        /// Sets the default values of this row using the given strategy.
        /// </summary>
        public override void SetDefaults(DefaulterStrategy strategy)
        {
            RowDefaulter.SetDefaults(this, strategy);
        }
        #endregion	

        #region ToString
        /// <summary>
        /// Returns a string representation of this SORPublishRow. This is mostly useful while debugging or logging.
        /// </summary>
        public override String ToString()
        {
            // Example: a loaded, unchanged row with id 12, Name "Weekly" and an empty Description
            // gives "SORPublish (12) Weekly, ". After an edit it gives "SORPublish [Dirty] (12)
            // Weekly, ".
            string result = "SORPublish ";
            if (IsNew)
                result += "[New] ";
            if (IsDirty)
                result += "[Dirty] ";
            // SORPublishId has no read-right check, and Name and Description are read from their
            // backing fields, so ToString shows them even when read rights would hide them from
            // the getters.
            result += "(" + SORPublishId.ToString() + ") ";
            
            // Empty parts are skipped, but the separator after each part that is shown is kept, so
            // the result ends with ", " or a single space.
            if (_currentName != String.Empty)
                result += _currentName + ", ";
            if (_currentDescription != String.Empty)
                result += _currentDescription + ", ";
            return result;
        }
        #endregion				

        #region Primary key protected methods
        /// <summary>
        /// The parameter that represents the primary key of this row.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            // Built from the current key rather than the persisted one, so after SetPrimaryKey or
            // IdxSORPublishId.UpdateRow this returns the new value.
            get { return S.Parameter(Convert.ToInt32(_currentSORPublishId)); }
        }

        /// <summary>
        /// The TableInfo for the primary key of this row.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.SORPublishId; }
        }

        /// <summary>
        /// Indicates that the row is new -- that is, it has not been saved as a row in the database. This normally only used
        /// by the framework itsself.
        /// </summary>
        public override bool IsNew
        {
            // Only the persisted key decides. A row stays new after SetPrimaryKey until OnSaved
            // copies the key across. CreateNew and an empty reader row both leave it at 0, so
            // IsNew is true.
            get { return _persistedSORPublishId == 0; }
        }

        /// <summary>
        /// Indicates that the primary key of this row should be set to null. This 
        /// means the row will be regarded as new and a save operation will generate
        /// a new primary key for the row.
        /// </summary>
        public override void SetRowAsNew()
        {
            // Requires write right on the key field. If the demand fails, neither key is changed.
            _sentries.FieldRight(_tableInfo.SORPublishId).DemandRight(EFieldRight.Write);
            // A zero persisted key makes IsNew true. Because the current key becomes -1 and
            // differs from 0, IsDirty also becomes true, and the next InnerFieldValuePairs takes
            // the insert branch with every current value.
            _persistedSORPublishId = 0;
            _currentSORPublishId = -1;
        }
        #endregion

        #region IsDirty protected methods
        /// <summary>
        /// Indicates whether or not the row has been modified.
        /// </summary>
        /// <returns>True if the row has been modified</returns>
        public override bool IsDirty
        {
            get
            {
                // Plain comparisons of backing fields, with no rights check and no events; strings
                // compare by value. Example: after OnLoad both sets are equal, so the result is
                // false. Changing Name from "A" to "B" makes it true, and setting it back to "A"
                // makes it false again.
                return
                _currentSORPublishId != _persistedSORPublishId ||
                _currentSORTemplateId != _persistedSORTemplateId ||
                _currentName != _persistedName ||
                _currentNameResId != _persistedNameResId ||
                _currentAssociateId != _persistedAssociateId ||
                _currentCCount != _persistedCCount ||
                _currentDescriptionResId != _persistedDescriptionResId ||
                _currentDefaultLabelLayout != _persistedDefaultLabelLayout ||
                _currentForceDefault != _persistedForceDefault ||
                _currentRegistered != _persistedRegistered ||
                _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                _currentUpdated != _persistedUpdated ||
                _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                _currentUpdatedCount != _persistedUpdatedCount ||
                _currentDescription != _persistedDescription ||
                _currentIsBuiltIn != _persistedIsBuiltIn ||
                _currentIsEdited != _persistedIsEdited ||
                false;
            }
        }
        #endregion

        #region InnerFieldValue
        /// <summary>
        /// A collection with the fields and values that will be the result of the parameter
        /// to the update or insert statement we are about to execute.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // A fresh collection is built on every read, so each read reflects the field
                // values at that moment.
                ArgumentParameterCollection collect = new ArgumentParameterCollection();
                // Insert: every column is included whether or not it changed, so a new row writes
                // its whole current state, including the initial defaults.
                if (IsNew)
                {
                    // The current key is included as it stands. After SetRowAsNew it is -1, and
                    // after CreateNew it is 0.
                    collect[_tableInfo.SORPublishId] = S.Parameter(_currentSORPublishId);
                    collect[_tableInfo.SORTemplateId] = S.Parameter(_currentSORTemplateId);
                    collect[_tableInfo.Name] = S.Parameter(_currentName);
                    collect[_tableInfo.NameResId] = S.Parameter(_currentNameResId);
                    collect[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
                    // Int16 columns are widened to Int32 before being added. The UInt32 resource
                    // ids and all other columns go in with their own types.
                    collect[_tableInfo.CCount] = S.Parameter((Int32)_currentCCount);
                    collect[_tableInfo.DescriptionResId] = S.Parameter(_currentDescriptionResId);
                    collect[_tableInfo.DefaultLabelLayout] = S.Parameter(_currentDefaultLabelLayout);
                    collect[_tableInfo.ForceDefault] = S.Parameter((Int32)_currentForceDefault);
                    collect[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    collect[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    collect[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    collect[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    collect[_tableInfo.UpdatedCount] = S.Parameter((Int32)_currentUpdatedCount);
                    collect[_tableInfo.Description] = S.Parameter(_currentDescription);
                    collect[_tableInfo.IsBuiltIn] = S.Parameter((Int32)_currentIsBuiltIn);
                    collect[_tableInfo.IsEdited] = S.Parameter((Int32)_currentIsEdited);
                }
                else
                {
                    // Update: the current key must equal the persisted key, and
                    // InnerPrimaryKeyValue reads the current one. A mismatch throws before any
                    // parameter is added.
                    if (_currentSORPublishId != _persistedSORPublishId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. SORPublish.SORPublishId) should be the same for an SQL UPDATE command!");
                    
                    // Only changed columns are added. Example: if only Name went from "A" to "B",
                    // the collection holds the single Name entry. If nothing changed, it is empty.
                    if (_currentSORTemplateId != _persistedSORTemplateId)
                        collect[_tableInfo.SORTemplateId] = S.Parameter(_currentSORTemplateId);
                    if (_currentName != _persistedName)
                        collect[_tableInfo.Name] = S.Parameter(_currentName);
                    if (_currentNameResId != _persistedNameResId)
                        collect[_tableInfo.NameResId] = S.Parameter(_currentNameResId);
                    if (_currentAssociateId != _persistedAssociateId)
                        collect[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
                    if (_currentCCount != _persistedCCount)
                        collect[_tableInfo.CCount] = S.Parameter((Int32)_currentCCount);
                    if (_currentDescriptionResId != _persistedDescriptionResId)
                        collect[_tableInfo.DescriptionResId] = S.Parameter(_currentDescriptionResId);
                    if (_currentDefaultLabelLayout != _persistedDefaultLabelLayout)
                        collect[_tableInfo.DefaultLabelLayout] = S.Parameter(_currentDefaultLabelLayout);
                    if (_currentForceDefault != _persistedForceDefault)
                        collect[_tableInfo.ForceDefault] = S.Parameter((Int32)_currentForceDefault);
                    if (_currentRegistered != _persistedRegistered)
                        collect[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                        collect[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    if (_currentUpdated != _persistedUpdated)
                        collect[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                        collect[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                        collect[_tableInfo.UpdatedCount] = S.Parameter((Int32)_currentUpdatedCount);
                    if (_currentDescription != _persistedDescription)
                        collect[_tableInfo.Description] = S.Parameter(_currentDescription);
                    if (_currentIsBuiltIn != _persistedIsBuiltIn)
                        collect[_tableInfo.IsBuiltIn] = S.Parameter((Int32)_currentIsBuiltIn);
                    if (_currentIsEdited != _persistedIsEdited)
                        collect[_tableInfo.IsEdited] = S.Parameter((Int32)_currentIsEdited);
                }
                // The key itself is never part of the update collection. It is supplied separately
                // through InnerPrimaryKey and InnerPrimaryKeyValue.
                return collect;
            }
        }
        #endregion			

        #region Field/Relation properties/methods
        /// <summary>
        /// Gets the SORPublishId for this row. Primary key.
        /// </summary>
        public virtual Int32 SORPublishId
        {
            // Returns the current key with no read-right check, unlike every other property.
            get { return _currentSORPublishId; }
        }

        /// <summary>
        /// Gets or sets the SORTemplateId for this row. Foreign key to SORTemplate.SORTemplateId.
        /// </summary>
        public virtual Int32 SORTemplateId
        {
            // IsSaving bypasses the read right so the save path sees the real value. Otherwise a
            // user without read right gets 0.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.SORTemplateId).CanDo(EFieldRight.Read) ? _currentSORTemplateId : 0; }
            set
            {
                // The permission demand runs on every assignment, even one that changes nothing.
                SoStrongName.Permission.Demand();
                // An equal value returns silently, so reassigning the same value needs no write
                // right, fires no events and leaves IsDirty as it was.
                if (_currentSORTemplateId != value)
                {
                    // The write right is checked only for a real change. If it is refused, no
                    // event fires and the field keeps its old value.
                    _sentries.FieldRight(_tableInfo.SORTemplateId).DemandRight(EFieldRight.Write);
                    // The general handler runs first and the field-specific one second, both
                    // before assignment. Each receives the persisted, old current and new values.
                    // If a handler throws, the new value is not stored.
                    if (_onValueChange != null) _onValueChange(this, _tableInfo.SORTemplateId, _persistedSORTemplateId, _currentSORTemplateId, value);
                    if (_onSORTemplateIdChange != null) _onSORTemplateIdChange(this, _persistedSORTemplateId, _currentSORTemplateId, value);
                    _currentSORTemplateId = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the Name for this row. Standard name of this choice.
        /// </summary>
        public virtual String Name
        {
            // Returns String.Empty when unreadable, matching the field's initial value.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _currentName : String.Empty; }
            set
            {
                SoStrongName.Permission.Demand();
                // Comparison is by string value. Assigning null to an empty name counts as a
                // change and stores null, which then differs from an empty persisted name in
                // IsDirty.
                if (_currentName != value)
                {
                    _sentries.FieldRight(_tableInfo.Name).DemandRight(EFieldRight.Write);
                    if (_onValueChange != null) _onValueChange(this, _tableInfo.Name, _persistedName, _currentName, value);
                    if (_onNameChange != null) _onNameChange(this, _persistedName, _currentName, value);
                    _currentName = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the NameResId for this row. NameResId.
        /// </summary>
        public virtual UInt32 NameResId
        {
            // Unsigned resource id. A denied read returns 0, the same as an id never set.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.NameResId).CanDo(EFieldRight.Read) ? _currentNameResId : 0; }
            set
            {
                SoStrongName.Permission.Demand();
                if (_currentNameResId != value)
                {
                    _sentries.FieldRight(_tableInfo.NameResId).DemandRight(EFieldRight.Write);
                    if (_onValueChange != null) _onValueChange(this, _tableInfo.NameResId, _persistedNameResId, _currentNameResId, value);
                    if (_onNameResIdChange != null) _onNameResIdChange(this, _persistedNameResId, _currentNameResId, value);
                    _currentNameResId = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the AssociateId for this row. Foreign key to Associate.AssociateId.
        /// </summary>
        public virtual Int32 AssociateId
        {
            // Follows the same pattern as SORTemplateId: IsSaving or read right decides between
            // the stored value and 0.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read) ? _currentAssociateId : 0; }
            set
            {
                SoStrongName.Permission.Demand();
                if (_currentAssociateId != value)
                {
                    _sentries.FieldRight(_tableInfo.AssociateId).DemandRight(EFieldRight.Write);
                    if (_onValueChange != null) _onValueChange(this, _tableInfo.AssociateId, _persistedAssociateId, _currentAssociateId, value);
                    if (_onAssociateIdChange != null) _onAssociateIdChange(this, _persistedAssociateId, _currentAssociateId, value);
                    _currentAssociateId = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the CCount for this row.
        /// </summary>
        public virtual Int16 CCount
        {
            // The default is cast to Int16 so that both branches of the conditional have the
            // property's type.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.CCount).CanDo(EFieldRight.Read) ? _currentCCount : (Int16)0; }
            set
            {
                SoStrongName.Permission.Demand();
                if (_currentCCount != value)
                {
                    _sentries.FieldRight(_tableInfo.CCount).DemandRight(EFieldRight.Write);
                    if (_onValueChange != null) _onValueChange(this, _tableInfo.CCount, _persistedCCount, _currentCCount, value);
                    if (_onCCountChange != null) _onCCountChange(this, _persistedCCount, _currentCCount, value);
                    _currentCCount = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the DescriptionResId for this row. DescriptionResId.
        /// </summary>
        public virtual UInt32 DescriptionResId
        {
            // Same read and write pattern as NameResId, for the description's resource id.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.DescriptionResId).CanDo(EFieldRight.Read) ? _currentDescriptionResId : 0; }
            set
            {
                SoStrongName.Permission.Demand();
                if (_currentDescriptionResId != value)
                {
                    _sentries.FieldRight(_tableInfo.DescriptionResId).DemandRight(EFieldRight.Write);
                    if (_onValueChange != null) _onValueChange(this, _tableInfo.DescriptionResId, _persistedDescriptionResId, _currentDescriptionResId, value);
                    if (_onDescriptionResIdChange != null) _onDescriptionResIdChange(this, _persistedDescriptionResId, _currentDescriptionResId, value);
                    _currentDescriptionResId = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the DefaultLabelLayout for this row.
        /// </summary>
        public virtual Int32 DefaultLabelLayout
        {
            // Int32 value with the standard pattern: 0 when unreadable outside a save.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.DefaultLabelLayout).CanDo(EFieldRight.Read) ? _currentDefaultLabelLayout : 0; }
            set
            {
                SoStrongName.Permission.Demand();
                if (_currentDefaultLabelLayout != value)
                {
                    _sentries.FieldRight(_tableInfo.DefaultLabelLayout).DemandRight(EFieldRight.Write);
                    if (_onValueChange != null) _onValueChange(this, _tableInfo.DefaultLabelLayout, _persistedDefaultLabelLayout, _currentDefaultLabelLayout, value);
                    if (_onDefaultLabelLayoutChange != null) _onDefaultLabelLayoutChange(this, _persistedDefaultLabelLayout, _currentDefaultLabelLayout, value);
                    _currentDefaultLabelLayout = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the ForceDefault for this row.
        /// </summary>
        public virtual Int16 ForceDefault
        {
            // Int16 value held as a number, not a bool; any Int16 value is accepted and stored.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.ForceDefault).CanDo(EFieldRight.Read) ? _currentForceDefault : (Int16)0; }
            set
            {
                SoStrongName.Permission.Demand();
                if (_currentForceDefault != value)
                {
                    _sentries.FieldRight(_tableInfo.ForceDefault).DemandRight(EFieldRight.Write);
                    if (_onValueChange != null) _onValueChange(this, _tableInfo.ForceDefault, _persistedForceDefault, _currentForceDefault, value);
                    if (_onForceDefaultChange != null) _onForceDefaultChange(this, _persistedForceDefault, _currentForceDefault, value);
                    _currentForceDefault = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the Registered for this row. Date/time of record being created.
        /// </summary>
        public virtual DateTime Registered
        {
            // An unreadable date returns DateTime.MinValue, which is also the initial value, so a
            // denied read and a date never set look the same.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _currentRegistered : DateTime.MinValue; }
            set
            {
                SoStrongName.Permission.Demand();
                if (_currentRegistered != value)
                {
                    _sentries.FieldRight(_tableInfo.Registered).DemandRight(EFieldRight.Write);
                    if (_onValueChange != null) _onValueChange(this, _tableInfo.Registered, _persistedRegistered, _currentRegistered, value);
                    if (_onRegisteredChange != null) _onRegisteredChange(this, _persistedRegistered, _currentRegistered, value);
                    _currentRegistered = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the RegisteredAssociateId for this row. Foreign key to Associate.AssociateId.
        /// </summary>
        public virtual Int32 RegisteredAssociateId
        {
            // Returns 0 when unreadable, the same as an unset id.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _currentRegisteredAssociateId : 0; }
            set
            {
                SoStrongName.Permission.Demand();
                if (_currentRegisteredAssociateId != value)
                {
                    _sentries.FieldRight(_tableInfo.RegisteredAssociateId).DemandRight(EFieldRight.Write);
                    if (_onValueChange != null) _onValueChange(this, _tableInfo.RegisteredAssociateId, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
                    if (_onRegisteredAssociateIdChange != null) _onRegisteredAssociateIdChange(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
                    _currentRegisteredAssociateId = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the Updated for this row. Date/time of last modify.
        /// </summary>
        public virtual DateTime Updated
        {
            // Nothing in this class sets this date on save; it changes only when assigned, loaded
            // or reset.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _currentUpdated : DateTime.MinValue; }
            set
            {
                SoStrongName.Permission.Demand();
                if (_currentUpdated != value)
                {
                    _sentries.FieldRight(_tableInfo.Updated).DemandRight(EFieldRight.Write);
                    if (_onValueChange != null) _onValueChange(this, _tableInfo.Updated, _persistedUpdated, _currentUpdated, value);
                    if (_onUpdatedChange != null) _onUpdatedChange(this, _persistedUpdated, _currentUpdated, value);
                    _currentUpdated = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the UpdatedAssociateId for this row. Foreign key to Associate.AssociateId.
        /// </summary>
        public virtual Int32 UpdatedAssociateId
        {
            // Same pattern as RegisteredAssociateId; nothing here sets it automatically.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _currentUpdatedAssociateId : 0; }
            set
            {
                SoStrongName.Permission.Demand();
                if (_currentUpdatedAssociateId != value)
                {
                    _sentries.FieldRight(_tableInfo.UpdatedAssociateId).DemandRight(EFieldRight.Write);
                    if (_onValueChange != null) _onValueChange(this, _tableInfo.UpdatedAssociateId, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
                    if (_onUpdatedAssociateIdChange != null) _onUpdatedAssociateIdChange(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
                    _currentUpdatedAssociateId = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the UpdatedCount for this row. Updated count.
        /// </summary>
        public virtual Int16 UpdatedCount
        {
            // Nothing in this class increments this count. It changes only by assignment, load,
            // reset or validation.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _currentUpdatedCount : (Int16)0; }
            set
            {
                SoStrongName.Permission.Demand();
                if (_currentUpdatedCount != value)
                {
                    _sentries.FieldRight(_tableInfo.UpdatedCount).DemandRight(EFieldRight.Write);
                    if (_onValueChange != null) _onValueChange(this, _tableInfo.UpdatedCount, _persistedUpdatedCount, _currentUpdatedCount, value);
                    if (_onUpdatedCountChange != null) _onUpdatedCountChange(this, _persistedUpdatedCount, _currentUpdatedCount, value);
                    _currentUpdatedCount = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the Description for this row. Standard description optionally used
        /// </summary>
        public virtual String Description
        {
            // As with Name, an unreadable value reads as String.Empty, and assigning null is
            // stored as a change.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) ? _currentDescription : String.Empty; }
            set
            {
                SoStrongName.Permission.Demand();
                if (_currentDescription != value)
                {
                    _sentries.FieldRight(_tableInfo.Description).DemandRight(EFieldRight.Write);
                    if (_onValueChange != null) _onValueChange(this, _tableInfo.Description, _persistedDescription, _currentDescription, value);
                    if (_onDescriptionChange != null) _onDescriptionChange(this, _persistedDescription, _currentDescription, value);
                    _currentDescription = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the IsBuiltIn for this row.
        /// </summary>
        public virtual Int16 IsBuiltIn
        {
            // An Int16 flag column. The setter places no limit on the value.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.IsBuiltIn).CanDo(EFieldRight.Read) ? _currentIsBuiltIn : (Int16)0; }
            set
            {
                SoStrongName.Permission.Demand();
                if (_currentIsBuiltIn != value)
                {
                    _sentries.FieldRight(_tableInfo.IsBuiltIn).DemandRight(EFieldRight.Write);
                    if (_onValueChange != null) _onValueChange(this, _tableInfo.IsBuiltIn, _persistedIsBuiltIn, _currentIsBuiltIn, value);
                    if (_onIsBuiltInChange != null) _onIsBuiltInChange(this, _persistedIsBuiltIn, _currentIsBuiltIn, value);
                    _currentIsBuiltIn = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the IsEdited for this row.
        /// </summary>
        public virtual Int16 IsEdited
        {
            // Same as IsBuiltIn: any Int16 value passes through the setter.
            get { return IsSaving || _sentries.FieldRight(_tableInfo.IsEdited).CanDo(EFieldRight.Read) ? _currentIsEdited : (Int16)0; }
            set
            {
                SoStrongName.Permission.Demand();
                if (_currentIsEdited != value)
                {
                    _sentries.FieldRight(_tableInfo.IsEdited).DemandRight(EFieldRight.Write);
                    if (_onValueChange != null) _onValueChange(this, _tableInfo.IsEdited, _persistedIsEdited, _currentIsEdited, value);
                    if (_onIsEditedChange != null) _onIsEditedChange(this, _persistedIsEdited, _currentIsEdited, value);
                    _currentIsEdited = value;
                }
            }
        }


        #region SORTemplateId events
        /// <summary>
        /// Public wrappers let callers subscribe to the protected delegate field. Add and remove
        /// just combine delegates, so a handler added twice runs twice.
        /// </summary>
        public event OnFieldChange<Int32> OnSORTemplateIdChange
        {
            add { _onSORTemplateIdChange += value; }
            remove { _onSORTemplateIdChange -= value; }
        }
        #endregion
        #region Name events
        /// <summary>
        /// Raised by the Name setter with String values; the old or new value may be null.
        /// </summary>
        public event OnFieldChange<String> OnNameChange
        {
            add { _onNameChange += value; }
            remove { _onNameChange -= value; }
        }
        #endregion
        #region NameResId events
        public event OnFieldChange<UInt32> OnNameResIdChange
        {
            add { _onNameResIdChange += value; }
            remove { _onNameResIdChange -= value; }
        }
        #endregion
        #region AssociateId events
        public event OnFieldChange<Int32> OnAssociateIdChange
        {
            add { _onAssociateIdChange += value; }
            remove { _onAssociateIdChange -= value; }
        }
        #endregion
        #region CCount events
        public event OnFieldChange<Int16> OnCCountChange
        {
            add { _onCCountChange += value; }
            remove { _onCCountChange -= value; }
        }
        #endregion
        #region DescriptionResId events
        public event OnFieldChange<UInt32> OnDescriptionResIdChange
        {
            add { _onDescriptionResIdChange += value; }
            remove { _onDescriptionResIdChange -= value; }
        }
        #endregion
        #region DefaultLabelLayout events
        public event OnFieldChange<Int32> OnDefaultLabelLayoutChange
        {
            add { _onDefaultLabelLayoutChange += value; }
            remove { _onDefaultLabelLayoutChange -= value; }
        }
        #endregion
        #region ForceDefault events
        public event OnFieldChange<Int16> OnForceDefaultChange
        {
            add { _onForceDefaultChange += value; }
            remove { _onForceDefaultChange -= value; }
        }
        #endregion
        #region Registered events
        public event OnFieldChange<DateTime> OnRegisteredChange
        {
            add { _onRegisteredChange += value; }
            remove { _onRegisteredChange -= value; }
        }
        #endregion
        #region RegisteredAssociateId events
        public event OnFieldChange<Int32> OnRegisteredAssociateIdChange
        {
            add { _onRegisteredAssociateIdChange += value; }
            remove { _onRegisteredAssociateIdChange -= value; }
        }
        #endregion
        #region Updated events
        public event OnFieldChange<DateTime> OnUpdatedChange
        {
            add { _onUpdatedChange += value; }
            remove { _onUpdatedChange -= value; }
        }
        #endregion
        #region UpdatedAssociateId events
        public event OnFieldChange<Int32> OnUpdatedAssociateIdChange
        {
            add { _onUpdatedAssociateIdChange += value; }
            remove { _onUpdatedAssociateIdChange -= value; }
        }
        #endregion
        #region UpdatedCount events
        public event OnFieldChange<Int16> OnUpdatedCountChange
        {
            add { _onUpdatedCountChange += value; }
            remove { _onUpdatedCountChange -= value; }
        }
        #endregion
        #region Description events
        public event OnFieldChange<String> OnDescriptionChange
        {
            add { _onDescriptionChange += value; }
            remove { _onDescriptionChange -= value; }
        }
        #endregion
        #region IsBuiltIn events
        public event OnFieldChange<Int16> OnIsBuiltInChange
        {
            add { _onIsBuiltInChange += value; }
            remove { _onIsBuiltInChange -= value; }
        }
        #endregion
        #region IsEdited events
        public event OnFieldChange<Int16> OnIsEditedChange
        {
            add { _onIsEditedChange += value; }
            remove { _onIsEditedChange -= value; }
        }
        #endregion

        #endregion

        #region Protected methods
        /// <summary>
        /// Discards unsaved edits by copying every persisted value, the key included, over the
        /// current one. It bypasses the setters, so no events, permission demands or rights checks
        /// happen. Afterwards IsDirty is false.
        /// </summary>
        protected override void Reset()
        {
            _currentSORPublishId = _persistedSORPublishId;
            _currentSORTemplateId = _persistedSORTemplateId;
            _currentName = _persistedName;
            _currentNameResId = _persistedNameResId;
            _currentAssociateId = _persistedAssociateId;
            _currentCCount = _persistedCCount;
            _currentDescriptionResId = _persistedDescriptionResId;
            _currentDefaultLabelLayout = _persistedDefaultLabelLayout;
            _currentForceDefault = _persistedForceDefault;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
            _currentDescription = _persistedDescription;
            _currentIsBuiltIn = _persistedIsBuiltIn;
            _currentIsEdited = _persistedIsEdited;
        }

        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The table info used for this load replaces the one set at construction. Later
            // FieldInfo lookups and the == test in GetPersistedFieldValue use this instance.
            _tableInfo = (SORPublishTableInfo)tableInfo;
            // Each column is unboxed or cast directly, so the reader must deliver exactly these
            // types. A null in a value-type column throws NullReferenceException, and a different
            // type throws InvalidCastException.
            _persistedSORPublishId = (Int32)reader[_tableInfo.SORPublishId];
            _persistedSORTemplateId = (Int32)reader[_tableInfo.SORTemplateId];
            // A null string column is stored as null, not String.Empty.
            _persistedName = (String)reader[_tableInfo.Name];
            _persistedNameResId = (UInt32)reader[_tableInfo.NameResId];
            _persistedAssociateId = (Int32)reader[_tableInfo.AssociateId];
            _persistedCCount = (Int16)reader[_tableInfo.CCount];
            _persistedDescriptionResId = (UInt32)reader[_tableInfo.DescriptionResId];
            _persistedDefaultLabelLayout = (Int32)reader[_tableInfo.DefaultLabelLayout];
            _persistedForceDefault = (Int16)reader[_tableInfo.ForceDefault];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (Int32)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (Int32)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (Int16)reader[_tableInfo.UpdatedCount];
            _persistedDescription = (String)reader[_tableInfo.Description];
            _persistedIsBuiltIn = (Int16)reader[_tableInfo.IsBuiltIn];
            _persistedIsEdited = (Int16)reader[_tableInfo.IsEdited];

            // Copying into the current set last leaves the freshly loaded row clean, with IsDirty
            // false.
            Reset();
        }

        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key changes; the persisted key stays 0 until OnSaved. Example:
            // after key 57 is assigned, SORPublishId returns 57 but IsNew stays true until a
            // successful save.
            _currentSORPublishId = primaryKey;
        }

        protected override void OnSave(BatchSave batchSave)
        {
            base.OnSave(batchSave);
        }

        protected override void OnSaved(Boolean bSucceeded)
        {
            // On failure nothing is copied, so the row keeps its edits and stays dirty.
            if (bSucceeded)
            {
                // Only inserts and updates copy values. Any other SqlType leaves both sets as they
                // were.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    // Copying the key makes IsNew false after a successful insert, and copying
                    // every field makes IsDirty false.
                    _persistedSORPublishId = _currentSORPublishId;
                    _persistedSORTemplateId = _currentSORTemplateId;
                    _persistedName = _currentName;
                    _persistedNameResId = _currentNameResId;
                    _persistedAssociateId = _currentAssociateId;
                    _persistedCCount = _currentCCount;
                    _persistedDescriptionResId = _currentDescriptionResId;
                    _persistedDefaultLabelLayout = _currentDefaultLabelLayout;
                    _persistedForceDefault = _currentForceDefault;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                    _persistedDescription = _currentDescription;
                    _persistedIsBuiltIn = _currentIsBuiltIn;
                    _persistedIsEdited = _currentIsEdited;
                }
            }
            // The base call runs whether or not the save succeeded, after this row's own state has
            // been updated.
            base.OnSaved(bSucceeded);
        }

        public override void Validate(RowValidator rowValidator)
        {
            // Fields are passed by ref, so the validator can change current values directly. That
            // bypasses the setters, so such changes fire no events and need no rights.
            rowValidator.ValidateField(ref _currentSORPublishId, _tableInfo.SORPublishId);
            rowValidator.ValidateField(ref _currentSORTemplateId, _tableInfo.SORTemplateId);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentNameResId, _tableInfo.NameResId);
            rowValidator.ValidateField(ref _currentAssociateId, _tableInfo.AssociateId);
            rowValidator.ValidateField(ref _currentCCount, _tableInfo.CCount);
            rowValidator.ValidateField(ref _currentDescriptionResId, _tableInfo.DescriptionResId);
            rowValidator.ValidateField(ref _currentDefaultLabelLayout, _tableInfo.DefaultLabelLayout);
            rowValidator.ValidateField(ref _currentForceDefault, _tableInfo.ForceDefault);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
            // Strings are passed by ref as well, so the validator may replace the reference, for
            // example with a trimmed or emptied value.
            rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
            rowValidator.ValidateField(ref _currentIsBuiltIn, _tableInfo.IsBuiltIn);
            rowValidator.ValidateField(ref _currentIsEdited, _tableInfo.IsEdited);
        }
        #endregion

        #region Idx constructor authors
        /// <summary>
        /// This class will act as a replacement for the corresponding SORPublishRow constructor.
        /// </summary>
        public abstract class SORPublishRowIdxBase : IdxBase<SORPublishTableInfo>
        {
            /// <summary>
            /// Every specification binds to the global SORPublish table info when it is
            /// constructed. The row constructor then takes that table info from the specification.
            /// </summary>
            protected SORPublishRowIdxBase()
                : base(ZenreTix.Data.TablesInfo.GetSORPublishTableInfo())
            {
            }

            /// <summary>
            /// Returns the same object as the inherited TableInfo.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public SORPublishTableInfo SORPublishTableInfo { get { return base.TableInfo; } }

            /// <summary>
            /// Creates a SORPublishRow from this specification without a load handler.
            /// </summary>
            public SORPublishRow ToSORPublishRow()
            {
                // Equivalent to passing a null load handler.
                return ToSORPublishRow(null);
            }

            /// <summary>
            /// Creates a SORPublishRow from this specification and loads it using the given handler.
            /// </summary>
            public SORPublishRow ToSORPublishRow(ITableRowLoadHandler handler)
            {
                // Asserts the same permission object that every property setter demands, before
                // the row is created and loaded.
                SoStrongName.Permission.Assert();
                // The specification itself is passed to the factory along with the type. The row
                // constructor above takes its table info from a specification when one is given.
                SORPublishRow row = (SORPublishRow)ClassFactory.Create(typeof(SORPublishRow), this);
                // The row is loaded through RowLoad before it is returned, using the handler,
                // which may be null.
                row.RowLoad(handler);
                return row;
            }

            /// <summary>
            /// Creates a new SORPublishRow using the current SORPublishRow constructor specification.
            /// </summary>
            public static implicit operator SORPublishRow(SORPublishRowIdxBase pThis)
            {
                // Lets code write SORPublishRow row = new IdxSORPublishId(5). Each conversion
                // creates and loads a new row, so converting the same specification twice gives
                // two separate rows.
                return pThis.ToSORPublishRow();
            }

            /// <summary>
            /// Creates a SORPublishRows collection from this specification without a load handler factory.
            /// </summary>
            public SORPublishRows ToSORPublishRows()
            {
                // Equivalent to passing a null handler factory.
                return ToSORPublishRows(null);
            }

            public SORPublishRows ToSORPublishRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                // Asserts the setters' permission here too, before the collection is created.
                SoStrongName.Permission.Assert();
                // Like ToSORPublishRow, but the factory receives the specification and the handler
                // factory and builds a SORPublishRows collection.
                return (SORPublishRows)ClassFactory.Create(typeof(SORPublishRows), this, tableRowHandlerFactory);
            }

            /// <summary>
            /// Creates a new SORPublishRows collection using the current SORPublishRow constructor specification.
            /// </summary>
            public static implicit operator SORPublishRows(SORPublishRowIdxBase pThis)
            {
                // Mirrors the row conversion: assigning a specification to a SORPublishRows
                // variable builds a new collection each time.
                return pThis.ToSORPublishRows();
            }
        }
        #endregion
            
        #region SORPublishRowIdx
        /// <summary>
        /// This class serves as a placeholder for the different IdxXXXX classes that 
        /// represents different ways of initializing a SORPublishRow.
        /// </summary>
        public abstract class SORPublishRowIdx : SORPublishRowIdxBase
        {
            protected SORPublishRowIdx()
            {
            }
        }

        #endregion
        #region IdxSORPublishId
        /// <summary>
        /// Initializes a SORPublishRow by its primary key.
        /// </summary>
        public class IdxSORPublishId : SORPublishRowIdx
        {
            /// <summary>
            /// The key to search for, fixed at construction.
            /// </summary>
            private Int32 _sORPublishId;

            /// <summary>
            /// This constructs a new IdxSORPublishId initializer for SORPublishRows
            /// </summary>
            ///
            /// <param name="sORPublishId"><see cref="ZenreTix.CRM.Rows.SORPublishRow.SORPublishId"> </see></param>
            public IdxSORPublishId(Int32 sORPublishId)
                : base()
            {
                _sORPublishId = sORPublishId;
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                SORPublishRow row = (SORPublishRow)baseRow;
                // Sets the current key directly, through the nested class's access to the
                // protected field, with no rights check. The persisted key is left as it is.
                row._currentSORPublishId = _sORPublishId;
            }
    
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Restricts the query to SORPublishId equal to the stored key. Example:
                    // IdxSORPublishId(42) restricts it to SORPublishId 42.
                    return this.TableInfo.SORPublishId.Equal(S.Parameter(_sORPublishId));
                }
            }
        }
        #endregion
        #region CustomSearch
        /// <summary>
        /// This class might be used as a special kind of query builder with a free restriction and order by.
        /// </summary>
        public sealed class CustomSearch : SORPublishRowIdx
        {
            /// <summary>
            /// Null until set, meaning no restriction has been given.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Constructs a new CustomSearch instance with an empty order by.
            /// </summary>
            public CustomSearch()
                : base()
            {
                // The order by starts empty and has no setter. Callers add sort terms to this same
                // object instead of replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Deliberately empty, so a row built from a custom search takes nothing from the
            /// search object itself.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                // May be null when no restriction has been set or combined.
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            public Restriction Restriction
            {
                get { return _restriction; }
                // Replaces any restriction built so far with RestrictionAnd or RestrictionOr, and
                // may set it back to null.
                set { _restriction = value; }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Combines the given restriction with the current one using AND. If there is no current restriction, the given one is used.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // Example: starting empty, RestrictionAnd(a) stores a, and a later
                // RestrictionAnd(b) stores a.And(b). A following RestrictionOr(c) gives
                // (a.And(b)).Or(c), so calls group from left to right.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Combines the given restriction with the current one using OR. If there is no current restriction, the given one is used.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Uses the same null handling as RestrictionAnd, so the first call with either
                // method just stores its argument.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
        #endregion
    }
}
