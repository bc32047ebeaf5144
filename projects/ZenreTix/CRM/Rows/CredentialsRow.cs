/*
 * Represents one record of the credentials table as two parallel sets of fields: the persisted set
 * holds the values last loaded or saved, and the current set holds the values being edited.
 * Loading fills the persisted set and copies it into the current set. Property setters and the
 * name-based indexer change only the current set. IsDirty compares the two sets, and
 * InnerFieldValuePairs turns the differences into a full INSERT or a partial UPDATE; after a
 * successful save, the current values become the new persisted baseline. The nested index classes
 * describe a lookup by id, by the type-and-name pair, or by a free restriction, and build rows or
 * row collections that share the index's table info.
 */
namespace ZenreTix.CRM.Rows
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Threading;
    using System.Threading.Tasks;
    using ZenreTix.Collections;
    using ZenreTix.CRM.Db;
    using ZenreTix.CRM.Interfaces;
    using ZenreTix.CRM.Session;
    using ZenreTix.DataAccess;
    using ZenreTix.Factory;
    using ZenreTix.Data;
    using ZenreTix.CRM.Data;
    using ZenreTix.Data.SQL;
    using Zomp.SyncMethodGenerator;
    
    /// <summary>
    /// The only constructor is protected internal, so outside code obtains rows through CreateNew,
    /// GetFromReader, the GetFrom helpers or an index's ToCredentialsRow methods rather than with
    /// new.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class CredentialsRow : TableRowBase
    {
        /// <summary>
        /// This is the table description that every field-right check, primary-key lookup and
        /// parameter column in the row goes through. It is replaced in OnLoad by whatever table
        /// info the load was run with, so after loading it may be an aliased instance rather than
        /// the shared one.
        /// </summary>
        private CredentialsTableInfo _tableInfo;
        
        /// <summary>
        /// The persisted fields are the baseline the row compares against. They change only in
        /// OnLoad, SetRowAsNew and a successful OnSavedAsync, never through the public setters. A
        /// persisted id of 0 is what makes IsNew true.
        /// </summary>
        protected int _persistedCredentialsId;
        
        protected int _persistedAssociateId;
        
        protected string _persistedCredentialType = String.Empty;
        
        protected string _persistedSearchName = String.Empty;
        
        protected string _persistedSecret = String.Empty;
        
        /// <summary>
        /// Unset date columns start at DateTime.MinValue on both sides, so a never-loaded row's
        /// dates compare equal and do not make it dirty by themselves.
        /// </summary>
        protected DateTime _persistedValidFrom = DateTime.MinValue;
        
        protected DateTime _persistedValidTo = DateTime.MinValue;
        
        /// <summary>
        /// An unloaded row holds the enum's zero value here, because the field has no initialiser.
        /// </summary>
        protected CredentialUsage _persistedIsActive;
        
        protected string _persistedEncryptedCheck = String.Empty;
        
        protected DateTime _persistedLastUsedDate = DateTime.MinValue;
        
        protected string _persistedLastusedInfo = String.Empty;
        
        protected string _persistedComment = String.Empty;
        
        protected DateTime _persistedRegistered = DateTime.MinValue;
        
        protected int _persistedRegisteredAssociateId;
        
        protected DateTime _persistedUpdated = DateTime.MinValue;
        
        protected int _persistedUpdatedAssociateId;
        
        /// <summary>
        /// This column is a 16-bit value on both sides. The indexer, the reader and the parameters
        /// all handle it as short, not int.
        /// </summary>
        protected short _persistedUpdatedCount;
        
        protected int _persistedPersonId;
        
        protected int _persistedExtraId;
        
        protected string _persistedDisplayType = String.Empty;
        
        protected string _persistedDisplayName = String.Empty;
        
        /// <summary>
        /// The current fields hold the editable values that properties, the indexer, Validate and
        /// the index UpdateRow methods write to. Save parameters are built from them.
        /// </summary>
        protected int _currentCredentialsId;
        
        protected int _currentAssociateId;
        
        protected string _currentCredentialType = String.Empty;
        
        protected string _currentSearchName = String.Empty;
        
        /// <summary>
        /// Secret and EncryptedCheck are compared, saved and returned by the getters like any other
        /// string. Only ToString masks them.
        /// </summary>
        protected string _currentSecret = String.Empty;
        
        protected DateTime _currentValidFrom = DateTime.MinValue;
        
        protected DateTime _currentValidTo = DateTime.MinValue;
        
        protected CredentialUsage _currentIsActive;
        
        protected string _currentEncryptedCheck = String.Empty;
        
        protected DateTime _currentLastUsedDate = DateTime.MinValue;
        
        protected string _currentLastusedInfo = String.Empty;
        
        protected string _currentComment = String.Empty;
        
        protected DateTime _currentRegistered = DateTime.MinValue;
        
        protected int _currentRegisteredAssociateId;
        
        protected DateTime _currentUpdated = DateTime.MinValue;
        
        protected int _currentUpdatedAssociateId;
        
        protected short _currentUpdatedCount;
        
        protected int _currentPersonId;
        
        protected int _currentExtraId;
        
        protected string _currentDisplayType = String.Empty;
        
        protected string _currentDisplayName = String.Empty;
        
        /// <summary>
        /// When idx is null the shared table info is used. Otherwise the index's table info is
        /// taken, so the row and the query that loads it refer to the same TableInfo instance.
        /// </summary>
        protected internal CredentialsRow(CredentialsRow.CredentialsRowIdxBase idx) : 
                base(idx)
        {
            if ((idx != null))
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetCredentialsTableInfo();
            }
        }

        /// <summary>
        /// Field names are matched case-insensitively, and underscores are ignored. For example
        /// "Search_Name" and "SEARCHNAME" both resolve to SearchName. An unknown name throws
        /// ArgumentException.
        /// </summary>
        public override object this[string fieldName]
        {
            // The getter returns current values and does not consult field rights, unlike
            // GetPersistedFieldValue, which gates the persisted values on read right.
            get
            {
                // Normalisation happens before matching, so "Credentials_Id", "CREDENTIALSID" and
                // "credentialsId" all reach the first case. ToLowerInvariant keeps the match
                // independent of the thread culture. A null fieldName fails here with
                // NullReferenceException before any case is tried.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "credentialsid":
                        return this.CredentialsId;
                    case "associateid":
                        return this.AssociateId;
                    case "credentialtype":
                        return this.CredentialType;
                    case "searchname":
                        return this.SearchName;
                    case "secret":
                        return this.Secret;
                    case "validfrom":
                        return this.ValidFrom;
                    case "validto":
                        return this.ValidTo;
                    case "isactive":
                        return this.IsActive;
                    case "encryptedcheck":
                        return this.EncryptedCheck;
                    case "lastuseddate":
                        return this.LastUsedDate;
                    case "lastusedinfo":
                        return this.LastusedInfo;
                    case "comment":
                        return this.Comment;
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
                    case "personid":
                        return this.PersonId;
                    case "extraid":
                        return this.ExtraId;
                    case "displaytype":
                        return this.DisplayType;
                    case "displayname":
                        return this.DisplayName;
                    default:
                        // The message carries the name as the caller passed it, not the normalised
                        // form.
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            // The value is cast, not converted, so it must already be the exact type. A boxed long
            // for an int column, or a null for an int column, throws InvalidCastException. Strings
            // accept null.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "credentialsid":
                        // The primary key is set only through SetPrimaryKey or an index's
                        // UpdateRow, never through the indexer.
                        throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                    case "associateid":
                        // Writing through the property changes only the current value. The
                        // persisted value stays as it was until a successful save, so the row
                        // becomes dirty only if the new value differs from the persisted one.
                        this.AssociateId = ((int)(value));
                        break;
                    case "credentialtype":
                        this.CredentialType = ((string)(value));
                        break;
                    case "searchname":
                        this.SearchName = ((string)(value));
                        break;
                    case "secret":
                        this.Secret = ((string)(value));
                        break;
                    case "validfrom":
                        this.ValidFrom = ((DateTime)(value));
                        break;
                    case "validto":
                        this.ValidTo = ((DateTime)(value));
                        break;
                    case "isactive":
                        this.IsActive = ((CredentialUsage)(value));
                        break;
                    case "encryptedcheck":
                        this.EncryptedCheck = ((string)(value));
                        break;
                    case "lastuseddate":
                        this.LastUsedDate = ((DateTime)(value));
                        break;
                    case "lastusedinfo":
                        this.LastusedInfo = ((string)(value));
                        break;
                    case "comment":
                        this.Comment = ((string)(value));
                        break;
                    case "registered":
                        this.Registered = ((DateTime)(value));
                        break;
                    case "registeredassociateid":
                        this.RegisteredAssociateId = ((int)(value));
                        break;
                    case "updated":
                        this.Updated = ((DateTime)(value));
                        break;
                    case "updatedassociateid":
                        this.UpdatedAssociateId = ((int)(value));
                        break;
                    case "updatedcount":
                        // A literal such as 5 boxes as int, so it must be passed as (short)5 here.
                        // Passing a plain 5 fails the unboxing cast.
                        this.UpdatedCount = ((short)(value));
                        break;
                    case "personid":
                        this.PersonId = ((int)(value));
                        break;
                    case "extraid":
                        this.ExtraId = ((int)(value));
                        break;
                    case "displaytype":
                        this.DisplayType = ((string)(value));
                        break;
                    case "displayname":
                        this.DisplayName = ((string)(value));
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// This mirrors the indexer setter and uses the same name normalisation, cast rules and
        /// primary-key refusal.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "credentialsid":
                    // The refusal is the same as in the indexer, so neither name-based path can
                    // move the key. The key is still reachable through SetPrimaryKey and the index
                    // UpdateRow methods.
                    throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                case "associateid":
                    this.AssociateId = ((int)(value));
                    break;
                case "credentialtype":
                    this.CredentialType = ((string)(value));
                    break;
                case "searchname":
                    this.SearchName = ((string)(value));
                    break;
                case "secret":
                    this.Secret = ((string)(value));
                    break;
                case "validfrom":
                    this.ValidFrom = ((DateTime)(value));
                    break;
                case "validto":
                    this.ValidTo = ((DateTime)(value));
                    break;
                case "isactive":
                    this.IsActive = ((CredentialUsage)(value));
                    break;
                case "encryptedcheck":
                    this.EncryptedCheck = ((string)(value));
                    break;
                case "lastuseddate":
                    this.LastUsedDate = ((DateTime)(value));
                    break;
                case "lastusedinfo":
                    this.LastusedInfo = ((string)(value));
                    break;
                case "comment":
                    this.Comment = ((string)(value));
                    break;
                case "registered":
                    this.Registered = ((DateTime)(value));
                    break;
                case "registeredassociateid":
                    this.RegisteredAssociateId = ((int)(value));
                    break;
                case "updated":
                    this.Updated = ((DateTime)(value));
                    break;
                case "updatedassociateid":
                    this.UpdatedAssociateId = ((int)(value));
                    break;
                case "updatedcount":
                    this.UpdatedCount = ((short)(value));
                    break;
                case "personid":
                    this.PersonId = ((int)(value));
                    break;
                case "extraid":
                    this.ExtraId = ((int)(value));
                    break;
                case "displaytype":
                    this.DisplayType = ((string)(value));
                    break;
                case "displayname":
                    this.DisplayName = ((string)(value));
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// A value comes back only when the field belongs to this row's table. For a loaded row it
        /// must be the exact same TableInfo instance. For a new row IsSameTable is enough. Any
        /// other field yields null.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A new row has no loaded TableInfo instance to compare against, so a looser
            // same-table test is used for it.
            if ((((field.Parent == this.TableInfo)
                        && (this.IsNew == false))
                        || ((field.Parent.IsSameTable(this.TableInfo) == true)
                        && (this.IsNew == true))))
            {
                // Rights are looked up with this row's own FieldInfo for the column, not with the
                // field passed in. This keeps the check on one instance even when the caller holds
                // an equivalent field from another TableInfo object. The values returned are the
                // persisted ones, so unsaved edits are never visible here.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "credentialsid":
                        // Without read right, callers get the type default rather than the stored
                        // value: 0, DateTime.MinValue or an empty string. Use
                        // IsPersistedFieldValueKnown to tell a hidden value from a real default.
                        return (this._sentries.FieldRight(this._tableInfo.CredentialsId).CanDo(EFieldRight.Read) ? this._persistedCredentialsId : default(int));
                    case "associateid":
                        return (this._sentries.FieldRight(this._tableInfo.AssociateId).CanDo(EFieldRight.Read) ? this._persistedAssociateId : default(int));
                    case "credentialtype":
                        // String columns use an explicit test, but the outcome matches the ternary
                        // form used for the value columns: with read right the persisted string is
                        // returned, and without it an empty string is returned.
                        if ((this._sentries.FieldRight(this._tableInfo.CredentialType).CanDo(EFieldRight.Read) == false))
                        {
                            return string.Empty;
                        }
                        return this._persistedCredentialType;
                    case "searchname":
                        if ((this._sentries.FieldRight(this._tableInfo.SearchName).CanDo(EFieldRight.Read) == false))
                        {
                            return string.Empty;
                        }
                        return this._persistedSearchName;
                    case "secret":
                        if ((this._sentries.FieldRight(this._tableInfo.Secret).CanDo(EFieldRight.Read) == false))
                        {
                            return string.Empty;
                        }
                        return this._persistedSecret;
                    case "validfrom":
                        return (this._sentries.FieldRight(this._tableInfo.ValidFrom).CanDo(EFieldRight.Read) ? this._persistedValidFrom : default(DateTime));
                    case "validto":
                        return (this._sentries.FieldRight(this._tableInfo.ValidTo).CanDo(EFieldRight.Read) ? this._persistedValidTo : default(DateTime));
                    case "isactive":
                        // Without read right, this returns the enum's zero value, which cannot be
                        // told apart from a stored zero without IsPersistedFieldValueKnown.
                        return (this._sentries.FieldRight(this._tableInfo.IsActive).CanDo(EFieldRight.Read) ? this._persistedIsActive : default(CredentialUsage));
                    case "encryptedcheck":
                        if ((this._sentries.FieldRight(this._tableInfo.EncryptedCheck).CanDo(EFieldRight.Read) == false))
                        {
                            return string.Empty;
                        }
                        return this._persistedEncryptedCheck;
                    case "lastuseddate":
                        return (this._sentries.FieldRight(this._tableInfo.LastUsedDate).CanDo(EFieldRight.Read) ? this._persistedLastUsedDate : default(DateTime));
                    case "lastusedinfo":
                        if ((this._sentries.FieldRight(this._tableInfo.LastusedInfo).CanDo(EFieldRight.Read) == false))
                        {
                            return string.Empty;
                        }
                        return this._persistedLastusedInfo;
                    case "comment":
                        if ((this._sentries.FieldRight(this._tableInfo.Comment).CanDo(EFieldRight.Read) == false))
                        {
                            return string.Empty;
                        }
                        return this._persistedComment;
                    case "registered":
                        return (this._sentries.FieldRight(this._tableInfo.Registered).CanDo(EFieldRight.Read) ? this._persistedRegistered : default(DateTime));
                    case "registeredassociateid":
                        return (this._sentries.FieldRight(this._tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? this._persistedRegisteredAssociateId : default(int));
                    case "updated":
                        return (this._sentries.FieldRight(this._tableInfo.Updated).CanDo(EFieldRight.Read) ? this._persistedUpdated : default(DateTime));
                    case "updatedassociateid":
                        return (this._sentries.FieldRight(this._tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? this._persistedUpdatedAssociateId : default(int));
                    case "updatedcount":
                        // The short default is boxed as short, so callers unboxing the result must
                        // use short, not int.
                        return (this._sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? this._persistedUpdatedCount : default(short));
                    case "personid":
                        return (this._sentries.FieldRight(this._tableInfo.PersonId).CanDo(EFieldRight.Read) ? this._persistedPersonId : default(int));
                    case "extraid":
                        return (this._sentries.FieldRight(this._tableInfo.ExtraId).CanDo(EFieldRight.Read) ? this._persistedExtraId : default(int));
                    case "displaytype":
                        if ((this._sentries.FieldRight(this._tableInfo.DisplayType).CanDo(EFieldRight.Read) == false))
                        {
                            return string.Empty;
                        }
                        return this._persistedDisplayType;
                    case "displayname":
                        if ((this._sentries.FieldRight(this._tableInfo.DisplayName).CanDo(EFieldRight.Read) == false))
                        {
                            return string.Empty;
                        }
                        return this._persistedDisplayName;
                    default:
                        // This is reached only for a field that passes the table test but whose
                        // name is none of the 21 columns. A field from a different table never
                        // gets this far; it returns null instead.
                        throw new ArgumentException(("Unknown field: " + field.Name));
                }
            }
            else
            {
                // For example, a field of any other table, or an alias that is neither the same
                // instance for a loaded row nor the same table for a new row, ends here.
                return null;
            }
        }

        /// <summary>
        /// This is true only when the field belongs to this row's table, under the same matching
        /// rule as GetPersistedFieldValue, and the current sentries grant read right. Unlike
        /// GetPersistedFieldValue, an unknown field name returns false rather than throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // This reports only whether the field is readable. A new row that was never loaded
            // still returns true for a readable column, even though its persisted value is just
            // the type default.
            if ((((field.Parent == this.TableInfo)
                        && (this.IsNew == false))
                        || ((field.Parent.IsSameTable(this.TableInfo) == true)
                        && (this.IsNew == true))))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "credentialsid":
                        return this._sentries.FieldRight(this._tableInfo.CredentialsId).CanDo(EFieldRight.Read);
                    case "associateid":
                        return this._sentries.FieldRight(this._tableInfo.AssociateId).CanDo(EFieldRight.Read);
                    case "credentialtype":
                        return this._sentries.FieldRight(this._tableInfo.CredentialType).CanDo(EFieldRight.Read);
                    case "searchname":
                        return this._sentries.FieldRight(this._tableInfo.SearchName).CanDo(EFieldRight.Read);
                    case "secret":
                        return this._sentries.FieldRight(this._tableInfo.Secret).CanDo(EFieldRight.Read);
                    case "validfrom":
                        return this._sentries.FieldRight(this._tableInfo.ValidFrom).CanDo(EFieldRight.Read);
                    case "validto":
                        return this._sentries.FieldRight(this._tableInfo.ValidTo).CanDo(EFieldRight.Read);
                    case "isactive":
                        return this._sentries.FieldRight(this._tableInfo.IsActive).CanDo(EFieldRight.Read);
                    case "encryptedcheck":
                        return this._sentries.FieldRight(this._tableInfo.EncryptedCheck).CanDo(EFieldRight.Read);
                    case "lastuseddate":
                        return this._sentries.FieldRight(this._tableInfo.LastUsedDate).CanDo(EFieldRight.Read);
                    case "lastusedinfo":
                        return this._sentries.FieldRight(this._tableInfo.LastusedInfo).CanDo(EFieldRight.Read);
                    case "comment":
                        return this._sentries.FieldRight(this._tableInfo.Comment).CanDo(EFieldRight.Read);
                    case "registered":
                        return this._sentries.FieldRight(this._tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid":
                        return this._sentries.FieldRight(this._tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated":
                        return this._sentries.FieldRight(this._tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid":
                        return this._sentries.FieldRight(this._tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount":
                        return this._sentries.FieldRight(this._tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                    case "personid":
                        return this._sentries.FieldRight(this._tableInfo.PersonId).CanDo(EFieldRight.Read);
                    case "extraid":
                        return this._sentries.FieldRight(this._tableInfo.ExtraId).CanDo(EFieldRight.Read);
                    case "displaytype":
                        return this._sentries.FieldRight(this._tableInfo.DisplayType).CanDo(EFieldRight.Read);
                    case "displayname":
                        return this._sentries.FieldRight(this._tableInfo.DisplayName).CanDo(EFieldRight.Read);
                }
            }
            // This covers both a field of another table and a name none of the cases match, so
            // both give false rather than an exception.
            return false;
        }

        /// <summary>
        /// The factory receives no constructor arguments here. The row therefore has no index
        /// attached, and the constructor falls back to the shared table info.
        /// </summary>
        public static CredentialsRow CreateNew()
        {
            // The cast means whatever the factory builds must be a CredentialsRow or a subclass of
            // it. The virtual properties let such a subclass adjust behaviour.
            return ((CredentialsRow)(ClassFactory.Create(typeof(CredentialsRow))));
        }

        /// <summary>
        /// The row is loaded only when the reader has a value for the id column. If it does not, an
        /// empty new row is returned rather than null, so callers must check IsNew to spot "not
        /// found".
        /// </summary>
        public static CredentialsRow GetFromReader(ZenreTix.Data.SoDataReader reader, CredentialsTableInfo tableInfo)
        {
            // The row is created before the test, so a row object is returned on both paths.
            CredentialsRow row = CredentialsRow.CreateNew();
            // Only the id column is checked. The other columns are read unconditionally inside the
            // load, which is where their type casts apply.
            if ((reader[tableInfo.CredentialsId] != null))
            {
                // The table info passed in, which may be an alias, is forwarded so the columns are
                // read and later checked under that same instance.
                row.Load(reader, tableInfo);
            }
            return row;
        }

        [CreateSyncVersionAttribute(OmitNullableDirective = true)]
        public static async Task<CredentialsRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Everything comes from the query's restriction and order. The helper just runs it and
            // returns the first row the index load yields.
            return await query.ToCredentialsRowAsync(cancellationToken);
        }

        public static async Task<CredentialsRow> GetFromIdxCredentialsIdAsync(int credentialsId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // No check is made on the id; 0 or a negative id simply becomes the restriction value.
            IdxCredentialsId idx = new IdxCredentialsId(credentialsId);
            return await idx.ToCredentialsRowAsync(cancellationToken);
        }

        public static async Task<CredentialsRow> GetFromIdxCredentialTypeSearchNameAsync(string credentialType, string searchName, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Both values are matched with equality in the index restriction, so the lookup is
            // exact and case-sensitivity follows the database comparison.
            IdxCredentialTypeSearchName idx = new IdxCredentialTypeSearchName(credentialType, searchName);
            return await idx.ToCredentialsRowAsync(cancellationToken);
        }

        public override TableInfo TableInfo
        {
            get
            {
                // This is the same instance as CredentialsTableInfo below, exposed as the base
                // TableInfo type. It can be the index's or the loader's table info rather than the
                // shared one.
                return _tableInfo;
            }
        }

        public CredentialsTableInfo CredentialsTableInfo
        {
            get
            {
                // This typed view lets callers reach the column descriptions such as CredentialsId
                // or Secret without casting.
                return this._tableInfo;
            }
        }

        /// <summary>
        /// Set defaults as per <see cref="DefaulterStrategy"/>
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The row adds no column-specific defaults of its own. All of the work is delegated,
            // with this row and the strategy passed through unchanged.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Only non-empty string fields are appended, each followed by ", ". For example, a new row
        /// with type "a" and name "b" gives "Credentials [New] [Dirty] (0) a, b, " with a trailing
        /// separator. Secret and EncryptedCheck are shown only as a mask when they are non-empty.
        /// </summary>
        public override string ToString()
        {
            string value = "Credentials ";
            if (this.IsNew)
            {
                value = (value + "[New] ");
            }
            if (this.IsDirty)
            {
                value = (value + "[Dirty] ");
            }
            // The id shown is the current one. After SetRowAsNew, for example, the text starts
            // "Credentials [New] [Dirty] (-1) ".
            value = (value + ("(" + this.CredentialsId.ToString() + ") "));
            if ((this._currentCredentialType != string.Empty))
            {
                value = (value + (this._currentCredentialType + ", "));
            }
            if ((this._currentSearchName != string.Empty))
            {
                value = (value + (this._currentSearchName + ", "));
            }
            if ((this._currentSecret != string.Empty))
            {
                value = (value + "***, ");
            }
            if ((this._currentEncryptedCheck != string.Empty))
            {
                value = (value + "***, ");
            }
            if ((this._currentLastusedInfo != string.Empty))
            {
                value = (value + (this._currentLastusedInfo + ", "));
            }
            if ((this._currentComment != string.Empty))
            {
                value = (value + (this._currentComment + ", "));
            }
            if ((this._currentDisplayType != string.Empty))
            {
                value = (value + (this._currentDisplayType + ", "));
            }
            if ((this._currentDisplayName != string.Empty))
            {
                value = (value + (this._currentDisplayName + ", "));
            }
            return value;
        }

        protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
        {
            get
            {
                // The key parameter is built from the current id. For an UPDATE,
                // InnerFieldValuePairs has already required current and persisted ids to match, so
                // this equals the stored key.
                return S.Parameter(System.Convert.ToInt32(this._currentCredentialsId));
            }
        }

        protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
        {
            get
            {
                // The key column comes from the row's own table info, so it names the same,
                // possibly aliased, table as the other columns.
                return this._tableInfo.CredentialsId;
            }
        }

        public override bool IsNew
        {
            get
            {
                // A row counts as new only while its persisted id is 0. That is the default for a
                // row created but never loaded, and it is the value SetRowAsNew writes. A
                // successful save copies the current id over the persisted one, so once the key
                // has been set to a non-zero value the row stops being new.
                return (this._persistedCredentialsId == 0);
            }
        }

        /// <summary>
        /// This marks a loaded row for insertion again. Setting the persisted id to 0 makes IsNew
        /// true. Setting the current id to -1 makes the ids differ, so IsDirty holds even when
        /// every other field is unchanged.
        /// </summary>
        public override void SetRowAsNew()
        {
            this._persistedCredentialsId = 0;
            // The INSERT pairs then carry -1 for the id unless SetPrimaryKey or an index's
            // UpdateRow replaces it before the save.
            this._currentCredentialsId = -1;
        }

        public override bool IsDirty
        {
            get
            {
                // Any field whose current value differs from its persisted value makes the row
                // dirty. A freshly loaded or just-saved row is clean, because Reset and
                // OnSavedAsync copy all fields between the two sets. After SetRowAsNew the row is
                // always dirty, since the current id is -1 and the persisted id is 0.
                return (((((((((((((((((((((this._currentCredentialsId != this._persistedCredentialsId)
                                || (this._currentAssociateId != this._persistedAssociateId))
                                || (this._currentCredentialType != this._persistedCredentialType))
                                || (this._currentSearchName != this._persistedSearchName))
                                || (this._currentSecret != this._persistedSecret))
                                || (this._currentValidFrom != this._persistedValidFrom))
                                || (this._currentValidTo != this._persistedValidTo))
                                || (this._currentIsActive != this._persistedIsActive))
                                || (this._currentEncryptedCheck != this._persistedEncryptedCheck))
                                || (this._currentLastUsedDate != this._persistedLastUsedDate))
                                || (this._currentLastusedInfo != this._persistedLastusedInfo))
                                || (this._currentComment != this._persistedComment))
                                || (this._currentRegistered != this._persistedRegistered))
                                || (this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId))
                                || (this._currentUpdated != this._persistedUpdated))
                                || (this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId))
                                || (this._currentUpdatedCount != this._persistedUpdatedCount))
                                || (this._currentPersonId != this._persistedPersonId))
                                || (this._currentExtraId != this._persistedExtraId))
                                || (this._currentDisplayType != this._persistedDisplayType))
                                || (this._currentDisplayName != this._persistedDisplayName));
            }
        }

        /// <summary>
        /// These are the column/value pairs written by the save. For a new row every column is
        /// included, which gives a full INSERT. For an existing row only the columns whose current
        /// value differs from the persisted value are included, so an UPDATE touches just the
        /// edited fields. An unedited existing row yields an empty collection.
        /// </summary>
        protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // A fresh collection is built on every read, so callers get a snapshot of the
                // differences at that moment. Later edits need another read.
                ArgumentParameterCollection arguments = new ArgumentParameterCollection();
                if (this.IsNew)
                {
                    // The id column is included for a new row with whatever the current id holds.
                    // This is 0 for a row from CreateNew that was never keyed, or the value set by
                    // SetPrimaryKey.
                    arguments[this._tableInfo.CredentialsId] = S.Parameter(this._currentCredentialsId);
                    arguments[this._tableInfo.AssociateId] = S.Parameter(this._currentAssociateId);
                    arguments[this._tableInfo.CredentialType] = S.Parameter(this._currentCredentialType);
                    arguments[this._tableInfo.SearchName] = S.Parameter(this._currentSearchName);
                    arguments[this._tableInfo.Secret] = S.Parameter(this._currentSecret);
                    arguments[this._tableInfo.ValidFrom] = S.Parameter(this._currentValidFrom);
                    arguments[this._tableInfo.ValidTo] = S.Parameter(this._currentValidTo);
                    // The enum is sent as its short value because OnLoad reads this column back as
                    // a short before casting it to CredentialUsage. The two sides must stay in
                    // step.
                    arguments[this._tableInfo.IsActive] = S.Parameter((short)(this._currentIsActive), false);
                    arguments[this._tableInfo.EncryptedCheck] = S.Parameter(this._currentEncryptedCheck);
                    arguments[this._tableInfo.LastUsedDate] = S.Parameter(this._currentLastUsedDate);
                    arguments[this._tableInfo.LastusedInfo] = S.Parameter(this._currentLastusedInfo);
                    arguments[this._tableInfo.Comment] = S.Parameter(this._currentComment);
                    arguments[this._tableInfo.Registered] = S.Parameter(this._currentRegistered);
                    arguments[this._tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
                    arguments[this._tableInfo.Updated] = S.Parameter(this._currentUpdated);
                    arguments[this._tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
                    // UpdatedCount is passed with the same extra false argument as IsActive. Both
                    // are 16-bit columns, while the other columns use the single-argument form.
                    arguments[this._tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount, false);
                    arguments[this._tableInfo.PersonId] = S.Parameter(this._currentPersonId);
                    arguments[this._tableInfo.ExtraId] = S.Parameter(this._currentExtraId);
                    arguments[this._tableInfo.DisplayType] = S.Parameter(this._currentDisplayType);
                    arguments[this._tableInfo.DisplayName] = S.Parameter(this._currentDisplayName);
                }
                else
                {
                    // An UPDATE is keyed on the persisted id, so a changed current id cannot be
                    // written. The id is never included as an UPDATE column; any mismatch throws
                    // instead.
                    if ((this._currentCredentialsId != this._persistedCredentialsId))
                    {
                        throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. Credentials.CredentialsId) should be the same for an SQL UPDATE command!", true);
                    }
                    // Each column below is added under the same comparison IsDirty uses. A dirty
                    // existing row therefore either throws on the id check above or yields at
                    // least one pair, and a clean one yields none.
                    if ((this._currentAssociateId != this._persistedAssociateId))
                    {
                        arguments[this._tableInfo.AssociateId] = S.Parameter(this._currentAssociateId);
                    }
                    if ((this._currentCredentialType != this._persistedCredentialType))
                    {
                        arguments[this._tableInfo.CredentialType] = S.Parameter(this._currentCredentialType);
                    }
                    if ((this._currentSearchName != this._persistedSearchName))
                    {
                        arguments[this._tableInfo.SearchName] = S.Parameter(this._currentSearchName);
                    }
                    if ((this._currentSecret != this._persistedSecret))
                    {
                        arguments[this._tableInfo.Secret] = S.Parameter(this._currentSecret);
                    }
                    if ((this._currentValidFrom != this._persistedValidFrom))
                    {
                        arguments[this._tableInfo.ValidFrom] = S.Parameter(this._currentValidFrom);
                    }
                    if ((this._currentValidTo != this._persistedValidTo))
                    {
                        arguments[this._tableInfo.ValidTo] = S.Parameter(this._currentValidTo);
                    }
                    if ((this._currentIsActive != this._persistedIsActive))
                    {
                        arguments[this._tableInfo.IsActive] = S.Parameter((short)(this._currentIsActive), false);
                    }
                    if ((this._currentEncryptedCheck != this._persistedEncryptedCheck))
                    {
                        arguments[this._tableInfo.EncryptedCheck] = S.Parameter(this._currentEncryptedCheck);
                    }
                    if ((this._currentLastUsedDate != this._persistedLastUsedDate))
                    {
                        arguments[this._tableInfo.LastUsedDate] = S.Parameter(this._currentLastUsedDate);
                    }
                    if ((this._currentLastusedInfo != this._persistedLastusedInfo))
                    {
                        arguments[this._tableInfo.LastusedInfo] = S.Parameter(this._currentLastusedInfo);
                    }
                    if ((this._currentComment != this._persistedComment))
                    {
                        arguments[this._tableInfo.Comment] = S.Parameter(this._currentComment);
                    }
                    if ((this._currentRegistered != this._persistedRegistered))
                    {
                        arguments[this._tableInfo.Registered] = S.Parameter(this._currentRegistered);
                    }
                    if ((this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId))
                    {
                        arguments[this._tableInfo.RegisteredAssociateId] = S.Parameter(this._currentRegisteredAssociateId);
                    }
                    if ((this._currentUpdated != this._persistedUpdated))
                    {
                        arguments[this._tableInfo.Updated] = S.Parameter(this._currentUpdated);
                    }
                    if ((this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId))
                    {
                        arguments[this._tableInfo.UpdatedAssociateId] = S.Parameter(this._currentUpdatedAssociateId);
                    }
                    if ((this._currentUpdatedCount != this._persistedUpdatedCount))
                    {
                        arguments[this._tableInfo.UpdatedCount] = S.Parameter(this._currentUpdatedCount, false);
                    }
                    if ((this._currentPersonId != this._persistedPersonId))
                    {
                        arguments[this._tableInfo.PersonId] = S.Parameter(this._currentPersonId);
                    }
                    if ((this._currentExtraId != this._persistedExtraId))
                    {
                        arguments[this._tableInfo.ExtraId] = S.Parameter(this._currentExtraId);
                    }
                    if ((this._currentDisplayType != this._persistedDisplayType))
                    {
                        arguments[this._tableInfo.DisplayType] = S.Parameter(this._currentDisplayType);
                    }
                    if ((this._currentDisplayName != this._persistedDisplayName))
                    {
                        arguments[this._tableInfo.DisplayName] = S.Parameter(this._currentDisplayName);
                    }
                }
                // Keys are FieldInfo objects from this row's table info, so the pairs name columns
                // of the same instance the row was loaded with.
                return arguments;
            }
        }

        public virtual int CredentialsId
        {
            get
            {
                // There is no setter; the current id changes only through SetPrimaryKey,
                // SetRowAsNew, Reset, Validate or an index's UpdateRow.
                return this._currentCredentialsId;
            }
        }

        public virtual int AssociateId
        {
            get
            {
                return this._currentAssociateId;
            }
            set
            {
                // The guard only skips a redundant write. Dirtiness comes from IsDirty's
                // comparison with the persisted value, so assigning the persisted value back makes
                // the field clean again.
                if ((this._currentAssociateId != value))
                {
                    this._currentAssociateId = value;
                }
            }
        }

        public virtual string CredentialType
        {
            get
            {
                return this._currentCredentialType;
            }
            set
            {
                // String inequality here compares values ordinally and case-sensitively. For
                // example, "abc" against a persisted "ABC" makes the row dirty, and so does null
                // against a persisted empty string.
                if ((this._currentCredentialType != value))
                {
                    this._currentCredentialType = value;
                }
            }
        }

        public virtual string SearchName
        {
            get
            {
                return this._currentSearchName;
            }
            set
            {
                if ((this._currentSearchName != value))
                {
                    this._currentSearchName = value;
                }
            }
        }

        public virtual string Secret
        {
            get
            {
                return this._currentSecret;
            }
            set
            {
                if ((this._currentSecret != value))
                {
                    this._currentSecret = value;
                }
            }
        }

        public virtual DateTime ValidFrom
        {
            get
            {
                return this._currentValidFrom;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind, so assigning the same
                // instant with a different Kind neither changes the field nor dirties the row.
                if ((this._currentValidFrom != value))
                {
                    this._currentValidFrom = value;
                }
            }
        }

        public virtual DateTime ValidTo
        {
            get
            {
                return this._currentValidTo;
            }
            set
            {
                if ((this._currentValidTo != value))
                {
                    this._currentValidTo = value;
                }
            }
        }

        public virtual CredentialUsage IsActive
        {
            get
            {
                return this._currentIsActive;
            }
            set
            {
                // Enum values compare by their underlying number, so any value outside the named
                // members is stored and saved like a named one.
                if ((this._currentIsActive != value))
                {
                    this._currentIsActive = value;
                }
            }
        }

        public virtual string EncryptedCheck
        {
            get
            {
                return this._currentEncryptedCheck;
            }
            set
            {
                if ((this._currentEncryptedCheck != value))
                {
                    this._currentEncryptedCheck = value;
                }
            }
        }

        public virtual DateTime LastUsedDate
        {
            get
            {
                return this._currentLastUsedDate;
            }
            set
            {
                if ((this._currentLastUsedDate != value))
                {
                    this._currentLastUsedDate = value;
                }
            }
        }

        public virtual string LastusedInfo
        {
            get
            {
                return this._currentLastusedInfo;
            }
            set
            {
                if ((this._currentLastusedInfo != value))
                {
                    this._currentLastusedInfo = value;
                }
            }
        }

        public virtual string Comment
        {
            get
            {
                return this._currentComment;
            }
            set
            {
                if ((this._currentComment != value))
                {
                    this._currentComment = value;
                }
            }
        }

        public virtual DateTime Registered
        {
            get
            {
                return this._currentRegistered;
            }
            set
            {
                if ((this._currentRegistered != value))
                {
                    this._currentRegistered = value;
                }
            }
        }

        public virtual int RegisteredAssociateId
        {
            get
            {
                return this._currentRegisteredAssociateId;
            }
            set
            {
                if ((this._currentRegisteredAssociateId != value))
                {
                    this._currentRegisteredAssociateId = value;
                }
            }
        }

        public virtual DateTime Updated
        {
            get
            {
                return this._currentUpdated;
            }
            set
            {
                if ((this._currentUpdated != value))
                {
                    this._currentUpdated = value;
                }
            }
        }

        public virtual int UpdatedAssociateId
        {
            get
            {
                return this._currentUpdatedAssociateId;
            }
            set
            {
                if ((this._currentUpdatedAssociateId != value))
                {
                    this._currentUpdatedAssociateId = value;
                }
            }
        }

        public virtual short UpdatedCount
        {
            get
            {
                return this._currentUpdatedCount;
            }
            set
            {
                // The value is a short, so a count past 32767 cannot be represented and has to
                // wrap or be rejected before it reaches this setter.
                if ((this._currentUpdatedCount != value))
                {
                    this._currentUpdatedCount = value;
                }
            }
        }

        public virtual int PersonId
        {
            get
            {
                return this._currentPersonId;
            }
            set
            {
                if ((this._currentPersonId != value))
                {
                    this._currentPersonId = value;
                }
            }
        }

        public virtual int ExtraId
        {
            get
            {
                return this._currentExtraId;
            }
            set
            {
                if ((this._currentExtraId != value))
                {
                    this._currentExtraId = value;
                }
            }
        }

        public virtual string DisplayType
        {
            get
            {
                return this._currentDisplayType;
            }
            set
            {
                if ((this._currentDisplayType != value))
                {
                    this._currentDisplayType = value;
                }
            }
        }

        public virtual string DisplayName
        {
            get
            {
                return this._currentDisplayName;
            }
            set
            {
                if ((this._currentDisplayName != value))
                {
                    this._currentDisplayName = value;
                }
            }
        }

        /// <summary>
        /// Reset discards edits by copying the persisted set over the current set. It is the
        /// inverse of the copy in OnSavedAsync.
        /// </summary>
        protected override void Reset()
        {
            // Copying the id back also undoes SetRowAsNew's marker. With a persisted id of 0 and a
            // current id of -1, Reset gives a current id of 0, and the row is then new but no
            // longer dirty unless other fields differ.
            this._currentCredentialsId = this._persistedCredentialsId;
            this._currentAssociateId = this._persistedAssociateId;
            this._currentCredentialType = this._persistedCredentialType;
            this._currentSearchName = this._persistedSearchName;
            this._currentSecret = this._persistedSecret;
            this._currentValidFrom = this._persistedValidFrom;
            this._currentValidTo = this._persistedValidTo;
            this._currentIsActive = this._persistedIsActive;
            this._currentEncryptedCheck = this._persistedEncryptedCheck;
            this._currentLastUsedDate = this._persistedLastUsedDate;
            this._currentLastusedInfo = this._persistedLastusedInfo;
            this._currentComment = this._persistedComment;
            this._currentRegistered = this._persistedRegistered;
            this._currentRegisteredAssociateId = this._persistedRegisteredAssociateId;
            this._currentUpdated = this._persistedUpdated;
            this._currentUpdatedAssociateId = this._persistedUpdatedAssociateId;
            this._currentUpdatedCount = this._persistedUpdatedCount;
            this._currentPersonId = this._persistedPersonId;
            this._currentExtraId = this._persistedExtraId;
            this._currentDisplayType = this._persistedDisplayType;
            this._currentDisplayName = this._persistedDisplayName;
        }

        /// <summary>
        /// This fills the persisted set from one reader row and then calls Reset so the current set
        /// matches it. The result is a clean, non-new row, provided the stored id is non-zero. Each
        /// cast requires the reader to yield exactly that CLR type; a null or differently typed
        /// column value throws.
        /// </summary>
        protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
        {
            // The table info is taken from the reader's caller, which may be an alias of the
            // table. Later field-right checks and parameter building then use that same instance.
            _tableInfo = ((CredentialsTableInfo)(tableInfo));
            // The id is read first and is what GetFromReader tested for null. A stored id of 0
            // would still leave the row counting as new after loading.
            _persistedCredentialsId = ((int)(reader[_tableInfo.CredentialsId]));
            _persistedAssociateId = ((int)(reader[_tableInfo.AssociateId]));
            _persistedCredentialType = ((string)(reader[_tableInfo.CredentialType]));
            _persistedSearchName = ((string)(reader[_tableInfo.SearchName]));
            _persistedSecret = ((string)(reader[_tableInfo.Secret]));
            _persistedValidFrom = ((DateTime)(reader[_tableInfo.ValidFrom]));
            _persistedValidTo = ((DateTime)(reader[_tableInfo.ValidTo]));
            // The column is read as a short and only then converted to the enum. Unboxing the
            // reader value straight to CredentialUsage would need the boxed type to match exactly.
            _persistedIsActive = ((CredentialUsage)((short)(reader[_tableInfo.IsActive])));
            _persistedEncryptedCheck = ((string)(reader[_tableInfo.EncryptedCheck]));
            _persistedLastUsedDate = ((DateTime)(reader[_tableInfo.LastUsedDate]));
            _persistedLastusedInfo = ((string)(reader[_tableInfo.LastusedInfo]));
            _persistedComment = ((string)(reader[_tableInfo.Comment]));
            _persistedRegistered = ((DateTime)(reader[_tableInfo.Registered]));
            _persistedRegisteredAssociateId = ((int)(reader[_tableInfo.RegisteredAssociateId]));
            _persistedUpdated = ((DateTime)(reader[_tableInfo.Updated]));
            _persistedUpdatedAssociateId = ((int)(reader[_tableInfo.UpdatedAssociateId]));
            // The column must come back boxed as short. A reader yielding int for it fails this
            // cast.
            _persistedUpdatedCount = ((short)(reader[_tableInfo.UpdatedCount]));
            _persistedPersonId = ((int)(reader[_tableInfo.PersonId]));
            _persistedExtraId = ((int)(reader[_tableInfo.ExtraId]));
            _persistedDisplayType = ((string)(reader[_tableInfo.DisplayType]));
            _persistedDisplayName = ((string)(reader[_tableInfo.DisplayName]));
            // Reset must come after every persisted field is assigned, otherwise the current
            // values would copy stale defaults.
            this.Reset();
        }

        /// <summary>
        /// Only the current id is set here. The persisted id follows on a successful save in
        /// OnSavedAsync, and until then the row still counts as new.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentCredentialsId = primaryKey;
        }

        protected override async Task OnSaveAsync(ZenreTix.Data.SQL.BatchSave batchSave)
        {
            // The row adds nothing to the base save. The column values it supplies come through
            // InnerFieldValuePairs and the key properties.
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// Only a successful INSERT or UPDATE makes the current values the new persisted baseline.
        /// After that, IsDirty is false and IsNew depends on the current id. Any other SqlType, or
        /// a failed save, leaves both sets as they were, so the edits remain pending.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                if ((((this.SqlType == ZenreTix.Data.SQL.SqlType.IsInsert)
                            || (this.SqlType == SqlType.IsUpdate))))
                {
                    // For example, for a new row given key 42 by SetPrimaryKey and inserted
                    // successfully, the persisted id becomes 42 here. IsNew then turns false and
                    // IsDirty false.
                    this._persistedCredentialsId = this._currentCredentialsId;
                    this._persistedAssociateId = this._currentAssociateId;
                    this._persistedCredentialType = this._currentCredentialType;
                    this._persistedSearchName = this._currentSearchName;
                    this._persistedSecret = this._currentSecret;
                    this._persistedValidFrom = this._currentValidFrom;
                    this._persistedValidTo = this._currentValidTo;
                    this._persistedIsActive = this._currentIsActive;
                    this._persistedEncryptedCheck = this._currentEncryptedCheck;
                    this._persistedLastUsedDate = this._currentLastUsedDate;
                    this._persistedLastusedInfo = this._currentLastusedInfo;
                    this._persistedComment = this._currentComment;
                    this._persistedRegistered = this._currentRegistered;
                    this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
                    this._persistedUpdated = this._currentUpdated;
                    this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
                    this._persistedUpdatedCount = this._currentUpdatedCount;
                    this._persistedPersonId = this._currentPersonId;
                    this._persistedExtraId = this._currentExtraId;
                    this._persistedDisplayType = this._currentDisplayType;
                    this._persistedDisplayName = this._currentDisplayName;
                }
            }
            // The base handler runs after the baseline is updated, so anything it does already
            // sees the saved state.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Each field is passed by ref, so the validator may rewrite the current value in place.
        /// That can change IsDirty and the UPDATE columns built afterwards.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            // The id is included, so a validator that rewrites it on an existing row makes the ids
            // differ. Building the UPDATE pairs would then throw.
            rowValidator.ValidateField(ref _currentCredentialsId, this._tableInfo.CredentialsId);
            rowValidator.ValidateField(ref _currentAssociateId, this._tableInfo.AssociateId);
            rowValidator.ValidateField(ref _currentCredentialType, this._tableInfo.CredentialType);
            rowValidator.ValidateField(ref _currentSearchName, this._tableInfo.SearchName);
            rowValidator.ValidateField(ref _currentSecret, this._tableInfo.Secret);
            rowValidator.ValidateField(ref _currentValidFrom, this._tableInfo.ValidFrom);
            rowValidator.ValidateField(ref _currentValidTo, this._tableInfo.ValidTo);
            rowValidator.ValidateField(ref _currentIsActive, this._tableInfo.IsActive);
            rowValidator.ValidateField(ref _currentEncryptedCheck, this._tableInfo.EncryptedCheck);
            rowValidator.ValidateField(ref _currentLastUsedDate, this._tableInfo.LastUsedDate);
            rowValidator.ValidateField(ref _currentLastusedInfo, this._tableInfo.LastusedInfo);
            rowValidator.ValidateField(ref _currentComment, this._tableInfo.Comment);
            rowValidator.ValidateField(ref _currentRegistered, this._tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, this._tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, this._tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, this._tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, this._tableInfo.UpdatedCount);
            rowValidator.ValidateField(ref _currentPersonId, this._tableInfo.PersonId);
            rowValidator.ValidateField(ref _currentExtraId, this._tableInfo.ExtraId);
            rowValidator.ValidateField(ref _currentDisplayType, this._tableInfo.DisplayType);
            rowValidator.ValidateField(ref _currentDisplayName, this._tableInfo.DisplayName);
        }

        public static CredentialsRow GetFromCustomSearch(CustomSearch query)
        {
            // This is the blocking counterpart of GetFromCustomSearchAsync; the query builds the
            // row with itself as the index and loads it.
            return query.ToCredentialsRow();
        }

        [ExcludeFromCodeCoverage]
        public abstract class CredentialsRowIdxBase : IdxBase<CredentialsTableInfo>
        {
            /// <summary>
            /// Assigning an index to a CredentialsRow variable runs a synchronous load at that
            /// point, so the conversion performs the query rather than just wrapping the index.
            /// </summary>
            public static implicit operator CredentialsRow(CredentialsRowIdxBase pThis)
            {
                return pThis.ToCredentialsRow();
            }

            /// <summary>
            /// The same applies to the collection: the conversion loads all matching rows through
            /// ToCredentialsRows.
            /// </summary>
            public static implicit operator CredentialsRows(CredentialsRowIdxBase pThis)
            {
                return pThis.ToCredentialsRows();
            }

            /// <summary>
            /// Every index starts from the shared credentials table info, and rows built from the
            /// index take that instance in their constructor.
            /// </summary>
            protected CredentialsRowIdxBase() : 
                    base(TablesInfo.GetCredentialsTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.", false)]
            public CredentialsTableInfo CredentialsTableInfo
            {
                get
                {
                    // This returns the inherited TableInfo and exists only as the typed alias the
                    // attribute marks as obsolete.
                    return this.TableInfo;
                }
            }

            [CreateSyncVersionAttribute(OmitNullableDirective = true)]
            public async Task<CredentialsRow> ToCredentialsRowAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                // The handler-less form passes null, so the load runs without a per-row handler.
                return await this.ToCredentialsRowAsync(null, cancellationToken);
            }

            [CreateSyncVersionAttribute(OmitNullableDirective = true)]
            public async Task<CredentialsRow> ToCredentialsRowAsync(ITableRowLoadHandler? handler, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The row is built through the class factory with this index as its constructor
                // argument, so the row takes the index's table info. The load then runs against
                // this index's restriction.
                CredentialsRow row = ((CredentialsRow)(ClassFactory.Create(typeof(CredentialsRow), new object[] {
                                this}))!);
                // The row is returned even after the load, and callers inspect it, for example
                // through IsNew, to see what the load produced.
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [CreateSyncVersionAttribute(OmitNullableDirective = true)]
            public async Task<CredentialsRows> ToCredentialsRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                // Passing null means no handler factory is used for the rows.
                return await this.ToCredentialsRowsAsync(null, cancellationToken);
            }

            [CreateSyncVersionAttribute(OmitNullableDirective = true)]
            public async Task<CredentialsRows> ToCredentialsRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The collection is constructed with this index, so its load uses the index's
                // restriction and table info.
                CredentialsRows rows = new CredentialsRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            public CredentialsRow ToCredentialsRow()
            {
                // This is the blocking counterpart of ToCredentialsRowAsync without a handler.
                return this.ToCredentialsRow(null);
            }

            public CredentialsRow ToCredentialsRow(ITableRowLoadHandler? handler)
            {
                // The construction is the same as the async form: the factory gets this index as
                // its single constructor argument, then the blocking RowLoad runs.
                CredentialsRow row = ((CredentialsRow)(ClassFactory.Create(typeof(CredentialsRow), new object[] {
                                this}))!);
                row.RowLoad(handler);
                return row;
            }

            public CredentialsRows ToCredentialsRows()
            {
                return this.ToCredentialsRows(null);
            }

            public CredentialsRows ToCredentialsRows(ITableRowLoadHandlerFactory? tableRowHandlerFactory)
            {
                // This mirrors ToCredentialsRowsAsync, using the blocking RowsLoad instead.
                CredentialsRows rows = new CredentialsRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        [ExcludeFromCodeCoverage]
        public abstract class CredentialsRowIdx : CredentialsRowIdxBase
        {
            /// <summary>
            /// This layer adds nothing to the base. Every concrete index below derives from it.
            /// </summary>
            protected CredentialsRowIdx() : 
                    base()
            {
            }
        }

        [ExcludeFromCodeCoverage]
        public class IdxCredentialsId : CredentialsRowIdx
        {
            /// <summary>
            /// The id is fixed at construction and used both in the restriction and in UpdateRow,
            /// so one index object always looks up the same row.
            /// </summary>
            private int _credentialsId;

            public IdxCredentialsId(int credentialsId) : 
                    base()
            {
                this._credentialsId = credentialsId;
            }

            /// <summary>
            /// A successful lookup pre-fills the row's current key from the index, bypassing the
            /// read-only CredentialsId property.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((CredentialsRow)(baseRow))._currentCredentialsId = this._credentialsId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // The restriction is a single equality on the key column of this index's table
                    // info, with the id sent as a parameter rather than inlined.
                    return (this.TableInfo.CredentialsId.Equal(S.Parameter(this._credentialsId)));
                }
            }
        }

        [ExcludeFromCodeCoverage]
        public class IdxCredentialTypeSearchName : CredentialsRowIdx
        {
            private string _credentialType;

            private string _searchName;

            public IdxCredentialTypeSearchName(string credentialType, string searchName) : 
                    base()
            {
                // Neither value is checked. Null or empty strings are passed into the restriction
                // and into UpdateRow as given.
                this._credentialType = credentialType;
                this._searchName = searchName;
            }

            /// <summary>
            /// Type and name are written into the current fields directly, so a row loaded through
            /// this index carries the looked-up pair.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                CredentialsRow row = ((CredentialsRow)(baseRow));
                row._currentCredentialType = this._credentialType;
                row._currentSearchName = this._searchName;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Both conditions must hold, so a row matches only when type and name are both
                    // equal; a match on one alone is not enough.
                    return (this.TableInfo.CredentialType.Equal(S.Parameter(this._credentialType))
                                .And(this.TableInfo.SearchName.Equal(S.Parameter(this._searchName))));
                }
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : CredentialsRowIdx
        {
            /// <summary>
            /// This starts out null, and the combine methods below treat null as having no
            /// condition yet.
            /// </summary>
            private Restriction _restriction;

            private OrderBy _orderBy;

            public CustomSearch() : 
                    base()
            {
                // The order object is created once here and exposed through OrderBy, so callers
                // add sort terms to this same instance.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no fixed key values to copy into the row, so nothing is written.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// This stays null until Restriction is assigned or one of the combine methods runs.
            /// </summary>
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
                get
                {
                    return _restriction;
                }
                set
                {
                    // Assigning replaces the whole restriction, discarding anything built by
                    // earlier RestrictionAnd or RestrictionOr calls. Assigning null starts the
                    // chain over.
                    _restriction = value;
                }
            }

            public OrderBy OrderBy
            {
                get
                {
                    // There is no setter; ordering is changed by modifying the returned object,
                    // which is the one InnerOrderBy hands to the load.
                    return _orderBy;
                }
            }

            /// <summary>
            /// The first call only stores the given restriction. Later calls combine it with AND
            /// onto what is already there, so conditions accumulate left to right. For example, A
            /// then B gives A AND B.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if ((_restriction == null))
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // The existing restriction is the left operand, so earlier conditions group
                    // together: A, then B, then C gives (A AND B) AND C.
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// The first call only stores the given restriction. Later calls combine it with OR.
            /// Mixing calls nests in call order: A, then And B, then Or C gives (A AND B) OR C.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if ((_restriction == null))
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // The existing tree becomes the left side of the OR. For example, A, then Or
                    // B, then And C gives (A OR B) AND C, not A OR (B AND C).
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }
    }
}
