using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CD.DSL;
using ZenreTix.CD.DSL.Implementation;
using ZenreTix.Diagnostics;
using ZenreTix.EnterpriseCaches;
using ZenreTix.Exceptions;
using ZenreTix.ExtensionResult;
using ZenreTix.Factory;
using ZenreTix.IO;
using ZenreTix.Templating;
using ZenreTix.Threading;
using ZenreTix.Util;
using ZenreTix.Text;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    ///<para>Table: DocTmplHeadingLink</para>
    ///<para>Contains one row from the table DocTmplHeadingLink.</para>
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class DocTmplHeadingLinkRow : TableRowBase
    {
        #region OO plumbering

        /// <summary>
        /// This member overrides TableRowBase.
        /// 
        /// Returns the value of the field with fieldname given. 
        /// Names are CaseInsensitive, and will also be recognized if 
        /// spelled with differenct Underscoring (FIRST_NAME or firstname).
        /// 
        ///	<para>Returns:</para>
        ///	<para>the current value of the field.</para>
        ///	<para>ArgumentException if the fieldname given is not recognized.</para>
        /// 
        /// </summary>
        override public object this[string fieldName] 
        {
            get 
            {
                // The name is lowercased with the invariant culture and its underscores are
                // removed before matching, so "HEADING_ID", "HeadingId" and "headingid" all reach
                // the same case. A null fieldName throws before the switch is reached.
                switch(fieldName.ToLowerInvariant().Replace("_", "")) 
                {
                    case "doctmplheadinglinkid" : return DoctmplheadinglinkId;
                    case "doctmplid" : return DocTmplId;
                    case "headingid" : return HeadingId;
                    case "registered" : return Registered;
                    case "registeredassociateid" : return RegisteredAssociateId;
                    case "updated" : return Updated;
                    case "updatedassociateid" : return UpdatedAssociateId;
                    case "updatedcount" : return UpdatedCount;
                    default : throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                // Each value is unboxed to the exact field type. A boxed long given for an int
                // field, or an int given for UpdatedCount, throws InvalidCastException, and a null
                // value throws NullReferenceException.
                switch(fieldName.ToLowerInvariant().Replace("_", "")) 
                {
                    // The key can never be written through the indexer; it changes only through
                    // SetPrimaryKey or an index's UpdateRow.
                    case "doctmplheadinglinkid" : throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "doctmplid" : DocTmplId = (int)value; break;
                    case "headingid" : HeadingId = (int)value; break;
                    case "registered" : Registered = (DateTime)value; break;
                    case "registeredassociateid" : RegisteredAssociateId = (int)value; break;
                    case "updated" : Updated = (DateTime)value; break;
                    case "updatedassociateid" : UpdatedAssociateId = (int)value; break;
                    case "updatedcount" : UpdatedCount = (short)value; break;
                    default : throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
        } // this



        /// <summary>This member overrides TableRowBase.</summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // This follows the same rules as the indexer setter, including the refusal of the
            // primary key and the exact-type unboxing.
            switch(fieldName.ToLowerInvariant().Replace("_", "")) 
            {
                case "doctmplheadinglinkid" : throw new SoException("It is not possible assign a value to the primary key.", true);
                case "doctmplid" : DocTmplId = (int)value; break;
                case "headingid" : HeadingId = (int)value; break;
                case "registered" : Registered = (DateTime)value; break;
                case "registeredassociateid" : RegisteredAssociateId = (int)value; break;
                case "updated" : Updated = (DateTime)value; break;
                case "updatedassociateid" : UpdatedAssociateId = (int)value; break;
                case "updatedcount" : UpdatedCount = (short)value; break;
                default : throw new System.ArgumentException("Unknown field: " + fieldName);
            }
        }


        /// <summary>This member overrides TableRowBase.</summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // An existing row only answers for a FieldInfo from its own TableInfo instance,
            // checked by reference. A new row accepts any FieldInfo that describes the same table.
            // For a field of another table the method returns null instead of throwing.
            if ((ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch(field.Name.ToLowerInvariant().Replace("_", "")) 
                {
                    // Without read rights on the field, the type's default is returned: 0 for ints
                    // and shorts, DateTime.MinValue for dates. The caller cannot tell this apart
                    // from a stored 0 unless it also calls IsPersistedFieldValueKnown.
                    case "doctmplheadinglinkid" : return _sentries.FieldRight(_tableInfo.DoctmplheadinglinkId).CanDo(EFieldRight.Read) ? _persistedDoctmplheadinglinkId : default(int);
                    case "doctmplid" : return _sentries.FieldRight(_tableInfo.DocTmplId).CanDo(EFieldRight.Read) ? _persistedDocTmplId : default(int);
                    case "headingid" : return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read) ? _persistedHeadingId : default(int);
                    case "registered" : return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid" : return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : default(int);
                    case "updated" : return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid" : return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : default(int);
                    case "updatedcount" : return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : default(short);
                    default : throw new System.ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }


        /// <summary>This member overrides TableRowBase.</summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // This mirrors the checks in GetPersistedFieldValue, so true here means the value
            // returned there is real and not a default hidden by read rights. An unknown field
            // name returns false here, whereas GetPersistedFieldValue throws for it.
            if ((ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch(field.Name.ToLowerInvariant().Replace("_", "")) 
                {
                    case "doctmplheadinglinkid" : return _sentries.FieldRight(_tableInfo.DoctmplheadinglinkId).CanDo(EFieldRight.Read) ? true : false;
                    case "doctmplid" : return _sentries.FieldRight(_tableInfo.DocTmplId).CanDo(EFieldRight.Read) ? true : false;
                    case "headingid" : return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read) ? true : false;
                    case "registered" : return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? true : false;
                    case "registeredassociateid" : return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? true : false;
                    case "updated" : return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? true : false;
                    case "updatedassociateid" : return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? true : false;
                    case "updatedcount" : return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? true : false;
                    default : break;
                }
            }
            return false;
        }
        #endregion

        #region private protected data members

        private ZenreTix.CRM.Data.DocTmplHeadingLinkTableInfo _tableInfo = null;
        
        protected int  _persistedDoctmplheadinglinkId;
        protected int  _persistedDocTmplId;
        protected int  _persistedHeadingId;
        protected DateTime  _persistedRegistered = DateTime.MinValue;
        protected int  _persistedRegisteredAssociateId;
        protected DateTime  _persistedUpdated = DateTime.MinValue;
        protected int  _persistedUpdatedAssociateId;
        protected short  _persistedUpdatedCount;

        protected int  _currentDoctmplheadinglinkId;
        protected int  _currentDocTmplId;
        protected int  _currentHeadingId;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int  _currentRegisteredAssociateId;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int  _currentUpdatedAssociateId;
        protected short  _currentUpdatedCount;


        #endregion

        #region internal constructors

        internal protected DocTmplHeadingLinkRow(DocTmplHeadingLinkRowIdxBase idx) : base(idx) 
        {
            // Without an index the row falls back to the shared table description. OnLoad replaces
            // it later with whatever description the reader was built from.
            _tableInfo = idx != null ? idx.TableInfo : TablesInfo.GetDocTmplHeadingLinkTableInfo();
        }


        #endregion


        #region Static factory methods
        #region From a DataReader

        public new static DocTmplHeadingLinkRow CreateNew()
        {
            return (DocTmplHeadingLinkRow)ClassFactory.Create(typeof(DocTmplHeadingLinkRow));
        }

        /// <summary>
        /// When the select did not include the key column, the row is returned unloaded. It then
        /// still reports IsNew as true instead of failing.
        /// </summary>
        public static DocTmplHeadingLinkRow GetFromReader(SoDataReader reader, DocTmplHeadingLinkTableInfo tableInfo)
        {
            var row = CreateNew();
            // Check if the required rowkey field was actually included in the select clause:
            
            if(reader[tableInfo.DoctmplheadinglinkId] != null) row.Load(reader, tableInfo);
                
            return row;
        }

        #endregion


        #region From a custom select

        [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
        public static async Task<DocTmplHeadingLinkRow> GetFromCustomSearchAsync(DocTmplHeadingLinkRow.CustomSearch query, CancellationToken cancellationToken = default)
        {
            // The search object decides both the restriction and the ordering, and if no record
            // matches, the returned row is new and unloaded.
            return await query.ToDocTmplHeadingLinkRowAsync(cancellationToken);
        }

        #endregion


        #region From Index IDX_DoctmplheadinglinkId

        /// <summary>
        /// The given key is used only to look the record up. It becomes the current key of the
        /// returned row even when no record is found.
        /// </summary>
        public static async Task<DocTmplHeadingLinkRow> GetFromIdxDoctmplheadinglinkIdAsync(int doctmplheadinglinkId, CancellationToken cancellationToken = default)
        {
            var idx = new IdxDoctmplheadinglinkId(doctmplheadinglinkId);
            return await idx.ToDocTmplHeadingLinkRowAsync(cancellationToken);
        } //GetDocTmplHeadingLinkRow_From_IdxDoctmplheadinglinkId


        #endregion


        #endregion


        #region Properties

        /// <summary>
        /// This member overrrides TableRowBase.
        /// </summary>
        public override TableInfo TableInfo { get {return _tableInfo;} }

        public ZenreTix.CRM.Data.DocTmplHeadingLinkTableInfo DocTmplHeadingLinkTableInfo { get {return _tableInfo;} }


        #endregion

        #region Change methods
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        #endregion


        #region ToString

        /// <summary>
        /// This member overrides Object.ToString(). 
        /// 
        /// Can be used for debugging.
        /// 
        /// Does not lock the row.
        /// </summary>
		override public string ToString() 
		{
			// The text reads only the state flags and the current key, and it does not lock the
			// row, so another thread's edits can show through half-done.
			string s = "DocTmplHeadingLink ";
			if (IsNew)
				s+= "[New] ";
			if (IsDirty)
				s+= "[Dirty] ";
			s += "(" + DoctmplheadinglinkId.ToString() + ") ";
			return s;
		}
	
        #endregion


        #region Private code
        /// <summary>
        /// The key parameter is built from the current value, not the persisted one. The update
        /// check further down keeps the two equal for existing rows.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue { get {return S.Parameter((int)(_currentDoctmplheadinglinkId));} }
        protected override FieldInfo InnerPrimaryKey { get {return _tableInfo.DoctmplheadinglinkId;} }

        public override bool IsNew { get {return _persistedDoctmplheadinglinkId == 0;} }

        /// <summary>
        /// The persisted key becomes 0 so IsNew turns true, and the current key becomes -1 so it
        /// differs from the persisted key and IsDirty turns true as well. The next save therefore
        /// inserts even when no other field has changed.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedDoctmplheadinglinkId = 0;
            _currentDoctmplheadinglinkId = -1;
        }
        /// <summary>
        /// Dirtiness is worked out by comparing every current value with its persisted copy, not
        /// kept as a flag. Setting a field back to its loaded value therefore makes the row clean
        /// again; for example, HeadingId loaded as 7, set to 9 and then back to 7 leaves IsDirty
        /// false.
        /// </summary>
        public override bool IsDirty { get {return (_currentDoctmplheadinglinkId != _persistedDoctmplheadinglinkId) ||
                                                    (_currentDocTmplId != _persistedDocTmplId) ||
                                                    (_currentHeadingId != _persistedHeadingId) ||
                                                    (_currentRegistered != _persistedRegistered) ||
                                                    (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) ||
                                                    (_currentUpdated != _persistedUpdated) ||
                                                    (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) ||
                                                    (_currentUpdatedCount != _persistedUpdatedCount) ;
        }
        }

        /// <summary>
        /// A new row sends every column, including the current key, while an existing row sends
        /// only the columns whose current value differs from the persisted one. An update in which
        /// nothing changed returns an empty collection.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // Create the dynamic argument collection for the Save statement:
                var argumentParameters = new ArgumentParameterCollection();

                // The dynamic list of arguments requires special care, depending on whether the row is new or an update:
                if(IsNew)
                {
                    argumentParameters[_tableInfo.DoctmplheadinglinkId] = S.Parameter(_currentDoctmplheadinglinkId);
                    argumentParameters[_tableInfo.DocTmplId] = S.Parameter(_currentDocTmplId);
                    argumentParameters[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
                    argumentParameters[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    argumentParameters[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    argumentParameters[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    argumentParameters[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    argumentParameters[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // An update finds its record through the key, so a current key that has moved
                    // away from the persisted key is refused before any values are collected. The
                    // only way to change the current key is SetPrimaryKey or an index's UpdateRow.
                    if(_currentDoctmplheadinglinkId != _persistedDoctmplheadinglinkId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. DocTmplHeadingLink.DoctmplheadinglinkId) should be the same for an SQL UPDATE command!", true);
                    }
                    if(_currentDocTmplId != _persistedDocTmplId)
                    {
                        argumentParameters[_tableInfo.DocTmplId] = S.Parameter(_currentDocTmplId);
                    }
                    if(_currentHeadingId != _persistedHeadingId)
                    {
                        argumentParameters[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
                    }
                    if(_currentRegistered != _persistedRegistered)
                    {
                        argumentParameters[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if(_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        argumentParameters[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if(_currentUpdated != _persistedUpdated)
                    {
                        argumentParameters[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if(_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        argumentParameters[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if(_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        argumentParameters[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }
                }
                return argumentParameters;
            }
        }


        #region Columns (DataFields)
        

        /// <summary>
        /// The get method of the property returns the value of field doctmplheadinglinkId in the database.
        /// There is no set method because value is Identity Specification
        ///
        /// <para>Plain text as it appears in table:</para>
        /// <para>     Not Null           Identity   4 Bytes [-2147483648-2147483647] </para>
        /// </summary>
        public virtual int DoctmplheadinglinkId {get {return _currentDoctmplheadinglinkId;}}

        /// <summary>
        /// The get method of the property returns the value of field docTmplId in the database.<para>
        /// The set method of the property will change the value of the field docTmplId. A set will cause the Dirty flag on the row to be set.
        /// A dirty row will be written to the database next time a save operation is performed.
        /// </para>
        ///
        /// <para>Plain text as it appears in table:</para>
        /// <para>     Not Null                 DocTmpl.DocTmplId 4 Bytes [-2147483648-2147483647] </para>
        /// </summary>
        [
        SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Set")
        ]
        public virtual int DocTmplId 
        {
            get { return _currentDocTmplId; }
            // The guard only avoids a needless write. Dirtiness still comes from the comparison
            // with the persisted value.
            set { if(_currentDocTmplId != value) {_currentDocTmplId = value;} }
        }

        /// <summary>
        /// The get method of the property returns the value of field headingId in the database.<para>
        /// The set method of the property will change the value of the field headingId. A set will cause the Dirty flag on the row to be set.
        /// A dirty row will be written to the database next time a save operation is performed.
        /// </para>
        ///
        /// <para>Plain text as it appears in table:</para>
        /// <para>     Not Null                 DocTmplHeading.HeadingId 4 Bytes [-2147483648-2147483647] </para>
        /// </summary>
        [
        SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Set")
        ]
        public virtual int HeadingId 
        {
            get { return _currentHeadingId; }
            set { if(_currentHeadingId != value) {_currentHeadingId = value;} }
        }

        /// <summary>
        /// The get method of the property returns the value of field registered in the database.<para>
        /// The set method of the property will change the value of the field registered. A set will cause the Dirty flag on the row to be set.
        /// A dirty row will be written to the database next time a save operation is performed.
        /// </para>
        ///
        /// <para>System datatype: DateTime</para>
        /// <para>Plain text as it appears in table:</para>
        /// <para>     Not Null           SQL Datetime       </para>
        /// </summary>
        [
        SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Set")
        ]
        public virtual DateTime Registered 
        {
            get { return _currentRegistered; }
            set { if(_currentRegistered != value) {_currentRegistered = value;} }
        }

        /// <summary>
        /// The get method of the property returns the value of field registeredAssociateId in the database.<para>
        /// The set method of the property will change the value of the field registeredAssociateId. A set will cause the Dirty flag on the row to be set.
        /// A dirty row will be written to the database next time a save operation is performed.
        /// </para>
        ///
        /// <para>Plain text as it appears in table:</para>
        /// <para>     Not Null                 Associate.AssociateId 4 Bytes [-2147483648-2147483647] </para>
        /// </summary>
        [
        SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Set")
        ]
        public virtual int RegisteredAssociateId 
        {
            get { return _currentRegisteredAssociateId; }
            set { if(_currentRegisteredAssociateId != value) {_currentRegisteredAssociateId = value;} }
        }

        /// <summary>
        /// The get method of the property returns the value of field updated in the database.<para>
        /// The set method of the property will change the value of the field updated. A set will cause the Dirty flag on the row to be set.
        /// A dirty row will be written to the database next time a save operation is performed.
        /// </para>
        ///
        /// <para>System datatype: DateTime</para>
        /// <para>Plain text as it appears in table:</para>
        /// <para>     Not Null           SQL Datetime       </para>
        /// </summary>
        [
        SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Set")
        ]
        public virtual DateTime Updated 
        {
            get { return _currentUpdated; }
            set { if(_currentUpdated != value) {_currentUpdated = value;} }
        }

        /// <summary>
        /// The get method of the property returns the value of field updatedAssociateId in the database.<para>
        /// The set method of the property will change the value of the field updatedAssociateId. A set will cause the Dirty flag on the row to be set.
        /// A dirty row will be written to the database next time a save operation is performed.
        /// </para>
        ///
        /// <para>Plain text as it appears in table:</para>
        /// <para>     Not Null                 Associate.AssociateId 4 Bytes [-2147483648-2147483647] </para>
        /// </summary>
        [
        SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Set")
        ]
        public virtual int UpdatedAssociateId 
        {
            get { return _currentUpdatedAssociateId; }
            set { if(_currentUpdatedAssociateId != value) {_currentUpdatedAssociateId = value;} }
        }

        /// <summary>
        /// The get method of the property returns the value of field updatedCount in the database.<para>
        /// The set method of the property will change the value of the field updatedCount. A set will cause the Dirty flag on the row to be set.
        /// A dirty row will be written to the database next time a save operation is performed.
        /// </para>
        ///
        /// <para>Plain text as it appears in table:</para>
        /// <para>     Not Null                 DbRowCount 2 Bytes [-32768-32767] </para>
        /// </summary>
        [
        SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords", MessageId = "Set")
        ]
        public virtual short UpdatedCount 
        {
            get { return _currentUpdatedCount; }
            set { if(_currentUpdatedCount != value) {_currentUpdatedCount = value;} }
        }


        #endregion



        /// <summary>
        /// Any unsaved edits are thrown away, including a current key changed by SetRowAsNew or
        /// SetPrimaryKey.
        /// </summary>
        protected override void Reset()
        {
            _currentDoctmplheadinglinkId = _persistedDoctmplheadinglinkId;
            _currentDocTmplId = _persistedDocTmplId;
            _currentHeadingId = _persistedHeadingId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// The persisted values are filled from the reader first, and Reset then copies them into
        /// the current values, so a freshly loaded row is never dirty. Every column must be present
        /// and non-null in the reader, or the unboxing casts throw.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo) 
        {
            // The cast throws InvalidCastException if a description of another table type is
            // passed in.
            _tableInfo = (DocTmplHeadingLinkTableInfo)tableInfo;
            _persistedDoctmplheadinglinkId = (int)reader[_tableInfo.DoctmplheadinglinkId];
            _persistedDocTmplId = (int)reader[_tableInfo.DocTmplId];
            _persistedHeadingId = (int)reader[_tableInfo.HeadingId];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

            Reset();
        }

        /// <summary>
        /// Only the current key is set here. The persisted key, and with it IsNew, stays as it was
        /// until a save copies it across.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentDoctmplheadinglinkId = primaryKey;
        }
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if(bSucceeded)
            {
                // Current values are copied into the persisted set only when the save type is
                // Undefined or IsUpdate. After any other save type, or after a failed save, the
                // persisted values stay as they were and the row keeps its dirty state.
                if((SqlType.Equals(SqlType.IsInsert) || SqlType.Equals(SqlType.IsUpdate)))
                {
                    _persistedDoctmplheadinglinkId = _currentDoctmplheadinglinkId;
                    _persistedDocTmplId = _currentDocTmplId;
                    _persistedHeadingId = _currentHeadingId;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            // The base class is called after the persisted values have been brought up to date, so
            // anything it triggers already sees the saved state.
            await base.OnSavedAsync(bSucceeded);
        }
        /// <summary>
        /// Each field is passed by reference, so the validator may change the current value in
        /// place; such a change can alter IsDirty and what the next save sends.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            // Validation
            rowValidator.ValidateField(ref _currentDoctmplheadinglinkId, _tableInfo.DoctmplheadinglinkId);
            rowValidator.ValidateField(ref _currentDocTmplId, _tableInfo.DocTmplId);
            rowValidator.ValidateField(ref _currentHeadingId, _tableInfo.HeadingId);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);

        }
	    #endregion

        #region Abstract Index Declarations

        #region Abstract Index DocTmplHeadingLinkRowIdxBase
        /// <summary>
        ///<para>BaseIndex: DocTmplHeadingLinkRowIdxBase</para>
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract partial class DocTmplHeadingLinkRowIdxBase : IdxBase<ZenreTix.CRM.Data.DocTmplHeadingLinkTableInfo>
        {
            public static implicit operator DocTmplHeadingLinkRow(DocTmplHeadingLinkRowIdxBase pThis)
            {
                return pThis.ToDocTmplHeadingLinkRow();
            }

            public static implicit operator DocTmplHeadingLinkRows(DocTmplHeadingLinkRowIdxBase pThis)
            {
                return pThis.ToDocTmplHeadingLinkRows();
            }

            protected DocTmplHeadingLinkRowIdxBase() : base(TablesInfo.GetDocTmplHeadingLinkTableInfo()) {}

            [Obsolete("Use the inherited TableInfo property instead.")]
            public ZenreTix.CRM.Data.DocTmplHeadingLinkTableInfo DocTmplHeadingLinkTableInfo { get {return TableInfo;} }

            #region Key factory methods
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<DocTmplHeadingLinkRow> ToDocTmplHeadingLinkRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToDocTmplHeadingLinkRowAsync(null, cancellationToken);
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<DocTmplHeadingLinkRow> ToDocTmplHeadingLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The factory receives this index, so the row constructor takes its table
                // description from the index rather than from the shared default.
                var row = (DocTmplHeadingLinkRow)ClassFactory.Create(typeof(DocTmplHeadingLinkRow), this);
               
                // A row that no record matches comes back without being loaded, so callers should
                // check IsNew instead of expecting null.
                await row.RowLoadAsync(handler, cancellationToken);

                return row;
             }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<DocTmplHeadingLinkRows> ToDocTmplHeadingLinkRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToDocTmplHeadingLinkRowsAsync(null, cancellationToken);
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<DocTmplHeadingLinkRows> ToDocTmplHeadingLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection keeps this index, and the index's restriction and ordering decide
                // which records are loaded.
                var rows = new DocTmplHeadingLinkRows(this);

                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

                return rows;
            }
            #endregion Key factory methods

        }
        #endregion Abstract Index

        #region Abstract Idx
        /// <summary>
        ///<para>Index:</para>
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class DocTmplHeadingLinkRowIdx : DocTmplHeadingLinkRowIdxBase
        {
        }
        #endregion Abstract Idx

        #region Abstract Key
        /// <summary>
        ///<para>Key: IDX_DoctmplheadinglinkId</para>
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxDoctmplheadinglinkId : DocTmplHeadingLinkRowIdx
        {
       
       
            #region Constructors

            public IdxDoctmplheadinglinkId(int doctmplheadinglinkId)
            {
                _doctmplheadinglinkId = doctmplheadinglinkId;
            }

            #endregion

            /// <summary>
            /// The row's current key is set from the index, so a row loaded through this index
            /// carries the requested key even before any load takes place.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((DocTmplHeadingLinkRow)baseRow)._currentDoctmplheadinglinkId = _doctmplheadinglinkId;
            }


            protected override Restriction InnerRestriction
            {
                get
                {
                    // The restriction is a plain equality test on the key, so at most one record
                    // should match it.
                    return TableInfo.DoctmplheadinglinkId.Equal(S.Parameter(_doctmplheadinglinkId));
                }
            }


            private int _doctmplheadinglinkId;
        }
        #endregion Abstract Key

        #region CustomSearch
        /// <summary>
        ///<para>Index: CustomDocTmplHeadingLinkRow</para>
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : DocTmplHeadingLinkRowIdx
        {
            #region Key
            /// <summary>
            /// A custom search has no single key to copy into the row, so nothing is set here.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }
            #endregion

            public CustomSearch() : base()
            {
                // An empty ordering is created up front, so OrderBy is never null. The restriction
                // stays null until one is given.
                _orderBy = PrivateSelect.CreateOrderBy();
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
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call adopts the given restriction as it stands; later calls combine it
                // with the existing one. Combining several And and Or calls does not group them,
                // so each call wraps the whole restriction built so far.
                _restriction = (_restriction == null ? rightHandSide : _restriction.And(rightHandSide));
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                // This follows the same null rule as RestrictionAnd.
                _restriction = (_restriction == null ? rightHandSide : _restriction.Or(rightHandSide));
            }

            private Restriction _restriction = null;
            private OrderBy _orderBy;
        }
        #endregion CustomSearch
        #endregion Abstract Index Declarations
    }

    /// <summary>
    ///<para>Contains a copy of all fields in the database.</para>
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class DocTmplHeadingLinkRecordData
    {
        /// <summary>
        /// These are plain public fields with no read rights and no change tracking. The dates
        /// start at DateTime.MinValue to match the row's defaults.
        /// </summary>
        public int DoctmplheadinglinkId;

        public int DocTmplId;

        public int HeadingId;

        public DateTime Registered = DateTime.MinValue;

        public int RegisteredAssociateId;

        public DateTime Updated = DateTime.MinValue;

        public int UpdatedAssociateId;

        public short UpdatedCount;
    }
}
