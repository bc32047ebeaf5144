/*
 * Describes the config table to the ORM through thirty columns holding paths, mail addresses, an
 * SMTP host and port, URLs, numeric settings and install data. The constructor creates one field
 * info per column, each a string, 32-bit integer or date-time wrapper. It hands all of them to
 * RegisterFields on the base TableInfo, and each is returned unchanged by a read-only property.
 * Unlike the link-table infos, this class defines no join properties. The dictionary definition is
 * looked up by the name "config" in the current QuadaDor dictionary the first time it is needed,
 * then cached per instance; DictionaryTableNumber reads through that cache.
 */
namespace ZenreTix.CRM.Data 
{ 
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.Generic;
    using System;
    using ZenreTix.Data;
    using System;
    using ZenreTix.Data.SQL;
    using System.Data.Common;
    using System.Data.SqlClient;
    
    
    /// <summary>
    /// Contains information about the config database table.
    /// </summary>
    [DatabaseTable("config")]
    [ExcludeFromCodeCoverage]
    public class ConfigTableInfo : TableInfo
    {
        /// <summary>
        /// From the ORM.
        /// </summary>
        public const string DictionaryTableName = "config";
        
        /// <summary>
        /// Property which contains the number of the table taken from data dictionary
        /// </summary>
        public int DictionaryTableNumber
        {
            get
            {
                // Reads TableNumber from the definition returned by Definition, so the first call
                // also triggers the dictionary lookup.
                return this.Definition.TableNumber;
            }
        }
        
        /// <summary>
        /// Deprecated, do not use
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber",true)]
        public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
        {
            // The error flag on the Obsolete attribute makes any reference to this property a
            // compile error.
            get
            {
                // Each read looks up "config" again and does not touch the instance cache.
                return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[ConfigTableInfo.DictionaryTableName];
            }
        }
        
        /// <summary>
        /// Cache behind Definition; stays null until the first successful lookup.
        /// </summary>
        private ZenreTix.Data.Dictionary.SoTable _definition;
        
        /// <summary>
        /// Gets the definition object for current table. try not to call too much.
        /// </summary>
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
            get
            {
                // Only an empty cache leads into the lock. _defLock gets its value from a field
                // initializer, and in C# field initializers run before the base constructor. So
                // the lock object exists even if Definition is read during base construction.
                if ((this._definition == null))
                {
                    lock (_defLock)
                    {
                        // The lookup key is DictionaryTableName. It is the same lowercase "config"
                        // passed to the base constructor and named in the DatabaseTable attribute.
                        this._definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[ConfigTableInfo.DictionaryTableName];
                    }
                }
                // Returns the cached table. A null result from the dictionary is stored as null,
                // so the next read looks up again.
                return this._definition;
            }
        }
        /// <summary>
        /// Use this lock for locking
        /// </summary>
        private Object _defLock = new Object();
        
