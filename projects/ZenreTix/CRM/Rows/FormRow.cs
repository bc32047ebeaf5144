using System;
using System.Diagnostics.CodeAnalysis;
using Zomp.SyncMethodGenerator;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using FieldRight = ZenreTix.CRM.Security.EFieldRight;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// The purpose of FormRow is to INSERT, UPDATE and SELECT rows from the Form table.
    /// <para>Make sure to invoke the Save() method to save a changed, deleted or new row. The Row is the smallest
    /// unit of work that can be saved.</para>
    /// <para>Use GetRow() on the indexes to actually retrieve a Row for updating or deleting.</para>
    /// <para>Use one of the nested idx* classes to retrieve Rows (List of Row). There will be exactly one idx class for each index on the table.</para>
    /// <para>Use the CustomSearch idx class if you can't find any suitable idx class to search with.</para>
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class FormRow : TableRowBase
    {
        private FormTableInfo _tableInfo;

        // Persisted values.
        #region Persisted fields
        #region Private fields
        protected int _persistedFormId;
        protected string _persistedName = string.Empty;
        protected string _persistedDescription = string.Empty;
        protected string _persistedConfig = string.Empty;
        protected int _persistedFolderId = -1;
        protected int _persistedScriptId = -1;
        protected int _persistedResponseShipmentId = -1;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
        protected short _persistedActive;
        protected DateTime _persistedExpires = DateTime.MinValue;
        protected int _persistedMaxSubmits;
        protected FormType _persistedType;
        protected string _persistedRecipe = string.Empty;
        protected int _persistedGroupId = -1;
        protected string _persistedFormKey = string.Empty;
        protected short _persistedNewTicket;
        #endregion Private fields
        #endregion Persisted fields

        // Current values.
        #region Properties fields
        #region Private Fields
        protected int _currentFormId;
        protected string _currentName = string.Empty;
        protected string _currentDescription = string.Empty;
        protected string _currentConfig = string.Empty;
        protected int _currentFolderId = -1;
        protected int _currentScriptId = -1;
        protected int _currentResponseShipmentId = -1;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;
        protected short _currentActive;
        protected DateTime _currentExpires = DateTime.MinValue;
        protected int _currentMaxSubmits;
        protected FormType _currentType;
        protected string _currentRecipe = string.Empty;
        protected int _currentGroupId = -1;
        protected string _currentFormKey = string.Empty;
        protected short _currentNewTicket;
        #endregion Private Fields
        #endregion Properties fields

        /// <summary>
        /// Protected constructor.
        /// </summary>
        /// <param name="idx">TableRowIndex.</param>
        protected internal FormRow(FormRowIdxBase idx)
            : base(idx)
        {
            // A null index gives a free-standing row that uses the shared table info from
            // TablesInfo. A row built from an index shares that index's TableInfo instance.
            if(idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetFormTableInfo();
            }
        }

        #region IDictionary[Name] support

        /// <summary>
        /// Indexed name retrieval support.
        /// <para>The following field names are available in this row:</para>
        /// <example>
        /// FormRow[&quot;FormId&quot;]<list type="">
        /// <item>
        /// <description>System.Int32</description>
        /// </item>
        /// </list><br />FormRow[&quot;Name&quot;]<list type="">
        /// <item>
        /// <description>System.String</description>
        /// </item>
        /// </list><br />FormRow[&quot;Description&quot;]<list type="">
        /// <item>
        /// <description>System.String</description>
        /// </item>
        /// </list><br />FormRow[&quot;Config&quot;]<list type="">
        /// <item>
        /// <description>System.String</description>
        /// </item>
        /// </list><br />FormRow[&quot;FolderId&quot;]<list type="">
        /// <item>
        /// <description>System.Int32</description>
        /// </item>
        /// </list><br />FormRow[&quot;ScriptId&quot;]<list type="">
        /// <item>
        /// <description>System.Int32</description>
        /// </item>
        /// </list><br />FormRow[&quot;ResponseShipmentId&quot;]<list type="">
        /// <item>
        /// <description>System.Int32</description>
        /// </item>
        /// </list><br />FormRow[&quot;Registered&quot;]<list type="">
        /// <item>
        /// <description>System.DateTime</description>
        /// </item>
        /// </list><br />FormRow[&quot;RegisteredAssociateId&quot;]<list type="">
        /// <item>
        /// <description>System.Int32</description>
        /// </item>
        /// </list><br />FormRow[&quot;Updated&quot;]<list type="">
        /// <item>
        /// <description>System.DateTime</description>
        /// </item>
        /// </list><br />FormRow[&quot;UpdatedAssociateId&quot;]<list type="">
        /// <item>
        /// <description>System.Int32</description>
        /// </item>
        /// </list><br />FormRow[&quot;UpdatedCount&quot;]<list type="">
        /// <item>
        /// <description>System.Int16</description>
        /// </item>
        /// </list><br />FormRow[&quot;Active&quot;]<list type="">
        /// <item>
        /// <description>System.Int16</description>
        /// </item>
        /// </list><br />FormRow[&quot;Expires&quot;]<list type="">
        /// <item>
        /// <description>System.DateTime</description>
        /// </item>
        /// </list><br />FormRow[&quot;MaxSubmits&quot;]<list type="">
        /// <item>
        /// <description>System.Int32</description>
        /// </item>
        /// </list><br />FormRow[&quot;Type&quot;]<list type="">
        /// <item>
        /// <description>System.Enum</description>
        /// </item>
        /// </list><br />FormRow[&quot;Recipe&quot;]<list type="">
        /// <item>
        /// <description>System.String</description>
        /// </item>
        /// </list><br />FormRow[&quot;GroupId&quot;]<list type="">
        /// <item>
        /// <description>System.Int32</description>
        /// </item>
        /// </list><br />FormRow[&quot;FormKey&quot;]<list type="">
        /// <item>
        /// <description>System.String</description>
        /// </item>
        /// </list><br />FormRow[&quot;NewTicket&quot;]<list type="">
        /// <item>
        /// <description>System.Int16</description>
        /// </item>
        /// </list>
        /// </example>
        /// </summary>
        /// <param name="fieldName">Name of column.</param>
        /// <exception cref="Exception">Thrown if the column does not exist.</exception>
        /// <exception cref="ArgumentException">Thrown if the column does not exist.</exception>
        public override object this[string fieldName]
        {
            get
            {
                // Matching ignores case and underscores, so "Form_Id", "FORMID" and "formid" all
                // select FormId.
                switch(fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "formid":
                        return FormId;

                    case "name":
                        return Name;

                    case "description":
                        return Description;

                    case "config":
                        return Config;

                    case "folderid":
                        return FolderId;

                    case "scriptid":
                        return ScriptId;

                    case "responseshipmentid":
                        return ResponseShipmentId;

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

                    case "active":
                        return Active;

                    case "expires":
                        return Expires;

                    case "maxsubmits":
                        return MaxSubmits;

                    case "type":
                        return Type;

                    case "recipe":
                        return Recipe;

                    case "groupid":
                        return GroupId;

                    case "formkey":
                        return FormKey;

                    case "newticket":
                        return NewTicket;

                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }

            set
            {
                switch(fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "formid":
                        // The key can only be set through SetPrimaryKey or an index's UpdateRow,
                        // never by name.
                        throw new SoException("It is not possible assign a value to the primary key.", true);

                    case "name":
                        // The direct casts throw InvalidCastException on a wrong type. A boxed int
                        // passed for a short field such as Active fails too.
                        Name = (string) value;
                        break;

                    case "description":
                        Description = (string) value;
                        break;

                    case "config":
                        Config = (string) value;
                        break;

                    case "folderid":
                        FolderId = (int) value;
                        break;

                    case "scriptid":
                        ScriptId = (int) value;
                        break;

                    case "responseshipmentid":
                        ResponseShipmentId = (int) value;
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

                    case "active":
                        Active = (short) value;
                        break;

                    case "expires":
                        Expires = (DateTime) value;
                        break;

                    case "maxsubmits":
                        MaxSubmits = (int) value;
                        break;

                    case "type":
                        // This unbox requires the value to be boxed as FormType or as its
                        // underlying type; a different integral box throws.
                        Type = (FormType) value;
                        break;

                    case "recipe":
                        Recipe = (string) value;
                        break;

                    case "groupid":
                        GroupId = (int) value;
                        break;

                    case "formkey":
                        FormKey = (string) value;
                        break;

                    case "newticket":
                        NewTicket = (short) value;
                        break;

                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Interface used by the generic methods in ITableRow.
        /// </summary>
        /// <param name="fieldName">Field to set.</param>
        /// <param name="value">Value to set.</param>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // Same name rules and casts as the indexer setter, which keeps the two write paths
            // consistent.
            switch(fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "formid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);

                case "name":
                    Name = (string) value;
                    break;

                case "description":
                    Description = (string) value;
                    break;

                case "config":
                    Config = (string) value;
                    break;

                case "folderid":
                    FolderId = (int) value;
                    break;

                case "scriptid":
                    ScriptId = (int) value;
                    break;

                case "responseshipmentid":
                    ResponseShipmentId = (int) value;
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

                case "active":
                    Active = (short) value;
                    break;

                case "expires":
                    Expires = (DateTime) value;
                    break;

                case "maxsubmits":
                    MaxSubmits = (int) value;
                    break;

                case "type":
                    Type = (FormType) value;
                    break;

                case "recipe":
                    Recipe = (string) value;
                    break;

                case "groupid":
                    GroupId = (int) value;
                    break;

                case "formkey":
                    FormKey = (string) value;
                    break;

                case "newticket":
                    NewTicket = (short) value;
                    break;

                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }
        #endregion IDictionary[Name] support

        #region Row Mapping

        /// <summary>
        /// GetPersistedFieldValue.
        /// </summary>
        /// <param name="field">Database field/column or return field.</param>
        /// <returns>The persisted value in the requested column.</returns>
        /// <exception cref="Exception">Thrown if requesting a non-existent column.</exception>
        /// <exception cref="ArgumentException">Thrown if requesting a non-existent column.</exception>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A loaded row only answers for fields whose Parent is this exact TableInfo instance,
            // while a new row accepts any FieldInfo of the same table. Fields from other tables
            // fall through and yield null.
            if((ReferenceEquals(field.Parent, TableInfo) && !IsNew) ||
               (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch(field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "formid":
                        // Without read right the caller gets the same default the field starts
                        // with (0, -1, empty string or MinValue), not an exception, so a hidden
                        // value looks like an unset one.
                        return _sentries.FieldRight(_tableInfo.FormId).CanDo(FieldRight.Read)
                                   ? _persistedFormId
                                   : 0;

                    case "name":
                        if(!_sentries.FieldRight(_tableInfo.Name).CanDo(FieldRight.Read))
                        {
                            return string.Empty;
                        }

                        return _persistedName;

                    case "description":
                        if(!_sentries.FieldRight(_tableInfo.Description).CanDo(FieldRight.Read))
                        {
                            return string.Empty;
                        }

                        return _persistedDescription;

                    case "config":
                        if(!_sentries.FieldRight(_tableInfo.Config).CanDo(FieldRight.Read))
                        {
                            return string.Empty;
                        }

                        return _persistedConfig;

                    case "folderid":
                        return _sentries.FieldRight(_tableInfo.FolderId).CanDo(FieldRight.Read)
                                   ? _persistedFolderId
                                   : -1;

                    case "scriptid":
                        return _sentries.FieldRight(_tableInfo.ScriptId).CanDo(FieldRight.Read)
                                   ? _persistedScriptId
                                   : -1;

                    case "responseshipmentid":
                        return _sentries.FieldRight(_tableInfo.ResponseShipmentId).CanDo(FieldRight.Read)
                                   ? _persistedResponseShipmentId
                                   : -1;

                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(FieldRight.Read)
                                   ? _persistedRegistered
                                   : DateTime.MinValue;

                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(FieldRight.Read)
                                   ? _persistedRegisteredAssociateId
                                   : 0;

                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(FieldRight.Read)
                                   ? _persistedUpdated
                                   : DateTime.MinValue;

                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(FieldRight.Read)
                                   ? _persistedUpdatedAssociateId
                                   : 0;

                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(FieldRight.Read)
                                   ? _persistedUpdatedCount
                                   : (short) 0;

                    case "active":
                        return _sentries.FieldRight(_tableInfo.Active).CanDo(FieldRight.Read)
                                   ? _persistedActive
                                   : (short) 0;

                    case "expires":
                        return _sentries.FieldRight(_tableInfo.Expires).CanDo(FieldRight.Read)
                                   ? _persistedExpires
                                   : DateTime.MinValue;

                    case "maxsubmits":
                        return _sentries.FieldRight(_tableInfo.MaxSubmits).CanDo(FieldRight.Read)
                                   ? _persistedMaxSubmits
                                   : 0;

                    case "type":
                        return _sentries.FieldRight(_tableInfo.Type).CanDo(FieldRight.Read)
                                   ? _persistedType
                                   : (FormType) 0;

                    case "recipe":
                        if(!_sentries.FieldRight(_tableInfo.Recipe).CanDo(FieldRight.Read))
                        {
                            return string.Empty;
                        }

                        return _persistedRecipe;

                    case "groupid":
                        return _sentries.FieldRight(_tableInfo.GroupId).CanDo(FieldRight.Read)
                                   ? _persistedGroupId
                                   : -1;

                    case "formkey":
                        if(!_sentries.FieldRight(_tableInfo.FormKey).CanDo(FieldRight.Read))
                        {
                            return string.Empty;
                        }

                        return _persistedFormKey;

                    case "newticket":
                        return _sentries.FieldRight(_tableInfo.NewTicket).CanDo(FieldRight.Read)
                                   ? _persistedNewTicket
                                   : (short) 0;

                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }

            // Reached only for fields of another table, or of another TableInfo instance on a
            // loaded row; unknown names of this table throw instead.
            return null;
        }

        /// <summary>
        /// IsPersistedFieldValueKnown
        /// </summary>
        /// <param name="field">Database field/column or return field.</param>
        /// <returns>True if field value is retrieved from the database/is known.</returns>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if((ReferenceEquals(field.Parent, TableInfo) && !IsNew) ||
               (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch(field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "formid":
                        return _sentries.FieldRight(_tableInfo.FormId).CanDo(FieldRight.Read);

                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(FieldRight.Read);

                    case "description":
                        return _sentries.FieldRight(_tableInfo.Description).CanDo(FieldRight.Read);

                    case "config":
                        return _sentries.FieldRight(_tableInfo.Config).CanDo(FieldRight.Read);

                    case "folderid":
                        return _sentries.FieldRight(_tableInfo.FolderId).CanDo(FieldRight.Read);

                    case "scriptid":
                        return _sentries.FieldRight(_tableInfo.ScriptId).CanDo(FieldRight.Read);

                    case "responseshipmentid":
                        return _sentries.FieldRight(_tableInfo.ResponseShipmentId).CanDo(FieldRight.Read);

                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(FieldRight.Read);

                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(FieldRight.Read);

                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(FieldRight.Read);

                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(FieldRight.Read);

                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(FieldRight.Read);

                    case "active":
                        return _sentries.FieldRight(_tableInfo.Active).CanDo(FieldRight.Read);

                    case "expires":
                        return _sentries.FieldRight(_tableInfo.Expires).CanDo(FieldRight.Read);

                    case "maxsubmits":
                        return _sentries.FieldRight(_tableInfo.MaxSubmits).CanDo(FieldRight.Read);

                    case "type":
                        return _sentries.FieldRight(_tableInfo.Type).CanDo(FieldRight.Read);

                    case "recipe":
                        return _sentries.FieldRight(_tableInfo.Recipe).CanDo(FieldRight.Read);

                    case "groupid":
                        return _sentries.FieldRight(_tableInfo.GroupId).CanDo(FieldRight.Read);

                    case "formkey":
                        return _sentries.FieldRight(_tableInfo.FormKey).CanDo(FieldRight.Read);

                    case "newticket":
                        return _sentries.FieldRight(_tableInfo.NewTicket).CanDo(FieldRight.Read);
                }
            }

            // Mirrors GetPersistedFieldValue: true only for a column of this table that the
            // current rights allow reading.
            return false;
        }
        #endregion Row Mapping

        #region Create*

        /// <summary>
        /// CreateNew.
        /// </summary>
        /// <returns>New FormRow.</returns>
        public static FormRow CreateNew()
        {
            return ((FormRow) ZenreTix.Factory.ClassFactory.Create(typeof(FormRow)));
        }

        /// <summary>
        /// Deep load, load all columns in given table info from reader, some of the _id fields are living in other tables.
        ///     It is preferable to load rows by the Automatically Generated Indexes (idx structures).
        /// </summary>
        /// <param name="reader">Data reader. You should do a Read() before calling.</param>
        /// <param name="tableInfo">Table info object. Usually generated by TablesInfo.GetFormTableInfo().</param>
        /// <returns>Form or null if reader is empty.</returns>
        public static FormRow GetFromReader(SoDataReader reader, FormTableInfo tableInfo)
        {
            FormRow row = CreateNew();
            // The row is loaded only when the FormId column is not null. Otherwise the caller gets
            // an empty new row, not null as the summary says.
            if(reader[tableInfo.FormId] != null) // RowLoad reader if content is ready.
            {
                row.Load(reader, tableInfo);
            }

            return row;
        }

        /// <summary>
        /// A standard asynchronous factory which lets you fetch a new Form row from a collection of search variables stored in the CustomSearch object.
        ///     <para>Use when no other Form.idx class fits your need.</para>
        /// </summary>
        /// <param name="query">The user defined query.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>A Form from a custom search.</returns>
        /// <exception cref="System.Collections.Generic.KeyNotFoundException">Throws KeyNotFoundException if no row were found.</exception>
        [CreateSyncVersion(OmitNullableDirective=true)]
        public static async System.Threading.Tasks.Task<FormRow> GetFromCustomSearchAsync(CustomSearch query,
                                                                                           System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {
            // Goes through the shared index load, so a search with no matching row throws instead
            // of returning null.
            return await query.ToFormRowAsync(cancellationToken);
        }

        /// <summary>
        /// The generated Index idx.FormId retriever. See Form.idx for other choices.
        /// </summary>
        /// <param name="formId">Primary key of the form to load.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        /// <returns>The FormRow with the given id.</returns>
        public static async System.Threading.Tasks.Task<FormRow> GetFromIdxFormIdAsync(int formId,
                                                                                        System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {
            IdxFormId idx = new IdxFormId(formId);
            return await idx.ToFormRowAsync(cancellationToken);
        }
        #endregion Create*

        #region Other public members
        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        public FormTableInfo FormTableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Asynchronously set default values to the row. DefaulterStrategy is used for comparison.
        /// </summary>
        /// <param name="strategy">If some value is not default, set the default value it anyway? [Default: Only when the value is not default, RecalculateAlways]</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Whether a field that already holds a non-default value is overwritten depends on
            // strategy, as handled by RowDefaulter.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// ToString per row.
        /// </summary>
        /// <returns>String describing this row.</returns>
        public override string ToString()
        {
            string result = "Form ";
            if(IsNew)
            {
                result += "[New] ";
            }

            if(IsDirty)
            {
                result += "[Dirty] ";
            }

            result = result + "(" + FormId + ") ";
            // Only non-empty text fields are appended, each followed by ", ". Example: Form
            // [Dirty] (12) Contact, . The text comes from current values, whatever the read
            // rights.
            if(_currentName != string.Empty)
            {
                result = result + _currentName + ", ";
            }

            if(_currentDescription != string.Empty)
            {
                result = result + _currentDescription + ", ";
            }

            if(_currentConfig != string.Empty)
            {
                result = result + _currentConfig + ", ";
            }

            if(_currentRecipe != string.Empty)
            {
                result = result + _currentRecipe + ", ";
            }

            if(_currentFormKey != string.Empty)
            {
                result = result + _currentFormKey + ", ";
            }

            return result;
        }
        #endregion Other public members

        #region Internal help functions

        /// <summary>
        /// Return the index values. For INSERT and UPDATE statements.
        /// </summary>
        protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
        {
            // S.Parameter is given the current id; for a new row that is 0, or -1 after
            // SetRowAsNew.
            get { return (S.Parameter(Convert.ToInt32(_currentFormId))); }
        }

        /// <summary>
        /// The column this row primary key is represented by in SQL.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.FormId; }
        }

        /// <summary>
        /// Returns true if the row is new and was not submitted to the database yet.
        /// </summary>
        public override bool IsNew
        {
            // A persisted id of 0 marks the row as never saved, so a row loaded with FormId 0
            // would also count as new.
            get { return _persistedFormId == 0; }
        }

        /// <summary>
        /// Detaches this update row from the persisted row, this should only be used
        /// by the client API when reusing a row, instead of reloading every time.
        /// </summary>
        /// <remarks>Use SetRowAsNew() instead of this. It is the same, but safer!</remarks>
        public override void SetRowAsNew()
        {
            // Zeroing the persisted id makes IsNew true. The current id becomes -1, which differs
            // from 0, so IsDirty is true and the next save is an insert.
            _persistedFormId = 0;
            // With IsNew true, InnerFieldValuePairs sends this -1 as the FormId of the insert.
            _currentFormId = -1;
        }

        /// <summary>
        /// Returns true if any of the fields have been modified either with save+delete or by
        /// setting a new value in a property.
        /// </summary>
        public override bool IsDirty
        {
            get {
                    // The primary key comparison comes first, so a row detached by SetRowAsNew
                    // (current -1, persisted 0) is always dirty.
                    return _currentFormId != _persistedFormId ||
                           _currentName != _persistedName || 
                           _currentDescription != _persistedDescription || 
                           _currentConfig != _persistedConfig ||
                           _currentFolderId != _persistedFolderId || 
                           _currentScriptId != _persistedScriptId ||
                           _currentResponseShipmentId != _persistedResponseShipmentId ||
                           _currentRegistered != _persistedRegistered ||
                           _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                           _currentUpdated != _persistedUpdated ||
                           _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                           _currentUpdatedCount != _persistedUpdatedCount ||
                           _currentActive != _persistedActive ||
                           _currentExpires != _persistedExpires ||
                           _currentMaxSubmits != _persistedMaxSubmits ||
                           _currentType != _persistedType ||
                           _currentRecipe != _persistedRecipe || 
                           _currentGroupId != _persistedGroupId ||
                           _currentFormKey != _persistedFormKey || 
                           _currentNewTicket != _persistedNewTicket;
            }
        }

        /// <summary>
        /// Generate a parameter collection based SQL INSERT or UPDATE statement.
        /// </summary>
        protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ZenreTix.Data.SQL.ArgumentParameterCollection fieldList = new ZenreTix.Data.SQL.ArgumentParameterCollection();
                // A new row sends every column, so the database receives the field defaults (-1
                // for folder, script, response shipment and group ids) even when they were never
                // set.
                if(IsNew) // Reset entire row.
                {
                    fieldList[_tableInfo.FormId] = S.Parameter(_currentFormId);
                    fieldList[_tableInfo.Name] = S.Parameter(_currentName);
                    fieldList[_tableInfo.Description] = S.Parameter(_currentDescription);
                    fieldList[_tableInfo.Config] = S.Parameter(_currentConfig);
                    fieldList[_tableInfo.FolderId] = S.Parameter(_currentFolderId);
                    fieldList[_tableInfo.ScriptId] = S.Parameter(_currentScriptId);
                    fieldList[_tableInfo.ResponseShipmentId] = S.Parameter(_currentResponseShipmentId);
                    fieldList[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fieldList[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fieldList[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fieldList[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    // These short fields are flagged mandatory, both here and in the update
                    // branch, so they are sent even when zero.
                    fieldList[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    fieldList[_tableInfo.Active] = S.Parameter(_currentActive, true);
                    fieldList[_tableInfo.Expires] = S.Parameter(_currentExpires);
                    fieldList[_tableInfo.MaxSubmits] = S.Parameter(_currentMaxSubmits);
                    // Type is written as a short to match how OnLoad reads it back, keeping the
                    // insert and load representations the same.
                    fieldList[_tableInfo.Type] = S.Parameter((short) _currentType, true);
                    fieldList[_tableInfo.Recipe] = S.Parameter(_currentRecipe);
                    fieldList[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
                    fieldList[_tableInfo.FormKey] = S.Parameter(_currentFormKey);
                    fieldList[_tableInfo.NewTicket] = S.Parameter(_currentNewTicket, true);
                }
                else // Just update changes.
                {
                    // An update is keyed on the persisted id, so a changed current id cannot be
                    // carried into an UPDATE and is refused outright.
                    if(_currentFormId != _persistedFormId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. Form.FormId) should be the same for an SQL UPDATE command!", true);
                    }

                    // Only changed columns are sent. If nothing changed the collection is empty,
                    // and what Save does with that is left to the base class.
                    if(_currentName != _persistedName)
                    {
                        fieldList[_tableInfo.Name] = S.Parameter(_currentName);
                    }

                    if(_currentDescription != _persistedDescription)
                    {
                        fieldList[_tableInfo.Description] = S.Parameter(_currentDescription);
                    }

                    if(_currentConfig != _persistedConfig)
                    {
                        fieldList[_tableInfo.Config] = S.Parameter(_currentConfig);
                    }

                    if(_currentFolderId != _persistedFolderId)
                    {
                        fieldList[_tableInfo.FolderId] = S.Parameter(_currentFolderId);
                    }

                    if(_currentScriptId != _persistedScriptId)
                    {
                        fieldList[_tableInfo.ScriptId] = S.Parameter(_currentScriptId);
                    }

                    if(_currentResponseShipmentId != _persistedResponseShipmentId)
                    {
                        fieldList[_tableInfo.ResponseShipmentId] = S.Parameter(_currentResponseShipmentId);
                    }

                    if(_currentRegistered != _persistedRegistered)
                    {
                        fieldList[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }

                    if(_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        fieldList[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }

                    if(_currentUpdated != _persistedUpdated)
                    {
                        fieldList[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }

                    if(_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        fieldList[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }

                    if(_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        fieldList[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }

                    if(_currentActive != _persistedActive)
                    {
                        fieldList[_tableInfo.Active] = S.Parameter(_currentActive, true);
                    }

                    if(_currentExpires != _persistedExpires)
                    {
                        fieldList[_tableInfo.Expires] = S.Parameter(_currentExpires);
                    }

                    if(_currentMaxSubmits != _persistedMaxSubmits)
                    {
                        fieldList[_tableInfo.MaxSubmits] = S.Parameter(_currentMaxSubmits);
                    }

                    if(_currentType != _persistedType)
                    {
                        fieldList[_tableInfo.Type] = S.Parameter((short) _currentType, true);
                    }

                    if(_currentRecipe != _persistedRecipe)
                    {
                        fieldList[_tableInfo.Recipe] = S.Parameter(_currentRecipe);
                    }

                    if(_currentGroupId != _persistedGroupId)
                    {
                        fieldList[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
                    }

                    if(_currentFormKey != _persistedFormKey)
                    {
                        fieldList[_tableInfo.FormKey] = S.Parameter(_currentFormKey);
                    }

                    if(_currentNewTicket != _persistedNewTicket)
                    {
                        fieldList[_tableInfo.NewTicket] = S.Parameter(_currentNewTicket, true);
                    }
                }

                return fieldList;
            }
        }
        #endregion Internal help functions

        #region Property access

        /// <summary>
        /// Form Id.
        /// </summary>
        public virtual int FormId
        {
            get { return _currentFormId; }
        }

        /// <summary>
        /// Name.
        /// </summary>
        public virtual string Name
        {
            get { return _currentName; }

            set
            {
                // Assignment without a change notice. Dirty state comes only from comparing
                // current against persisted values in IsDirty, so the guard just skips a
                // same-value write.
                if(_currentName != value)
                {
                    _currentName = value;
                }
            }
        }

        /// <summary>
        /// Description.
        /// </summary>
        public virtual string Description
        {
            get { return _currentDescription; }

            set
            {
                if(_currentDescription != value)
                {
                    _currentDescription = value;
                }
            }
        }

        /// <summary>
        /// Config.
        /// </summary>
        public virtual string Config
        {
            get { return _currentConfig; }

            set
            {
                if(_currentConfig != value)
                {
                    _currentConfig = value;
                }
            }
        }

        /// <summary>
        /// FolderId.
        /// </summary>
        public virtual int FolderId
        {
            get { return _currentFolderId; }

            set
            {
                if(_currentFolderId != value)
                {
                    _currentFolderId = value;
                }
            }
        }

        /// <summary>
        /// ScriptId.
        /// </summary>
        public virtual int ScriptId
        {
            get { return _currentScriptId; }

            set
            {
                if(_currentScriptId != value)
                {
                    _currentScriptId = value;
                }
            }
        }

        /// <summary>
        /// ResponseShipmentId.
        /// </summary>
        public virtual int ResponseShipmentId
        {
            get { return _currentResponseShipmentId; }

            set
            {
                if(_currentResponseShipmentId != value)
                {
                    _currentResponseShipmentId = value;
                }
            }
        }

        /// <summary>
        /// Registered.
        /// </summary>
        public virtual DateTime Registered
        {
            get { return _currentRegistered; }

            set
            {
                if(_currentRegistered != value)
                {
                    _currentRegistered = value;
                }
            }
        }

        /// <summary>
        /// RegisteredAssociateId.
        /// </summary>
        public virtual int RegisteredAssociateId
        {
            get { return _currentRegisteredAssociateId; }

            set
            {
                if(_currentRegisteredAssociateId != value)
                {
                    _currentRegisteredAssociateId = value;
                }
            }
        }

        /// <summary>
        /// Updated.
        /// </summary>
        public virtual DateTime Updated
        {
            get { return _currentUpdated; }

            set
            {
                if(_currentUpdated != value)
                {
                    _currentUpdated = value;
                }
            }
        }

        /// <summary>
        /// UpdatedAssociateId.
        /// </summary>
        public virtual int UpdatedAssociateId
        {
            get { return _currentUpdatedAssociateId; }

            set
            {
                if(_currentUpdatedAssociateId != value)
                {
                    _currentUpdatedAssociateId = value;
                }
            }
        }

        /// <summary>
        /// UpdatedCount.
        /// </summary>
        public virtual short UpdatedCount
        {
            get { return _currentUpdatedCount; }

            set
            {
                if(_currentUpdatedCount != value)
                {
                    _currentUpdatedCount = value;
                }
            }
        }

        /// <summary>
        /// Active.
        /// </summary>
        public virtual short Active
        {
            get { return _currentActive; }

            set
            {
                if(_currentActive != value)
                {
                    _currentActive = value;
                }
            }
        }

        /// <summary>
        /// Expires.
        /// </summary>
        public virtual DateTime Expires
        {
            get { return _currentExpires; }

            set
            {
                if(_currentExpires != value)
                {
                    _currentExpires = value;
                }
            }
        }

        /// <summary>
        /// MaxSubmits.
        /// </summary>
        public virtual int MaxSubmits
        {
            get { return _currentMaxSubmits; }

            set
            {
                if(_currentMaxSubmits != value)
                {
                    _currentMaxSubmits = value;
                }
            }
        }

        /// <summary>
        /// Type.
        /// </summary>
        public virtual FormType Type
        {
            get { return _currentType; }

            set
            {
                if(_currentType != value)
                {
                    _currentType = value;
                }
            }
        }

        /// <summary>
        /// Recipe.
        /// </summary>
        public virtual string Recipe
        {
            get { return _currentRecipe; }

            set
            {
                if(_currentRecipe != value)
                {
                    _currentRecipe = value;
                }
            }
        }

        /// <summary>
        /// GroupId.
        /// </summary>
        public virtual int GroupId
        {
            get { return _currentGroupId; }

            set
            {
                if(_currentGroupId != value)
                {
                    _currentGroupId = value;
                }
            }
        }

        /// <summary>
        /// FormKey.
        /// </summary>
        public virtual string FormKey
        {
            get { return _currentFormKey; }

            set
            {
                if(_currentFormKey != value)
                {
                    _currentFormKey = value;
                }
            }
        }

        /// <summary>
        /// NewTicket.
        /// </summary>
        public virtual short NewTicket
        {
            get { return _currentNewTicket; }

            set
            {
                if(_currentNewTicket != value)
                {
                    _currentNewTicket = value;
                }
            }
        }
        #endregion Property access

        /// <summary>
        /// Reset the current row's state.
        /// Only allowed before Save() is called.
        /// </summary>
        protected override void Reset()
        {
            // Reverts every current value to the persisted one, which clears IsDirty. For a row
            // detached by SetRowAsNew this also puts the current id back to 0.
            _currentFormId = _persistedFormId;
            _currentName = _persistedName;
            _currentDescription = _persistedDescription;
            _currentConfig = _persistedConfig;
            _currentFolderId = _persistedFolderId;
            _currentScriptId = _persistedScriptId;
            _currentResponseShipmentId = _persistedResponseShipmentId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
            _currentActive = _persistedActive;
            _currentExpires = _persistedExpires;
            _currentMaxSubmits = _persistedMaxSubmits;
            _currentType = _persistedType;
            _currentRecipe = _persistedRecipe;
            _currentGroupId = _persistedGroupId;
            _currentFormKey = _persistedFormKey;
            _currentNewTicket = _persistedNewTicket;
        }

        /// <summary>
        /// OnLoad to map column values from reader. Both current and persisted values are loaded in parallel.
        /// </summary>
        /// <param name="reader">Database data reader.</param>
        /// <param name="tableInfo">Table information.</param>
        protected override void OnLoad(ZenreTix.Data.SoDataReader reader, TableInfo tableInfo)
        {
            // The row takes over the TableInfo the reader was built for. That changes which
            // FieldInfo instances pass the ReferenceEquals check in the persisted-value methods.
            _tableInfo = (FormTableInfo) tableInfo;

            // Each read uses a direct cast, so a DBNull or a value of another type in any column
            // throws InvalidCastException partway through the load, before Reset runs.
            _persistedFormId = (int) reader[_tableInfo.FormId];

            _persistedName = (string) reader[_tableInfo.Name];

            _persistedDescription = (string) reader[_tableInfo.Description];

            _persistedConfig = (string) reader[_tableInfo.Config];

            _persistedFolderId = (int) reader[_tableInfo.FolderId];

            _persistedScriptId = (int) reader[_tableInfo.ScriptId];

            _persistedResponseShipmentId = (int) reader[_tableInfo.ResponseShipmentId];

            _persistedRegistered = (DateTime) reader[_tableInfo.Registered];

            _persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];

            _persistedUpdated = (DateTime) reader[_tableInfo.Updated];

            _persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];

            _persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount];

            _persistedActive = (short) reader[_tableInfo.Active];

            _persistedExpires = (DateTime) reader[_tableInfo.Expires];

            _persistedMaxSubmits = (int) reader[_tableInfo.MaxSubmits];

            // The column is read as a short and then cast to FormType, so the reader value must
            // already be a boxed short; a boxed int here would fail the unboxing cast.
            _persistedType = (FormType) (short) reader[_tableInfo.Type];

            _persistedRecipe = (string) reader[_tableInfo.Recipe];

            _persistedGroupId = (int) reader[_tableInfo.GroupId];

            _persistedFormKey = (string) reader[_tableInfo.FormKey];

            _persistedNewTicket = (short) reader[_tableInfo.NewTicket];

            // Current values are copied from the persisted ones so a freshly loaded row starts
            // clean and IsDirty is false until a property changes.
            Reset();
        }

        /// <summary>
        /// Sets the primary key.
        /// </summary>
        /// <param name="primaryKey">Primary key is an integer.</param>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current id is set. The persisted id stays 0 until OnSavedAsync copies it,
            // so IsNew holds until the save succeeds.
            _currentFormId = primaryKey;
        }

        #region OnSave*
        /// <summary>OnSaveAsync empty.</summary>
        /// <param name="batchSave">Method parameter batchSave.</param>
        protected override async System.Threading.Tasks.Task OnSaveAsync(ZenreTix.Data.SQL.BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// OnSavedAsync to allow syncronization of this rows current data to persisted data,
        ///     when the database has confirmed that the transaction can be committed.
        /// </summary>
        /// <param name="bSucceeded">Database SQL succeeded.</param>
        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            // A failed save leaves the persisted values untouched, so the row stays dirty and can
            // be saved again.
            if(bSucceeded)
            {
                // Do not use IsDirty here, the client could have changed & saved the row many times.
                if(SqlType == SqlType.IsInsert ||
                   SqlType == SqlType.IsUpdate)
                {
                    // All fields are copied, not just the changed ones, so after an insert the
                    // persisted id takes the key set through SetPrimaryKey and IsNew turns false.
                    _persistedFormId = _currentFormId;
                    _persistedName = _currentName;
                    _persistedDescription = _currentDescription;
                    _persistedConfig = _currentConfig;
                    _persistedFolderId = _currentFolderId;
                    _persistedScriptId = _currentScriptId;
                    _persistedResponseShipmentId = _currentResponseShipmentId;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                    _persistedActive = _currentActive;
                    _persistedExpires = _currentExpires;
                    _persistedMaxSubmits = _currentMaxSubmits;
                    _persistedType = _currentType;
                    _persistedRecipe = _currentRecipe;
                    _persistedGroupId = _currentGroupId;
                    _persistedFormKey = _currentFormKey;
                    _persistedNewTicket = _currentNewTicket;
                }
            }
        
            // The base call runs after the copy, so by the time any base handling runs the row
            // already reads as saved.
            await base.OnSavedAsync(bSucceeded);
        }
        #endregion OnSave*
        
        #region OnValidate*
        
        /// <summary>
        /// OnValidate all fields, throws RowValidationException if validation fails.
        /// </summary>
        /// <exception cref="RowValidationException">Thrown if there is a validation failure.</exception>
        public override void Validate(RowValidator rowValidator)
        {                    
            // Fields are passed by ref, so the validator may rewrite the current values, for
            // example to trim or correct them, and that would mark the row dirty.
            rowValidator.ValidateField(ref _currentFormId, _tableInfo.FormId);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
            rowValidator.ValidateField(ref _currentConfig, _tableInfo.Config);
            rowValidator.ValidateField(ref _currentFolderId, _tableInfo.FolderId);
            rowValidator.ValidateField(ref _currentScriptId, _tableInfo.ScriptId);
            rowValidator.ValidateField(ref _currentResponseShipmentId, _tableInfo.ResponseShipmentId);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
            rowValidator.ValidateField(ref _currentActive, _tableInfo.Active);
            rowValidator.ValidateField(ref _currentExpires, _tableInfo.Expires);
            rowValidator.ValidateField(ref _currentMaxSubmits, _tableInfo.MaxSubmits);
            rowValidator.ValidateField(ref _currentType, _tableInfo.Type);
            rowValidator.ValidateField(ref _currentRecipe, _tableInfo.Recipe);
            rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
            rowValidator.ValidateField(ref _currentFormKey, _tableInfo.FormKey);
            rowValidator.ValidateField(ref _currentNewTicket, _tableInfo.NewTicket);
        }
        #endregion OnValidate*

        #region Static Factory methods

        /// <summary>
        /// TheCustomSearch factory operation is used to lookup a form in Form within one database query.
        /// The search operation is configured by the CustomSearch class instance.
        /// </summary>
        /// <param name="query">The user defined query.</param>
        /// <returns>A Form from a custom search.</returns>
        /// <exception cref="System.Collections.Generic.KeyNotFoundException">Throws KeyNotFoundException if no row were found.</exception>
        public static FormRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToFormRow();
        }
        #endregion Static Factory methods

        #region Rows indexes

        #region IdxBase

        /// <summary>
        /// IdxBase of Generated Select methods.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class FormRowIdxBase : IdxBase<FormTableInfo>
        {
            public static implicit operator FormRow(FormRowIdxBase pThis)
            {
                return pThis.ToFormRow();
            }

            public static implicit operator FormRows(FormRowIdxBase pThis)
            {
                return pThis.ToFormRows();
            }

            /// <summary>
            /// Protected constructor to enforce the use of derived classed and to get the correct indexes.
            /// </summary>
            protected FormRowIdxBase() : base(TablesInfo.GetFormTableInfo())
            {
            }

            #region FormTableInfo internal convenient access
            [Obsolete("Use the inherited TableInfo property instead.")]
            public FormTableInfo FormTableInfo
            {
                get { return TableInfo; }
            }
            #endregion FormTableInfo internal convenient access

            #region ToFormRowAsync
            /// <summary>
            /// FormRow GetFormRowAsync asynchronously loads the first row defined by this index.
            ///     If IdxBase does not find any rows it will throw KeyNotFoundException.
            /// </summary>
            /// <param name="cancellationToken">Cancellation token.</param>
            /// <returns>FormRow</returns>
            [CreateSyncVersion(OmitNullableDirective=true)]
            public async System.Threading.Tasks.Task<FormRow> ToFormRowAsync(System.Threading.CancellationToken cancellationToken=default(CancellationToken))
            {
                return await ToFormRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// FormRow GetFormRowAsync asynchronously loads the first row defined by this index.
            ///     If IdxBase does not find any rows it will throw KeyNotFoundException.
            /// </summary>
            /// <param name="handler">Handler used for each row, to alter the retrieved row before returning it.</param>
            /// <param name="cancellationToken">Cancellation token.</param>
            /// <returns>FormRow</returns>
            [CreateSyncVersion(OmitNullableDirective=true)]
            public async System.Threading.Tasks.Task<FormRow> ToFormRowAsync(ZenreTix.CRM.Rows.ITableRowLoadHandler handler,
                                                                              System.Threading.CancellationToken cancellationToken=default(CancellationToken))
            {
                // The index is passed to the constructor, so the row picks up this index's
                // TableInfo instance.
                FormRow row = (FormRow) ZenreTix.Factory.ClassFactory.Create(typeof(FormRow), new object[] {
                        this
                    });
                // The summary says this throws KeyNotFoundException when no row matches, rather
                // than returning an empty row.
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }
            #endregion ToFormRowAsync

            #region ToFormRowsAsync
            /// <summary>
            /// FormRows GetFormRows asynchronously loads all rows defined by the index.
            /// </summary>
            /// <param name="cancellationToken">Cancellation token.</param>
            /// <returns>FormRows</returns>
            [CreateSyncVersion(OmitNullableDirective=true)]
            public async System.Threading.Tasks.Task<FormRows> ToFormRowsAsync(System.Threading.CancellationToken cancellationToken=default(CancellationToken))
            {
                return await ToFormRowsAsync(null, cancellationToken);
            }

            /// <summary>
            /// FormRows GetFormRows asynchronously loads all rows defined by the index.
            /// </summary>
            /// <param name="tableRowHandlerFactory">Factory which gives the option to produce one table row handler for each new table row being created. If null is being return from the factory, the row will not be added to the collection.</param>
            /// <param name="cancellationToken">Cancellation token.</param>
            /// <returns>FormRows</returns>
            [CreateSyncVersion(OmitNullableDirective=true)]
            public async System.Threading.Tasks.Task<FormRows> ToFormRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory,
                                                                                System.Threading.CancellationToken cancellationToken=default(CancellationToken))
            {
                // Unlike ToFormRowAsync, an empty result is not an error; the collection is simply
                // empty.
                FormRows rows = new FormRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
            #endregion ToFormRowsAsync

            #region ToFormRow
            /// <summary>
            /// FormRow GetFormRow loads the first row defined by this index.
            ///     If IdxBase does not find any rows it will throw KeyNotFoundException.
            /// </summary>
            /// <returns>FormRow</returns>
            public FormRow ToFormRow()
            {
                return this.ToFormRow(null);
            }

            /// <summary>
            /// FormRow GetFormRow loads the first row defined by this index.
            ///     If IdxBase does not find any rows it will throw KeyNotFoundException.
            /// </summary>
            /// <param name="handler">Handler used for each row, to alter the retrieved row before returning it.</param>
            /// <returns>FormRow</returns>
            public FormRow ToFormRow(ZenreTix.CRM.Rows.ITableRowLoadHandler handler)
            {
                FormRow row = (FormRow) ZenreTix.Factory.ClassFactory.Create(typeof(FormRow), new object[] {
                        this
                    });
                row.RowLoad(handler);
                return row;
            }
            #endregion ToFormRow

            #region ToFormRows
            /// <summary>
            /// FormRows GetFormRows loads all rows defined by the index.
            /// </summary>
            /// <returns>FormRows</returns>
            public FormRows ToFormRows()
            {
                return this.ToFormRows(null);
            }

            /// <summary>
            /// FormRows GetFormRows loads all rows defined by the index.
            /// </summary>
            /// <param name="tableRowHandlerFactory">Factory which gives the option to produce one table row handler for each new table row being created. If null is being return from the factory, the row will not be added to the collection.</param>
            /// <returns>FormRows</returns>
            public FormRows ToFormRows(ZenreTix.CRM.Rows.ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                FormRows rows = new FormRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
            #endregion ToFormRows
        }

        /// <summary>
        /// Derived FormRowIdxBase.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class FormRowIdx : FormRowIdxBase
        {
            /// <summary>
            /// Protected constructor.
            /// </summary>
            protected FormRowIdx() : base()
            {
            }
        }
        #endregion IdxBase

        #region IdxFormId

        /// <summary>
        /// Class IdxFormId is automatically generated to support the
        /// index that spans the following columns:
        /// <para>Form.FormId</para>
        /// <para>Primary key index (Unique) and Auto Increment. Use this index for fast lookup by Id.</para>
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxFormId : FormRow.FormRowIdx
        {
            #region Members

            /// <summary>
            /// Captured when the index is built and written into the loaded row's current id by
            /// UpdateRow.
            /// </summary>
            int _formId;
            #endregion Members

            /// <summary>
            /// Default IdxFormId constructor.
            /// </summary>
            /// <param name="formId">Parameter represents the FormId property.</param>
            public IdxFormId(int formId)
            {
                _formId = formId;
            }

            #region FormRow.idx members

            /// <summary>Update the row with index values.</summary>
            /// <param name="baseRow">Row to update.</param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((FormRow) baseRow)._currentFormId = _formId;
            }

            /// <summary>
            /// Get the index restrictions, SQL: Form.FormId = @formId
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // Selects on the primary key only, so at most one row matches.
                    return TableInfo.FormId.Equal(S.Parameter(_formId));
                }
            }
            #endregion
        }
        #endregion IdxFormId

        #region CustomSearch

        /// <summary>
        /// Class CustomSearch allows you to specify multiple Restrictions. Use it
        ///     when no other Idx structure fits your needs.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : FormRow.FormRowIdx
        {
            #region Members
            private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;
            #endregion Members
            /// <summary>
            /// Default CustomSearch constructor.
            /// </summary>
            public CustomSearch() : base()
            {
                // The order starts empty but is created here, so callers can add sort fields
                // through OrderBy without a null check.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            #region FormRow.idx members

			/// <summary>Update the row with index values.</summary>
			/// <param name="row">Row to update.</param>
            public override void UpdateRow(TableRowBase row)
            {
                // Custom Search does not have any index values...
            }

		    /// <summary>Get the index restrictions.</summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                // When no restriction was ever set this returns null; how the select treats a null
                // restriction is decided outside this class.
                get { return _restriction; }
            }

		    /// <summary>Override of the order in which the results are retrieved.</summary>
            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }
            #endregion

            /// <summary>
            /// Define a restricion for this other than the indexing structure.
            /// <para>Use this, only if you have found no proper index structures.</para>
            /// </summary>
            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            /// Override the build-in ORDER BY of the custom search.
            /// </summary>
            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Add a new right hand side to an existing access path.
            /// </summary>
            /// <param name="rightHandSide">You access path.</param>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first call only stores the restriction, so And and Or calls build from the
                // first one in the order they are made.
                if(_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Each call wraps the whole existing restriction. Example: And(a), Or(b),
                    // And(c) builds ((a OR b) AND c), not a OR (b AND c).
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// Add a new right hand side Or operation to an existing access path.
            /// </summary>
            /// <param name="rightHandSide">You access path.</param>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if(_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }
        #endregion CustomSearch
        #endregion Rows indexes
    }
}
