/*
 * Represents one SORSection record as a row object that keeps two copies of every column:
 * persisted values as last loaded or saved, and current values edited through properties. A row
 * comes from a query indexer (IdxSORSectionId or CustomSearch) or from a data reader. OnLoad fills
 * the persisted set and Reset copies it into the current set. Property setters raise change events
 * before storing, IsDirty compares the two sets, and InnerFieldValuePairs turns the differences
 * into save parameters. After a successful save, OnSaved copies current back to persisted so the
 * row is clean again.
 */
using System;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Exceptions;
using ZenreTix.Security.Permissions;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// A data object conceptually equivalent to a single record of
    /// the SORSection table.
    /// </summary>
    public class SORSectionRow : TableRowBase
    {
        /// <summary>
        /// Column metadata used to address every field. It is taken from the indexer when one is
        /// given, otherwise from the shared SORSection table info, and it is replaced by whatever
        /// table info OnLoad receives.
        /// </summary>
        private SORSectionTableInfo _tableInfo;

        #region Constructors

        /// <summary>
        /// For internal use by the Factory class.
        /// </summary>
        protected internal SORSectionRow(SORSectionRowIdxBase idx)
            : base(idx)
        {
            // The indexer supplies the table info its query was built on, so the row and its query
            // address the same columns.
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                // Without an indexer there is no table info to borrow, so the shared SORSection
                // table info is fetched from TablesInfo.
                _tableInfo = TablesInfo.GetSORSectionTableInfo();
            }
        }

        /// <summary>
        /// Factory method for creating SORSectionRows.
        /// </summary>
        public static SORSectionRow CreateNew()
        {
            // Creation goes through ClassFactory rather than the protected internal constructor,
            // and the result is cast back to SORSectionRow.
            return (SORSectionRow)ClassFactory.Create(typeof(SORSectionRow));
        }

        /// <summary>
        /// Builds a row from the reader's current record using the given table info.
        /// </summary>
        public static SORSectionRow GetFromReader(SoDataReader reader, SORSectionTableInfo tableInfo)
        {
            SORSectionRow row = CreateNew();
            
            // If the primary key column reads as null, the fresh row is returned unloaded, so its
            // persisted key stays 0 and IsNew is true.
            if (reader[tableInfo.SORSectionId] != null)
            {
               row.Load(reader, tableInfo);
            }

            return row;
        }

        #endregion

        #region Indexers

        public static SORSectionRow GetFromCustomSearch(CustomSearch query)
        {
            // The return compiles through the implicit conversion declared on
            // SORSectionRowIdxBase, which creates a row from the query and loads it via
            // ToSORSectionRow.
            return query;
        }

        public static SORSectionRow GetFromIdxSORSectionId(int sORSectionId)
        {
            // Uses the same implicit conversion: the new IdxSORSectionId restricts on SORSectionId
            // equal to the argument and is turned into a loaded row.
            return new IdxSORSectionId(sORSectionId);
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Exposes the table info chosen in the constructor or OnLoad to the base class, which
        /// compares it in the persisted-value methods below.
        /// </summary>
        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// The <see cref="ZenreTix.CRM.Data.SORSectionTableInfo">SORSectionTableInfo</see> associated with this class.
        /// </summary>
        public SORSectionTableInfo SORSectionTableInfo
        {
            get { return _tableInfo; }
        }

        #endregion

        #region GetDefaults

        /// <summary>
        /// This method will set the default value of the members
        /// in this row according to the given <see cref="DefaulterStrategy">strategy</see>.
        /// </summary>
        /// <param name="strategy">
        /// Tells if all or only certain default values should be set.
        /// </param>
        public override void SetDefaults(DefaulterStrategy strategy)
        {
            // Delegates to RowDefaulter, which receives this row and the strategy and decides
            // which fields to set.
            RowDefaulter.SetDefaults(this, strategy);
        }

        #endregion

        #region Misc

        /// <summary>
        /// Builds a short label. For example, a new, never-loaded row whose SectionType was set to
        /// "X" gives "SORSection [New] [Dirty] (0) X, ", since the current text differs from the
        /// empty persisted text.
        /// </summary>
        public override string ToString()
        {
            string result = "SORSection ";

            if (IsNew)
            {
                result += "[New] ";
            }

            if (IsDirty)
            {
                result += "[Dirty] ";
            }

            result += "(" + SORSectionId.ToString() + ") ";
            // Each text column is appended only when non-empty, followed by ", ", so the label
            // ends in a comma and a space whenever a text column is shown.
            if (_currentSectionType != string.Empty)
            {
                result += _currentSectionType + ", ";
            }
            if (_currentGroupingField != string.Empty)
            {
                result += _currentGroupingField + ", ";
            }

            return result;
        }

        #endregion

        #region SetValue

        /// <summary>
        /// Persisted copies of the text and date columns. Their defaults equal the current defaults
        /// below, so an untouched new row is not dirty.
        /// </summary>
        protected string _persistedSectionType = string.Empty;
        protected string _persistedGroupingField = string.Empty;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected DateTime _persistedUpdated = DateTime.MinValue;

        /// <summary>
        /// Current copies of the same columns. IsDirty, InnerFieldValuePairs, Reset and OnSaved
        /// pair each one with its persisted field.
        /// </summary>
        protected string _currentSectionType = string.Empty;
        protected string _currentGroupingField = string.Empty;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected DateTime _currentUpdated = DateTime.MinValue;

        /// <summary>
        /// Name-based setter. The name is lower-cased and stripped of underscores, so
        /// "Section_Type" and "SECTIONTYPE" both reach the SectionType property, whose setter
        /// raises the change events. The casts unbox, so the value must already be the exact column
        /// type; for example, a boxed int given for Height throws InvalidCastException.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "sorsectionid":
                    // The key is never assigned by name. It changes only through SetPrimaryKey,
                    // IdxSORSectionId.UpdateRow, Reset, SetRowAsNew or Validate.
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "sortemplateid":
                    SORTemplateId = (System.Int32)value;
                    return;
                case "sectiontype":
                    SectionType = (System.String)value;
                    return;
                case "height":
                    Height = (System.UInt32)value;
                    return;
                case "groupingfield":
                    GroupingField = (System.String)value;
                    return;
                case "registered":
                    Registered = (System.DateTime)value;
                    return;
                case "registeredassociateid":
                    RegisteredAssociateId = (System.Int32)value;
                    return;
                case "updated":
                    Updated = (System.DateTime)value;
                    return;
                case "updatedassociateid":
                    UpdatedAssociateId = (System.Int32)value;
                    return;
                case "updatedcount":
                    UpdatedCount = (System.Int16)value;
                    return;
            }

            // Only names that match none of the ten columns reach this point.
            throw new System.ArgumentException("Unknown field: " + fieldName);
        }

        /// <summary>
        /// Applies the same name normalization as InternalSetValue. The getter boxes the current
        /// value of the column, and the setter routes through the public properties exactly as
        /// InternalSetValue does.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "sorsectionid":
                        return SORSectionId;
                    case "sortemplateid":
                        return SORTemplateId;
                    case "sectiontype":
                        return SectionType;
                    case "height":
                        return Height;
                    case "groupingfield":
                        return GroupingField;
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
                }

                throw new System.ArgumentException("Unknown field: " + fieldName);
            }
            set
            {
                // The setter follows the same unboxing rules, so a boxed value of another numeric
                // type throws rather than converting.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "sorsectionid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "sortemplateid":
                        SORTemplateId = (System.Int32)value;
                        return;
                    case "sectiontype":
                        SectionType = (System.String)value;
                        return;
                    case "height":
                        Height = (System.UInt32)value;
                        return;
                    case "groupingfield":
                        GroupingField = (System.String)value;
                        return;
                    case "registered":
                        Registered = (System.DateTime)value;
                        return;
                    case "registeredassociateid":
                        RegisteredAssociateId = (System.Int32)value;
                        return;
                    case "updated":
                        Updated = (System.DateTime)value;
                        return;
                    case "updatedassociateid":
                        UpdatedAssociateId = (System.Int32)value;
                        return;
                    case "updatedcount":
                        UpdatedCount = (System.Int16)value;
                        return;
                }

                throw new System.ArgumentException("Unknown field: " + fieldName);
            }
        }

        #endregion

        #region GetPersistedFieldValue

        /// <summary>
        /// Returns the stored-side value of a column of this table, masked by field rights. If the
        /// sentries deny Read, the type's empty value (0, empty string or DateTime.MinValue) is
        /// returned instead.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A loaded row accepts only its own TableInfo instance, while a new row accepts any
            // TableInfo that describes the same table.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch(field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "sorsectionid":
                        return _sentries.FieldRight(_tableInfo.SORSectionId).CanDo(EFieldRight.Read) ? _persistedSORSectionId : 0;
                    case "sortemplateid":
                        return _sentries.FieldRight(_tableInfo.SORTemplateId).CanDo(EFieldRight.Read) ? _persistedSORTemplateId : 0;
                    case "sectiontype":
                        return _sentries.FieldRight(_tableInfo.SectionType).CanDo(EFieldRight.Read) ? _persistedSectionType : string.Empty;
                    case "height":
                        return (UInt32)(_sentries.FieldRight(_tableInfo.Height).CanDo(EFieldRight.Read) ? _persistedHeight : 0);
                    case "groupingfield":
                        return _sentries.FieldRight(_tableInfo.GroupingField).CanDo(EFieldRight.Read) ? _persistedGroupingField : string.Empty;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        // The explicit Int16 zero keeps both branches of type Int16, so either
                        // result unboxes as a short.
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (Int16)0;
                }

                // A field of this table with an unrecognized name is reported as an error here,
                // unlike IsPersistedFieldValueKnown, which returns false.
                throw new System.ArgumentException("Unknown field: " + field.Name);
            }
            else
            {
                // A field belonging to another table, or a non-matching TableInfo instance for a
                // loaded row, has no persisted value here.
                return null;
            }
        }

        /// <summary>
        /// Reports whether GetPersistedFieldValue would give the real stored value rather than a
        /// masked default. The result is true only for recognized columns of a matching table whose
        /// field right allows Read; unknown names and other tables give false instead of throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch(field.Name.ToLowerInvariant().Replace("_",""))
                {
                    case "sorsectionid":
                        return _sentries.FieldRight(_tableInfo.SORSectionId).CanDo(EFieldRight.Read);
                    case "sortemplateid":
                        return _sentries.FieldRight(_tableInfo.SORTemplateId).CanDo(EFieldRight.Read);
                    case "sectiontype":
                        return _sentries.FieldRight(_tableInfo.SectionType).CanDo(EFieldRight.Read);
                    case "height":
                        return _sentries.FieldRight(_tableInfo.Height).CanDo(EFieldRight.Read);
                    case "groupingfield":
                        return _sentries.FieldRight(_tableInfo.GroupingField).CanDo(EFieldRight.Read);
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

        #endregion

        #region Persisted and Current Data

        /// <summary>
        /// Persisted copies of the numeric columns. _persistedSORSectionId also marks a new row,
        /// because 0 means nothing has been loaded or saved with a key.
        /// </summary>
        protected int _persistedSORSectionId;
        protected int _persistedSORTemplateId;
        protected UInt32 _persistedHeight;
        protected int _persistedRegisteredAssociateId;
        protected int _persistedUpdatedAssociateId;
        protected Int16 _persistedUpdatedCount;

        /// <summary>
        /// Current copies of the numeric columns. _currentSORSectionId has no public setter and is
        /// written only by the internal key paths.
        /// </summary>
        protected int _currentSORSectionId;
        protected int _currentSORTemplateId;
        protected UInt32 _currentHeight;
        protected int _currentRegisteredAssociateId;
        protected int _currentUpdatedAssociateId;
        protected Int16 _currentUpdatedCount;

        /// <summary>
        /// Per-column change events. The property setters raise them after the generic
        /// _onValueChange and before storing, so a handler sees the persisted, old current and
        /// incoming values.
        /// </summary>
        protected event OnFieldChange<int> _onSORTemplateIdChange;
        protected event OnFieldChange<string> _onSectionTypeChange;
        protected event OnFieldChange<UInt32> _onHeightChange;
        protected event OnFieldChange<string> _onGroupingFieldChange;
        protected event OnFieldChange<DateTime> _onRegisteredChange;
        protected event OnFieldChange<int> _onRegisteredAssociateIdChange;
        protected event OnFieldChange<DateTime> _onUpdatedChange;
        protected event OnFieldChange<int> _onUpdatedAssociateIdChange;
        protected event OnFieldChange<Int16> _onUpdatedCountChange;

        #endregion

        #region Public Interface

        /// <summary>
        /// A row stays new until a non-zero key reaches the persisted set, either in OnLoad or
        /// after a successful save in OnSaved.
        /// </summary>
        public override bool IsNew
        {
            get { return _persistedSORSectionId == 0; }
        }

        /// <summary>
        /// Clearing the persisted key makes IsNew true. Setting the current key to -1 makes it
        /// differ from 0, so IsDirty is true and InnerFieldValuePairs takes the insert branch,
        /// sending all columns with key parameter -1.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedSORSectionId = 0;
            _currentSORSectionId = -1;
        }

        /// <summary>
        /// True when any column's current value differs from its persisted one. Strings compare by
        /// value with !=, so setting a text back to its stored content clears the difference.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return _currentSORSectionId != _persistedSORSectionId ||
                       _currentSORTemplateId != _persistedSORTemplateId ||
                       _currentSectionType != _persistedSectionType ||
                       _currentHeight != _persistedHeight ||
                       _currentGroupingField != _persistedGroupingField ||
                       _currentRegistered != _persistedRegistered ||
                       _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                       _currentUpdated != _persistedUpdated ||
                       _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                       _currentUpdatedCount != _persistedUpdatedCount;
            }
        }

        /// <summary>
        /// Builds column/parameter pairs for the next save. A new row yields all ten columns from
        /// the current values, while a loaded row yields only the changed ones; for example,
        /// changing only Height from 100 to 120 gives a single pair, Height=120.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection result = new ArgumentParameterCollection();

                if (IsNew)
                {
                    result[_tableInfo.SORSectionId] = S.Parameter(_currentSORSectionId);
                    result[_tableInfo.SORTemplateId] = S.Parameter(_currentSORTemplateId);
                    result[_tableInfo.SectionType] = S.Parameter(_currentSectionType);
                    result[_tableInfo.Height] = S.Parameter(_currentHeight);
                    result[_tableInfo.GroupingField] = S.Parameter(_currentGroupingField);
                    result[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    result[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    result[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    result[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    // UpdatedCount is widened from Int16 to int before it becomes a parameter,
                    // here and in the update branch.
                    result[_tableInfo.UpdatedCount] = S.Parameter((int)_currentUpdatedCount);
                }
                else
                {
                    // An update targets the record by its persisted key, so a changed current key
                    // is refused with an exception instead of producing pairs.
                    if (_currentSORSectionId != _persistedSORSectionId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. SORSection.SORSectionId) should be the same for an SQL UPDATE command!");
                    } 
                    if (_currentSORTemplateId != _persistedSORTemplateId)
                    {
                        result[_tableInfo.SORTemplateId] = S.Parameter(_currentSORTemplateId);
                    }
                    if (_currentSectionType != _persistedSectionType)
                    {
                        result[_tableInfo.SectionType] = S.Parameter(_currentSectionType);
                    }
                    if (_currentHeight != _persistedHeight)
                    {
                        result[_tableInfo.Height] = S.Parameter(_currentHeight);
                    }
                    if (_currentGroupingField != _persistedGroupingField)
                    {
                        result[_tableInfo.GroupingField] = S.Parameter(_currentGroupingField);
                    }
                    if (_currentRegistered != _persistedRegistered)
                    {
                        result[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        result[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated)
                    {
                        result[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        result[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        result[_tableInfo.UpdatedCount] = S.Parameter((int)_currentUpdatedCount);
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Read-only: outside code sees the current key, which is 0 on a fresh row, -1 after
        /// SetRowAsNew and the stored id after a load.
        /// </summary>
        public virtual int SORSectionId 
        {
            get { return _currentSORSectionId; }
        }

        /// <summary>
        /// Every column setter follows one pattern: demand the strong-name permission, skip
        /// unchanged values, raise the generic then the column-specific event with the persisted,
        /// current and new values, and only then store. A handler that throws therefore leaves the
        /// current value unchanged.
        /// </summary>
        public virtual int SORTemplateId 
        {
            get { return _currentSORTemplateId; }
            set
            {
                // The demand runs before the equality check, so a caller lacking the permission
                // fails even when assigning the same value.
                SoStrongName.Permission.Demand();
       
                if (_currentSORTemplateId != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.SORTemplateId, _persistedSORTemplateId, _currentSORTemplateId, value);

                    if (_onSORTemplateIdChange != null) 
                        _onSORTemplateIdChange(this, _persistedSORTemplateId, _currentSORTemplateId, value);

                    _currentSORTemplateId = value; 
                }
            }
        }

        public virtual string SectionType 
        {
            get { return _currentSectionType; }
            set
            {
                SoStrongName.Permission.Demand();
       
                // String comparison is by value. Assigning null to a row holding "" counts as a
                // change and stores null, which IsDirty then sees as differing from the persisted
                // "".
                if (_currentSectionType != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.SectionType, _persistedSectionType, _currentSectionType, value);

                    if (_onSectionTypeChange != null) 
                        _onSectionTypeChange(this, _persistedSectionType, _currentSectionType, value);

                    _currentSectionType = value; 
                }
            }
        }

        /// <summary>
        /// Height is unsigned, so the property itself cannot hold a negative value; name-based
        /// callers must pass a boxed UInt32.
        /// </summary>
        public virtual UInt32 Height 
        {
            get { return _currentHeight; }
            set
            {
                SoStrongName.Permission.Demand();
       
                if (_currentHeight != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.Height, _persistedHeight, _currentHeight, value);

                    if (_onHeightChange != null) 
                        _onHeightChange(this, _persistedHeight, _currentHeight, value);

                    _currentHeight = value; 
                }
            }
        }

        public virtual string GroupingField 
        {
            get { return _currentGroupingField; }
            set
            {
                SoStrongName.Permission.Demand();
       
                if (_currentGroupingField != value)
                {
                    if (_onValueChange != null)
                        _onValueChange(this, _tableInfo.GroupingField, _persistedGroupingField, _currentGroupingField, value);

                    if (_onGroupingFieldChange != null) 
                        _onGroupingFieldChange(this, _persistedGroupingField, _currentGroupingField, value);

                    _currentGroupingField = value; 
                }
            }
        }

        /// <summary>
        /// Registered uses DateTime.MinValue as its empty value, which is also what
        /// GetPersistedFieldValue returns when Read is denied.
        /// </summary>
        public virtual DateTime Registered 
        {
            get { return _currentRegistered; }
            set
            {
                SoStrongName.Permission.Demand();
       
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

        public virtual int RegisteredAssociateId 
        {
            get { return _currentRegisteredAssociateId; }
            set
            {
                SoStrongName.Permission.Demand();
       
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

        public virtual DateTime Updated 
        {
            get { return _currentUpdated; }
            set
            {
                SoStrongName.Permission.Demand();
       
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

        public virtual int UpdatedAssociateId 
        {
            get { return _currentUpdatedAssociateId; }
            set
            {
                SoStrongName.Permission.Demand();
       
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
        /// UpdatedCount is stored as Int16 but leaves the row as an int parameter in
        /// InnerFieldValuePairs.
        /// </summary>
        public virtual Int16 UpdatedCount 
        {
            get { return _currentUpdatedCount; }
            set
            {
                SoStrongName.Permission.Demand();
       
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

        /// <summary>
        /// Parameter holding the current key, which the base class uses to address the row;
        /// Convert.ToInt32 returns an int argument unchanged.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get { return S.Parameter(Convert.ToInt32(_currentSORSectionId)); }
        }

        /// <summary>
        /// Tells the base class which column is the primary key.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.SORSectionId; }
        }

        #endregion

        #region Events

        /// <summary>
        /// Public add/remove accessors over the protected per-column event fields, letting outside
        /// code subscribe and unsubscribe while the raising stays inside the setters.
        /// </summary>
        public event OnFieldChange<int> OnSORTemplateIdChange
        {
        	add { _onSORTemplateIdChange += value; }
        	remove { _onSORTemplateIdChange -= value; }
        }

        public event OnFieldChange<string> OnSectionTypeChange
        {
        	add { _onSectionTypeChange += value; }
        	remove { _onSectionTypeChange -= value; }
        }

        public event OnFieldChange<UInt32> OnHeightChange
        {
        	add { _onHeightChange += value; }
        	remove { _onHeightChange -= value; }
        }

        public event OnFieldChange<string> OnGroupingFieldChange
        {
        	add { _onGroupingFieldChange += value; }
        	remove { _onGroupingFieldChange -= value; }
        }

        public event OnFieldChange<DateTime> OnRegisteredChange
        {
        	add { _onRegisteredChange += value; }
        	remove { _onRegisteredChange -= value; }
        }

        public event OnFieldChange<int> OnRegisteredAssociateIdChange
        {
        	add { _onRegisteredAssociateIdChange += value; }
        	remove { _onRegisteredAssociateIdChange -= value; }
        }

        public event OnFieldChange<DateTime> OnUpdatedChange
        {
        	add { _onUpdatedChange += value; }
        	remove { _onUpdatedChange -= value; }
        }

        public event OnFieldChange<int> OnUpdatedAssociateIdChange
        {
        	add { _onUpdatedAssociateIdChange += value; }
        	remove { _onUpdatedAssociateIdChange -= value; }
        }

        public event OnFieldChange<Int16> OnUpdatedCountChange
        {
        	add { _onUpdatedCountChange += value; }
        	remove { _onUpdatedCountChange -= value; }
        }

        #endregion

        #region Internals

        /// <summary>
        /// Discards edits by copying every persisted value into its current field, after which
        /// IsDirty is false. The key is reset too, so a row after SetRowAsNew returns to current
        /// key 0.
        /// </summary>
        protected override void Reset()
        {
			_currentSORSectionId = _persistedSORSectionId;
			_currentSORTemplateId = _persistedSORTemplateId;
			_currentSectionType = _persistedSectionType;
			_currentHeight = _persistedHeight;
			_currentGroupingField = _persistedGroupingField;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}

        /// <summary>
        /// Reads each column from the reader into the persisted set, using the supplied table info,
        /// then calls Reset so the current set matches. The direct casts unbox, so each column must
        /// arrive as exactly the listed type; for example, an Int64 for SORTemplateId throws
        /// InvalidCastException.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The supplied table info replaces the one chosen in the constructor, and the cast
            // fails unless it is a SORSectionTableInfo.
            _tableInfo = (SORSectionTableInfo)tableInfo;
			
            _persistedSORSectionId = (int)reader[_tableInfo.SORSectionId];
            _persistedSORTemplateId = (int)reader[_tableInfo.SORTemplateId];
            _persistedSectionType = (string)reader[_tableInfo.SectionType];
            _persistedHeight = (UInt32)reader[_tableInfo.Height];
            _persistedGroupingField = (string)reader[_tableInfo.GroupingField];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

            // Reset must come after all persisted fields are filled, or the current set would copy
            // stale values.
            Reset();
        }

        /// <summary>
        /// Stores the key in the current set only. The persisted key, and with it IsNew, changes
        /// when OnSaved copies current to persisted after a successful save.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
			_currentSORSectionId = primaryKey;
		}

        /// <summary>
        /// Adds nothing to the base save step.
        /// </summary>
        protected override void OnSave(BatchSave batchSave)
        {
            base.OnSave(batchSave);
        }

        /// <summary>
        /// After a successful insert or update, the current values become the persisted ones,
        /// making the row clean and, if the key is non-zero, no longer new. A failed save, or any
        /// other SQL type, leaves both sets as they were.
        /// </summary>
        protected override void OnSaved(bool bSucceeded)
        {
            if (bSucceeded)
            {
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
					_persistedSORSectionId = _currentSORSectionId;
					_persistedSORTemplateId = _currentSORTemplateId;
					_persistedSectionType = _currentSectionType;
					_persistedHeight = _currentHeight;
					_persistedGroupingField = _currentGroupingField;
					_persistedRegistered = _currentRegistered;
					_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
					_persistedUpdated = _currentUpdated;
					_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
					_persistedUpdatedCount = _currentUpdatedCount;
                }
            }

            // The base class runs after the two sets are synchronized, so it sees the saved state.
            base.OnSaved(bSucceeded);
        }

        /// <summary>
        /// Passes each current field by reference, so the validator can both check it against the
        /// column's metadata and assign it a new value.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
			rowValidator.ValidateField(ref _currentSORSectionId, _tableInfo.SORSectionId);
			rowValidator.ValidateField(ref _currentSORTemplateId, _tableInfo.SORTemplateId);
			rowValidator.ValidateField(ref _currentSectionType, _tableInfo.SectionType);
			rowValidator.ValidateField(ref _currentHeight, _tableInfo.Height);
			rowValidator.ValidateField(ref _currentGroupingField, _tableInfo.GroupingField);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

        #endregion

        #region Nested Indexers

        /// <summary>
        /// Base for query objects that select SORSection rows. It is built on the shared SORSection
        /// table info and converts implicitly to a single row or to a row collection, so a query
        /// can stand wherever either is expected.
        /// </summary>
        public abstract class SORSectionRowIdxBase : IdxBase<SORSectionTableInfo>
        {
            protected SORSectionRowIdxBase()
                : base(TablesInfo.GetSORSectionTableInfo())
            {
            }

            /// <summary>
            /// The <see cref="ZenreTix.CRM.Data.SORSectionTableInfo">SORSectionTableInfo</see> associated with this indexer.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public SORSectionTableInfo SORSectionTableInfo
            {
                // Returns the same object as the inherited TableInfo property.
                get { return TableInfo; }
            }

            public SORSectionRow ToSORSectionRow()
            {
                return ToSORSectionRow(null);
            }

            public SORSectionRow ToSORSectionRow(ITableRowLoadHandler handler)
            {
                // Asserting the permission stops demands for it beneath this call from checking
                // further up the stack, so creating and loading the row does not depend on the
                // caller's own rights.
                SoStrongName.Permission.Assert();

                // The row is constructed with this indexer, so it takes this indexer's table info.
                // RowLoad then fills it through the handler, which may be null.
                SORSectionRow resultSORSectionRow = (SORSectionRow) ClassFactory.Create(typeof(SORSectionRow), new object[] {this});
                resultSORSectionRow.RowLoad(handler);

                return resultSORSectionRow;
            }

            public static implicit operator SORSectionRow(SORSectionRowIdxBase pThis)
            {
                // Implicit conversion used by GetFromCustomSearch and GetFromIdxSORSectionId; it
                // loads with no handler.
                return pThis.ToSORSectionRow();
            }

            public SORSectionRows ToSORSectionRows()
            {
                return ToSORSectionRows(null);
            }

            /// <summary>
            /// Creates a collection bound to this query, passing the indexer and the handler
            /// factory to the SORSectionRows constructor under the same permission assert.
            /// </summary>
            public SORSectionRows ToSORSectionRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                SoStrongName.Permission.Assert();
                return (SORSectionRows)ClassFactory.Create(typeof(SORSectionRows), new object[] {this, tableRowHandlerFactory});
            }

            public static implicit operator SORSectionRows(SORSectionRowIdxBase pThis)
            {
                return pThis.ToSORSectionRows();
            }
        }
        
        /// <summary>
        /// Common parent of the key lookup and the custom search.
        /// </summary>
        public abstract class SORSectionRowIdx : SORSectionRowIdxBase
        {
            protected SORSectionRowIdx() { }
        }

        #endregion

        #region IdxSORSectionId

        /// <summary>
        /// Selects one record by primary key.
        /// </summary>
        public class IdxSORSectionId : SORSectionRowIdx
        {
            int _sORSectionId;

            public IdxSORSectionId(int sORSectionId)
            {
				_sORSectionId = sORSectionId;
            }

            /// <summary>
            /// Writes the searched key straight into the row's current key field, bypassing the
            /// read-only SORSectionId property.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                SORSectionRow row = (SORSectionRow)baseRow;
    			row._currentSORSectionId = _sORSectionId;
            }

            protected override Restriction InnerRestriction
            {
                // The restriction is SORSectionId equal to a parameter; for example,
                // IdxSORSectionId(42) yields SORSectionId = 42.
                get { return TableInfo.SORSectionId.Equal(S.Parameter(_sORSectionId)); }
            }
        }

        #endregion

        #region CustomSearch

        /// <summary>
        /// Free-form query: callers assign a restriction or build one with RestrictionAnd and
        /// RestrictionOr, and add orderings to the OrderBy created in the constructor.
        /// </summary>
        public sealed class CustomSearch : SORSectionRowIdx
        {
            Restriction _restriction;
            OrderBy _orderBy;

            public CustomSearch()
            {
                // The order-by object exists from construction and has no setter, so callers add
                // to this instance rather than replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// No single key is implied by a custom search, so the row is left unchanged.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                // Null until a restriction is assigned or combined.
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
            /// The first call just stores the argument, and later calls wrap the existing
            /// restriction. For example, A, then And B, then Or C gives (A And B) Or C, built left
            /// to right.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Same accumulation as RestrictionAnd, but joined with Or; on a null restriction the
            /// argument simply becomes the restriction.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }

        #endregion
    }
}
