/*
 * Maps one row of the screen definition table to an object that keeps two copies of every column:
 * the values last read from or written to the database, and the values being edited. Index objects
 * (a primary key lookup or a custom restriction with ordering) create the row through the class
 * factory and ask it to load. Loading fills the persisted copy from a data reader and then copies
 * it into the current copy. Setters touch only the current copy, so dirtiness and the save
 * arguments come from comparing the two copies. After a successful insert or update, the current
 * values are copied back into the persisted ones, and a persisted key of zero marks a row as new.
 */
using System;
using System.ComponentModel;

using ZenreTix.Exceptions;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Requests;
using ZenreTix.CRM.Data;

/*---------------------------------------
   This file has been auto-generated!
  ---------------------------------------*/

#pragma warning disable CS1591 // No XML comments requirement for auto generated code

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Maintainability",
        "CA1506:Avoid excessive class coupling",
        Justification = "This class is auto-generated and cannot be changed")]
    public class ScreenDefinitionRow : TableRowBase
    {
        /// <summary>
        /// Column metadata used for every field lookup and permission check; set by the constructor
        /// and replaced in OnLoad by whatever table info the reader was loaded with.
        /// </summary>
        ScreenDefinitionTableInfo _tableInfo;

        /// <summary>
        /// Persisted copy: values as last loaded or saved. A persisted key of 0 is what makes IsNew
        /// true, and the non-zero initializers (HierarchyId -1, WarnOnNavigate 1) are the same
        /// values GetPersistedFieldValue returns when reading is denied.
        /// </summary>
        protected int _persistedScreenDefinitionId;
        protected string _persistedName = String.Empty;
        protected string _persistedIdString = String.Empty;
        protected int _persistedHierarchyId = -1;
        protected string _persistedScreenKey = String.Empty;
        protected short _persistedLayoutModel;
        protected string _persistedLoadScriptBody = String.Empty;
        protected string _persistedLoadPostCgiScriptBody = String.Empty;
        protected string _persistedLoadFinalScriptBody = String.Empty;
        protected string _persistedCreationScript = String.Empty;
        protected short _persistedWarnOnNavigate = 1;
        protected string _persistedDescription = String.Empty;
        protected short _persistedAutosave;

        /// <summary>
        /// Current copy: the edited values. Their initializers equal the persisted ones, so a
        /// freshly created row reports IsNew true but IsDirty false until some field is changed.
        /// </summary>
        protected int _currentScreenDefinitionId;
        protected string _currentName = String.Empty;
        protected string _currentIdString = String.Empty;
        protected int _currentHierarchyId = -1;
        protected string _currentScreenKey = String.Empty;
        protected short _currentLayoutModel;
        protected string _currentLoadScriptBody = String.Empty;
        protected string _currentLoadPostCgiScriptBody = String.Empty;
        protected string _currentLoadFinalScriptBody = String.Empty;
        protected string _currentCreationScript = String.Empty;
        protected short _currentWarnOnNavigate = 1;
        protected string _currentDescription = String.Empty;
        protected short _currentAutosave;


        /// <summary>
        /// When an index is given, its TableInfo instance is reused so the row and the query that
        /// loads it share the same metadata; without one, the shared screen definition table info
        /// is fetched.
        /// </summary>
        protected internal ScreenDefinitionRow(ScreenDefinitionRowIdxBase idx)
          : base(idx)
        {
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetScreenDefinitionTableInfo();
            }
        }

        #region Factory methods

        /// <summary>
        /// Goes through ClassFactory instead of the protected constructor and casts the result, so
        /// whatever the factory returns must be a ScreenDefinitionRow or a subclass, or an
        /// InvalidCastException follows.
        /// </summary>
        public static ScreenDefinitionRow CreateNew()
        {
            return (ScreenDefinitionRow)ZenreTix.Factory.ClassFactory.Create(typeof(ScreenDefinitionRow));
        }

        /// <summary>
        /// Always returns a row: when the reader holds null in the key column, the row is left
        /// unloaded and therefore still new, rather than being filled from empty columns.
        /// </summary>
        public static ScreenDefinitionRow GetFromReader(SoDataReader reader, ScreenDefinitionTableInfo tableInfo)
        {
            ScreenDefinitionRow row = CreateNew();
            if (reader[tableInfo.ScreenDefinitionId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        /// <summary>
        /// The attribute has a synchronous counterpart generated; the query itself decides which
        /// row is loaded.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<ScreenDefinitionRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToScreenDefinitionRowAsync(cancellationToken: cancellationToken);
        }

        /// <summary>
        /// Builds a key index whose restriction is "ScreenDefinitionId equals the given value" and
        /// loads through it; see IdxScreenDefinitionId.
        /// </summary>
        public static async System.Threading.Tasks.Task<ScreenDefinitionRow> GetFromIdxScreenDefinitionIdAsync(int screenDefinitionId, System.Threading.CancellationToken cancellationToken = default)
        {
            IdxScreenDefinitionId idx = new IdxScreenDefinitionId(screenDefinitionId);
            return await idx.ToScreenDefinitionRowAsync(cancellationToken: cancellationToken);
        }

        #endregion

        /// <inheritdoc />
        public override object this[string fieldName]
        {
            // Field names are lowercased and stripped of underscores before matching, so
            // "Screen_Definition_Id", "SCREENDEFINITIONID" and "id" all reach the key; any other
            // name throws ArgumentException.
            get
            {
                // ReSharper disable once SuspiciousTypeConversion.Global
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "screendefinitionid":
                        return ScreenDefinitionId;
                    case "name":
                        return Name;
                    case "idstring":
                        return IdString;
                    case "hierarchyid":
                        return HierarchyId;
                    case "screenkey":
                        return ScreenKey;
                    case "layoutmodel":
                        return LayoutModel;
                    case "loadscriptbody":
                        return LoadScriptBody;
                    case "loadpostcgiscriptbody":
                        return LoadPostCgiScriptBody;
                    case "loadfinalscriptbody":
                        return LoadFinalScriptBody;
                    case "creationscript":
                        return CreationScript;
                    case "warnonnavigate":
                        return WarnOnNavigate;
                    case "description":
                        return Description;
                    case "autosave":
                        return Autosave;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            // Uses the same name normalization as the getter. The key cannot be assigned this way.
            // Each cast is a direct unboxing, so the boxed type must match exactly: an int passed
            // for LayoutModel throws InvalidCastException, and null for an int or short field
            // throws, while null for a string field is stored as null.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "screendefinitionid":
                        throw new SoException("It is not possible assign a value to the primary key.");
                    case "name":
                        Name = (string)value;
                        break;
                    case "idstring":
                        IdString = (string)value;
                        break;
                    case "hierarchyid":
                        HierarchyId = (int)value;
                        break;
                    case "screenkey":
                        ScreenKey = (string)value;
                        break;
                    case "layoutmodel":
                        LayoutModel = (short)value;
                        break;
                    case "loadscriptbody":
                        LoadScriptBody = (string)value;
                        break;
                    case "loadpostcgiscriptbody":
                        LoadPostCgiScriptBody = (string)value;
                        break;
                    case "loadfinalscriptbody":
                        LoadFinalScriptBody = (string)value;
                        break;
                    case "creationscript":
                        CreationScript = (string)value;
                        break;
                    case "warnonnavigate":
                        WarnOnNavigate = (short)value;
                        break;
                    case "description":
                        Description = (string)value;
                        break;
                    case "autosave":
                        Autosave = (short)value;
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Same name normalization, key refusal and exact-type casts as the indexer setter, so the
        /// two routes accept and reject the same inputs.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "screendefinitionid":
                    throw new SoException("It is not possible assign a value to the primary key.");
                case "name":
                    Name = (string)value;
                    break;
                case "idstring":
                    IdString = (string)value;
                    break;
                case "hierarchyid":
                    HierarchyId = (int)value;
                    break;
                case "screenkey":
                    ScreenKey = (string)value;
                    break;
                case "layoutmodel":
                    LayoutModel = (short)value;
                    break;
                case "loadscriptbody":
                    LoadScriptBody = (string)value;
                    break;
                case "loadpostcgiscriptbody":
                    LoadPostCgiScriptBody = (string)value;
                    break;
                case "loadfinalscriptbody":
                    LoadFinalScriptBody = (string)value;
                    break;
                case "creationscript":
                    CreationScript = (string)value;
                    break;
                case "warnonnavigate":
                    WarnOnNavigate = (short)value;
                    break;
                case "description":
                    Description = (string)value;
                    break;
                case "autosave":
                    Autosave = (short)value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the stored value only for fields of this table. A saved row requires the very
        /// same TableInfo instance, while a new row accepts any TableInfo describing the same
        /// table; anything else yields null.
        /// </summary>
        public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
        {
            if ((field.Parent == TableInfo &&
                  !IsNew)
                || (field.Parent.IsSameTable(TableInfo) &&
                     IsNew))
            {
                // The key is matched here only under the normalized name "id", unlike the indexer,
                // which also accepts the long name; an unmatched name throws ArgumentException.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        // Without read permission, each case returns the field type's neutral
                        // value (0, empty string, -1 for HierarchyId, 1 for WarnOnNavigate)
                        // instead of the stored one, so callers cannot tell a denied read from a
                        // stored default.
                        return _sentries.FieldRight(_tableInfo.ScreenDefinitionId).CanDo(EFieldRight.Read) ? _persistedScreenDefinitionId : 0;
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty;
                    case "idstring":
                        return _sentries.FieldRight(_tableInfo.IdString).CanDo(EFieldRight.Read) ? _persistedIdString : string.Empty;
                    case "hierarchyid":
                        return _sentries.FieldRight(_tableInfo.HierarchyId).CanDo(EFieldRight.Read) ? _persistedHierarchyId : -1;
                    case "screenkey":
                        return _sentries.FieldRight(_tableInfo.ScreenKey).CanDo(EFieldRight.Read) ? _persistedScreenKey : string.Empty;
                    case "layoutmodel":
                        return _sentries.FieldRight(_tableInfo.LayoutModel).CanDo(EFieldRight.Read) ? _persistedLayoutModel : (short)0;
                    case "loadscriptbody":
                        return _sentries.FieldRight(_tableInfo.LoadScriptBody).CanDo(EFieldRight.Read) ? _persistedLoadScriptBody : string.Empty;
                    case "loadpostcgiscriptbody":
                        return _sentries.FieldRight(_tableInfo.LoadPostCgiScriptBody).CanDo(EFieldRight.Read) ? _persistedLoadPostCgiScriptBody : string.Empty;
                    case "loadfinalscriptbody":
                        return _sentries.FieldRight(_tableInfo.LoadFinalScriptBody).CanDo(EFieldRight.Read) ? _persistedLoadFinalScriptBody : string.Empty;
                    case "creationscript":
                        return _sentries.FieldRight(_tableInfo.CreationScript).CanDo(EFieldRight.Read) ? _persistedCreationScript : string.Empty;
                    case "warnonnavigate":
                        return _sentries.FieldRight(_tableInfo.WarnOnNavigate).CanDo(EFieldRight.Read) ? _persistedWarnOnNavigate : (short)1;
                    case "description":
                        return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) ? _persistedDescription : string.Empty;
                    case "autosave":
                        return _sentries.FieldRight(_tableInfo.Autosave).CanDo(EFieldRight.Read) ? _persistedAutosave : (short)0;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }

            return null;
        }

        /// <summary>
        /// Mirrors the table check and field switch of GetPersistedFieldValue, but answers only
        /// whether reading is allowed. An unknown field name falls through to false instead of
        /// throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
        {
            if ((field.Parent == TableInfo &&
                  !IsNew)
                || (field.Parent.IsSameTable(TableInfo) &&
                     IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return _sentries.FieldRight(_tableInfo.ScreenDefinitionId).CanDo(EFieldRight.Read);
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                    case "idstring":
                        return _sentries.FieldRight(_tableInfo.IdString).CanDo(EFieldRight.Read);
                    case "hierarchyid":
                        return _sentries.FieldRight(_tableInfo.HierarchyId).CanDo(EFieldRight.Read);
                    case "screenkey":
                        return _sentries.FieldRight(_tableInfo.ScreenKey).CanDo(EFieldRight.Read);
                    case "layoutmodel":
                        return _sentries.FieldRight(_tableInfo.LayoutModel).CanDo(EFieldRight.Read);
                    case "loadscriptbody":
                        return _sentries.FieldRight(_tableInfo.LoadScriptBody).CanDo(EFieldRight.Read);
                    case "loadpostcgiscriptbody":
                        return _sentries.FieldRight(_tableInfo.LoadPostCgiScriptBody).CanDo(EFieldRight.Read);
                    case "loadfinalscriptbody":
                        return _sentries.FieldRight(_tableInfo.LoadFinalScriptBody).CanDo(EFieldRight.Read);
                    case "creationscript":
                        return _sentries.FieldRight(_tableInfo.CreationScript).CanDo(EFieldRight.Read);
                    case "warnonnavigate":
                        return _sentries.FieldRight(_tableInfo.WarnOnNavigate).CanDo(EFieldRight.Read);
                    case "description":
                        return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);
                    case "autosave":
                        return _sentries.FieldRight(_tableInfo.Autosave).CanDo(EFieldRight.Read);
                }
            }
            return false;
        }

        /// <summary>
        /// Both table info properties return the same object; this one satisfies the base type,
        /// while the next avoids a cast for callers needing screen definition columns.
        /// </summary>
        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        public ScreenDefinitionTableInfo ScreenDefinitionTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Filling default values is handed entirely to RowDefaulter, with the strategy passed
        /// through unchanged.
        /// </summary>
        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Builds a debugging label from state flags, the current key and every non-empty current
        /// text field, each followed by ", ". For example, a new row whose Name was set to "Main"
        /// gives "ScreenDefinition [New] [Dirty] (0) Main, ". Numeric fields other than the key are
        /// not shown.
        /// </summary>
        public override string ToString()
        {
            string str = "ScreenDefinition ";
            if (IsNew)
            {
                str += "[New] ";
            }
            if (IsDirty)
            {
                str += "[Dirty] ";
            }
            str += "(" + ScreenDefinitionId + ") ";
            if (_currentName != String.Empty)
            {
                str += _currentName + ", ";
            }
            if (_currentIdString != String.Empty)
            {
                str += _currentIdString + ", ";
            }
            if (_currentScreenKey != String.Empty)
            {
                str += _currentScreenKey + ", ";
            }
            if (_currentLoadScriptBody != String.Empty)
            {
                str += _currentLoadScriptBody + ", ";
            }
            if (_currentLoadPostCgiScriptBody != String.Empty)
            {
                str += _currentLoadPostCgiScriptBody + ", ";
            }
            if (_currentLoadFinalScriptBody != String.Empty)
            {
                str += _currentLoadFinalScriptBody + ", ";
            }
            if (_currentCreationScript != String.Empty)
            {
                str += _currentCreationScript + ", ";
            }
            if (_currentDescription != String.Empty)
            {
                str += _currentDescription + ", ";
            }
            return str;
        }

        /// <summary>
        /// The key parameter is taken from the current id, which for a new row is whatever
        /// SetPrimaryKey or UpdateRow stored last.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get { return S.Parameter(Convert.ToInt32(_currentScreenDefinitionId)); }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.ScreenDefinitionId; }
        }

        /// <summary>
        /// Newness depends only on the persisted key, so a row stops being new once a successful
        /// save copies a non-zero key into it.
        /// </summary>
        public override bool IsNew
        {
            get { return _persistedScreenDefinitionId == 0; }
        }

        /// <summary>
        /// Setting the current key to -1 while the persisted key is 0 leaves the row new and also
        /// dirty, because the two keys now differ.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedScreenDefinitionId = 0;
            _currentScreenDefinitionId = -1;
        }

        /// <summary>
        /// True when any of the 13 fields differs between the copies; strings are compared by
        /// value, so restoring an edited field to its old text makes it clean again.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return _currentScreenDefinitionId != _persistedScreenDefinitionId ||
                    _currentName != _persistedName ||
                    _currentIdString != _persistedIdString ||
                    _currentHierarchyId != _persistedHierarchyId ||
                    _currentScreenKey != _persistedScreenKey ||
                    _currentLayoutModel != _persistedLayoutModel ||
                    _currentLoadScriptBody != _persistedLoadScriptBody ||
                    _currentLoadPostCgiScriptBody != _persistedLoadPostCgiScriptBody ||
                    _currentLoadFinalScriptBody != _persistedLoadFinalScriptBody ||
                    _currentCreationScript != _persistedCreationScript ||
                    _currentWarnOnNavigate != _persistedWarnOnNavigate ||
                    _currentDescription != _persistedDescription ||
                    _currentAutosave != _persistedAutosave;
            }
        }

        /// <summary>
        /// For a new row, every column is sent, including the current key. For a saved row, only
        /// changed columns are sent: for example, a loaded row whose Name went from "A" to "B"
        /// yields just the Name argument, and an unchanged row yields an empty collection.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection arguments = new ArgumentParameterCollection();

                if (IsNew)
                {
                    arguments[_tableInfo.ScreenDefinitionId] = S.Parameter(_currentScreenDefinitionId);
                    arguments[_tableInfo.Name] = S.Parameter(_currentName);
                    arguments[_tableInfo.IdString] = S.Parameter(_currentIdString);
                    arguments[_tableInfo.HierarchyId] = S.Parameter(_currentHierarchyId);
                    arguments[_tableInfo.ScreenKey] = S.Parameter(_currentScreenKey);
                    arguments[_tableInfo.LayoutModel] = S.Parameter(_currentLayoutModel);
                    arguments[_tableInfo.LoadScriptBody] = S.Parameter(_currentLoadScriptBody);
                    arguments[_tableInfo.LoadPostCgiScriptBody] = S.Parameter(_currentLoadPostCgiScriptBody);
                    arguments[_tableInfo.LoadFinalScriptBody] = S.Parameter(_currentLoadFinalScriptBody);
                    arguments[_tableInfo.CreationScript] = S.Parameter(_currentCreationScript);
                    arguments[_tableInfo.WarnOnNavigate] = S.Parameter(_currentWarnOnNavigate);
                    arguments[_tableInfo.Description] = S.Parameter(_currentDescription);
                    arguments[_tableInfo.Autosave] = S.Parameter(_currentAutosave);
                }
                else
                {
                    // A saved row must keep its key, since an update is addressed by it; if the
                    // current key differs from the persisted one, no arguments are built and the
                    // call throws.
                    if (_currentScreenDefinitionId != _persistedScreenDefinitionId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. ScreenDefinition.ScreenDefinitionId) should be the same for an SQL UPDATE command!");
                    }

                    if (_currentName != _persistedName)
                    {
                        arguments[_tableInfo.Name] = S.Parameter(_currentName);
                    }

                    if (_currentIdString != _persistedIdString)
                    {
                        arguments[_tableInfo.IdString] = S.Parameter(_currentIdString);
                    }

                    if (_currentHierarchyId != _persistedHierarchyId)
                    {
                        arguments[_tableInfo.HierarchyId] = S.Parameter(_currentHierarchyId);
                    }

                    if (_currentScreenKey != _persistedScreenKey)
                    {
                        arguments[_tableInfo.ScreenKey] = S.Parameter(_currentScreenKey);
                    }

                    if (_currentLayoutModel != _persistedLayoutModel)
                    {
                        arguments[_tableInfo.LayoutModel] = S.Parameter(_currentLayoutModel);
                    }

                    if (_currentLoadScriptBody != _persistedLoadScriptBody)
                    {
                        arguments[_tableInfo.LoadScriptBody] = S.Parameter(_currentLoadScriptBody);
                    }

                    if (_currentLoadPostCgiScriptBody != _persistedLoadPostCgiScriptBody)
                    {
                        arguments[_tableInfo.LoadPostCgiScriptBody] = S.Parameter(_currentLoadPostCgiScriptBody);
                    }

                    if (_currentLoadFinalScriptBody != _persistedLoadFinalScriptBody)
                    {
                        arguments[_tableInfo.LoadFinalScriptBody] = S.Parameter(_currentLoadFinalScriptBody);
                    }

                    if (_currentCreationScript != _persistedCreationScript)
                    {
                        arguments[_tableInfo.CreationScript] = S.Parameter(_currentCreationScript);
                    }

                    if (_currentWarnOnNavigate != _persistedWarnOnNavigate)
                    {
                        arguments[_tableInfo.WarnOnNavigate] = S.Parameter(_currentWarnOnNavigate);
                    }

                    if (_currentDescription != _persistedDescription)
                    {
                        arguments[_tableInfo.Description] = S.Parameter(_currentDescription);
                    }

                    if (_currentAutosave != _persistedAutosave)
                    {
                        arguments[_tableInfo.Autosave] = S.Parameter(_currentAutosave);
                    }
                }

                return arguments;
            }
        }

        /// <summary>
        /// The key has no public setter; it changes only through SetPrimaryKey, SetRowAsNew, Reset,
        /// OnLoad, a successful save, or a key index writing into the row.
        /// </summary>
        public virtual int ScreenDefinitionId
        {
            get
            {
                return _currentScreenDefinitionId;
            }
        }

        /// <summary>
        /// Like every setter below, this one changes only the current copy and assigns only when
        /// the value differs. Nothing else is triggered, so dirtiness appears only later, when
        /// IsDirty or the save arguments compare the copies.
        /// </summary>
        public virtual string Name
        {
            get
            {
                return _currentName;
            }
            set
            {
                if (_currentName != value)
                {
                    _currentName = value;
                }
            }
        }

        public virtual string IdString
        {
            get
            {
                return _currentIdString;
            }
            set
            {
                if (_currentIdString != value)
                {
                    _currentIdString = value;
                }
            }
        }

        /// <summary>
        /// Starts at -1 rather than 0 in both copies, so a new row does not look dirty on this
        /// field.
        /// </summary>
        public virtual int HierarchyId
        {
            get
            {
                return _currentHierarchyId;
            }
            set
            {
                if (_currentHierarchyId != value)
                {
                    _currentHierarchyId = value;
                }
            }
        }

        public virtual string ScreenKey
        {
            get
            {
                return _currentScreenKey;
            }
            set
            {
                if (_currentScreenKey != value)
                {
                    _currentScreenKey = value;
                }
            }
        }

        public virtual short LayoutModel
        {
            get
            {
                return _currentLayoutModel;
            }
            set
            {
                if (_currentLayoutModel != value)
                {
                    _currentLayoutModel = value;
                }
            }
        }

        public virtual string LoadScriptBody
        {
            get
            {
                return _currentLoadScriptBody;
            }
            set
            {
                if (_currentLoadScriptBody != value)
                {
                    _currentLoadScriptBody = value;
                }
            }
        }

        public virtual string LoadPostCgiScriptBody
        {
            get
            {
                return _currentLoadPostCgiScriptBody;
            }
            set
            {
                if (_currentLoadPostCgiScriptBody != value)
                {
                    _currentLoadPostCgiScriptBody = value;
                }
            }
        }

        public virtual string LoadFinalScriptBody
        {
            get
            {
                return _currentLoadFinalScriptBody;
            }
            set
            {
                if (_currentLoadFinalScriptBody != value)
                {
                    _currentLoadFinalScriptBody = value;
                }
            }
        }

        public virtual string CreationScript
        {
            get
            {
                return _currentCreationScript;
            }
            set
            {
                if (_currentCreationScript != value)
                {
                    _currentCreationScript = value;
                }
            }
        }

        /// <summary>
        /// Starts at 1 in both copies, so an untouched new row is not dirty on this field and is
        /// inserted with 1.
        /// </summary>
        public virtual short WarnOnNavigate
        {
            get
            {
                return _currentWarnOnNavigate;
            }
            set
            {
                if (_currentWarnOnNavigate != value)
                {
                    _currentWarnOnNavigate = value;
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

        public virtual short Autosave
        {
            get
            {
                return _currentAutosave;
            }
            set
            {
                if (_currentAutosave != value)
                {
                    _currentAutosave = value;
                }
            }
        }

        /// <summary>
        /// Discards all edits, including a changed key, by copying every persisted value over the
        /// current one; afterwards IsDirty is false.
        /// </summary>
        protected override void Reset()
        {
            _currentScreenDefinitionId = _persistedScreenDefinitionId;
            _currentName = _persistedName;
            _currentIdString = _persistedIdString;
            _currentHierarchyId = _persistedHierarchyId;
            _currentScreenKey = _persistedScreenKey;
            _currentLayoutModel = _persistedLayoutModel;
            _currentLoadScriptBody = _persistedLoadScriptBody;
            _currentLoadPostCgiScriptBody = _persistedLoadPostCgiScriptBody;
            _currentLoadFinalScriptBody = _persistedLoadFinalScriptBody;
            _currentCreationScript = _persistedCreationScript;
            _currentWarnOnNavigate = _persistedWarnOnNavigate;
            _currentDescription = _persistedDescription;
            _currentAutosave = _persistedAutosave;
        }

        /// <summary>
        /// Takes over the reader's table info, and the cast requires it to be a
        /// ScreenDefinitionTableInfo. Each column is read with a direct cast, so a value of another
        /// type throws InvalidCastException and null in an int or short column throws. The closing
        /// Reset makes the current copy match, so a loaded row starts clean.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (ScreenDefinitionTableInfo)tableInfo;
            _persistedScreenDefinitionId = (int)reader[_tableInfo.ScreenDefinitionId];
            _persistedName = (string)reader[_tableInfo.Name];
            _persistedIdString = (string)reader[_tableInfo.IdString];
            _persistedHierarchyId = (int)reader[_tableInfo.HierarchyId];
            _persistedScreenKey = (string)reader[_tableInfo.ScreenKey];
            _persistedLayoutModel = (short)reader[_tableInfo.LayoutModel];
            _persistedLoadScriptBody = (string)reader[_tableInfo.LoadScriptBody];
            _persistedLoadPostCgiScriptBody = (string)reader[_tableInfo.LoadPostCgiScriptBody];
            _persistedLoadFinalScriptBody = (string)reader[_tableInfo.LoadFinalScriptBody];
            _persistedCreationScript = (string)reader[_tableInfo.CreationScript];
            _persistedWarnOnNavigate = (short)reader[_tableInfo.WarnOnNavigate];
            _persistedDescription = (string)reader[_tableInfo.Description];
            _persistedAutosave = (short)reader[_tableInfo.Autosave];
            Reset();
        }

        /// <summary>
        /// Only the current key is set, so the row keeps reporting IsNew until OnSavedAsync copies
        /// the key into the persisted copy.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentScreenDefinitionId = primaryKey;
        }

        /// <summary>
        /// Adds nothing to the base save; kept as a hook so subclasses can extend saving.
        /// </summary>
        protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// On success of an insert or update, the current values become the persisted ones before
        /// the base handler runs. The row is then clean, and no longer new if the key is non-zero.
        /// A failed save, or any other statement type, leaves both copies as they were, so edits
        /// stay pending.
        /// </summary>
        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                if (SqlType == SqlType.IsInsert ||
                    SqlType == SqlType.IsUpdate)
                {
                    _persistedScreenDefinitionId = _currentScreenDefinitionId;
                    _persistedName = _currentName;
                    _persistedIdString = _currentIdString;
                    _persistedHierarchyId = _currentHierarchyId;
                    _persistedScreenKey = _currentScreenKey;
                    _persistedLayoutModel = _currentLayoutModel;
                    _persistedLoadScriptBody = _currentLoadScriptBody;
                    _persistedLoadPostCgiScriptBody = _currentLoadPostCgiScriptBody;
                    _persistedLoadFinalScriptBody = _currentLoadFinalScriptBody;
                    _persistedCreationScript = _currentCreationScript;
                    _persistedWarnOnNavigate = _currentWarnOnNavigate;
                    _persistedDescription = _currentDescription;
                    _persistedAutosave = _currentAutosave;
                }
            }
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Each current field is passed by reference, so the validator may replace its value in
        /// place; the persisted copy is untouched, so a replaced value shows up as dirty.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentScreenDefinitionId, _tableInfo.ScreenDefinitionId);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentIdString, _tableInfo.IdString);
            rowValidator.ValidateField(ref _currentHierarchyId, _tableInfo.HierarchyId);
            rowValidator.ValidateField(ref _currentScreenKey, _tableInfo.ScreenKey);
            rowValidator.ValidateField(ref _currentLayoutModel, _tableInfo.LayoutModel);
            rowValidator.ValidateField(ref _currentLoadScriptBody, _tableInfo.LoadScriptBody);
            rowValidator.ValidateField(ref _currentLoadPostCgiScriptBody, _tableInfo.LoadPostCgiScriptBody);
            rowValidator.ValidateField(ref _currentLoadFinalScriptBody, _tableInfo.LoadFinalScriptBody);
            rowValidator.ValidateField(ref _currentCreationScript, _tableInfo.CreationScript);
            rowValidator.ValidateField(ref _currentWarnOnNavigate, _tableInfo.WarnOnNavigate);
            rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
            rowValidator.ValidateField(ref _currentAutosave, _tableInfo.Autosave);
        }

        #region Custom searching methods

        /// <summary>
        /// Synchronous counterpart of GetFromCustomSearchAsync that loads the row from the query
        /// directly.
        /// </summary>
        public static ScreenDefinitionRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToScreenDefinitionRow();
        }