        /// <summary>
        /// Default constructor
        /// </summary>
        internal ConfigTableInfo () : 
                base(ConfigTableInfo.DictionaryTableName)
        {
            // The property is named ConfigId but the column string is "id", and the DatabaseField
            // attribute on _configId also says "id". Renaming the column means changing both
            // strings, not the property.
            this._configId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "id");
            // The path, mail and host columns that follow all use StringFieldInfo with
            // FieldDataType.String.
            this._textPath = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "text_path");
            this._attachmentPath = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "attachment_path");
            this._templatePath = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "template_path");
            this._adminMail = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "admin_mail");
            this._defaultMail = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "default_mail");
            this._panicMail = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "panic_mail");
            this._smtpHost = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "smtp_host");
            // smtp_port is held in an Int32FieldInfo but declared with FieldDataType.Int16.
            // autologout, simautologout, flags, debug_flags and the three mb_ columns use the same
            // pairing.
            this._smtpPort = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int16, "smtp_port");
            this._cgiBin = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "cgi_bin");
            // cgi_url and cgi_url_internal, created further down, are two separate columns with
            // separate field infos.
            this._cgiUrl = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "cgi_url");
            this._gfxUrl = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "gfx_url");
            this._warning = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "warning");
            this._tag = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "tag");
            this._mailheader = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "mailheader");
            // autologout and simautologout are independent columns with identical typing.
            this._autologout = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int16, "autologout");
            this._simautologout = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int16, "simautologout");
            // flags and debug_flags are created as plain Int16-typed integer fields. Nothing in
            // this class interprets their values.
            this._flags = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int16, "flags");
            this._debugFlags = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int16, "debug_flags");
            this._language = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "language");
            // The three mb_ columns are created and registered next to each other, all with the
            // Int32FieldInfo and Int16 pairing.
            this._mbMaxValue = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int16, "mb_max_value");
            this._mbThreshold = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int16, "mb_threshold");
            this._mbModifier = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int16, "mb_modifier");
            this._version = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "version");
            // installed_at is the only column declared as SystemDateTime. The other
            // DateTimeFieldInfo columns shown in these table infos use DateTime.
            this._installedAt = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.SystemDateTime, "installed_at");
            this._installedBy = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "installed_by");
            this._uniqueId = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "unique_id");
            this._cgiUrlInternal = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "cgi_url_internal");
            this._tempLicense = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.String, "temp_license");
            // feature_toggle is declared as Clob rather than String, yet uses the same
            // StringFieldInfo wrapper as the short text columns.
            this._featureToggle = new ZenreTix.Data.SQL.StringFieldInfo(this, ZenreTix.Data.FieldDataType.Clob, "feature_toggle");
            // All thirty field infos are registered in one array, in the order they were created.
            // Adding a column means creating it above, listing it here, and adding a readonly
            // field with a matching DatabaseField attribute and a property.
            this.RegisterFields(new ZenreTix.Data.SQL.FieldInfo[] {
                        this._configId,
                        this._textPath,
                        this._attachmentPath,
                        this._templatePath,
                        this._adminMail,
                        this._defaultMail,
                        this._panicMail,
                        this._smtpHost,
                        this._smtpPort,
                        this._cgiBin,
                        this._cgiUrl,
                        this._gfxUrl,
                        this._warning,
                        this._tag,
                        this._mailheader,
                        this._autologout,
                        this._simautologout,
                        this._flags,
                        this._debugFlags,
                        this._language,
                        this._mbMaxValue,
                        this._mbThreshold,
                        this._mbModifier,
                        this._version,
                        this._installedAt,
                        this._installedBy,
                        this._uniqueId,
                        this._cgiUrlInternal,
                        this._tempLicense,
                        this._featureToggle});
        }
        
        /// <summary>
        /// The attribute column name must equal the string passed for this field in the
        /// constructor, here "id".
        /// </summary>
        [DatabaseField("id")]
        private readonly Int32FieldInfo _configId;
        
        /// <summary>
        /// Returns information about the id field
        /// </summary>
        public Int32FieldInfo ConfigId
        {
            get
            {
                // The field is readonly and assigned once in the constructor, so this getter
                // returns the same instance on every call.
                return this._configId;
            }
        }
        
        [DatabaseField("text_path")]
        private readonly StringFieldInfo _textPath;
        
        /// <summary>
        /// Returns information about the text_path field
        /// </summary>
        public StringFieldInfo TextPath
        {
            get
            {
                return this._textPath;
            }
        }
        
        [DatabaseField("attachment_path")]
        private readonly StringFieldInfo _attachmentPath;
        
        /// <summary>
        /// Returns information about the attachment_path field
        /// </summary>
        public StringFieldInfo AttachmentPath
        {
            get
            {
                return this._attachmentPath;
            }
        }
        
        [DatabaseField("template_path")]
        private readonly StringFieldInfo _templatePath;
        
        /// <summary>
        /// Returns information about the template_path field
        /// </summary>
        public StringFieldInfo TemplatePath
        {
            get
            {
                return this._templatePath;
            }
        }
        
        [DatabaseField("admin_mail")]
        private readonly StringFieldInfo _adminMail;
        
        /// <summary>
        /// Returns information about the admin_mail field
        /// </summary>
        public StringFieldInfo AdminMail
        {
            get
            {
                return this._adminMail;
            }
        }
        
        [DatabaseField("default_mail")]
        private readonly StringFieldInfo _defaultMail;
        
        /// <summary>
        /// Returns information about the default_mail field
        /// </summary>
        public StringFieldInfo DefaultMail
        {
            get
            {
                return this._defaultMail;
            }
        }
        
        [DatabaseField("panic_mail")]
        private readonly StringFieldInfo _panicMail;
        
        /// <summary>
        /// Returns information about the panic_mail field
        /// </summary>
        public StringFieldInfo PanicMail
        {
            get
            {
                return this._panicMail;
            }
        }
        
        [DatabaseField("smtp_host")]
        private readonly StringFieldInfo _smtpHost;
        
        /// <summary>
        /// Returns information about the smtp_host field
        /// </summary>
        public StringFieldInfo SmtpHost
        {
            get
            {
                return this._smtpHost;
            }
        }
        
        /// <summary>
        /// Callers get an Int32FieldInfo here, matching the wrapper created in the constructor. The
        /// Int16 data type passed to that wrapper is not visible in this property's type.
        /// </summary>
        [DatabaseField("smtp_port")]
        private readonly Int32FieldInfo _smtpPort;
        
        /// <summary>
        /// Returns information about the smtp_port field
        /// </summary>
        public Int32FieldInfo SmtpPort
        {
            get
            {
                // Returns the instance created for smtp_port; no conversion happens in the getter.
                return this._smtpPort;
            }
        }
        
        [DatabaseField("cgi_bin")]
        private readonly StringFieldInfo _cgiBin;
        
        /// <summary>
        /// Returns information about the cgi_bin field
        /// </summary>
        public StringFieldInfo CgiBin
        {
            get
            {
                return this._cgiBin;
            }
        }
        
        [DatabaseField("cgi_url")]
        private readonly StringFieldInfo _cgiUrl;
        
        /// <summary>
        /// Returns information about the cgi_url field
        /// </summary>
        public StringFieldInfo CgiUrl
        {
            get
            {
                return this._cgiUrl;
            }
        }
        
        [DatabaseField("gfx_url")]
        private readonly StringFieldInfo _gfxUrl;
        
        /// <summary>
        /// Returns information about the gfx_url field
        /// </summary>
        public StringFieldInfo GfxUrl
        {
            get
            {
                return this._gfxUrl;
            }
        }
        
        [DatabaseField("warning")]
        private readonly StringFieldInfo _warning;
        
        /// <summary>
        /// Returns information about the warning field
        /// </summary>
        public StringFieldInfo Warning
        {
            get
            {
                return this._warning;
            }
        }
        
        [DatabaseField("tag")]
        private readonly StringFieldInfo _tag;
        
        /// <summary>
        /// Returns information about the tag field
        /// </summary>
        public StringFieldInfo Tag
        {
            get
            {
                return this._tag;
            }
        }
        
        [DatabaseField("mailheader")]
        private readonly StringFieldInfo _mailheader;
        
        /// <summary>
        /// Returns information about the mailheader field
        /// </summary>
        public StringFieldInfo Mailheader
        {
            get
            {
                return this._mailheader;
            }
        }
        
        /// <summary>
        /// Column name "autologout" is a single word, with no underscore.
        /// </summary>
        [DatabaseField("autologout")]
        private readonly Int32FieldInfo _autologout;
        
        /// <summary>
        /// Returns information about the autologout field
        /// </summary>
        public Int32FieldInfo Autologout
        {
            get
            {
                return this._autologout;
            }
        }
        
        /// <summary>
        /// "simautologout" is likewise one word and must be kept exactly as written in both the
        /// attribute and the constructor.
        /// </summary>
        [DatabaseField("simautologout")]
        private readonly Int32FieldInfo _simautologout;
        
        /// <summary>
        /// Returns information about the simautologout field
        /// </summary>
        public Int32FieldInfo Simautologout
        {
            get
            {
                return this._simautologout;
            }
        }
        
        [DatabaseField("flags")]
        private readonly Int32FieldInfo _flags;
        
        /// <summary>
        /// Returns information about the flags field
        /// </summary>
        public Int32FieldInfo Flags
        {
            get
            {
                return this._flags;
            }
        }
        
        /// <summary>
        /// debug_flags uses an underscore, while flags above does not have a prefix; both names
        /// must match their constructor strings.
        /// </summary>
        [DatabaseField("debug_flags")]
        private readonly Int32FieldInfo _debugFlags;
        
        /// <summary>
        /// Returns information about the debug_flags field
        /// </summary>
        public Int32FieldInfo DebugFlags
        {
            get
            {
                return this._debugFlags;
            }
        }
        
        [DatabaseField("language")]
        private readonly StringFieldInfo _language;
        
        /// <summary>
        /// Returns information about the language field
        /// </summary>
        public StringFieldInfo Language
        {
            get
            {
                return this._language;
            }
        }
        
        /// <summary>
        /// mb_max_value, mb_threshold and mb_modifier follow one another in both the constructor
        /// and the registration array.
        /// </summary>
        [DatabaseField("mb_max_value")]
        private readonly Int32FieldInfo _mbMaxValue;
        
        /// <summary>
        /// Returns information about the mb_max_value field
        /// </summary>
        public Int32FieldInfo MbMaxValue
        {
            get
            {
                return this._mbMaxValue;
            }
        }
        
        [DatabaseField("mb_threshold")]
        private readonly Int32FieldInfo _mbThreshold;
        
        /// <summary>
        /// Returns information about the mb_threshold field
        /// </summary>
        public Int32FieldInfo MbThreshold
        {
            get
            {
                return this._mbThreshold;
            }
        }
        
        [DatabaseField("mb_modifier")]
        private readonly Int32FieldInfo _mbModifier;
        
        /// <summary>
        /// Returns information about the mb_modifier field
        /// </summary>
        public Int32FieldInfo MbModifier
        {
            get
            {
                return this._mbModifier;
            }
        }
        
        [DatabaseField("version")]
        private readonly StringFieldInfo _version;
        
        /// <summary>
        /// Returns information about the version field
        /// </summary>
        public StringFieldInfo Version
        {
            get
            {
                return this._version;
            }
        }
        
        /// <summary>
        /// Wrapped in DateTimeFieldInfo, but created with the SystemDateTime data type instead of
        /// DateTime.
        /// </summary>
        [DatabaseField("installed_at")]
        private readonly DateTimeFieldInfo _installedAt;
        
        /// <summary>
        /// Returns information about the installed_at field
        /// </summary>
        public DateTimeFieldInfo InstalledAt
        {
            get
            {
                return this._installedAt;
            }
        }
        
        [DatabaseField("installed_by")]
        private readonly StringFieldInfo _installedBy;
        
        /// <summary>
        /// Returns information about the installed_by field
        /// </summary>
        public StringFieldInfo InstalledBy
        {
            get
            {
                return this._installedBy;
            }
        }
        
        /// <summary>
        /// unique_id is a string column here, not an integer key.
        /// </summary>
        [DatabaseField("unique_id")]
        private readonly StringFieldInfo _uniqueId;
        
        /// <summary>
        /// Returns information about the unique_id field
        /// </summary>
        public StringFieldInfo UniqueId
        {
            get
            {
                return this._uniqueId;
            }
        }
        
        /// <summary>
        /// Separate column from cgi_url, with its own field info and attribute.
        /// </summary>
        [DatabaseField("cgi_url_internal")]
        private readonly StringFieldInfo _cgiUrlInternal;
        
        /// <summary>
        /// Returns information about the cgi_url_internal field
        /// </summary>
        public StringFieldInfo CgiUrlInternal
        {
            get
            {
                return this._cgiUrlInternal;
            }
        }
        
        /// <summary>
        /// temp_license is a plain String column like the other text settings.
        /// </summary>
        [DatabaseField("temp_license")]
        private readonly StringFieldInfo _tempLicense;
        
        /// <summary>
        /// Returns information about the temp_license field
        /// </summary>
        public StringFieldInfo TempLicense
        {
            get
            {
                return this._tempLicense;
            }
        }
        
        /// <summary>
        /// Declared as Clob in the constructor, yet exposed through the same StringFieldInfo type
        /// as the short string columns.
        /// </summary>
        [DatabaseField("feature_toggle")]
        private readonly StringFieldInfo _featureToggle;
        
        /// <summary>
        /// Returns information about the feature_toggle field
        /// </summary>
        public StringFieldInfo FeatureToggle
        {
            get
            {
                // This is the last field registered by the constructor; the getter returns that
                // same instance unchanged.
                return this._featureToggle;
            }
        }
    }
}
