/*
 * Represents one row of the config table as two parallel sets of fields: the values last read from
 * or saved to the database, and the values being edited. OnLoad fills the persisted set from a
 * reader and copies it into the current set. The properties, the name indexer, InternalSetValue
 * and Validate change only the current set, and IsDirty and InnerFieldValuePairs compare the two
 * sets to decide whether a save is needed and which columns it sends. OnSavedAsync copies current
 * into persisted once an insert or update succeeds. The persisted key doubles as the new-row
 * marker, so SetRowAsNew, SetPrimaryKey and IdxConfigId.UpdateRow steer the choice between insert
 * and update. Rows come from nested index classes: IdxConfigId for one key and CustomSearch for a
 * caller-built restriction and ordering, which create the row through the class factory with
 * themselves as its index and then load it.
 */
using System;
using System.Data.SqlTypes;

using ZenreTix;
using ZenreTix.Factory;
using ZenreTix.Exceptions;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class ConfigRow : TableRowBase
    {
        /// <summary>
        /// This is set once in the constructor and replaced in OnLoad by the reader's table info.
        /// Every column lookup in this class, from InnerFieldValuePairs and the read-right checks
        /// to Validate, goes through this field, and both TableInfo properties return it, so after
        /// a load they all follow the loaded table rather than the constructor's choice.
        /// </summary>
        private ConfigTableInfo _tableInfo;

        #region This Generated
        #region This Fields

        /// <summary>
        /// Each persisted field holds the value last read or saved, and each current field holds
        /// the value being edited. IsDirty, the update column list and Reset all work from the
        /// differences between the two.
        /// </summary>
        protected int _persistedConfigId;

        /// <summary>
        /// The empty-string start is also what GetPersistedFieldValue hands back when this column
        /// cannot be read. A caller therefore sees the same value for an unread text path and for
        /// one that is really empty, and only IsPersistedFieldValueKnown tells the two apart.
        /// </summary>
        protected string _persistedTextPath = string.Empty;

        protected string _persistedAttachmentPath = string.Empty;

        protected string _persistedTemplatePath = string.Empty;

        protected string _persistedAdminMail = string.Empty;

        protected string _persistedDefaultMail = string.Empty;

        protected string _persistedPanicMail = string.Empty;

        protected string _persistedSmtpHost = string.Empty;

        /// <summary>
        /// Each persisted initializer must equal its current counterpart, so that a fresh row is
        /// not dirty before anything is set. GetPersistedFieldValue repeats these same numbers as
        /// its fallbacks.
        /// </summary>
        protected int _persistedSmtpPort = 25;

        protected string _persistedCgiBin = string.Empty;

        protected string _persistedCgiUrl = string.Empty;

        protected string _persistedGfxUrl = string.Empty;

        protected string _persistedWarning = string.Empty;

        protected string _persistedTag = string.Empty;

        protected string _persistedMailheader = string.Empty;

        /// <summary>
        /// With no initializer this starts at 0, the Int32 default, and 0 is also its fallback in
        /// GetPersistedFieldValue. Flags and DebugFlags follow the same rule, unlike SmtpPort,
        /// Simautologout and the three Mb fields, which start at non-zero numbers.
        /// </summary>
        protected int _persistedAutologout;

        /// <summary>
        /// Unlike Autologout, this starts at 60 rather than 0. Because an insert sends every
        /// current value and the current twin also starts at 60, a row that is created and saved
        /// without touching this column writes 60 into it.
        /// </summary>
        protected int _persistedSimautologout = 60;

        protected int _persistedFlags;

        protected int _persistedDebugFlags;

        protected string _persistedLanguage = string.Empty;

        /// <summary>
        /// This and the next two fields start at 1210, 10 and 600. A new row saved without touching
        /// them sends exactly these numbers in its insert, and a loaded row replaces them with
        /// whatever the database holds.
        /// </summary>
        protected int _persistedMbMaxValue = 1210;

        protected int _persistedMbThreshold = 10;

        protected int _persistedMbModifier = 600;

        protected string _persistedVersion = string.Empty;

        /// <summary>
        /// DateTime.MinValue stands for an install time that has not been set. It is also what
        /// GetPersistedFieldValue returns without read rights.
        /// </summary>
        protected DateTime _persistedInstalledAt = DateTime.MinValue;

        protected string _persistedInstalledBy = string.Empty;

        protected string _persistedUniqueId = string.Empty;

        protected string _persistedCgiUrlInternal = string.Empty;

        protected string _persistedTempLicense = string.Empty;

        protected string _persistedFeatureToggle = string.Empty;

        /// <summary>
        /// Initializing the current key to 0, the same as the persisted key, keeps a fresh row
        /// clean until SetRowAsNew or a key assignment.
        /// </summary>
        protected int _currentConfigId;

        /// <summary>
        /// Validate passes these current fields by reference and Reset assigns them directly, so on
        /// those paths a value lands without going through the virtual property setters. Logic
        /// added to a property override therefore does not run when validation or Reset changes a
        /// value.
        /// </summary>
        protected string _currentTextPath = string.Empty;

        protected string _currentAttachmentPath = string.Empty;

        protected string _currentTemplatePath = string.Empty;

        protected string _currentAdminMail = string.Empty;

        protected string _currentDefaultMail = string.Empty;

        protected string _currentPanicMail = string.Empty;

        protected string _currentSmtpHost = string.Empty;

        /// <summary>
        /// ToString never lists this port or any other numeric or date field. A change to SmtpPort
        /// alone therefore shows in that string only as the [Dirty] mark.
        /// </summary>
        protected int _currentSmtpPort = 25;

        protected string _currentCgiBin = string.Empty;

        protected string _currentCgiUrl = string.Empty;

        protected string _currentGfxUrl = string.Empty;

        protected string _currentWarning = string.Empty;

        protected string _currentTag = string.Empty;

        protected string _currentMailheader = string.Empty;

        protected int _currentAutologout;

        protected int _currentSimautologout = 60;

        protected int _currentFlags;

        protected int _currentDebugFlags;

        protected string _currentLanguage = string.Empty;

        protected int _currentMbMaxValue = 1210;

        protected int _currentMbThreshold = 10;

        protected int _currentMbModifier = 600;

        protected string _currentVersion = string.Empty;

        /// <summary>
        /// For a new row, InnerFieldValuePairs sends every current value. An install time that was
        /// never set therefore goes into the insert as DateTime.MinValue, because this field starts
        /// there and nothing else replaces it.
        /// </summary>
        protected DateTime _currentInstalledAt = DateTime.MinValue;

        protected string _currentInstalledBy = string.Empty;

        protected string _currentUniqueId = string.Empty;

        protected string _currentCgiUrlInternal = string.Empty;

        protected string _currentTempLicense = string.Empty;

        protected string _currentFeatureToggle = string.Empty;
        #endregion

        #region This Constructors

        /// <summary>
        /// Rows loaded through an index take that index's table info. Rows created without one fall
        /// back to the shared config table info.
        /// </summary>
        protected internal ConfigRow( ConfigRowIdxBase idx ) : base( idx )
        {
            if( idx != null )
            {
                // The index's table info stays in place until OnLoad replaces it with the table
                // info the reader was built for. Until then, key lookups such as InnerPrimaryKey
                // use this value.
                _tableInfo = idx.TableInfo;
            }
            else
            {
                // The index base constructor asks GetConfigTableInfo for its table info as well.
                // Rows from CreateNew and rows built from an index therefore start with table info
                // for the same table, even though they reach it by different paths.
                _tableInfo = TablesInfo.GetConfigTableInfo();
            }
        }

        /// <summary>
        /// The row is created through the class factory rather than with new, so a registered
        /// subclass may be returned. The index passed is null, which selects the default table
        /// info.
        /// </summary>
        public static ConfigRow CreateNew()
        {
            // The cast assumes that the factory builds a ConfigRow or a subclass for this type. If
            // the factory returns another type, the cast throws InvalidCastException before any
            // caller sees the row.
            return (ConfigRow)ClassFactory.Create( typeof( ConfigRow ) );
        }

        /// <summary>
        /// If the key column comes back null, the reader is not read at all, and a new, unloaded
        /// row with its initializer values is returned.
        /// </summary>
        public static ConfigRow GetFromReader( SoDataReader reader, ConfigTableInfo tableInfo )
        {
            // The row is created before the reader is examined, so callers get a row object even
            // when the reader holds no match. That row carries the initializer values of every
            // field.
            ConfigRow row = CreateNew();

            // A row is loaded only when the key column has a value. Otherwise the returned row
            // reports IsNew as true.
            if( reader[tableInfo.ConfigId] != null )
            {
                // The same tableInfo used for the key test is handed to the load, so the key check
                // and the remaining columns are read through one column mapping.
                row.Load( reader, tableInfo );
            }

            // A row that skipped the load keeps persisted key 0. A later save of it therefore
            // takes the insert branch of InnerFieldValuePairs and sends every column.
            return row;
        }
        #endregion


        #region This GetFromCustomSearch/GetFromIdx

        /// <summary>
        /// The search object becomes the index of the row created inside ToConfigRowAsync. The row
        /// therefore takes the search's table info from GetConfigTableInfo, and
        /// CustomSearch.UpdateRow leaves whatever key was loaded unchanged.
        /// </summary>
        public static async System.Threading.Tasks.Task<ConfigRow> GetFromCustomSearchAsync( CustomSearch query, System.Threading.CancellationToken cancellationToken = default )
        {
            // The search decides which row is loaded. If it matches nothing, the returned row is
            // new.
            return ( await( query.ToConfigRowAsync( cancellationToken ) ) );
        }

        /// <summary>
        /// The Zomp.SyncMethodGenerator attribute requests a synchronous counterpart built from
        /// this same body, so edits made here also change that blocking version.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<ConfigRow> GetFromIdxConfigIdAsync(System.Int32 configId, System.Threading.CancellationToken cancellationToken = default) 
        {
            // The index wraps the key so that the loaded row takes it through UpdateRow.
            IdxConfigId idx = new IdxConfigId(configId);
            // When nothing matches, the result is still a row object. Its persisted key stays 0,
            // so IsNew is true. If the index has also written the searched key into the current
            // key, a later save inserts a row with that key. For example, searching for 5 without
            // a match can lead to an insert with ConfigId 5.
            return await( idx.ToConfigRowAsync( cancellationToken ) );
        }

        #endregion

        #region This TableInfo Properties
        /// <summary>
        /// This returns the same object as ConfigTableInfo, typed as the base TableInfo for code
        /// that handles rows of any table. GetPersistedFieldValue compares field parents against
        /// this value.
        /// </summary>
        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// This gives typed access to the column definitions such as SmtpPort and Version. It
        /// returns the very field that the base-typed TableInfo property above returns.
        /// </summary>
        public ConfigTableInfo ConfigTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }
        #endregion

        #region This Defaulter Functionality

        /// <summary>
        /// IsDirty compares current with persisted values. Any default written into a current field
        /// therefore makes a loaded row dirty unless it equals the stored value, and for a new row
        /// the defaults become part of the insert.
        /// </summary>
        public override async System.Threading.Tasks.Task SetDefaultsAsync( DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default )
        {
            // Default values are applied by RowDefaulter according to the given strategy, and they
            // may overwrite current fields.
            await RowDefaulter.SetDefaultsAsync( this, strategy, cancellationToken );
        }
        #endregion


        /// <summary>
        /// This builds a debugging string. For example, a loaded row with key 3 whose only
        /// non-empty text field is SmtpHost set to mail, after SmtpPort was changed, gives "Config
        /// [Dirty] (3) mail, ".
        /// </summary>
        public override string ToString()
        {
            String result = "Config ";
            // A row can carry both marks. After SetRowAsNew, the persisted key is 0 and the
            // current key is -1, so the string begins "Config [New] [Dirty] (-1)".
            if( this.IsNew ) result += "[New] ";
            if( this.IsDirty ) result += "[Dirty] ";
            // The key is always shown. The other text fields are listed only when they are not
            // empty, and the numeric and date fields are never listed.
            result = result + "(" + this.ConfigId.ToString() + ") ";

            // Each listed value is followed by ", ", so the result ends with a trailing separator
            // whenever at least one text field is listed. Fields appear in declaration order, not
            // in any column order of the table.
            if(_currentTextPath != string.Empty) result = result + _currentTextPath.ToString() + ", ";
            if(_currentAttachmentPath != string.Empty) result = result + _currentAttachmentPath.ToString() + ", ";
            if(_currentTemplatePath != string.Empty) result = result + _currentTemplatePath.ToString() + ", ";
            if(_currentAdminMail != string.Empty) result = result + _currentAdminMail.ToString() + ", ";
            if(_currentDefaultMail != string.Empty) result = result + _currentDefaultMail.ToString() + ", ";
            if(_currentPanicMail != string.Empty) result = result + _currentPanicMail.ToString() + ", ";
            if(_currentSmtpHost != string.Empty) result = result + _currentSmtpHost.ToString() + ", ";
            if(_currentCgiBin != string.Empty) result = result + _currentCgiBin.ToString() + ", ";
            if(_currentCgiUrl != string.Empty) result = result + _currentCgiUrl.ToString() + ", ";
            if(_currentGfxUrl != string.Empty) result = result + _currentGfxUrl.ToString() + ", ";
            if(_currentWarning != string.Empty) result = result + _currentWarning.ToString() + ", ";
            if(_currentTag != string.Empty) result = result + _currentTag.ToString() + ", ";
            if(_currentMailheader != string.Empty) result = result + _currentMailheader.ToString() + ", ";
            if(_currentLanguage != string.Empty) result = result + _currentLanguage.ToString() + ", ";
            if(_currentVersion != string.Empty) result = result + _currentVersion.ToString() + ", ";
            if(_currentInstalledBy != string.Empty) result = result + _currentInstalledBy.ToString() + ", ";
            if(_currentUniqueId != string.Empty) result = result + _currentUniqueId.ToString() + ", ";
            if(_currentCgiUrlInternal != string.Empty) result = result + _currentCgiUrlInternal.ToString() + ", ";
            if(_currentTempLicense != string.Empty) result = result + _currentTempLicense.ToString() + ", ";
            if(_currentFeatureToggle != string.Empty) result = result + _currentFeatureToggle.ToString() + ", ";

            return ( result );
        }

        #region This Overrides

        /// <summary>
        /// Convert.ToInt32 on an int returns the same number. The value is the current key, for
        /// example -1 right after SetRowAsNew or the searched key after IdxConfigId.UpdateRow.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // The key is read from the current value, so an update targets the key set by load
                // or by SetPrimaryKey.
                return ( S.Parameter( Convert.ToInt32( _currentConfigId ) ) );
            }
        }

        /// <summary>
        /// The key column is taken from the current table info. After OnLoad it therefore names the
        /// key of the table the reader was built for.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return ( _tableInfo.ConfigId );
            }
        }

        /// <summary>
        /// InnerFieldValuePairs, ToString and the table tests in GetPersistedFieldValue and
        /// IsPersistedFieldValueKnown all use this property to tell a new row from a loaded one.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                // A row counts as new exactly when its persisted key is 0. A stored row whose key
                // really is 0 would therefore be inserted again rather than updated.
                return ( _persistedConfigId == 0 );
            }
        }

        public override void SetRowAsNew()
        {
            // Current and persisted keys are set to different values on purpose (0 versus -1), so
            // IsDirty becomes true even when every other field matches. The -1 is written as the
            // key on insert unless SetPrimaryKey replaces it first.
            _persistedConfigId = 0;
            // Only the key is changed, and every other current value stays as it was. A loaded row
            // turned new this way is inserted with its loaded and edited values under the new key.
            _currentConfigId = ( -1 );
        }

        /// <summary>
        /// Returns true if the database row has unsaved changes.
        /// </summary>
        /// <returns>
        /// true indicates that the object is dirty, meaning that there are 
        /// changes made to it which need to be saved.  false indicates that 
        /// the object is clean, meaning that the database and the in-memory 
        /// row in the client are the same.
        /// </returns>
        public override bool IsDirty
        {
            // For example, after loading SmtpPort 25, setting it to 587 makes the row dirty.
            // Setting it back to 25 makes it clean again without any save, because no flag is kept
            // and the answer is recomputed on each read.
            get
            {
                // Every column must appear here as well as in InnerFieldValuePairs, Reset, OnLoad,
                // OnSavedAsync, Validate and both name switches. A column left out of this list
                // can change without the row being saved. Strings are compared by value, so
                // setting a field back to its persisted text makes it clean again.
                return  _currentConfigId != _persistedConfigId
                     || _currentTextPath != _persistedTextPath
                     || _currentAttachmentPath != _persistedAttachmentPath
                     || _currentTemplatePath != _persistedTemplatePath
                     || _currentAdminMail != _persistedAdminMail
                     || _currentDefaultMail != _persistedDefaultMail
                     || _currentPanicMail != _persistedPanicMail
                     || _currentSmtpHost != _persistedSmtpHost
                     || _currentSmtpPort != _persistedSmtpPort
                     || _currentCgiBin != _persistedCgiBin
                     || _currentCgiUrl != _persistedCgiUrl
                     || _currentGfxUrl != _persistedGfxUrl
                     || _currentWarning != _persistedWarning
                     || _currentTag != _persistedTag
                     || _currentMailheader != _persistedMailheader
                     || _currentAutologout != _persistedAutologout
                     || _currentSimautologout != _persistedSimautologout
                     || _currentFlags != _persistedFlags
                     || _currentDebugFlags != _persistedDebugFlags
                     || _currentLanguage != _persistedLanguage
                     || _currentMbMaxValue != _persistedMbMaxValue
                     || _currentMbThreshold != _persistedMbThreshold
                     || _currentMbModifier != _persistedMbModifier
                     || _currentVersion != _persistedVersion
                     || _currentInstalledAt != _persistedInstalledAt
                     || _currentInstalledBy != _persistedInstalledBy
                     || _currentUniqueId != _persistedUniqueId
                     || _currentCgiUrlInternal != _persistedCgiUrlInternal
                     || _currentTempLicense != _persistedTempLicense
                     || _currentFeatureToggle != _persistedFeatureToggle;
            }
        }

        /// <summary>
        /// This collection is used internally by the CD-DSL for generating the 
        /// right SQL query when calling Insert or Update on this row.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // A new collection is built on each read. The result reflects the current values
                // at the moment the save asks for it, and edits made after that are not in it.
                var fields = new ArgumentParameterCollection();
                // An insert sends every column, including the key and any untouched initializer
                // values. For example, SmtpPort goes out as 25 if it was never set.
                if( this.IsNew )
                {
                    // The key column is sent only here, for an insert. The update branch below
                    // never puts ConfigId into the collection.
                    fields[_tableInfo.ConfigId] = S.Parameter( _currentConfigId );
                    fields[_tableInfo.TextPath] = S.Parameter( _currentTextPath );
                    fields[_tableInfo.AttachmentPath] = S.Parameter( _currentAttachmentPath );
                    fields[_tableInfo.TemplatePath] = S.Parameter( _currentTemplatePath );
                    fields[_tableInfo.AdminMail] = S.Parameter( _currentAdminMail );
                    fields[_tableInfo.DefaultMail] = S.Parameter( _currentDefaultMail );
                    fields[_tableInfo.PanicMail] = S.Parameter( _currentPanicMail );
                    fields[_tableInfo.SmtpHost] = S.Parameter( _currentSmtpHost );
                    fields[_tableInfo.SmtpPort] = S.Parameter( _currentSmtpPort );
                    fields[_tableInfo.CgiBin] = S.Parameter( _currentCgiBin );
                    fields[_tableInfo.CgiUrl] = S.Parameter( _currentCgiUrl );
                    fields[_tableInfo.GfxUrl] = S.Parameter( _currentGfxUrl );
                    fields[_tableInfo.Warning] = S.Parameter( _currentWarning );
                    fields[_tableInfo.Tag] = S.Parameter( _currentTag );
                    fields[_tableInfo.Mailheader] = S.Parameter( _currentMailheader );
                    fields[_tableInfo.Autologout] = S.Parameter( _currentAutologout );
                    fields[_tableInfo.Simautologout] = S.Parameter( _currentSimautologout );
                    fields[_tableInfo.Flags] = S.Parameter( _currentFlags );
                    fields[_tableInfo.DebugFlags] = S.Parameter( _currentDebugFlags );
                    fields[_tableInfo.Language] = S.Parameter( _currentLanguage );
                    fields[_tableInfo.MbMaxValue] = S.Parameter( _currentMbMaxValue );
                    fields[_tableInfo.MbThreshold] = S.Parameter( _currentMbThreshold );
                    fields[_tableInfo.MbModifier] = S.Parameter( _currentMbModifier );
                    fields[_tableInfo.Version] = S.Parameter( _currentVersion );
                    // A never-set install time goes into the insert as DateTime.MinValue in this
                    // branch.
                    fields[_tableInfo.InstalledAt] = S.Parameter( _currentInstalledAt );
                    fields[_tableInfo.InstalledBy] = S.Parameter( _currentInstalledBy );
                    fields[_tableInfo.UniqueId] = S.Parameter( _currentUniqueId );
                    fields[_tableInfo.CgiUrlInternal] = S.Parameter( _currentCgiUrlInternal );
                    fields[_tableInfo.TempLicense] = S.Parameter( _currentTempLicense );
                    fields[_tableInfo.FeatureToggle] = S.Parameter( _currentFeatureToggle );
                }
                else
                {
                    //The code generator reached a situation where it could not update a primary key for a specific
                    //table. This may indicate that the database contains data which actually violates the primary key
                    //constraint, or that the database schema has been altered. Please review the data, or reset the database.
                    if( _currentConfigId != _persistedConfigId )
                    {
                        // This throws for a loaded row after SetPrimaryKey, an index's UpdateRow
                        // or a validator has given it a key different from the one loaded. For
                        // example, persisted 7 with current 8 stops here before any update column
                        // is collected.
                        throw new SoIllegalOperationException( "The persisted and current primary key (e.g. Config.ConfigId) should be the same for an SQL UPDATE command!", true );
                    }
                    // An update sends only the columns whose current value differs from the
                    // persisted one. If nothing changed, the collection returned is empty.
                    if( _currentTextPath != _persistedTextPath )
                    {
                        // A loaded row with only TextPath changed yields a collection with one
                        // entry, so the update touches that single column and leaves the others as
                        // stored.
                        fields[_tableInfo.TextPath] = S.Parameter( _currentTextPath );
                    }
                    if( _currentAttachmentPath != _persistedAttachmentPath )
                    {
                        fields[_tableInfo.AttachmentPath] = S.Parameter( _currentAttachmentPath );
                    }
                    if( _currentTemplatePath != _persistedTemplatePath )
                    {
                        fields[_tableInfo.TemplatePath] = S.Parameter( _currentTemplatePath );
                    }
                    if( _currentAdminMail != _persistedAdminMail )
                    {
                        fields[_tableInfo.AdminMail] = S.Parameter( _currentAdminMail );
                    }
                    if( _currentDefaultMail != _persistedDefaultMail )
                    {
                        fields[_tableInfo.DefaultMail] = S.Parameter( _currentDefaultMail );
                    }
                    if( _currentPanicMail != _persistedPanicMail )
                    {
                        fields[_tableInfo.PanicMail] = S.Parameter( _currentPanicMail );
                    }
                    if( _currentSmtpHost != _persistedSmtpHost )
                    {
                        fields[_tableInfo.SmtpHost] = S.Parameter( _currentSmtpHost );
                    }
                    // Int32 values compare by value. Changing SmtpPort from 25 to 587 and back to
                    // 25 before saving leaves it out of the update.
                    if( _currentSmtpPort != _persistedSmtpPort )
                    {
                        fields[_tableInfo.SmtpPort] = S.Parameter( _currentSmtpPort );
                    }
                    if( _currentCgiBin != _persistedCgiBin )
                    {
                        fields[_tableInfo.CgiBin] = S.Parameter( _currentCgiBin );
                    }
                    if( _currentCgiUrl != _persistedCgiUrl )
                    {
                        fields[_tableInfo.CgiUrl] = S.Parameter( _currentCgiUrl );
                    }
                    if( _currentGfxUrl != _persistedGfxUrl )
                    {
                        fields[_tableInfo.GfxUrl] = S.Parameter( _currentGfxUrl );
                    }
                    if( _currentWarning != _persistedWarning )
                    {
                        fields[_tableInfo.Warning] = S.Parameter( _currentWarning );
                    }
                    if( _currentTag != _persistedTag )
                    {
                        fields[_tableInfo.Tag] = S.Parameter( _currentTag );
                    }
                    if( _currentMailheader != _persistedMailheader )
                    {
                        fields[_tableInfo.Mailheader] = S.Parameter( _currentMailheader );
                    }
                    if( _currentAutologout != _persistedAutologout )
                    {
                        fields[_tableInfo.Autologout] = S.Parameter( _currentAutologout );
                    }
                    if( _currentSimautologout != _persistedSimautologout )
                    {
                        fields[_tableInfo.Simautologout] = S.Parameter( _currentSimautologout );
                    }
                    if( _currentFlags != _persistedFlags )
                    {
                        fields[_tableInfo.Flags] = S.Parameter( _currentFlags );
                    }
                    if( _currentDebugFlags != _persistedDebugFlags )
                    {
                        fields[_tableInfo.DebugFlags] = S.Parameter( _currentDebugFlags );
                    }
                    if( _currentLanguage != _persistedLanguage )
                    {
                        fields[_tableInfo.Language] = S.Parameter( _currentLanguage );
                    }
                    if( _currentMbMaxValue != _persistedMbMaxValue )
                    {
                        fields[_tableInfo.MbMaxValue] = S.Parameter( _currentMbMaxValue );
                    }
                    if( _currentMbThreshold != _persistedMbThreshold )
                    {
                        fields[_tableInfo.MbThreshold] = S.Parameter( _currentMbThreshold );
                    }
                    if( _currentMbModifier != _persistedMbModifier )
                    {
                        fields[_tableInfo.MbModifier] = S.Parameter( _currentMbModifier );
                    }
                    if( _currentVersion != _persistedVersion )
                    {
                        fields[_tableInfo.Version] = S.Parameter( _currentVersion );
                    }
                    // DateTime equality compares ticks and ignores Kind. Two times that differ
                    // only in Kind count as equal, so the column is not sent, and IsDirty ignores
                    // the difference too.
                    if( _currentInstalledAt != _persistedInstalledAt )
                    {
                        fields[_tableInfo.InstalledAt] = S.Parameter( _currentInstalledAt );
                    }
                    if( _currentInstalledBy != _persistedInstalledBy )
                    {
                        fields[_tableInfo.InstalledBy] = S.Parameter( _currentInstalledBy );
                    }
                    if( _currentUniqueId != _persistedUniqueId )
                    {
                        fields[_tableInfo.UniqueId] = S.Parameter( _currentUniqueId );
                    }
                    if( _currentCgiUrlInternal != _persistedCgiUrlInternal )
                    {
                        fields[_tableInfo.CgiUrlInternal] = S.Parameter( _currentCgiUrlInternal );
                    }
                    if( _currentTempLicense != _persistedTempLicense )
                    {
                        fields[_tableInfo.TempLicense] = S.Parameter( _currentTempLicense );
                    }
                    if( _currentFeatureToggle != _persistedFeatureToggle )
                    {
                        fields[_tableInfo.FeatureToggle] = S.Parameter( _currentFeatureToggle );
                    }
                }

                return ( fields );
            }
        }
        #endregion

        #region This Public Property Accessors
        /// <summary>
        /// There is no setter. The key changes only through SetPrimaryKey, SetRowAsNew or an
        /// index's UpdateRow.
        /// </summary>
        public virtual Int32 ConfigId
        {
            // This returns the current key. Right after SetRowAsNew it reads -1, and after a
            // successful save it reads the key that was written.
            get
            {
                return ( _currentConfigId );
            }
        }

        /// <summary>
        /// A null assignment is stored as null, because null differs from string.Empty. IsDirty
        /// then sees a change, and the next insert or update sends null for this column.
        /// </summary>
        public virtual String TextPath
        {
            get
            {
                return _currentTextPath;
            }
            set
            {
                // Assignment happens only on change. Dirtiness is not tracked here but recomputed
                // by IsDirty from the value differences.
                if( _currentTextPath != value )
                {
                    _currentTextPath = value;
                }
            }
        }

        public virtual String AttachmentPath
        {
            get
            {
                return _currentAttachmentPath;
            }
            set
            {
                if( _currentAttachmentPath != value )
                {
                    _currentAttachmentPath = value;
                }
            }
        }

        public virtual String TemplatePath
        {
            get
            {
                return _currentTemplatePath;
            }
            set
            {
                if( _currentTemplatePath != value )
                {
                    _currentTemplatePath = value;
                }
            }
        }

        public virtual String AdminMail
        {
            get
            {
                return _currentAdminMail;
            }
            set
            {
                if( _currentAdminMail != value )
                {
                    _currentAdminMail = value;
                }
            }
        }

        public virtual String DefaultMail
        {
            get
            {
                return _currentDefaultMail;
            }
            set
            {
                if( _currentDefaultMail != value )
                {
                    _currentDefaultMail = value;
                }
            }
        }

        public virtual String PanicMail
        {
            get
            {
                return _currentPanicMail;
            }
            set
            {
                if( _currentPanicMail != value )
                {
                    _currentPanicMail = value;
                }
            }
        }

        public virtual String SmtpHost
        {
            get
            {
                return _currentSmtpHost;
            }
            set
            {
                if( _currentSmtpHost != value )
                {
                    _currentSmtpHost = value;
                }
            }
        }

        /// <summary>
        /// No range check is made here. Any Int32, zero and negative numbers included, is stored as
        /// given, and only the validator in Validate sees the value before a save.
        /// </summary>
        public virtual Int32 SmtpPort
        {
            get
            {
                return _currentSmtpPort;
            }
            set
            {
                if( _currentSmtpPort != value )
                {
                    _currentSmtpPort = value;
                }
            }
        }

        public virtual String CgiBin
        {
            get
            {
                return _currentCgiBin;
            }
            set
            {
                if( _currentCgiBin != value )
                {
                    _currentCgiBin = value;
                }
            }
        }

        public virtual String CgiUrl
        {
            get
            {
                return _currentCgiUrl;
            }
            set
            {
                if( _currentCgiUrl != value )
                {
                    _currentCgiUrl = value;
                }
            }
        }

        public virtual String GfxUrl
        {
            get
            {
                return _currentGfxUrl;
            }
            set
            {
                if( _currentGfxUrl != value )
                {
                    _currentGfxUrl = value;
                }
            }
        }

        public virtual String Warning
        {
            get
            {
                return _currentWarning;
            }
            set
            {
                if( _currentWarning != value )
                {
                    _currentWarning = value;
                }
            }
        }

        public virtual String Tag
        {
            get
            {
                return _currentTag;
            }
            set
            {
                if( _currentTag != value )
                {
                    _currentTag = value;
                }
            }
        }

        public virtual String Mailheader
        {
            get
            {
                return _currentMailheader;
            }
            set
            {
                if( _currentMailheader != value )
                {
                    _currentMailheader = value;
                }
            }
        }

        public virtual Int32 Autologout
        {
            get
            {
                return _currentAutologout;
            }
            set
            {
                if( _currentAutologout != value )
                {
                    _currentAutologout = value;
                }
            }
        }

        public virtual Int32 Simautologout
        {
            get
            {
                return _currentSimautologout;
            }
            set
            {
                if( _currentSimautologout != value )
                {
                    _currentSimautologout = value;
                }
            }
        }

        /// <summary>
        /// The setter replaces the whole number. A caller changing part of it must read, combine
        /// and write back, and the row turns dirty only if the combined number differs from the
        /// persisted one.
        /// </summary>
        public virtual Int32 Flags
        {
            get
            {
                return _currentFlags;
            }
            set
            {
                if( _currentFlags != value )
                {
                    _currentFlags = value;
                }
            }
        }

        public virtual Int32 DebugFlags
        {
            get
            {
                return _currentDebugFlags;
            }
            set
            {
                if( _currentDebugFlags != value )
                {
                    _currentDebugFlags = value;
                }
            }
        }

        public virtual String Language
        {
            get
            {
                return _currentLanguage;
            }
            set
            {
                if( _currentLanguage != value )
                {
                    _currentLanguage = value;
                }
            }
        }

        public virtual Int32 MbMaxValue
        {
            get
            {
                return _currentMbMaxValue;
            }
            set
            {
                if( _currentMbMaxValue != value )
                {
                    _currentMbMaxValue = value;
                }
            }
        }

        public virtual Int32 MbThreshold
        {
            get
            {
                return _currentMbThreshold;
            }
            set
            {
                if( _currentMbThreshold != value )
                {
                    _currentMbThreshold = value;
                }
            }
        }

        public virtual Int32 MbModifier
        {
            get
            {
                return _currentMbModifier;
            }
            set
            {
                if( _currentMbModifier != value )
                {
                    _currentMbModifier = value;
                }
            }
        }

        public virtual String Version
        {
            get
            {
                return _currentVersion;
            }
            set
            {
                if( _currentVersion != value )
                {
                    _currentVersion = value;
                }
            }
        }

        /// <summary>
        /// The equality test ignores DateTime.Kind. Assigning the same instant with a different
        /// Kind skips the assignment, so the stored value and its Kind stay unchanged.
        /// </summary>
        public virtual DateTime InstalledAt
        {
            get
            {
                return _currentInstalledAt;
            }
            set
            {
                if( _currentInstalledAt != value )
                {
                    _currentInstalledAt = value;
                }
            }
        }

        public virtual String InstalledBy
        {
            get
            {
                return _currentInstalledBy;
            }
            set
            {
                if( _currentInstalledBy != value )
                {
                    _currentInstalledBy = value;
                }
            }
        }

        public virtual String UniqueId
        {
            get
            {
                return _currentUniqueId;
            }
            set
            {
                if( _currentUniqueId != value )
                {
                    _currentUniqueId = value;
                }
            }
        }

        public virtual String CgiUrlInternal
        {
            get
            {
                return _currentCgiUrlInternal;
            }
            set
            {
                if( _currentCgiUrlInternal != value )
                {
                    _currentCgiUrlInternal = value;
                }
            }
        }

        public virtual String TempLicense
        {
            get
            {
                return _currentTempLicense;
            }
            set
            {
                if( _currentTempLicense != value )
                {
                    _currentTempLicense = value;
                }
            }
        }

        public virtual String FeatureToggle
        {
            get
            {
                return _currentFeatureToggle;
            }
            set
            {
                if( _currentFeatureToggle != value )
                {
                    _currentFeatureToggle = value;
                }
            }
        }
        #endregion

        /// <summary>
        /// Reads and writes go through the virtual properties, so a subclass overriding a property
        /// also changes what this indexer returns or stores. Values come back boxed, for example
        /// SmtpPort as a boxed Int32. A null name throws NullReferenceException from
        /// ToLowerInvariant before any case is tried.
        /// </summary>
        public override object this[String fieldName]
        {
            get
            {
                // Names are matched case-insensitively and with underscores removed, so
                // "Smtp_Port", "SMTPPORT" and "smtpport" all reach the same field. An unknown name
                // throws.
                switch( fieldName.ToLowerInvariant().Replace( "_", "" ) )
                {
                    // "id" is an alias for the key. For example, this["ID"] and this["Config_Id"]
                    // both normalize to a key case and return the current ConfigId.
                    case "id":
                    case "configid":
                        return ( this.ConfigId );
                    case "textpath":
                        return ( this.TextPath );
                    case "attachmentpath":
                        return ( this.AttachmentPath );
                    case "templatepath":
                        return ( this.TemplatePath );
                    case "adminmail":
                        return ( this.AdminMail );
                    case "defaultmail":
                        return ( this.DefaultMail );
                    case "panicmail":
                        return ( this.PanicMail );
                    case "smtphost":
                        return ( this.SmtpHost );
                    case "smtpport":
                        return ( this.SmtpPort );
                    case "cgibin":
                        return ( this.CgiBin );
                    case "cgiurl":
                        return ( this.CgiUrl );
                    case "gfxurl":
                        return ( this.GfxUrl );
                    case "warning":
                        return ( this.Warning );
                    case "tag":
                        return ( this.Tag );
                    case "mailheader":
                        return ( this.Mailheader );
                    case "autologout":
                        return ( this.Autologout );
                    case "simautologout":
                        return ( this.Simautologout );
                    case "flags":
                        return ( this.Flags );
                    case "debugflags":
                        return ( this.DebugFlags );
                    case "language":
                        return ( this.Language );
                    case "mbmaxvalue":
                        return ( this.MbMaxValue );
                    case "mbthreshold":
                        return ( this.MbThreshold );
                    case "mbmodifier":
                        return ( this.MbModifier );
                    case "version":
                        return ( this.Version );
                    case "installedat":
                        return ( this.InstalledAt );
                    case "installedby":
                        return ( this.InstalledBy );
                    case "uniqueid":
                        return ( this.UniqueId );
                    case "cgiurlinternal":
                        return ( this.CgiUrlInternal );
                    case "templicense":
                        return ( this.TempLicense );
                    case "featuretoggle":
                        return ( this.FeatureToggle );
                    default:
                        // The message carries the name as the caller gave it, before
                        // normalization, so a mistyped "Smtp_Prot" is reported with its underscore
                        // and capitals.
                        throw new System.ArgumentException( "Unknown field: " + fieldName );
                } 
            }
            set
            {
                // This normalizes names the same way as the getter. The unboxing casts below throw
                // when the value has a different boxed type, for example a long for an Int32 field
                // or null for an int or DateTime field. String fields accept null.
                switch( fieldName.ToLowerInvariant().Replace( "_", "" ) )
                {
                    case "id":
                    case "configid":
                        // The key cannot be written by name. It changes only through
                        // SetPrimaryKey, an index's UpdateRow or SetRowAsNew.
                        throw new SoException( "It is not possible assign a value to the primary key.", true );
                    case "textpath":
                        // Writing through the property means a setter override runs here too.
                        // Reset and Validate, in contrast, write the fields directly.
                        this.TextPath = (String)value;
                        break;
                    case "attachmentpath":
                        this.AttachmentPath = (String)value;
                        break;
                    case "templatepath":
                        this.TemplatePath = (String)value;
                        break;
                    case "adminmail":
                        this.AdminMail = (String)value;
                        break;
                    case "defaultmail":
                        this.DefaultMail = (String)value;
                        break;
                    case "panicmail":
                        this.PanicMail = (String)value;
                        break;
                    case "smtphost":
                        this.SmtpHost = (String)value;
                        break;
                    case "smtpport":
                        this.SmtpPort = (Int32)value;
                        break;
                    case "cgibin":
                        this.CgiBin = (String)value;
                        break;
                    case "cgiurl":
                        this.CgiUrl = (String)value;
                        break;
                    case "gfxurl":
                        this.GfxUrl = (String)value;
                        break;
                    case "warning":
                        this.Warning = (String)value;
                        break;
                    case "tag":
                        this.Tag = (String)value;
                        break;
                    case "mailheader":
                        this.Mailheader = (String)value;
                        break;
                    case "autologout":
                        this.Autologout = (Int32)value;
                        break;
                    case "simautologout":
                        this.Simautologout = (Int32)value;
                        break;
                    case "flags":
                        this.Flags = (Int32)value;
                        break;
                    case "debugflags":
                        this.DebugFlags = (Int32)value;
                        break;
                    case "language":
                        this.Language = (String)value;
                        break;
                    case "mbmaxvalue":
                        this.MbMaxValue = (Int32)value;
                        break;
                    case "mbthreshold":
                        this.MbThreshold = (Int32)value;
                        break;
                    case "mbmodifier":
                        this.MbModifier = (Int32)value;
                        break;
                    case "version":
                        this.Version = (String)value;
                        break;
                    case "installedat":
                        // The cast takes only a boxed DateTime. A date given as text is not
                        // parsed, so the cast throws InvalidCastException.
                        this.InstalledAt = (DateTime)value;
                        break;
                    case "installedby":
                        this.InstalledBy = (String)value;
                        break;
                    case "uniqueid":
                        this.UniqueId = (String)value;
                        break;
                    case "cgiurlinternal":
                        this.CgiUrlInternal = (String)value;
                        break;
                    case "templicense":
                        this.TempLicense = (String)value;
                        break;
                    case "featuretoggle":
                        this.FeatureToggle = (String)value;
                        break;
                    default:
                        throw new System.ArgumentException( "Unknown field: " + fieldName );
                }
            }
        }


        protected override void InternalSetValue( String fieldName, object value )
        {
            // This repeats the indexer setter's rules: the same name normalization, the same casts
            // and the same refusal to set the key.
            switch( fieldName.ToLowerInvariant().Replace( "_", "" ) )
            {
                case "id":
                case "configid":
                    // Because the key refusal applies here as well, code that sets many values by
                    // name must skip the key column or be ready for SoException.
                    throw new SoException( "It is not possible assign a value to the primary key.", true );
                case "textpath":
                    this.TextPath = (String)value;
                    break;
                case "attachmentpath":
                    this.AttachmentPath = (String)value;
                    break;
                case "templatepath":
                    this.TemplatePath = (String)value;
                    break;
                case "adminmail":
                    this.AdminMail = (String)value;
                    break;
                case "defaultmail":
                    this.DefaultMail = (String)value;
                    break;
                case "panicmail":
                    this.PanicMail = (String)value;
                    break;
                case "smtphost":
                    this.SmtpHost = (String)value;
                    break;
                case "smtpport":
                    this.SmtpPort = (Int32)value;
                    break;
                case "cgibin":
                    this.CgiBin = (String)value;
                    break;
                case "cgiurl":
                    this.CgiUrl = (String)value;
                    break;
                case "gfxurl":
                    this.GfxUrl = (String)value;
                    break;
                case "warning":
                    this.Warning = (String)value;
                    break;
                case "tag":
                    this.Tag = (String)value;
                    break;
                case "mailheader":
                    this.Mailheader = (String)value;
                    break;
                case "autologout":
                    this.Autologout = (Int32)value;
                    break;
                case "simautologout":
                    this.Simautologout = (Int32)value;
                    break;
                case "flags":
                    this.Flags = (Int32)value;
                    break;
                case "debugflags":
                    this.DebugFlags = (Int32)value;
                    break;
                case "language":
                    this.Language = (String)value;
                    break;
                case "mbmaxvalue":
                    this.MbMaxValue = (Int32)value;
                    break;
                case "mbthreshold":
                    this.MbThreshold = (Int32)value;
                    break;
                case "mbmodifier":
                    this.MbModifier = (Int32)value;
                    break;
                case "version":
                    this.Version = (String)value;
                    break;
                case "installedat":
                    this.InstalledAt = (DateTime)value;
                    break;
                case "installedby":
                    this.InstalledBy = (String)value;
                    break;
                case "uniqueid":
                    this.UniqueId = (String)value;
                    break;
                case "cgiurlinternal":
                    this.CgiUrlInternal = (String)value;
                    break;
                case "templicense":
                    this.TempLicense = (String)value;
                    break;
                case "featuretoggle":
                    this.FeatureToggle = (String)value;
                    break;
                default:
                    throw new System.ArgumentException( "Unknown field: " + fieldName );
            }
        }


        public override object GetPersistedFieldValue( FieldInfo field )
        {
            // Only a loaded row whose field comes from this exact TableInfo instance, or a new row
            // whose field comes from an equivalent table, answers from persisted state. Any other
            // combination returns null, not a default value.
            if(    ( field.Parent == TableInfo && this.IsNew == false )
                || ( field.Parent.IsSameTable( TableInfo ) && this.IsNew ) )
            {
                // The lookup uses the field's own name, normalized like the indexer, but reads
                // rights and values through this row's table info. A field from an equivalent
                // table therefore resolves to this row's matching column.
                switch( field.Name.ToLowerInvariant().Replace( "_", "" ) )
                {
                    case "id":
                        // The key is matched only under "id", not "configid". Without read rights
                        // this returns 0, which is the same value a never-saved row holds.
                        return ( ( this._sentries.FieldRight( _tableInfo.ConfigId ).CanDo( EFieldRight.Read ) ) ? this._persistedConfigId : 0 );
                    case "textpath":
                        // Each case asks _sentries for the read right of this row's column on each
                        // call, so rights are checked per call and per column rather than once per
                        // row.
                        return ( ( this._sentries.FieldRight( _tableInfo.TextPath ).CanDo( EFieldRight.Read ) ) ? this._persistedTextPath : string.Empty );
                    case "attachmentpath":
                        return ( ( this._sentries.FieldRight( _tableInfo.AttachmentPath ).CanDo( EFieldRight.Read ) ) ? this._persistedAttachmentPath : string.Empty );
                    case "templatepath":
                        return ( ( this._sentries.FieldRight( _tableInfo.TemplatePath ).CanDo( EFieldRight.Read ) ) ? this._persistedTemplatePath : string.Empty );
                    case "adminmail":
                        return ( ( this._sentries.FieldRight( _tableInfo.AdminMail ).CanDo( EFieldRight.Read ) ) ? this._persistedAdminMail : string.Empty );
                    case "defaultmail":
                        return ( ( this._sentries.FieldRight( _tableInfo.DefaultMail ).CanDo( EFieldRight.Read ) ) ? this._persistedDefaultMail : string.Empty );
                    case "panicmail":
                        return ( ( this._sentries.FieldRight( _tableInfo.PanicMail ).CanDo( EFieldRight.Read ) ) ? this._persistedPanicMail : string.Empty );
                    case "smtphost":
                        return ( ( this._sentries.FieldRight( _tableInfo.SmtpHost ).CanDo( EFieldRight.Read ) ) ? this._persistedSmtpHost : string.Empty );
                    case "smtpport":
                        // Without read rights this returns the field's initializer value (25 here,
                        // 60, 1210, 10 or 600 elsewhere), so callers cannot tell a hidden value
                        // from an untouched default. IsPersistedFieldValueKnown is the way to tell
                        // them apart.
                        return ( ( this._sentries.FieldRight( _tableInfo.SmtpPort ).CanDo( EFieldRight.Read ) ) ? this._persistedSmtpPort : 25 );
                    case "cgibin":
                        return ( ( this._sentries.FieldRight( _tableInfo.CgiBin ).CanDo( EFieldRight.Read ) ) ? this._persistedCgiBin : string.Empty );
                    case "cgiurl":
                        return ( ( this._sentries.FieldRight( _tableInfo.CgiUrl ).CanDo( EFieldRight.Read ) ) ? this._persistedCgiUrl : string.Empty );
                    case "gfxurl":
                        return ( ( this._sentries.FieldRight( _tableInfo.GfxUrl ).CanDo( EFieldRight.Read ) ) ? this._persistedGfxUrl : string.Empty );
                    case "warning":
                        return ( ( this._sentries.FieldRight( _tableInfo.Warning ).CanDo( EFieldRight.Read ) ) ? this._persistedWarning : string.Empty );
                    case "tag":
                        return ( ( this._sentries.FieldRight( _tableInfo.Tag ).CanDo( EFieldRight.Read ) ) ? this._persistedTag : string.Empty );
                    case "mailheader":
                        return ( ( this._sentries.FieldRight( _tableInfo.Mailheader ).CanDo( EFieldRight.Read ) ) ? this._persistedMailheader : string.Empty );
                    case "autologout":
                        return ( ( this._sentries.FieldRight( _tableInfo.Autologout ).CanDo( EFieldRight.Read ) ) ? this._persistedAutologout : 0 );
                    case "simautologout":
                        return ( ( this._sentries.FieldRight( _tableInfo.Simautologout ).CanDo( EFieldRight.Read ) ) ? this._persistedSimautologout : 60 );
                    case "flags":
                        return ( ( this._sentries.FieldRight( _tableInfo.Flags ).CanDo( EFieldRight.Read ) ) ? this._persistedFlags : 0 );
                    case "debugflags":
                        return ( ( this._sentries.FieldRight( _tableInfo.DebugFlags ).CanDo( EFieldRight.Read ) ) ? this._persistedDebugFlags : 0 );
                    case "language":
                        return ( ( this._sentries.FieldRight( _tableInfo.Language ).CanDo( EFieldRight.Read ) ) ? this._persistedLanguage : string.Empty );
                    case "mbmaxvalue":
                        return ( ( this._sentries.FieldRight( _tableInfo.MbMaxValue ).CanDo( EFieldRight.Read ) ) ? this._persistedMbMaxValue : 1210 );
                    case "mbthreshold":
                        return ( ( this._sentries.FieldRight( _tableInfo.MbThreshold ).CanDo( EFieldRight.Read ) ) ? this._persistedMbThreshold : 10 );
                    case "mbmodifier":
                        return ( ( this._sentries.FieldRight( _tableInfo.MbModifier ).CanDo( EFieldRight.Read ) ) ? this._persistedMbModifier : 600 );
                    case "version":
                        return ( ( this._sentries.FieldRight( _tableInfo.Version ).CanDo( EFieldRight.Read ) ) ? this._persistedVersion : string.Empty );
                    case "installedat":
                        return ( ( this._sentries.FieldRight( _tableInfo.InstalledAt ).CanDo( EFieldRight.Read ) ) ? this._persistedInstalledAt : DateTime.MinValue );
                    case "installedby":
                        return ( ( this._sentries.FieldRight( _tableInfo.InstalledBy ).CanDo( EFieldRight.Read ) ) ? this._persistedInstalledBy : string.Empty );
                    case "uniqueid":
                        return ( ( this._sentries.FieldRight( _tableInfo.UniqueId ).CanDo( EFieldRight.Read ) ) ? this._persistedUniqueId : string.Empty );
                    case "cgiurlinternal":
                        return ( ( this._sentries.FieldRight( _tableInfo.CgiUrlInternal ).CanDo( EFieldRight.Read ) ) ? this._persistedCgiUrlInternal : string.Empty );
                    case "templicense":
                        return ( ( this._sentries.FieldRight( _tableInfo.TempLicense ).CanDo( EFieldRight.Read ) ) ? this._persistedTempLicense : string.Empty );
                    case "featuretoggle":
                        return ( ( this._sentries.FieldRight( _tableInfo.FeatureToggle ).CanDo( EFieldRight.Read ) ) ? this._persistedFeatureToggle : string.Empty );
                    default:
                        // Unlike a table mismatch, which returns null, an unknown name under a
                        // matching table throws ArgumentException.
                        throw new System.ArgumentException( "Unknown field: " + field.Name );
                }
            }
            else
            {
                return ( null );
            }
        }


        public override bool IsPersistedFieldValueKnown( FieldInfo field )
        {
            // This uses the same table test as GetPersistedFieldValue, so the two methods agree on
            // when a persisted value can be reported.
            if(    ( field.Parent == TableInfo && this.IsNew == false )
                || ( field.Parent.IsSameTable( TableInfo ) && this.IsNew ) )
            {
                switch( field.Name.ToLowerInvariant().Replace( "_", "" ) )
                {
                    case "id":
                        return ( this._sentries.FieldRight( _tableInfo.ConfigId ).CanDo( EFieldRight.Read ) );
                    case "textpath":
                        return ( this._sentries.FieldRight( _tableInfo.TextPath ).CanDo( EFieldRight.Read ) );
                    case "attachmentpath":
                        return ( this._sentries.FieldRight( _tableInfo.AttachmentPath ).CanDo( EFieldRight.Read ) );
                    case "templatepath":
                        return ( this._sentries.FieldRight( _tableInfo.TemplatePath ).CanDo( EFieldRight.Read ) );
                    case "adminmail":
                        return ( this._sentries.FieldRight( _tableInfo.AdminMail ).CanDo( EFieldRight.Read ) );
                    case "defaultmail":
                        return ( this._sentries.FieldRight( _tableInfo.DefaultMail ).CanDo( EFieldRight.Read ) );
                    case "panicmail":
                        return ( this._sentries.FieldRight( _tableInfo.PanicMail ).CanDo( EFieldRight.Read ) );
                    case "smtphost":
                        return ( this._sentries.FieldRight( _tableInfo.SmtpHost ).CanDo( EFieldRight.Read ) );
                    case "smtpport":
                        // This boolean matches the test GetPersistedFieldValue uses to choose
                        // between the stored value and its fallback. True here means that method
                        // returns the stored value for this column.
                        return ( this._sentries.FieldRight( _tableInfo.SmtpPort ).CanDo( EFieldRight.Read ) );
                    case "cgibin":
                        return ( this._sentries.FieldRight( _tableInfo.CgiBin ).CanDo( EFieldRight.Read ) );
                    case "cgiurl":
                        return ( this._sentries.FieldRight( _tableInfo.CgiUrl ).CanDo( EFieldRight.Read ) );
                    case "gfxurl":
                        return ( this._sentries.FieldRight( _tableInfo.GfxUrl ).CanDo( EFieldRight.Read ) );
                    case "warning":
                        return ( this._sentries.FieldRight( _tableInfo.Warning ).CanDo( EFieldRight.Read ) );
                    case "tag":
                        return ( this._sentries.FieldRight( _tableInfo.Tag ).CanDo( EFieldRight.Read ) );
                    case "mailheader":
                        return ( this._sentries.FieldRight( _tableInfo.Mailheader ).CanDo( EFieldRight.Read ) );
                    case "autologout":
                        return ( this._sentries.FieldRight( _tableInfo.Autologout ).CanDo( EFieldRight.Read ) );
                    case "simautologout":
                        return ( this._sentries.FieldRight( _tableInfo.Simautologout ).CanDo( EFieldRight.Read ) );
                    case "flags":
                        return ( this._sentries.FieldRight( _tableInfo.Flags ).CanDo( EFieldRight.Read ) );
                    case "debugflags":
                        return ( this._sentries.FieldRight( _tableInfo.DebugFlags ).CanDo( EFieldRight.Read ) );
                    case "language":
                        return ( this._sentries.FieldRight( _tableInfo.Language ).CanDo( EFieldRight.Read ) );
                    case "mbmaxvalue":
                        return ( this._sentries.FieldRight( _tableInfo.MbMaxValue ).CanDo( EFieldRight.Read ) );
                    case "mbthreshold":
                        return ( this._sentries.FieldRight( _tableInfo.MbThreshold ).CanDo( EFieldRight.Read ) );
                    case "mbmodifier":
                        return ( this._sentries.FieldRight( _tableInfo.MbModifier ).CanDo( EFieldRight.Read ) );
                    case "version":
                        return ( this._sentries.FieldRight( _tableInfo.Version ).CanDo( EFieldRight.Read ) );
                    case "installedat":
                        return ( this._sentries.FieldRight( _tableInfo.InstalledAt ).CanDo( EFieldRight.Read ) );
                    case "installedby":
                        return ( this._sentries.FieldRight( _tableInfo.InstalledBy ).CanDo( EFieldRight.Read ) );
                    case "uniqueid":
                        return ( this._sentries.FieldRight( _tableInfo.UniqueId ).CanDo( EFieldRight.Read ) );
                    case "cgiurlinternal":
                        return ( this._sentries.FieldRight( _tableInfo.CgiUrlInternal ).CanDo( EFieldRight.Read ) );
                    case "templicense":
                        return ( this._sentries.FieldRight( _tableInfo.TempLicense ).CanDo( EFieldRight.Read ) );
                    case "featuretoggle":
                        return ( this._sentries.FieldRight( _tableInfo.FeatureToggle ).CanDo( EFieldRight.Read ) );
                    default:
                        // Unlike the value lookup, which throws on an unknown name, this reports
                        // unknown names as not known.
                        return false;
                }
            }
            else
            {
                // False here covers a field from another table. It also covers a field from an
                // equivalent but different table-info instance asked of a loaded row, because the
                // first test compares instances.
                return false;
            }
        }


        #region Internal Row Methods

        /// <summary>
        /// Resets the current values to the persisted values.
        /// </summary>
        protected override void Reset()
        {
            // This discards unsaved edits, including a key changed by SetRowAsNew. On a row that
            // was never loaded, it restores the initializer values.
            _currentConfigId = _persistedConfigId;
            _currentTextPath = _persistedTextPath;
            _currentAttachmentPath = _persistedAttachmentPath;
            _currentTemplatePath = _persistedTemplatePath;
            _currentAdminMail = _persistedAdminMail;
            _currentDefaultMail = _persistedDefaultMail;
            _currentPanicMail = _persistedPanicMail;
            _currentSmtpHost = _persistedSmtpHost;
            // For example, a loaded SmtpPort of 25 that was edited to 587 returns to 25 here.
            // IsDirty turns false once every field has been copied back.
            _currentSmtpPort = _persistedSmtpPort;
            _currentCgiBin = _persistedCgiBin;
            _currentCgiUrl = _persistedCgiUrl;
            _currentGfxUrl = _persistedGfxUrl;
            _currentWarning = _persistedWarning;
            _currentTag = _persistedTag;
            _currentMailheader = _persistedMailheader;
            _currentAutologout = _persistedAutologout;
            _currentSimautologout = _persistedSimautologout;
            _currentFlags = _persistedFlags;
            _currentDebugFlags = _persistedDebugFlags;
            _currentLanguage = _persistedLanguage;
            _currentMbMaxValue = _persistedMbMaxValue;
            _currentMbThreshold = _persistedMbThreshold;
            _currentMbModifier = _persistedMbModifier;
            _currentVersion = _persistedVersion;
            _currentInstalledAt = _persistedInstalledAt;
            _currentInstalledBy = _persistedInstalledBy;
            _currentUniqueId = _persistedUniqueId;
            _currentCgiUrlInternal = _persistedCgiUrlInternal;
            _currentTempLicense = _persistedTempLicense;
            _currentFeatureToggle = _persistedFeatureToggle;
        }

        /// <summary>
        /// The reader must supply every column with exactly these CLR types. A DBNull or a
        /// differently typed value fails the cast and leaves the row partly loaded.
        /// </summary>
        protected override void OnLoad( SoDataReader reader, TableInfo tableInfo )
        {
            // The table info of the reader replaces the one chosen in the constructor, so later
            // field lookups use the loaded table.
            _tableInfo = (ConfigTableInfo)tableInfo;

            // Reset runs only at the end. A failed cast on a later column therefore leaves the
            // earlier persisted fields overwritten while the current fields keep their old values,
            // and the row then reports dirty for those columns.
            _persistedConfigId = (Int32)reader[_tableInfo.ConfigId];
            _persistedTextPath = (String)reader[_tableInfo.TextPath];
            _persistedAttachmentPath = (String)reader[_tableInfo.AttachmentPath];
            _persistedTemplatePath = (String)reader[_tableInfo.TemplatePath];
            _persistedAdminMail = (String)reader[_tableInfo.AdminMail];
            _persistedDefaultMail = (String)reader[_tableInfo.DefaultMail];
            _persistedPanicMail = (String)reader[_tableInfo.PanicMail];
            _persistedSmtpHost = (String)reader[_tableInfo.SmtpHost];
            _persistedSmtpPort = (Int32)reader[_tableInfo.SmtpPort];
            _persistedCgiBin = (String)reader[_tableInfo.CgiBin];
            _persistedCgiUrl = (String)reader[_tableInfo.CgiUrl];
            _persistedGfxUrl = (String)reader[_tableInfo.GfxUrl];
            _persistedWarning = (String)reader[_tableInfo.Warning];
            _persistedTag = (String)reader[_tableInfo.Tag];
            _persistedMailheader = (String)reader[_tableInfo.Mailheader];
            _persistedAutologout = (Int32)reader[_tableInfo.Autologout];
            _persistedSimautologout = (Int32)reader[_tableInfo.Simautologout];
            _persistedFlags = (Int32)reader[_tableInfo.Flags];
            _persistedDebugFlags = (Int32)reader[_tableInfo.DebugFlags];
            _persistedLanguage = (String)reader[_tableInfo.Language];
            _persistedMbMaxValue = (Int32)reader[_tableInfo.MbMaxValue];
            _persistedMbThreshold = (Int32)reader[_tableInfo.MbThreshold];
            _persistedMbModifier = (Int32)reader[_tableInfo.MbModifier];
            _persistedVersion = (String)reader[_tableInfo.Version];
            // The DateTime keeps whatever Kind the reader supplies. Later comparisons in IsDirty
            // and the update branch ignore Kind.
            _persistedInstalledAt = (DateTime)reader[_tableInfo.InstalledAt];
            _persistedInstalledBy = (String)reader[_tableInfo.InstalledBy];
            _persistedUniqueId = (String)reader[_tableInfo.UniqueId];
            _persistedCgiUrlInternal = (String)reader[_tableInfo.CgiUrlInternal];
            _persistedTempLicense = (String)reader[_tableInfo.TempLicense];
            _persistedFeatureToggle = (String)reader[_tableInfo.FeatureToggle];

            // This must come after all persisted fields are read. It copies them into the current
            // fields so that a freshly loaded row is not dirty.
            this.Reset();
        }


        /// <summary>
        /// For a loaded row, a key different from the persisted one makes the update branch of
        /// InnerFieldValuePairs throw. For example, persisted 7 followed by SetPrimaryKey(8) fails
        /// there before any column is sent.
        /// </summary>
        protected override void SetPrimaryKey( Int32 primaryKey )
        {
            // This sets only the current key, so IsDirty stays true until a successful save copies
            // it into the persisted key.
            _currentConfigId = primaryKey;
        }


        /// <summary>
        /// Saving is left entirely to the base class. The changed columns come from
        /// InnerFieldValuePairs.
        /// </summary>
        protected async override System.Threading.Tasks.Task OnSaveAsync( BatchSave batchSave )
        {
            await base.OnSaveAsync( batchSave );
        }

        protected override async System.Threading.Tasks.Task OnSavedAsync( bool bSucceeded )
        {
            // Persisted values are advanced only after a successful insert or update. After a
            // failure, the current values stay different, so the row stays dirty and the same
            // changes are sent on the next save.
            if( bSucceeded == true )
            {
                // Any SqlType value other than insert or update skips the copy. The persisted
                // values then keep their last loaded or saved state, and IsDirty still reflects
                // any edits.
                if( SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate )
                {
                    // Copying the key makes IsNew false after a first insert. For example, a row
                    // inserted with key 12 now reports IsNew false and ConfigId 12, so its next
                    // save is an update.
                    _persistedConfigId = _currentConfigId;
                    _persistedTextPath = _currentTextPath;
                    _persistedAttachmentPath = _currentAttachmentPath;
                    _persistedTemplatePath = _currentTemplatePath;
                    _persistedAdminMail = _currentAdminMail;
                    _persistedDefaultMail = _currentDefaultMail;
                    _persistedPanicMail = _currentPanicMail;
                    _persistedSmtpHost = _currentSmtpHost;
                    _persistedSmtpPort = _currentSmtpPort;
                    _persistedCgiBin = _currentCgiBin;
                    _persistedCgiUrl = _currentCgiUrl;
                    _persistedGfxUrl = _currentGfxUrl;
                    _persistedWarning = _currentWarning;
                    _persistedTag = _currentTag;
                    _persistedMailheader = _currentMailheader;
                    _persistedAutologout = _currentAutologout;
                    _persistedSimautologout = _currentSimautologout;
                    _persistedFlags = _currentFlags;
                    _persistedDebugFlags = _currentDebugFlags;
                    _persistedLanguage = _currentLanguage;
                    _persistedMbMaxValue = _currentMbMaxValue;
                    _persistedMbThreshold = _currentMbThreshold;
                    _persistedMbModifier = _currentMbModifier;
                    _persistedVersion = _currentVersion;
                    _persistedInstalledAt = _currentInstalledAt;
                    _persistedInstalledBy = _currentInstalledBy;
                    _persistedUniqueId = _currentUniqueId;
                    _persistedCgiUrlInternal = _currentCgiUrlInternal;
                    _persistedTempLicense = _currentTempLicense;
                    _persistedFeatureToggle = _currentFeatureToggle;
                }
            }
            // The base handler runs whether or not the save succeeded, and only after the
            // persisted values are updated, so it already sees the row as clean.
            await base.OnSavedAsync( bSucceeded );
        }
        #endregion

        public override void Validate( RowValidator rowValidator )
        {
            // The validator receives each current field by reference and may replace its value
            // before the row is saved.
            rowValidator.ValidateField(ref _currentConfigId, _tableInfo.ConfigId);
            // Fields are passed by reference rather than through the properties. A value changed
            // by the validator lands without passing any setter override, and IsDirty picks it up
            // like any other edit.
            rowValidator.ValidateField(ref _currentTextPath, _tableInfo.TextPath);
            rowValidator.ValidateField(ref _currentAttachmentPath, _tableInfo.AttachmentPath);
            rowValidator.ValidateField(ref _currentTemplatePath, _tableInfo.TemplatePath);
            rowValidator.ValidateField(ref _currentAdminMail, _tableInfo.AdminMail);
            rowValidator.ValidateField(ref _currentDefaultMail, _tableInfo.DefaultMail);
            rowValidator.ValidateField(ref _currentPanicMail, _tableInfo.PanicMail);
            rowValidator.ValidateField(ref _currentSmtpHost, _tableInfo.SmtpHost);
            rowValidator.ValidateField(ref _currentSmtpPort, _tableInfo.SmtpPort);
            rowValidator.ValidateField(ref _currentCgiBin, _tableInfo.CgiBin);
            rowValidator.ValidateField(ref _currentCgiUrl, _tableInfo.CgiUrl);
            rowValidator.ValidateField(ref _currentGfxUrl, _tableInfo.GfxUrl);
            rowValidator.ValidateField(ref _currentWarning, _tableInfo.Warning);
            rowValidator.ValidateField(ref _currentTag, _tableInfo.Tag);
            rowValidator.ValidateField(ref _currentMailheader, _tableInfo.Mailheader);
            rowValidator.ValidateField(ref _currentAutologout, _tableInfo.Autologout);
            rowValidator.ValidateField(ref _currentSimautologout, _tableInfo.Simautologout);
            rowValidator.ValidateField(ref _currentFlags, _tableInfo.Flags);
            rowValidator.ValidateField(ref _currentDebugFlags, _tableInfo.DebugFlags);
            rowValidator.ValidateField(ref _currentLanguage, _tableInfo.Language);
            rowValidator.ValidateField(ref _currentMbMaxValue, _tableInfo.MbMaxValue);
            rowValidator.ValidateField(ref _currentMbThreshold, _tableInfo.MbThreshold);
            rowValidator.ValidateField(ref _currentMbModifier, _tableInfo.MbModifier);
            rowValidator.ValidateField(ref _currentVersion, _tableInfo.Version);
            rowValidator.ValidateField(ref _currentInstalledAt, _tableInfo.InstalledAt);
            rowValidator.ValidateField(ref _currentInstalledBy, _tableInfo.InstalledBy);
            rowValidator.ValidateField(ref _currentUniqueId, _tableInfo.UniqueId);
            rowValidator.ValidateField(ref _currentCgiUrlInternal, _tableInfo.CgiUrlInternal);
            rowValidator.ValidateField(ref _currentTempLicense, _tableInfo.TempLicense);
            rowValidator.ValidateField(ref _currentFeatureToggle, _tableInfo.FeatureToggle);
        }

        #endregion

        #region This Utility Methods

        public static ConfigRow GetFromCustomSearch( CustomSearch query )
        {
            // This is the blocking counterpart of GetFromCustomSearchAsync.
            return ( query.ToConfigRow() );
        }

        #endregion

        #region This Index Definitions


        /// <summary>
        /// This is the base of the index classes. It supplies the table info that restrictions are
        /// built against, plus conversions from an index to one loaded row or to a loaded
        /// collection of rows.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class ConfigRowIdxBase : IdxBase<ConfigTableInfo>
        {
            /// <summary>
            /// Assigning an index to a ConfigRow variable runs a blocking load through ToConfigRow,
            /// so a plain assignment reads from the database. A null index throws
            /// NullReferenceException here.
            /// </summary>
            public static implicit operator ConfigRow(ConfigRowIdxBase pThis)
            {
                return pThis.ToConfigRow();
            }

            /// <summary>
            /// The same holds for ConfigRows: the conversion loads the whole matching set
            /// synchronously through ToConfigRows.
            /// </summary>
            public static implicit operator ConfigRows(ConfigRowIdxBase pThis)
            {
                return pThis.ToConfigRows();
            }

            /// <summary>
            /// Each index instance gets its table info from GetConfigTableInfo at construction.
            /// Rows created from the index take over that table info in their constructor.
            /// </summary>
            protected ConfigRowIdxBase() : base( ZenreTix.Data.TablesInfo.GetConfigTableInfo() )
            { }


            /// <summary>
            /// This returns the same object as the inherited TableInfo and is kept only for older
            /// callers.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public ConfigTableInfo ConfigTableInfo
            {
                get
                {
                    return ( this.TableInfo );
                }
            }

            public async System.Threading.Tasks.Task< ConfigRow > ToConfigRowAsync( System.Threading.CancellationToken cancellationToken = default )
            {
                // Passing no handler loads the row without a load callback.
                return ( await this.ToConfigRowAsync( (ITableRowLoadHandler)null, cancellationToken ) ); 
            }

            public async System.Threading.Tasks.Task< ConfigRow > ToConfigRowAsync( ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default )
            {
                // The index is passed to the factory so that the row's constructor picks up this
                // index's table info.
                ConfigRow row = (ConfigRow)ClassFactory.Create( typeof( ConfigRow ), this );
                // The row is returned even if loading finds no match. In that case IsNew tells
                // whether anything was read.
                await row.RowLoadAsync( handler, cancellationToken );
                return ( row );
            }

            public async System.Threading.Tasks.Task< ConfigRows > ToConfigRowsAsync( System.Threading.CancellationToken cancellationToken = default )
            {
                return ( await this.ToConfigRowsAsync( (ITableRowLoadHandlerFactory)null, cancellationToken ) ); 
            }

            public async System.Threading.Tasks.Task< ConfigRows > ToConfigRowsAsync( ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default )
            {
                // The collection is built on this index, so its restriction and order decide which
                // rows are loaded.
                ConfigRows rows = new ConfigRows( this );
                await rows.RowsLoadAsync( tableRowHandlerFactory, cancellationToken );
                return ( rows );
            }

            /// <summary>
            /// This is the blocking counterpart of ToConfigRowAsync without a handler. The implicit
            /// conversion to ConfigRow calls it.
            /// </summary>
            public ConfigRow ToConfigRow()
            {
                return ( this.ToConfigRow( (ITableRowLoadHandler)null ) );
            }

            public ConfigRow ToConfigRow( ITableRowLoadHandler handler )
            {
                // This synchronous form follows the same steps as ToConfigRowAsync, but it blocks
                // on the load.
                ConfigRow row = (ConfigRow)ClassFactory.Create( typeof( ConfigRow ), this );
                // The handler, which may be null, is passed unchanged to the load. A row that
                // finds no match comes back with IsNew true.
                row.RowLoad( handler );
                return ( row );
            }

            /// <summary>
            /// The implicit conversion to ConfigRows calls this method, so it too loads without a
            /// handler factory.
            /// </summary>
            public ConfigRows ToConfigRows()
            {
                return ( this.ToConfigRows( (ITableRowLoadHandlerFactory)null ) );
            }

            public ConfigRows ToConfigRows( ITableRowLoadHandlerFactory tableRowHandlerFactory )
            {
                ConfigRows rows = new ConfigRows( this );
                rows.RowsLoad( tableRowHandlerFactory );
                return ( rows );
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class ConfigRowIdx : ConfigRowIdxBase
        {
            /// <summary>
            /// This sits between the base index and the concrete indexes so that they share one
            /// base type.
            /// </summary>
            protected ConfigRowIdx() { }
        }


        /// <summary>
        /// This index matches one key value and writes that value onto the row it produces.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxConfigId : ConfigRowIdx
        {
            /// <summary>
            /// The key is stored at construction and never reassigned. The restriction and
            /// UpdateRow read the same number.
            /// </summary>
            private Int32 _configId;
            
            public IdxConfigId( Int32 configId ) 
            {
                _configId = configId;
            }

            /// <summary>
            /// The searched key is written into the row as its current key, so a row found through
            /// this index keeps the key it was asked for.
            /// </summary>
            public override void UpdateRow( TableRowBase baseRow )
            {
                // The cast throws InvalidCastException if a row of another type is passed.
                ConfigRow row = (ConfigRow)baseRow;
                // Writing the field directly reaches the protected current key, which ConfigId has
                // no setter for. The persisted key is left alone: for example, IdxConfigId(5)
                // applied to a fresh row gives current 5 and persisted 0, so the row stays new and
                // would be inserted with key 5.
                row._currentConfigId = _configId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // The restriction matches exactly one key value, which is passed as a
                    // parameter.
                    return ( this.TableInfo.ConfigId.Equal( S.Parameter( _configId ) ) );
                }
            }
        }

        /// <summary>
        /// This sealed index handles ad hoc queries. Callers build its restriction and ordering,
        /// then load through the inherited ToConfigRow, ToConfigRows or their async forms.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ConfigRowIdx
        {
            private Restriction _restriction;
            /// <summary>
            /// The ordering is created once in the constructor and never replaced, because the
            /// OrderBy property has no setter. Callers change it in place.
            /// </summary>
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // Ordering starts empty, and callers add to it through the OrderBy property.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no single key to impose, so rows keep whatever they loaded.
            /// </summary>
            public override void UpdateRow( TableRowBase row )
            {
            }
            
            protected override Restriction InnerRestriction
            {
                get
                {
                    // This is null until a restriction is set or combined.
                    return ( _restriction );
                }
            }

            /// <summary>
            /// This returns the same instance the OrderBy property exposes, so ordering a caller
            /// adds through that property reaches the query.
            /// </summary>
            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return ( _orderBy );
                }
            }

            /// <summary>
            /// Setting this replaces whatever RestrictionAnd and RestrictionOr have built up, and
            /// setting null clears it. The next RestrictionAnd or RestrictionOr then adopts its
            /// argument as the whole restriction.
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

            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            public void RestrictionAnd( Restriction rightHandSide )
            {
                // The first call adopts the given restriction as it is. Later calls wrap the
                // existing one, so a.Or(b) followed by And(c) gives (a or b) and c.
                if( _restriction == null )
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // The existing restriction is the left operand. Calling with a and then with b
                    // gives a.And(b).
                    _restriction = _restriction.And( rightHandSide );
                }
            }

            public void RestrictionOr( Restriction rightHandSide )
            {
                // This applies the same null rule as RestrictionAnd. Mixing And and Or calls nests
                // them strictly in call order.
                if( _restriction == null )
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // For example, RestrictionOr(a), then RestrictionAnd(b), then RestrictionOr(c)
                    // gives (a and b) or c, because each call wraps the whole previous result.
                    _restriction = _restriction.Or( rightHandSide );
                }
            }
        }
        #endregion
    }
}
