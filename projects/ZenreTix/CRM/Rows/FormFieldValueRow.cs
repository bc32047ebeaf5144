/*
 * Represents one row of the FormFieldValue table. Each of its sixteen columns is held twice: once
 * as persisted (last loaded or saved) and once as current (edited but not yet saved). Loading
 * fills the persisted values through OnLoad and then copies them into the current ones with Reset.
 * Property setters and the string indexer change only the current values, and IsDirty compares the
 * two sets. On save, InnerFieldValuePairs supplies every column for an insert or only the changed
 * columns for an update, and after a successful save OnSavedAsync copies current into persisted.
 * The nested index classes describe which rows to fetch and turn that description into a loaded
 * FormFieldValueRow or a FormFieldValueRows collection.
 */
using System;
using System.Resources;
using System.Diagnostics.CodeAnalysis;
using ZenreTix;
using ZenreTix.Util;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Text;
using Zomp.SyncMethodGenerator;


namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// DataBase row class for managing instances of the "FormFieldValue" table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class FormFieldValueRow : TableRowBase
    {
        /// <summary>
        /// Table metadata that supplies every column FieldInfo used in this class. The constructor
        /// sets it from the index or from the default table info, and OnLoad replaces it with the
        /// table info the row was actually read with.
        /// </summary>
        private FormFieldValueTableInfo _tableInfo;

        /// <summary>
        /// Persisted copies hold each column as last read by OnLoad or last saved by OnSavedAsync.
        /// A zero here for the key is what IsNew tests, so this field alone decides insert versus
        /// update.
        /// </summary>
        protected int _persistedFormFieldValueId = 0;
        protected int _persistedFormSubmissionId = 0;
        protected int _persistedRank = 0;
        protected int _persistedSequence = 0;
        protected int _persistedIntValue = 0;
        protected double _persistedDoubleValue = 0;
        protected short _persistedBoolValue = 0;
        protected int _persistedRegisteredAssociateId = 0;
        protected int _persistedUpdatedAssociateId = 0;
        protected short _persistedUpdatedCount = 0;
        /// <summary>
        /// Current copies hold values as edited through properties, the indexer or Validate.
        /// IsDirty compares each one with its persisted partner, and Reset overwrites them from the
        /// persisted set.
        /// </summary>
        protected int _currentFormFieldValueId = 0;
        protected int _currentFormSubmissionId = 0;
        protected int _currentRank = 0;
        protected int _currentSequence = 0;
        protected int _currentIntValue = 0;
        protected double _currentDoubleValue = 0;
        protected short _currentBoolValue = 0;
        protected int _currentRegisteredAssociateId = 0;
        protected int _currentUpdatedAssociateId = 0;
        protected short _currentUpdatedCount = 0;

        /// <summary>
        /// Gets or sets the value of a specific column.
        /// </summary>
        /// <param name="fieldName">
        /// The field name.
        /// </param>
        /// <returns>
        /// The value of the specified column.
        /// </returns>
        /// <exception cref="ArgumentException">
        /// If the column name specified does not exist in the underlying table.
        /// </exception>
        public override object this[string fieldName]
        {
            get
            {
                // Column names are lower-cased with the invariant culture and stripped of
                // underscores before matching. For example, "Form_Field_Value_Id",
                // "FORMFIELDVALUEID" and "formFieldValueId" all reach the first case.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    
                    case "formfieldvalueid":
                        return FormFieldValueId;
                    case "formsubmissionid":
                        return FormSubmissionId;
                    case "rank":
                        return Rank;
                    case "label":
                        return Label;
                    case "type":
                        return Type;
                    case "sequence":
                        return Sequence;
                    case "stringvalue":
                        return StringValue;
                    case "intvalue":
                        return IntValue;
                    case "doublevalue":
                        return DoubleValue;
                    case "boolvalue":
                        return BoolValue;
                    case "datetimevalue":
                        return DatetimeValue;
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

                    // A name that matches no column after normalising throws rather than returning
                    // null, so a typo surfaces at the call site.
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                // Each cast unboxes the object, so the boxed type must match the column exactly. A
                // boxed long sent to "rank" throws InvalidCastException, and null sent to an int,
                // double, short or DateTime column throws NullReferenceException; string columns
                // accept null.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    
                    // The key cannot be written by column name. It changes only through
                    // SetPrimaryKey, SetRowAsNew or IdxFormFieldValueId.UpdateRow, which keeps
                    // IsNew and the update key consistent.
                    case "formfieldvalueid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "formsubmissionid":
                        FormSubmissionId = (int) value;
                        return;
                    case "rank":
                        Rank = (int) value;
                        return;
                    case "label":
                        Label = (string) value;
                        return;
                    case "type":
                        Type = (string) value;
                        return;
                    case "sequence":
                        Sequence = (int) value;
                        return;
                    case "stringvalue":
                        StringValue = (string) value;
                        return;
                    case "intvalue":
                        IntValue = (int) value;
                        return;
                    case "doublevalue":
                        DoubleValue = (double) value;
                        return;
                    case "boolvalue":
                        BoolValue = (short) value;
                        return;
                    case "datetimevalue":
                        DatetimeValue = (DateTime) value;
                        return;
                    case "registered":
                        Registered = (DateTime) value;
                        return;
                    case "registeredassociateid":
                        RegisteredAssociateId = (int) value;
                        return;
                    case "updated":
                        Updated = (DateTime) value;
                        return;
                    case "updatedassociateid":
                        UpdatedAssociateId = (int) value;
                        return;
                    case "updatedcount":
                        UpdatedCount = (short) value;
                        return;

                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Inner version of SetValue
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // Uses the same name normalisation, casts and key guard as the indexer setter, so both
            // entry points accept and reject exactly the same inputs.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                
                case "formfieldvalueid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "formsubmissionid":
                    FormSubmissionId = (int) value;
                    break;
                case "rank":
                    Rank = (int) value;
                    break;
                case "label":
                    Label = (string) value;
                    break;
                case "type":
                    Type = (string) value;
                    break;
                case "sequence":
                    Sequence = (int) value;
                    break;
                case "stringvalue":
                    StringValue = (string) value;
                    break;
                case "intvalue":
                    IntValue = (int) value;
                    break;
                case "doublevalue":
                    DoubleValue = (double) value;
                    break;
                case "boolvalue":
                    BoolValue = (short) value;
                    break;
                case "datetimevalue":
                    DatetimeValue = (DateTime) value;
                    break;
                case "registered":
                    Registered = (DateTime) value;
                    break;
                case "registeredassociateid":
                    RegisteredAssociateId = (int) value;
                    break;
                case "updated":
                    Updated = (DateTime) value;
                    break;
                case "updatedassociateid":
                    UpdatedAssociateId = (int) value;
                    break;
                case "updatedcount":
                    UpdatedCount = (short) value;
                    break;

                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Gets the persisted field value of a specific column.
        /// </summary>
        /// <param name="field">
        /// The actual column.
        /// </param>
        /// <returns>
        /// The persisted field value of the specified column.
        /// </returns>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A saved row answers only for fields whose Parent compares equal to this row's
            // TableInfo. A new row also answers for fields whose Parent reports IsSameTable with
            // it. Any other field skips the switch and gets null.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    
                    case "formfieldvalueid":
                        // Each column is returned only when _sentries grants Read on it. Otherwise
                        // the column type's empty value comes back, for example 0 for the key or
                        // an int, string.Empty for text, and DateTime.MinValue for dates.
                        return _sentries.FieldRight(_tableInfo.FormFieldValueId).CanDo(EFieldRight.Read) ? _persistedFormFieldValueId : 0;
                    case "formsubmissionid":
                        return _sentries.FieldRight(_tableInfo.FormSubmissionId).CanDo(EFieldRight.Read) ? _persistedFormSubmissionId : 0;
                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : 0;
                    case "label":
                        return _sentries.FieldRight(_tableInfo.Label).CanDo(EFieldRight.Read) ? _persistedLabel : string.Empty;
                    case "type":
                        return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read) ? _persistedType : string.Empty;
                    case "sequence":
                        return _sentries.FieldRight(_tableInfo.Sequence).CanDo(EFieldRight.Read) ? _persistedSequence : 0;
                    case "stringvalue":
                        return _sentries.FieldRight(_tableInfo.StringValue).CanDo(EFieldRight.Read) ? _persistedStringValue : string.Empty;
                    case "intvalue":
                        return _sentries.FieldRight(_tableInfo.IntValue).CanDo(EFieldRight.Read) ? _persistedIntValue : 0;
                    case "doublevalue":
                        return _sentries.FieldRight(_tableInfo.DoubleValue).CanDo(EFieldRight.Read) ? _persistedDoubleValue : (double) 0;
                    case "boolvalue":
                        return _sentries.FieldRight(_tableInfo.BoolValue).CanDo(EFieldRight.Read) ? _persistedBoolValue : (short) 0;
                    case "datetimevalue":
                        return _sentries.FieldRight(_tableInfo.DatetimeValue).CanDo(EFieldRight.Read) ? _persistedDatetimeValue : DateTime.MinValue;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short) 0;

                    default:
                        // An unknown column name from this table throws, unlike a field from
                        // another table, which gets null below.
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }

            // Null means the field does not belong to this row's table under the rule above; it is
            // not a column value.
            return null;
        }

        /// <summary>
        /// Gets a value indicating whether the persisted field value is known.
        /// </summary>
        /// <param name="field">
        /// The column in question.
        /// </param>
        /// <returns>
        /// true, if "GetPersistedFieldValue" might return meaningful information
        /// for the specified column.
        /// </returns>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same table-ownership rule as GetPersistedFieldValue, so both methods agree
            // on which fields this row can answer for.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    
                    
                    // The answer is just the Read right for that column. It is true exactly when
                    // GetPersistedFieldValue would return the stored value instead of the empty
                    // substitute.
                    case "formfieldvalueid":
                        return _sentries.FieldRight(_tableInfo.FormFieldValueId).CanDo(EFieldRight.Read);
                    case "formsubmissionid":
                        return _sentries.FieldRight(_tableInfo.FormSubmissionId).CanDo(EFieldRight.Read);
                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
                    case "label":
                        return _sentries.FieldRight(_tableInfo.Label).CanDo(EFieldRight.Read);
                    case "type":
                        return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read);
                    case "sequence":
                        return _sentries.FieldRight(_tableInfo.Sequence).CanDo(EFieldRight.Read);
                    case "stringvalue":
                        return _sentries.FieldRight(_tableInfo.StringValue).CanDo(EFieldRight.Read);
                    case "intvalue":
                        return _sentries.FieldRight(_tableInfo.IntValue).CanDo(EFieldRight.Read);
                    case "doublevalue":
                        return _sentries.FieldRight(_tableInfo.DoubleValue).CanDo(EFieldRight.Read);
                    case "boolvalue":
                        return _sentries.FieldRight(_tableInfo.BoolValue).CanDo(EFieldRight.Read);
                    case "datetimevalue":
                        return _sentries.FieldRight(_tableInfo.DatetimeValue).CanDo(EFieldRight.Read);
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

            // Reached for fields of another table and also for unmatched names, because this
            // switch has no default case. Here an unknown name yields false instead of an
            // exception.
            return false;
        }

        /// <summary>
        /// Text columns start as string.Empty and date columns as DateTime.MinValue, matching the
        /// current copies below. A freshly created row is therefore not dirty, and ToString skips
        /// its empty text columns.
        /// </summary>
        protected string _persistedLabel = string.Empty;
        protected string _persistedType = string.Empty;
        protected string _persistedStringValue = string.Empty;
        protected DateTime _persistedDatetimeValue = DateTime.MinValue;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected string _currentLabel = string.Empty;
        protected string _currentType = string.Empty;
        protected string _currentStringValue = string.Empty;
        protected DateTime _currentDatetimeValue = DateTime.MinValue;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected DateTime _currentUpdated = DateTime.MinValue;
        /// <summary>
        /// The index passed in decides which table info the row uses. Index conversions pass
        /// themselves here through ClassFactory, so the loaded row shares the index's TableInfo.
        /// </summary>
        protected internal FormFieldValueRow(FormFieldValueRowIdxBase idx)
            : base(idx)
        {
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                // Without an index, for example when created by CreateNew, the row falls back to
                // the default FormFieldValue table info.
                _tableInfo = TablesInfo.GetFormFieldValueTableInfo();
            }
        }

        public static FormFieldValueRow CreateNew()
        {
			// Creation goes through ClassFactory rather than the constructor. The cast requires
			// whatever the factory builds for this type to be a FormFieldValueRow or a subclass of
			// it.
			return (FormFieldValueRow) ClassFactory.Create(typeof(FormFieldValueRow));
        }

        public static FormFieldValueRow GetFromReader(SoDataReader reader, FormFieldValueTableInfo tableInfo)
        {
            FormFieldValueRow newRow = CreateNew();
            // A null key column in the reader leaves the row unloaded, so the caller gets a blank
            // new row with IsNew true instead of an exception from the casts in OnLoad.
            if (reader[tableInfo.FormFieldValueId] != null)
            {
                newRow.Load(reader, tableInfo);
            }

            return newRow;
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<FormFieldValueRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            // The CreateSyncVersion attribute makes the sync method generator emit a synchronous
            // counterpart of this method; the load itself is done by the search's
            // ToFormFieldValueRowAsync.
            return await query.ToFormFieldValueRowAsync(cancellationToken);
        }

        public static async System.Threading.Tasks.Task<FormFieldValueRow> GetFromIdxFormFieldValueIdAsync(int formFieldValueId, System.Threading.CancellationToken cancellationToken = default)
        {
            // Wraps the key in an index whose restriction matches that one id. If no row matches,
            // what comes back depends on RowLoadAsync.
            var idx = new IdxFormFieldValueId(formFieldValueId);
            return await idx.ToFormFieldValueRowAsync(cancellationToken);
        }



        /// <summary>
        /// Exposes the same table info as the base-typed TableInfo, so the base class and the
        /// persisted-value checks above see what OnLoad set.
        /// </summary>
        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// The strongly typed view of the same table info, giving callers direct access to the
        /// FormFieldValue column fields without a cast.
        /// </summary>
        public FormFieldValueTableInfo FormFieldValueTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
	        // All defaulting is handed to RowDefaulter with the given strategy; this class adds no
	        // column-specific defaults of its own.
	        await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        public override string ToString()
        {
            // Builds a debugging label from current values. For example, a new row with Label
            // "Name", an empty Type and StringValue "x" gives "FormFieldValue [New] [Dirty] (0)
            // Name, x, ". It is dirty because Label differs from its persisted empty string, and
            // the trailing comma is kept.
            string s = "FormFieldValue ";
            if (IsNew)
            {
                s += "[New] ";
            }

            if (IsDirty)
            {
                s += "[Dirty] ";
            }

            s += "(" + FormFieldValueId + ") ";

            // Comparing against string.Empty skips empty text columns. A null Label is not equal
            // to string.Empty, so it passes the test and is appended as an empty piece.
            if (_currentLabel != string.Empty)
            {
                s += _currentLabel + ", ";
            }

            if (_currentType != string.Empty)
            {
                s += _currentType + ", ";
            }

            if (_currentStringValue != string.Empty)
            {
                s += _currentStringValue + ", ";
            }

            return s;
        }

        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // Supplies the current key, not the persisted one, as the parameter that
                // identifies this row. InnerFieldValuePairs refuses an update when the two differ,
                // so they agree at that point.
                return S.Parameter(Convert.ToInt32(_currentFormFieldValueId));
            }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                // Names the FormFieldValueId column as the key that pairs with
                // InnerPrimaryKeyValue.
                return _tableInfo.FormFieldValueId;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is new.
        /// </summary>
        /// <value>
        /// Value that indicates whether this instance has been added to the
        /// set of persisted rows yet.
        /// </value>
        public override bool IsNew
        {
            get
            {
                // Newness rests only on the persisted key. A row whose current key was set by an
                // index but which never loaded still counts as new until a save or load fills the
                // persisted key.
                return _persistedFormFieldValueId == 0;
            }
        }

        /// <summary>
        /// Makes sure that the row is treated as a new row during the next save.
        /// </summary>
        public override void SetRowAsNew()
        {
            // Clearing the persisted key makes IsNew true, so the next save inserts instead of
            // updating.
            _persistedFormFieldValueId = 0;
            // Setting the current key to -1 makes it differ from the persisted 0, so IsDirty turns
            // true even if nothing else changed. This -1 is the key value InnerFieldValuePairs
            // sends for the insert.
            _currentFormFieldValueId = -1;
        }

        /// <summary>
        /// Gets a value indicating whether the data stored in this instance
        /// should be persisted.
        /// </summary>
        /// <value>
        /// Value that indicates whether there are changes to the data
        /// that should be persisted.
        /// </value>
        public override bool IsDirty
        {
            get
            {
                // True as soon as any one column differs. Strings compare by value, so
                // re-assigning an equal string does not make the row dirty.
                return (
                    _currentFormFieldValueId != _persistedFormFieldValueId || 
                    _currentFormSubmissionId != _persistedFormSubmissionId || 
                    _currentRank != _persistedRank || 
                    _currentLabel != _persistedLabel || 
                    _currentType != _persistedType || 
                    _currentSequence != _persistedSequence || 
                    _currentStringValue != _persistedStringValue || 
                    _currentIntValue != _persistedIntValue || 
                    _currentDoubleValue != _persistedDoubleValue || 
                    _currentBoolValue != _persistedBoolValue || 
                    _currentDatetimeValue != _persistedDatetimeValue || 
                    _currentRegistered != _persistedRegistered || 
                    _currentRegisteredAssociateId != _persistedRegisteredAssociateId || 
                    _currentUpdated != _persistedUpdated || 
                    _currentUpdatedAssociateId != _persistedUpdatedAssociateId || 
                    _currentUpdatedCount != _persistedUpdatedCount);
            }
        }

        /// <summary>
        /// Gets fieldvalue pairs for all those fields that should be
        /// persisted upon saving this row.
        /// </summary>
        /// <value>
        /// Value that indicates field value pairs for all changes
        /// in the corresponding columns in the database table.
        /// </value>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // A fresh collection is built on each read, so the property reflects the row's
                // state at the moment of saving.
                ArgumentParameterCollection argCollection = new ArgumentParameterCollection();

                // A new row sends every column, including the current key, so columns left
                // untouched are inserted with their defaults of 0, empty string or
                // DateTime.MinValue.
                if (IsNew)
                {
                    argCollection[_tableInfo.FormFieldValueId] = S.Parameter(_currentFormFieldValueId);
                    argCollection[_tableInfo.FormSubmissionId] = S.Parameter(_currentFormSubmissionId);
                    argCollection[_tableInfo.Rank] = S.Parameter(_currentRank);
                    argCollection[_tableInfo.Label] = S.Parameter(_currentLabel);
                    argCollection[_tableInfo.Type] = S.Parameter(_currentType);
                    argCollection[_tableInfo.Sequence] = S.Parameter(_currentSequence);
                    argCollection[_tableInfo.StringValue] = S.Parameter(_currentStringValue);
                    argCollection[_tableInfo.IntValue] = S.Parameter(_currentIntValue);
                    argCollection[_tableInfo.DoubleValue] = S.Parameter(_currentDoubleValue);
                    // BoolValue and UpdatedCount, the two short columns, are passed with an extra
                    // true argument, unlike the other columns.
                    argCollection[_tableInfo.BoolValue] = S.Parameter(_currentBoolValue, true);
                    argCollection[_tableInfo.DatetimeValue] = S.Parameter(_currentDatetimeValue);
                    argCollection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    argCollection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    argCollection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    argCollection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    argCollection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // An update targets the row by its key, so a current key that drifted from the
                    // persisted one would point the update at another row. The property throws
                    // instead.
                    if (_currentFormFieldValueId != _persistedFormFieldValueId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. FormFieldValue.FormFieldValueId) should be the same for an SQL UPDATE command!", true);
                    }
                    // Only changed columns are added. For example, a loaded row whose Rank went
                    // from 2 to 5 and nothing else yields a collection holding just Rank.
                    if (_currentFormSubmissionId != _persistedFormSubmissionId)
                    {
                        argCollection[_tableInfo.FormSubmissionId] = S.Parameter(_currentFormSubmissionId);
                    }
                    if (_currentRank != _persistedRank)
                    {
                        argCollection[_tableInfo.Rank] = S.Parameter(_currentRank);
                    }
                    if (_currentLabel != _persistedLabel)
                    {
                        argCollection[_tableInfo.Label] = S.Parameter(_currentLabel);
                    }
                    if (_currentType != _persistedType)
                    {
                        argCollection[_tableInfo.Type] = S.Parameter(_currentType);
                    }
                    if (_currentSequence != _persistedSequence)
                    {
                        argCollection[_tableInfo.Sequence] = S.Parameter(_currentSequence);
                    }
                    if (_currentStringValue != _persistedStringValue)
                    {
                        argCollection[_tableInfo.StringValue] = S.Parameter(_currentStringValue);
                    }
                    if (_currentIntValue != _persistedIntValue)
                    {
                        argCollection[_tableInfo.IntValue] = S.Parameter(_currentIntValue);
                    }
                    if (_currentDoubleValue != _persistedDoubleValue)
                    {
                        argCollection[_tableInfo.DoubleValue] = S.Parameter(_currentDoubleValue);
                    }
                    if (_currentBoolValue != _persistedBoolValue)
                    {
                        argCollection[_tableInfo.BoolValue] = S.Parameter(_currentBoolValue, true);
                    }
                    if (_currentDatetimeValue != _persistedDatetimeValue)
                    {
                        argCollection[_tableInfo.DatetimeValue] = S.Parameter(_currentDatetimeValue);
                    }
                    if (_currentRegistered != _persistedRegistered)
                    {
                        argCollection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        argCollection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated)
                    {
                        argCollection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        argCollection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        argCollection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }
                }

                // For a saved row with no changes this is empty.
                return argCollection;
            }
        }

        /// <summary>
        /// Gets the persisted or temporarily changed value of the
        /// FormFieldValueId column.
        /// </summary>
        public virtual int FormFieldValueId
        {
            get
            {
                // Read-only, because the key is only ever written by loading, by SetPrimaryKey, by
                // SetRowAsNew or by an index's UpdateRow.
                return _currentFormFieldValueId;
            }
        }

        /// <summary>
        /// Provides access to the persisted or temporarily changed value of the
        /// FormSubmissionId column.
        /// </summary>
        public virtual int FormSubmissionId
        {
            get
            {
                return _currentFormSubmissionId;
            }

            // Like every setter below, this writes only the current copy. The persisted copy and
            // the database stay unchanged until a save succeeds.
            set
			{
                if (_currentFormSubmissionId != value)
                {
                    _currentFormSubmissionId = value;
                }
            }
        }

        /// <summary>
        /// Provides access to the persisted or temporarily changed value of the
        /// Rank column.
        /// </summary>
        public virtual int Rank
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

        /// <summary>
        /// Provides access to the persisted or temporarily changed value of the
        /// Label column.
        /// </summary>
        public virtual string Label
        {
            get
            {
                return _currentLabel;
            }

            set
			{
                if (_currentLabel != value)
                {
                    _currentLabel = value;
                }
            }
        }

        /// <summary>
        /// Provides access to the persisted or temporarily changed value of the
        /// Type column.
        /// </summary>
        public virtual string Type
        {
            get
            {
                return _currentType;
            }

            set
			{
                if (_currentType != value)
                {
                    _currentType = value;
                }
            }
        }

        /// <summary>
        /// Provides access to the persisted or temporarily changed value of the
        /// Sequence column.
        /// </summary>
        public virtual int Sequence
        {
            get
            {
                return _currentSequence;
            }

            set
			{
                if (_currentSequence != value)
                {
                    _currentSequence = value;
                }
            }
        }

        /// <summary>
        /// Provides access to the persisted or temporarily changed value of the
        /// StringValue column.
        /// </summary>
        public virtual string StringValue
        {
            get
            {
                return _currentStringValue;
            }

            set
			{
                if (_currentStringValue != value)
                {
                    _currentStringValue = value;
                }
            }
        }

        /// <summary>
        /// Provides access to the persisted or temporarily changed value of the
        /// IntValue column.
        /// </summary>
        public virtual int IntValue
        {
            get
            {
                return _currentIntValue;
            }

            set
			{
                if (_currentIntValue != value)
                {
                    _currentIntValue = value;
                }
            }
        }

        /// <summary>
        /// Provides access to the persisted or temporarily changed value of the
        /// DoubleValue column.
        /// </summary>
        public virtual double DoubleValue
        {
            get
            {
                return _currentDoubleValue;
            }

            set
			{
                if (_currentDoubleValue != value)
                {
                    _currentDoubleValue = value;
                }
            }
        }

        /// <summary>
        /// Provides access to the persisted or temporarily changed value of the
        /// BoolValue column.
        /// </summary>
        public virtual short BoolValue
        {
            get
            {
                return _currentBoolValue;
            }

            set
			{
                if (_currentBoolValue != value)
                {
                    _currentBoolValue = value;
                }
            }
        }

        /// <summary>
        /// Provides access to the persisted or temporarily changed value of the
        /// DatetimeValue column.
        /// </summary>
        public virtual DateTime DatetimeValue
        {
            get
            {
                return _currentDatetimeValue;
            }

            set
			{
                if (_currentDatetimeValue != value)
                {
                    _currentDatetimeValue = value;
                }
            }
        }

        /// <summary>
        /// Provides access to the persisted or temporarily changed value of the
        /// Registered column.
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
        /// Provides access to the persisted or temporarily changed value of the
        /// RegisteredAssociateId column.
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
        /// Provides access to the persisted or temporarily changed value of the
        /// Updated column.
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
        /// Provides access to the persisted or temporarily changed value of the
        /// UpdatedAssociateId column.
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
        /// Provides access to the persisted or temporarily changed value of the
        /// UpdatedCount column.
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
        /// Reverts all changes that have not yet been persisted.
        /// </summary>
        protected override void Reset()
        {
            // Every current value, including the key, is overwritten from its persisted copy, so
            // afterwards IsDirty is false and any edits are lost.
            _currentFormFieldValueId = _persistedFormFieldValueId;
            _currentFormSubmissionId = _persistedFormSubmissionId;
            _currentRank = _persistedRank;
            _currentLabel = _persistedLabel;
            _currentType = _persistedType;
            _currentSequence = _persistedSequence;
            _currentStringValue = _persistedStringValue;
            _currentIntValue = _persistedIntValue;
            _currentDoubleValue = _persistedDoubleValue;
            _currentBoolValue = _persistedBoolValue;
            _currentDatetimeValue = _persistedDatetimeValue;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// Initializes the row's fields by reading from a data reader.
        /// </summary>
        /// <param name="reader">
        /// The data reader.
        /// </param>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The row adopts the table info it was read with, so the column lookups that follow
            // and later saves use that same table info.
            _tableInfo = (FormFieldValueTableInfo) tableInfo;
            // Each cast unboxes whatever the reader returns for the column, so the reader must
            // yield exactly int, string, double, short or DateTime for the matching column.
            _persistedFormFieldValueId = (int) reader[_tableInfo.FormFieldValueId];
            _persistedFormSubmissionId = (int) reader[_tableInfo.FormSubmissionId];
            _persistedRank = (int) reader[_tableInfo.Rank];
            _persistedLabel = (string) reader[_tableInfo.Label];
            _persistedType = (string) reader[_tableInfo.Type];
            _persistedSequence = (int) reader[_tableInfo.Sequence];
            _persistedStringValue = (string) reader[_tableInfo.StringValue];
            _persistedIntValue = (int) reader[_tableInfo.IntValue];
            _persistedDoubleValue = (double) reader[_tableInfo.DoubleValue];
            _persistedBoolValue = (short) reader[_tableInfo.BoolValue];
            _persistedDatetimeValue = (DateTime) reader[_tableInfo.DatetimeValue];
            _persistedRegistered = (DateTime) reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime) reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount];
            // Copying persisted into current straight after reading leaves a freshly loaded row
            // clean and not new, as long as the stored key is non-zero.
            Reset();
        }

        /// <summary>
        /// Sets the value of the primary key of the table in question.
        /// </summary>
        /// <param name="primaryKey">
        /// The new value of the primary key.
        /// </param>
        /// <remarks>
        /// This is an advanced method that new users would not normally need.
        /// </remarks>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key changes. The persisted key catches up in OnSavedAsync after a
            // successful save, and only then does IsNew turn false.
            _currentFormFieldValueId = primaryKey;
        }

        protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
        {
            // Adds nothing of its own before saving; it only forwards to the base save.
            await base.OnSaveAsync(batchSave);
        }

        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            // After a failed save the persisted values are left untouched, so IsDirty stays true
            // and the same changes are sent again on the next attempt.
            if (bSucceeded)
            {
                // The values are committed only when SqlType has the numeric value 0 or equals
                // SqlType.IsUpdate. For any other SqlType the persisted copies stay as they were.
                if ((int) SqlType == 0 || SqlType == SqlType.IsUpdate)
                {
                    // Copying the key first makes IsNew false from here on, so the next save of
                    // this row becomes an update.
                    _persistedFormFieldValueId = _currentFormFieldValueId;
                    _persistedFormSubmissionId = _currentFormSubmissionId;
                    _persistedRank = _currentRank;
                    _persistedLabel = _currentLabel;
                    _persistedType = _currentType;
                    _persistedSequence = _currentSequence;
                    _persistedStringValue = _currentStringValue;
                    _persistedIntValue = _currentIntValue;
                    _persistedDoubleValue = _currentDoubleValue;
                    _persistedBoolValue = _currentBoolValue;
                    _persistedDatetimeValue = _currentDatetimeValue;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            // The base handler runs whether the save succeeded or not, and runs after the
            // persisted copies have been brought up to date.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Validates the data in this instance.
        /// </summary>
        /// <param name="rowValidator">
        /// RowValidator to use to check data.
        /// </param>
        public override void Validate(RowValidator rowValidator)
        {
            // Every current field is passed by reference, so the validator can correct values in
            // place. Any change it makes is then picked up by IsDirty and InnerFieldValuePairs.
            rowValidator.ValidateField(ref _currentFormFieldValueId, _tableInfo.FormFieldValueId);
            rowValidator.ValidateField(ref _currentFormSubmissionId, _tableInfo.FormSubmissionId);
            rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
            rowValidator.ValidateField(ref _currentLabel, _tableInfo.Label);
            rowValidator.ValidateField(ref _currentType, _tableInfo.Type);
            rowValidator.ValidateField(ref _currentSequence, _tableInfo.Sequence);
            rowValidator.ValidateField(ref _currentStringValue, _tableInfo.StringValue);
            rowValidator.ValidateField(ref _currentIntValue, _tableInfo.IntValue);
            rowValidator.ValidateField(ref _currentDoubleValue, _tableInfo.DoubleValue);
            rowValidator.ValidateField(ref _currentBoolValue, _tableInfo.BoolValue);
            rowValidator.ValidateField(ref _currentDatetimeValue, _tableInfo.DatetimeValue);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        public static FormFieldValueRow GetFromCustomSearch(CustomSearch query)
        {
            // Synchronous load through the search's own conversion, kept beside the generated
            // counterpart of GetFromCustomSearchAsync.
            return query.ToFormFieldValueRow();
        }

        #region ClassWhereForInRevTables

        [ExcludeFromCodeCoverage]
        public abstract class FormFieldValueRowIdxBase : IdxBase<FormFieldValueTableInfo>
        {
            /// <summary>
            /// Assigning an index to a FormFieldValueRow variable runs a synchronous database load.
            /// For example, `FormFieldValueRow r = new FormFieldValueRow.IdxFormFieldValueId(42);`
            /// fetches the row at the point of assignment.
            /// </summary>
            public static implicit operator FormFieldValueRow(FormFieldValueRowIdxBase pThis)
            {
                return pThis.ToFormFieldValueRow();
            }

            /// <summary>
            /// Assigning an index to a FormFieldValueRows variable likewise loads all matching rows
            /// synchronously.
            /// </summary>
            public static implicit operator FormFieldValueRows(FormFieldValueRowIdxBase pThis)
            {
                return pThis.ToFormFieldValueRows();
            }

            /// <summary>
            /// Every index starts from the default FormFieldValue table info, which later becomes
            /// the table info of the rows it creates.
            /// </summary>
            protected FormFieldValueRowIdxBase() : base(TablesInfo.GetFormFieldValueTableInfo())
            {
            }

            /// <summary>
            /// Strongly typed and cast version of TableInfo.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.", false)]
            public FormFieldValueTableInfo FormFieldValueTableInfo => TableInfo;

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<FormFieldValueRow> ToFormFieldValueRowAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                // Passes a null handler, so the load runs with no ITableRowLoadHandler.
                return await ToFormFieldValueRowAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<FormFieldValueRow> ToFormFieldValueRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
            {
                // The factory receives this index as the constructor argument, so the row takes
                // the index's table info before RowLoadAsync runs.
                var row = (FormFieldValueRow)ClassFactory.Create(typeof(FormFieldValueRow), new object[]{this});
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<FormFieldValueRows> ToFormFieldValueRowsAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToFormFieldValueRowsAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<FormFieldValueRows> ToFormFieldValueRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
            {
                // The collection is built around this index and then loaded with the optional
                // handler factory, which may be null.
                var rows = new FormFieldValueRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            public FormFieldValueRow ToFormFieldValueRow()
            {
                // Synchronous form of the single-row load with a null handler.
                return ToFormFieldValueRow(null);
            }

            public FormFieldValueRow ToFormFieldValueRow(ITableRowLoadHandler handler)
            {
                // Builds the row the same way as the async path, then loads it with RowLoad
                // instead of RowLoadAsync.
                var row = (FormFieldValueRow)ClassFactory.Create(typeof(FormFieldValueRow), new object[]{this});
                row.RowLoad(handler);
                return row;
            }

            public FormFieldValueRows ToFormFieldValueRows()
            {
                return ToFormFieldValueRows(null);
            }

            public FormFieldValueRows ToFormFieldValueRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                // Synchronous counterpart of ToFormFieldValueRowsAsync, using RowsLoad.
                var rows = new FormFieldValueRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        [ExcludeFromCodeCoverage]
        public abstract class FormFieldValueRowIdx : FormFieldValueRowIdxBase
        {
            /// <summary>
            /// Adds nothing of its own; both concrete indexes below derive from it.
            /// </summary>
            protected FormFieldValueRowIdx()
            {
            }
        }

        [ExcludeFromCodeCoverage]
        public class IdxFormFieldValueId : FormFieldValueRowIdx
        {
            /// <summary>
            /// The key value that both the restriction and UpdateRow use.
            /// </summary>
            private int _formFieldValueId;

            public IdxFormFieldValueId(int formFieldValueId)
            {
                _formFieldValueId = formFieldValueId;
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                // Writes the searched key straight into the row's current key field, which is
                // reachable because this class is nested inside FormFieldValueRow. The persisted
                // key is not touched, so the row still counts as new.
                FormFieldValueRow row = (FormFieldValueRow) baseRow;
                row._currentFormFieldValueId = _formFieldValueId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Restricts the query to the single row whose FormFieldValueId equals the
                    // stored value, sent as a parameter.
                    return TableInfo.FormFieldValueId.Equal(S.Parameter(_formFieldValueId));
                }
            }
        }




        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : FormFieldValueRowIdx
        {
            /// <summary>
            /// Starts null and is built up by the Restriction setter, RestrictionAnd and
            /// RestrictionOr. A null value is what InnerRestriction hands to the base.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // The order collection is created once here and exposed only through a getter, so
                // callers add to it in place rather than replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A search carries no single key, so it writes nothing into the rows it produces.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {

            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return _restriction;
                }
            }

            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Provides access to the current restriction.
            /// </summary>
            public Restriction Restriction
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
            /// Gets the current OrderBy collection.
            /// </summary>
            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// The first call stores the restriction as it is. Later calls put the accumulated
            /// restriction on the left of And. For example, RestrictionAnd(a), then
            /// RestrictionOr(b), then RestrictionAnd(c) builds a.Or(b).And(c) in call order.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Mirrors RestrictionAnd but joins with Or. Starting from null, the first restriction
            /// is stored unchanged, whichever of the two methods receives it.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.Or(rightHandSide);
            }
        }

        #endregion ClassWhereForInRevTables
    }
}