/// <summary>
/// Base of all index objects that describe which rows to load. The implicit conversions run a
/// synchronous load, so simply assigning an index to a ScreenDefinitionRow or ScreenDefinitionRows
/// variable queries the database.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class ScreenDefinitionRowIdxBase : IdxBase<ScreenDefinitionTableInfo>
        {
            public static implicit operator ScreenDefinitionRow(ScreenDefinitionRowIdxBase pThis)
            {
                return pThis.ToScreenDefinitionRow();
            }

            public static implicit operator ScreenDefinitionRows(ScreenDefinitionRowIdxBase pThis)
            {
                return pThis.ToScreenDefinitionRows();
            }

            /// <summary>
            /// Every index is bound to the shared screen definition table info, which rows created
            /// from it then reuse.
            /// </summary>
            protected ScreenDefinitionRowIdxBase()
              : base(TablesInfo.GetScreenDefinitionTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public ScreenDefinitionTableInfo ScreenDefinitionTableInfo
            {
                get { return TableInfo; }
            }

            /// <summary>
            /// Overload without a handler; it passes null to the handler overload below.
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<ScreenDefinitionRow> ToScreenDefinitionRowAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToScreenDefinitionRowAsync(null, cancellationToken);
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<ScreenDefinitionRow> ToScreenDefinitionRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
            {
                // The index itself is handed to the factory, so the row's constructor takes this
                // index's TableInfo before RowLoadAsync runs the query with the optional handler.
                ScreenDefinitionRow row = (ScreenDefinitionRow)ZenreTix.Factory.ClassFactory.Create(typeof(ScreenDefinitionRow), this);
                await row.RowLoadAsync(handler, cancellationToken: cancellationToken);
                return row;
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<ScreenDefinitionRows> ToScreenDefinitionRowsAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToScreenDefinitionRowsAsync(null, cancellationToken);
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<ScreenDefinitionRows> ToScreenDefinitionRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
            {
                // The collection is built around this index, and RowsLoadAsync fetches every row
                // the index selects, using the optional handler factory.
                ScreenDefinitionRows rows = new ScreenDefinitionRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken: cancellationToken);
                return rows;
            }

            public ScreenDefinitionRow ToScreenDefinitionRow()
            {
                return ToScreenDefinitionRow(null);
            }

            /// <exception cref="ZenreTix.Exceptions.SoNotFoundException">No rows are found</exception> 
            public ScreenDefinitionRow ToScreenDefinitionRow(ITableRowLoadHandler handler)
            {
                // Synchronous twin of the async loader: same factory call with this index, then a
                // blocking load.
                ScreenDefinitionRow row = (ScreenDefinitionRow)ZenreTix.Factory.ClassFactory.Create(typeof(ScreenDefinitionRow), this);
                row.RowLoad(handler);
                return row;
            }

            public ScreenDefinitionRows ToScreenDefinitionRows()
            {
                return ToScreenDefinitionRows((ITableRowLoadHandlerFactory)null);
            }

            public ScreenDefinitionRows ToScreenDefinitionRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                // Synchronous twin of the async collection loader.
                ScreenDefinitionRows rows = new ScreenDefinitionRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

/// <summary>
/// Intermediate base from which the concrete key index and the custom search both derive.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class ScreenDefinitionRowIdx : ScreenDefinitionRowIdxBase
        {
            protected ScreenDefinitionRowIdx()
            {
            }
        }

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxScreenDefinitionId : ScreenDefinitionRowIdx
        {
            /// <summary>
            /// The key value to look up, fixed at construction.
            /// </summary>
            int _screenDefinitionId;
        
            public IdxScreenDefinitionId(int screenDefinitionId)
            {
                _screenDefinitionId = screenDefinitionId;
            }

            /// <summary>
            /// Writes the looked-up key into the row's current key; the cast requires the row to be
            /// a ScreenDefinitionRow.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ScreenDefinitionRow)baseRow)._currentScreenDefinitionId = _screenDefinitionId;
            }

            /// <summary>
            /// Builds "ScreenDefinitionId equals the parameter"; the value is passed as a parameter
            /// and not embedded in the statement text.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get 
                {
                    return TableInfo.ScreenDefinitionId.Equal(S.Parameter(_screenDefinitionId));
                }
            }
        }

        /// <summary>
        /// Class for creating requests of new <see cref="ZenreTix.CRM.Rows.ScreenDefinitionRow"/>, where there are loaded one or more objects of type <see cref="ZenreTix.CRM.Rows.ScreenDefinitionRows"/>.
        /// The row(s) that fulfill the criteria are loaded into the object of type <see cref="ZenreTix.CRM.Rows.ScreenDefinitionRows"/>. This class does not have an interface with the "Idx"-prefix (c.f. <see cref="ZenreTix.CRM.Rows.ScreenDefinitionRow.ScreenDefinitionRowIdxBase"/>).
        /// An object of this class can contain several requests on same or different table fields.
        /// See <see cref="ZenreTix.Data.SQL.Restriction">Restriction</see> for help on creating restrictions.
        /// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ScreenDefinitionRowIdx
        {
            /// <summary>
            /// Starts null; the combining methods treat null as empty and simply adopt the first
            /// restriction given.
            /// </summary>
            Restriction _restriction;
            OrderBy _orderBy;

            /// <summary>
            /// OrderBy has no setter, so callers add sort terms to the instance created here.
            /// </summary>
            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Left empty because a custom search has no single key to write back into a loaded
            /// row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Restrictions for <see cref="ZenreTix.CRM.Rows.ScreenDefinitionRow"/> (optional)
            /// </summary>
            public Restriction Restriction
            {
                // Assigning here replaces any restriction built so far with RestrictionAnd or
                // RestrictionOr.
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// Order of loading data from <see cref="ZenreTix.CRM.Rows.ScreenDefinitionRows"/> object
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Adds an and restriction for the field
            /// </summary>
            /// <param name="rightHandSide"><see cref="ZenreTix.Data.SQL.Restriction">Restriction</see> to add</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // Terms nest in call order with no operator precedence: RestrictionAnd(a), then
                // RestrictionOr(b), then RestrictionAnd(c) yields (a Or b) And c.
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
            /// Adds an or condition for the field
            /// </summary>
            /// <param name="rightHandSide"><see cref="ZenreTix.Data.SQL.Restriction">Restriction</see> to add</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Same null handling as RestrictionAnd: the first term is adopted as is, and later
                // terms are combined with Or around everything built so far.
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
