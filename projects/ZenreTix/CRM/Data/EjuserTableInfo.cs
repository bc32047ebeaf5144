#nullable enable
#pragma warning disable 219

namespace ZenreTix.CRM.Data
{
    using System;
    using System.Collections.Generic;
    using ZenreTix.Data;
    using ZenreTix.Data.Dictionary;
    using ZenreTix.Data.SQL;

    /// <summary>
    /// Contains metadata for the underlying <c>ejuser</c> database table.
    /// </summary>
    /// <remarks>
    /// ZenreTix Interworx developers should not use this class directly: it is a datagram object intended to create new references to the database table.
    /// 
    /// To obtain a reference to this table, use the factory method 
    /// <see cref="ZenreTix.Data.TablesInfo.GetEjuserTableInfo()">ZenreTix.Data.TablesInfo.GetEjuserTableInfo</see>.
    /// </remarks>
    [DatabaseTable("ejuser")]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class EjuserTableInfo : TableInfo
    {
        /// <summary>
        /// The constructor is internal, so code outside this assembly cannot create instances. They
        /// come from the TablesInfo factory named in the class remarks.
        /// </summary>
        internal EjuserTableInfo()
            : base("ejuser")
        {
            // Every field info gets this instance as its owner, so each column is tied to this
            // table object and not to another EjuserTableInfo instance. Each one has two types:
            // the CLR type in the class name, such as Int32 or String, and the dictionary data
            // type passed as FieldDataType. They are set independently here. A change to a
            // column's type has to keep the field info class and its DatabaseField attribute in
            // step with the schema.
            _ejuserId = new Int32FieldInfo(this, FieldDataType.Text, "id");
            _loginname = new StringFieldInfo(this, FieldDataType.Mediumtext, "loginname");
            _usergroup = new Int32FieldInfo(this, FieldDataType.Text, "usergroup");
            _username = new StringFieldInfo(this, FieldDataType.Mediumtext, "username");
            _password = new StringFieldInfo(this, FieldDataType.Mediumtext, "password");
            _firstname = new StringFieldInfo(this, FieldDataType.Mediumtext, "firstname");
            _middlename = new StringFieldInfo(this, FieldDataType.Mediumtext, "middlename");
            _lastname = new StringFieldInfo(this, FieldDataType.Mediumtext, "lastname");
            _email = new StringFieldInfo(this, FieldDataType.Mediumtext, "email");
            // This column and the other Flag columns (notify_mask, email_mask, sms_mask, flags,
            // login_attempts, idle_time, default_user, minute_offset, num_expanded_messages) use
            // FieldDataType.Flag with Int32FieldInfo. The id-like columns use FieldDataType.Text
            // with Int32FieldInfo. The CLR type decides which values the typed query API accepts
            // for comparisons.
            _accessLevel = new Int32FieldInfo(this, FieldDataType.Flag, "access_level");
            // status, new_gui, date_format and simultaneous_login are UInt16 columns. Comparisons
            // built on them take unsigned 16-bit values, from 0 to 65535.
            _status = new UInt16FieldInfo(this, FieldDataType.Number, "status");
            _signature = new StringFieldInfo(this, FieldDataType.Largetext, "signature");
            _notifyMask = new Int32FieldInfo(this, FieldDataType.Flag, "notify_mask");
            _emailMask = new Int32FieldInfo(this, FieldDataType.Flag, "email_mask");
            _smsMask = new Int32FieldInfo(this, FieldDataType.Flag, "sms_mask");
            _language = new StringFieldInfo(this, FieldDataType.Mediumtext, "language");
            _dictionary = new StringFieldInfo(this, FieldDataType.Mediumtext, "dictionary");
            _defaultCategory = new Int32FieldInfo(this, FieldDataType.Text, "default_category");
            _textareasize = new StringFieldInfo(this, FieldDataType.Mediumtext, "textareasize");
            _flags = new Int32FieldInfo(this, FieldDataType.Flag, "flags");
            _lastCategory = new Int32FieldInfo(this, FieldDataType.Text, "last_category");
            _profileId = new Int32FieldInfo(this, FieldDataType.Text, "profile_id");
            _hiddenBagBitset = new StringFieldInfo(this, FieldDataType.Mediumtext, "hidden_bag_bitset");
            // The Timestamp columns (notify_external_lock, last_login_attempt,
            // dbi_last_syncronized, dbi_last_modified) are exposed as DateTimeFieldInfo.
            _notifyExternalLock = new DateTimeFieldInfo(this, FieldDataType.Timestamp, "notify_external_lock");
            _notifyExternalSource = new StringFieldInfo(this, FieldDataType.Mediumtext, "notify_external_source");
            _loginAttempts = new Int32FieldInfo(this, FieldDataType.Flag, "login_attempts");
            _lastLoginAttempt = new DateTimeFieldInfo(this, FieldDataType.Timestamp, "last_login_attempt");
            _idleTime = new Int32FieldInfo(this, FieldDataType.Flag, "idle_time");
            _defaultUser = new Int32FieldInfo(this, FieldDataType.Flag, "default_user");
            _sms = new StringFieldInfo(this, FieldDataType.Mediumtext, "sms");
            _newGui = new UInt16FieldInfo(this, FieldDataType.Number, "new_gui");
            _dbiAgentId = new Int32FieldInfo(this, FieldDataType.Text, "dbi_agent_id");
            _dbiKey = new StringFieldInfo(this, FieldDataType.Mediumtext, "dbi_key");
            _dbiLastSyncronized = new DateTimeFieldInfo(this, FieldDataType.Timestamp, "dbi_last_syncronized");
            _dbiLastModified = new DateTimeFieldInfo(this, FieldDataType.Timestamp, "dbi_last_modified");
            _minuteOffset = new Int32FieldInfo(this, FieldDataType.Flag, "minute_offset");
            _dateFormat = new UInt16FieldInfo(this, FieldDataType.Number, "date_format");
            _simultaneousLogin = new UInt16FieldInfo(this, FieldDataType.Number, "simultaneous_login");
            _pictureId = new Int32FieldInfo(this, FieldDataType.Text, "picture_id");
            _notPresent = new StringFieldInfo(this, FieldDataType.Mediumtext, "not_present");
            _defaultStatusNewTicket = new Int32FieldInfo(this, FieldDataType.Text, "default_status_new_ticket");
            _defaultStatusAddMessage = new Int32FieldInfo(this, FieldDataType.Text, "default_status_add_message");
            _numExpandedMessages = new Int32FieldInfo(this, FieldDataType.Flag, "num_expanded_messages");
            _dateFormatString = new StringFieldInfo(this, FieldDataType.Mediumtext, "date_format_string");
            _timeFormatString = new StringFieldInfo(this, FieldDataType.Mediumtext, "time_format_string");
            _dateFormatLongString = new StringFieldInfo(this, FieldDataType.Mediumtext, "date_format_long_string");
            // chat_status is the only column with its own field info type, ChatStatusFieldInfo,
            // rather than a general numeric one. Queries on it go through that type, even though
            // its dictionary data type is Number like the UInt16 columns.
            _chatStatus = new ChatStatusFieldInfo(this, FieldDataType.Number, "chat_status");

            // All field infos must be assigned before this call, because it reads each of them. A
            // column that gets a field and a property but is left out of this list is not part of
            // the table's registered fields. The list follows the same order as the assignments
            // above it, so a new column goes in both places.
            RegisterFields(
                _ejuserId,
                _loginname,
                _usergroup,
                _username,
                _password,
                _firstname,
                _middlename,
                _lastname,
                _email,
                _accessLevel,
                _status,
                _signature,
                _notifyMask,
                _emailMask,
                _smsMask,
                _language,
                _dictionary,
                _defaultCategory,
                _textareasize,
                _flags,
                _lastCategory,
                _profileId,
                _hiddenBagBitset,
                _notifyExternalLock,
                _notifyExternalSource,
                _loginAttempts,
                _lastLoginAttempt,
                _idleTime,
                _defaultUser,
                _sms,
                _newGui,
                _dbiAgentId,
                _dbiKey,
                _dbiLastSyncronized,
                _dbiLastModified,
                _minuteOffset,
                _dateFormat,
                _simultaneousLogin,
                _pictureId,
                _notPresent,
                _defaultStatusNewTicket,
                _defaultStatusAddMessage,
                _numExpandedMessages,
                _dateFormatString,
                _timeFormatString,
                _dateFormatLongString,
                _chatStatus);
        }

        /// <summary>
        /// The matching dictionary table name.
        /// </summary>
        public const string DictionaryTableName = "ejuser";

        /// <summary>
        /// The matching dictionary table number.
        /// </summary>
        public int DictionaryTableNumber
        {
            // The table number is not stored here. It always comes from the dictionary's SoTable,
            // so it matches whatever schema Definition has cached.
            get
            {
                // Reading this property forces Definition to load on first use. That needs a
                // current database to be available at that moment.
                return Definition.TableNumber;
            }
        }

        /// <summary>
        /// The <see cref="ZenreTix.Data.Dictionary.SoTable"/> in the current runtime ZenreTix database.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true /* error */)]
        public static SoTable RuntimeDefinition
        { 
            // This static getter queries the current database's dictionary on every call and keeps
            // no cache. The Obsolete attribute has error set to true, so any code that references
            // it fails to compile. Callers use the instance Definition property instead.
            get
            {
                // The lookup is by the same DictionaryTableName constant that Definition uses, so
                // both resolve the same dictionary entry.
                return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }

        /// <summary>
        /// The <see cref="ZenreTix.Data.Dictionary.SoTable"/> in the current ZenreTix database.
        /// </summary>
        public override SoTable Definition
        {
            // Overrides the base TableInfo definition, so shared code that asks any TableInfo for
            // its schema gets the ejuser entry from the dictionary.
            get
            {
                // The schema is looked up once, on first access, and then cached in this instance.
                // Later calls return the cached SoTable, even if QuadaDor.GetCurrent() would
                // return a different database by then. The database that is current at the first
                // access decides the definition for the life of this object.
                if (this._definition == null)
                    lock (this._defLock)
                        this._definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                // This returns whatever the dictionary indexer gave back for DictionaryTableName.
                return this._definition;
            }
        }

        /// <summary>
        /// The lock object for the lazy load of _definition in Definition.
        /// </summary>
        private Object _defLock = new Object();
        /// <summary>
        /// This stays null until Definition is read for the first time. It is declared nullable
        /// because the lazy load leaves it unset after construction.
        /// </summary>
        private SoTable? _definition = null;

        /// <summary>
        /// The DatabaseField attribute carries the physical column name separately from the name
        /// string passed to the constructor. The two must match, id here, for each column.
        /// </summary>
        [DatabaseField("id")]
        private readonly Int32FieldInfo _ejuserId;

        /// <summary>
        /// Gets the physical database field named <c>id</c>.
        /// </summary>
        public Int32FieldInfo EjuserId
        {
            get
            {
                // Every join that starts from the ejuser primary key goes through this field. The
                // left outer join properties below all compare it with a column of another table.
                return this._ejuserId;
            }
        }


        [DatabaseField("loginname")]
        private readonly StringFieldInfo _loginname;

        /// <summary>
        /// Gets the physical database field named <c>loginname</c>.
        /// </summary>
        public StringFieldInfo Loginname
        {
            get
            {
                return this._loginname;
            }
        }


        [DatabaseField("usergroup")]
        private readonly Int32FieldInfo _usergroup;

        /// <summary>
        /// Gets the physical database field named <c>usergroup</c>.
        /// </summary>
        public Int32FieldInfo Usergroup
        {
            get
            {
                return this._usergroup;
            }
        }


        [DatabaseField("username")]
        private readonly StringFieldInfo _username;

        /// <summary>
        /// Gets the physical database field named <c>username</c>.
        /// </summary>
        public StringFieldInfo Username
        {
            get
            {
                return this._username;
            }
        }


        [DatabaseField("password")]
        private readonly StringFieldInfo _password;

        /// <summary>
        /// Gets the physical database field named <c>password</c>.
        /// </summary>
        public StringFieldInfo Password
        {
            get
            {
                return this._password;
            }
        }


        [DatabaseField("firstname")]
        private readonly StringFieldInfo _firstname;

        /// <summary>
        /// Gets the physical database field named <c>firstname</c>.
        /// </summary>
        public StringFieldInfo Firstname
        {
            get
            {
                return this._firstname;
            }
        }


        [DatabaseField("middlename")]
        private readonly StringFieldInfo _middlename;

        /// <summary>
        /// Gets the physical database field named <c>middlename</c>.
        /// </summary>
        public StringFieldInfo Middlename
        {
            get
            {
                return this._middlename;
            }
        }


        [DatabaseField("lastname")]
        private readonly StringFieldInfo _lastname;

        /// <summary>
        /// Gets the physical database field named <c>lastname</c>.
        /// </summary>
        public StringFieldInfo Lastname
        {
            get
            {
                return this._lastname;
            }
        }


        [DatabaseField("email")]
        private readonly StringFieldInfo _email;

        /// <summary>
        /// Gets the physical database field named <c>email</c>.
        /// </summary>
        public StringFieldInfo Email
        {
            get
            {
                return this._email;
            }
        }


        [DatabaseField("access_level")]
        private readonly Int32FieldInfo _accessLevel;

        /// <summary>
        /// Gets the physical database field named <c>access_level</c>.
        /// </summary>
        public Int32FieldInfo AccessLevel
        {
            get
            {
                return this._accessLevel;
            }
        }


        [DatabaseField("status")]
        private readonly UInt16FieldInfo _status;

        /// <summary>
        /// Gets the physical database field named <c>status</c>.
        /// </summary>
        public UInt16FieldInfo Status
        {
            get
            {
                return this._status;
            }
        }


        [DatabaseField("signature")]
        private readonly StringFieldInfo _signature;

        /// <summary>
        /// Gets the physical database field named <c>signature</c>.
        /// </summary>
        public StringFieldInfo Signature
        {
            get
            {
                return this._signature;
            }
        }


        [DatabaseField("notify_mask")]
        private readonly Int32FieldInfo _notifyMask;

        /// <summary>
        /// Gets the physical database field named <c>notify_mask</c>.
        /// </summary>
        public Int32FieldInfo NotifyMask
        {
            get
            {
                return this._notifyMask;
            }
        }


        [DatabaseField("email_mask")]
        private readonly Int32FieldInfo _emailMask;

        /// <summary>
        /// Gets the physical database field named <c>email_mask</c>.
        /// </summary>
        public Int32FieldInfo EmailMask
        {
            get
            {
                return this._emailMask;
            }
        }


        [DatabaseField("sms_mask")]
        private readonly Int32FieldInfo _smsMask;

        /// <summary>
        /// Gets the physical database field named <c>sms_mask</c>.
        /// </summary>
        public Int32FieldInfo SmsMask
        {
            get
            {
                return this._smsMask;
            }
        }


        [DatabaseField("language")]
        private readonly StringFieldInfo _language;

        /// <summary>
        /// Gets the physical database field named <c>language</c>.
        /// </summary>
        public StringFieldInfo Language
        {
            get
            {
                return this._language;
            }
        }


        [DatabaseField("dictionary")]
        private readonly StringFieldInfo _dictionary;

        /// <summary>
        /// Gets the physical database field named <c>dictionary</c>.
        /// </summary>
        public StringFieldInfo Dictionary
        {
            get
            {
                return this._dictionary;
            }
        }


        [DatabaseField("default_category")]
        private readonly Int32FieldInfo _defaultCategory;

        /// <summary>
        /// Gets the physical database field named <c>default_category</c>.
        /// </summary>
        public Int32FieldInfo DefaultCategory
        {
            get
            {
                return this._defaultCategory;
            }
        }


        [DatabaseField("textareasize")]
        private readonly StringFieldInfo _textareasize;

        /// <summary>
        /// Gets the physical database field named <c>textareasize</c>.
        /// </summary>
        public StringFieldInfo Textareasize
        {
            get
            {
                return this._textareasize;
            }
        }


        [DatabaseField("flags")]
        private readonly Int32FieldInfo _flags;

        /// <summary>
        /// Gets the physical database field named <c>flags</c>.
        /// </summary>
        public Int32FieldInfo Flags
        {
            get
            {
                return this._flags;
            }
        }


        [DatabaseField("last_category")]
        private readonly Int32FieldInfo _lastCategory;

        /// <summary>
        /// Gets the physical database field named <c>last_category</c>.
        /// </summary>
        public Int32FieldInfo LastCategory
        {
            get
            {
                return this._lastCategory;
            }
        }


        [DatabaseField("profile_id")]
        private readonly Int32FieldInfo _profileId;

        /// <summary>
        /// Gets the physical database field named <c>profile_id</c>.
        /// </summary>
        public Int32FieldInfo ProfileId
        {
            get
            {
                return this._profileId;
            }
        }


        [DatabaseField("hidden_bag_bitset")]
        private readonly StringFieldInfo _hiddenBagBitset;

        /// <summary>
        /// Gets the physical database field named <c>hidden_bag_bitset</c>.
        /// </summary>
        public StringFieldInfo HiddenBagBitset
        {
            get
            {
                return this._hiddenBagBitset;
            }
        }


        [DatabaseField("notify_external_lock")]
        private readonly DateTimeFieldInfo _notifyExternalLock;

        /// <summary>
        /// Gets the physical database field named <c>notify_external_lock</c>.
        /// </summary>
        public DateTimeFieldInfo NotifyExternalLock
        {
            get
            {
                return this._notifyExternalLock;
            }
        }


        [DatabaseField("notify_external_source")]
        private readonly StringFieldInfo _notifyExternalSource;

        /// <summary>
        /// Gets the physical database field named <c>notify_external_source</c>.
        /// </summary>
        public StringFieldInfo NotifyExternalSource
        {
            get
            {
                return this._notifyExternalSource;
            }
        }


        [DatabaseField("login_attempts")]
        private readonly Int32FieldInfo _loginAttempts;

        /// <summary>
        /// Gets the physical database field named <c>login_attempts</c>.
        /// </summary>
        public Int32FieldInfo LoginAttempts
        {
            get
            {
                return this._loginAttempts;
            }
        }


        [DatabaseField("last_login_attempt")]
        private readonly DateTimeFieldInfo _lastLoginAttempt;

        /// <summary>
        /// Gets the physical database field named <c>last_login_attempt</c>.
        /// </summary>
        public DateTimeFieldInfo LastLoginAttempt
        {
            get
            {
                return this._lastLoginAttempt;
            }
        }


        [DatabaseField("idle_time")]
        private readonly Int32FieldInfo _idleTime;

        /// <summary>
        /// Gets the physical database field named <c>idle_time</c>.
        /// </summary>
        public Int32FieldInfo IdleTime
        {
            get
            {
                return this._idleTime;
            }
        }


        [DatabaseField("default_user")]
        private readonly Int32FieldInfo _defaultUser;

        /// <summary>
        /// Gets the physical database field named <c>default_user</c>.
        /// </summary>
        public Int32FieldInfo DefaultUser
        {
            get
            {
                return this._defaultUser;
            }
        }


        [DatabaseField("sms")]
        private readonly StringFieldInfo _sms;

        /// <summary>
        /// Gets the physical database field named <c>sms</c>.
        /// </summary>
        public StringFieldInfo Sms
        {
            get
            {
                return this._sms;
            }
        }


        [DatabaseField("new_gui")]
        private readonly UInt16FieldInfo _newGui;

        /// <summary>
        /// Gets the physical database field named <c>new_gui</c>.
        /// </summary>
        public UInt16FieldInfo NewGui
        {
            get
            {
                return this._newGui;
            }
        }


        [DatabaseField("dbi_agent_id")]
        private readonly Int32FieldInfo _dbiAgentId;

        /// <summary>
        /// Gets the physical database field named <c>dbi_agent_id</c>.
        /// </summary>
        public Int32FieldInfo DbiAgentId
        {
            get
            {
                return this._dbiAgentId;
            }
        }


        [DatabaseField("dbi_key")]
        private readonly StringFieldInfo _dbiKey;

        /// <summary>
        /// Gets the physical database field named <c>dbi_key</c>.
        /// </summary>
        public StringFieldInfo DbiKey
        {
            get
            {
                return this._dbiKey;
            }
        }


        [DatabaseField("dbi_last_syncronized")]
        private readonly DateTimeFieldInfo _dbiLastSyncronized;

        /// <summary>
        /// Gets the physical database field named <c>dbi_last_syncronized</c>.
        /// </summary>
        public DateTimeFieldInfo DbiLastSyncronized
        {
            get
            {
                return this._dbiLastSyncronized;
            }
        }


        [DatabaseField("dbi_last_modified")]
        private readonly DateTimeFieldInfo _dbiLastModified;

        /// <summary>
        /// Gets the physical database field named <c>dbi_last_modified</c>.
        /// </summary>
        public DateTimeFieldInfo DbiLastModified
        {
            get
            {
                return this._dbiLastModified;
            }
        }


        [DatabaseField("minute_offset")]
        private readonly Int32FieldInfo _minuteOffset;

        /// <summary>
        /// Gets the physical database field named <c>minute_offset</c>.
        /// </summary>
        public Int32FieldInfo MinuteOffset
        {
            get
            {
                return this._minuteOffset;
            }
        }


        [DatabaseField("date_format")]
        private readonly UInt16FieldInfo _dateFormat;

        /// <summary>
        /// Gets the physical database field named <c>date_format</c>.
        /// </summary>
        public UInt16FieldInfo DateFormat
        {
            get
            {
                return this._dateFormat;
            }
        }


        [DatabaseField("simultaneous_login")]
        private readonly UInt16FieldInfo _simultaneousLogin;

        /// <summary>
        /// Gets the physical database field named <c>simultaneous_login</c>.
        /// </summary>
        public UInt16FieldInfo SimultaneousLogin
        {
            get
            {
                return this._simultaneousLogin;
            }
        }


        [DatabaseField("picture_id")]
        private readonly Int32FieldInfo _pictureId;

        /// <summary>
        /// Gets the physical database field named <c>picture_id</c>.
        /// </summary>
        public Int32FieldInfo PictureId
        {
            get
            {
                return this._pictureId;
            }
        }


        [DatabaseField("not_present")]
        private readonly StringFieldInfo _notPresent;

        /// <summary>
        /// Gets the physical database field named <c>not_present</c>.
        /// </summary>
        public StringFieldInfo NotPresent
        {
            get
            {
                return this._notPresent;
            }
        }


        [DatabaseField("default_status_new_ticket")]
        private readonly Int32FieldInfo _defaultStatusNewTicket;

        /// <summary>
        /// Gets the physical database field named <c>default_status_new_ticket</c>.
        /// </summary>
        public Int32FieldInfo DefaultStatusNewTicket
        {
            get
            {
                return this._defaultStatusNewTicket;
            }
        }


        [DatabaseField("default_status_add_message")]
        private readonly Int32FieldInfo _defaultStatusAddMessage;

        /// <summary>
        /// Gets the physical database field named <c>default_status_add_message</c>.
        /// </summary>
        public Int32FieldInfo DefaultStatusAddMessage
        {
            get
            {
                return this._defaultStatusAddMessage;
            }
        }


        [DatabaseField("num_expanded_messages")]
        private readonly Int32FieldInfo _numExpandedMessages;

        /// <summary>
        /// Gets the physical database field named <c>num_expanded_messages</c>.
        /// </summary>
        public Int32FieldInfo NumExpandedMessages
        {
            get
            {
                return this._numExpandedMessages;
            }
        }


        [DatabaseField("date_format_string")]
        private readonly StringFieldInfo _dateFormatString;

        /// <summary>
        /// Gets the physical database field named <c>date_format_string</c>.
        /// </summary>
        public StringFieldInfo DateFormatString
        {
            get
            {
                return this._dateFormatString;
            }
        }


        [DatabaseField("time_format_string")]
        private readonly StringFieldInfo _timeFormatString;

        /// <summary>
        /// Gets the physical database field named <c>time_format_string</c>.
        /// </summary>
        public StringFieldInfo TimeFormatString
        {
            get
            {
                return this._timeFormatString;
            }
        }


        [DatabaseField("date_format_long_string")]
        private readonly StringFieldInfo _dateFormatLongString;

        /// <summary>
        /// Gets the physical database field named <c>date_format_long_string</c>.
        /// </summary>
        public StringFieldInfo DateFormatLongString
        {
            get
            {
                return this._dateFormatLongString;
            }
        }


        [DatabaseField("chat_status")]
        private readonly ChatStatusFieldInfo _chatStatus;

        /// <summary>
        /// Gets the physical database field named <c>chat_status</c>.
        /// </summary>
        public ChatStatusFieldInfo ChatStatus
        {
            get
            {
                return this._chatStatus;
            }
        }


        /// <summary>
        /// Creates a connection between this table and its matching database table, so that data query can be done stepping by the table.
        /// </summary>
        /// <returns><see cref="HierarchyTableInfo"/> joined  to  <see cref="EjuserTableInfo"/></returns>
        public TargetedInnerJoin<HierarchyTableInfo> Usergroup_InnerJoin_Hierarchy
        {
            get
            {
                // The target table info comes from the TablesInfo factory, not from a constructor,
                // in line with the class remarks. The join condition is built against that
                // instance's columns.
                HierarchyTableInfo hierarchyTableInfo = TablesInfo.GetHierarchyTableInfo();
                // Each call builds a new join object and fetches the target table info again from
                // TablesInfo, so nothing is shared between calls. The condition is an equality
                // between usergroup here and the hierarchy id column. Under inner join semantics,
                // ejuser rows whose usergroup has no matching hierarchy row are dropped.
                return new TargetedInnerJoin<HierarchyTableInfo>(this.Usergroup.Equal(hierarchyTableInfo.HierarchyId));
            }
        }

        /// <summary>
        /// Creates a connection between this table and its matching database table, so that data query can be done stepping by the table.
        /// </summary>
        /// <returns><see cref="EjCategoryTableInfo"/> joined  to  <see cref="EjuserTableInfo"/></returns>
        public TargetedInnerJoin<EjCategoryTableInfo> DefaultCategory_InnerJoin_EjCategory
        {
            get
            {
                EjCategoryTableInfo ejCategoryTableInfo = TablesInfo.GetEjCategoryTableInfo();
                // default_category and last_category both join to the same ejcategory id column.
                // The two properties differ only in which column of this table is compared.
                return new TargetedInnerJoin<EjCategoryTableInfo>(this.DefaultCategory.Equal(ejCategoryTableInfo.EjCategoryId));
            }
        }

        /// <summary>
        /// Creates a connection between this table and its matching database table, so that data query can be done stepping by the table.
        /// </summary>
        /// <returns><see cref="EjCategoryTableInfo"/> joined  to  <see cref="EjuserTableInfo"/></returns>
        public TargetedInnerJoin<EjCategoryTableInfo> LastCategory_InnerJoin_EjCategory
        {
            get
            {
                EjCategoryTableInfo ejCategoryTableInfo = TablesInfo.GetEjCategoryTableInfo();
                // This is the same target as DefaultCategory_InnerJoin_EjCategory but keyed on
                // last_category. A query that needs both categories uses both joins.
                return new TargetedInnerJoin<EjCategoryTableInfo>(this.LastCategory.Equal(ejCategoryTableInfo.EjCategoryId));
            }
        }

        /// <summary>
        /// Creates a connection between this table and its matching database table, so that data query can be done stepping by the table.
        /// </summary>
        /// <returns><see cref="ProfileTableInfo"/> joined  to  <see cref="EjuserTableInfo"/></returns>
        public TargetedInnerJoin<ProfileTableInfo> ProfileId_InnerJoin_Profile
        {
            get
            {
                ProfileTableInfo profileTableInfo = TablesInfo.GetProfileTableInfo();
                // This inner join goes from profile_id here to the profile id.
                // LeftOuterJoin_Profile_UserId goes the other way, from this table's id to
                // profile's user id column. The two properties answer different questions.
                return new TargetedInnerJoin<ProfileTableInfo>(this.ProfileId.Equal(profileTableInfo.ProfileId));
            }
        }

        /// <summary>
        /// Creates a connection between this table and its matching database table, so that data query can be done stepping by the table.
        /// </summary>
        /// <returns><see cref="DbiAgentTableInfo"/> joined  to  <see cref="EjuserTableInfo"/></returns>
        public TargetedInnerJoin<DbiAgentTableInfo> DbiAgentId_InnerJoin_DbiAgent
        {
            get
            {
                DbiAgentTableInfo dbiAgentTableInfo = TablesInfo.GetDbiAgentTableInfo();
                // Inner join from dbi_agent_id to the dbi agent id column. Rows with no matching
                // agent are dropped under inner join semantics.
                return new TargetedInnerJoin<DbiAgentTableInfo>(this.DbiAgentId.Equal(dbiAgentTableInfo.DbiAgentId));
            }
        }

        /// <summary>
        /// Creates a connection between this table and its matching database table, so that data query can be done stepping by the table.
        /// </summary>
        /// <returns><see cref="AttachmentTableInfo"/> joined  to  <see cref="EjuserTableInfo"/></returns>
        public TargetedInnerJoin<AttachmentTableInfo> PictureId_InnerJoin_Attachment
        {
            get
            {
                AttachmentTableInfo attachmentTableInfo = TablesInfo.GetAttachmentTableInfo();
                // picture_id is compared with the attachment id, so the picture is looked up as an
                // attachment row.
                return new TargetedInnerJoin<AttachmentTableInfo>(this.PictureId.Equal(attachmentTableInfo.AttachmentId));
            }
        }

        /// <summary>
        /// Creates a connection between this table and its matching database table, so that data query can be done stepping by the table.
        /// </summary>
        /// <returns><see cref="TicketStatusTableInfo"/> joined  to  <see cref="EjuserTableInfo"/></returns>
        public TargetedInnerJoin<TicketStatusTableInfo> DefaultStatusNewTicket_InnerJoin_TicketStatus
        {
            get
            {
                TicketStatusTableInfo ticketStatusTableInfo = TablesInfo.GetTicketStatusTableInfo();
                // default_status_new_ticket and default_status_add_message both join to the ticket
                // status id. The two properties differ only in the column used on this side.
                return new TargetedInnerJoin<TicketStatusTableInfo>(this.DefaultStatusNewTicket.Equal(ticketStatusTableInfo.TicketStatusId));
            }
        }

        /// <summary>
        /// Creates a connection between this table and its matching database table, so that data query can be done stepping by the table.
        /// </summary>
        /// <returns><see cref="TicketStatusTableInfo"/> joined  to  <see cref="EjuserTableInfo"/></returns>
        public TargetedInnerJoin<TicketStatusTableInfo> DefaultStatusAddMessage_InnerJoin_TicketStatus
        {
            get
            {
                TicketStatusTableInfo ticketStatusTableInfo = TablesInfo.GetTicketStatusTableInfo();
                // This is the same target as DefaultStatusNewTicket_InnerJoin_TicketStatus, keyed
                // on default_status_add_message.
                return new TargetedInnerJoin<TicketStatusTableInfo>(this.DefaultStatusAddMessage.Equal(ticketStatusTableInfo.TicketStatusId));
            }
        }

        /// <summary>
        /// Creates a join between <see cref="ZenreTix.CRM.Data.AssociateTableInfo"/> and <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/>.
        /// </summary>
        /// <returns><see cref="ZenreTix.CRM.Data.AssociateTableInfo"/> left outer joined to <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/></returns>
        public TargetedLeftOuterJoin<ZenreTix.CRM.Data.AssociateTableInfo> LeftOuterJoin_Associate_EjUserId
        {
            get
            {
                ZenreTix.CRM.Data.AssociateTableInfo associateTableInfo = TablesInfo.GetAssociateTableInfo();
                // From here on, every join is a left outer join keyed on this table's id. The name
                // after the target table names the column on the other side that holds the user
                // id. Under left outer join semantics, rows without a match on the optional side
                // are kept, with nulls there, and are not dropped.
                return new TargetedLeftOuterJoin<ZenreTix.CRM.Data.AssociateTableInfo>(this.EjuserId.Equal(associateTableInfo.EjUserId));
            }
        }

        /// <summary>
        /// Creates a join between <see cref="ZenreTix.CRM.Data.EjCategoryTableInfo"/> and <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/>.
        /// </summary>
        /// <returns><see cref="ZenreTix.CRM.Data.EjCategoryTableInfo"/> left outer joined to <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/></returns>
        public TargetedLeftOuterJoin<ZenreTix.CRM.Data.EjCategoryTableInfo> LeftOuterJoin_EjCategory_CategoryMaster
        {
            get
            {
                ZenreTix.CRM.Data.EjCategoryTableInfo ejCategoryTableInfo = TablesInfo.GetEjCategoryTableInfo();
                // The user id is compared with the category master column of ejcategory. This link
                // is different from the default_category and last_category inner joins above,
                // which start from columns of this table.
                return new TargetedLeftOuterJoin<ZenreTix.CRM.Data.EjCategoryTableInfo>(this.EjuserId.Equal(ejCategoryTableInfo.CategoryMaster));
            }
        }

        /// <summary>
        /// Creates a join between <see cref="ZenreTix.CRM.Data.EjMessageTableInfo"/> and <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/>.
        /// </summary>
        /// <returns><see cref="ZenreTix.CRM.Data.EjMessageTableInfo"/> left outer joined to <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/></returns>
        public TargetedLeftOuterJoin<ZenreTix.CRM.Data.EjMessageTableInfo> LeftOuterJoin_EjMessage_CreatedBy
        {
            get
            {
                ZenreTix.CRM.Data.EjMessageTableInfo ejMessageTableInfo = TablesInfo.GetEjMessageTableInfo();
                // ejmessage has two user columns, created by and changed by, and each has its own
                // property. Pick the one that matches the column the query needs.
                return new TargetedLeftOuterJoin<ZenreTix.CRM.Data.EjMessageTableInfo>(this.EjuserId.Equal(ejMessageTableInfo.CreatedBy));
            }
        }

        /// <summary>
        /// Creates a join between <see cref="ZenreTix.CRM.Data.EjMessageTableInfo"/> and <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/>.
        /// </summary>
        /// <returns><see cref="ZenreTix.CRM.Data.EjMessageTableInfo"/> left outer joined to <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/></returns>
        public TargetedLeftOuterJoin<ZenreTix.CRM.Data.EjMessageTableInfo> LeftOuterJoin_EjMessage_ChangedBy
        {
            get
            {
                ZenreTix.CRM.Data.EjMessageTableInfo ejMessageTableInfo = TablesInfo.GetEjMessageTableInfo();
                // This is the changed-by counterpart of LeftOuterJoin_EjMessage_CreatedBy.
                return new TargetedLeftOuterJoin<ZenreTix.CRM.Data.EjMessageTableInfo>(this.EjuserId.Equal(ejMessageTableInfo.ChangedBy));
            }
        }

        /// <summary>
        /// Creates a join between <see cref="ZenreTix.CRM.Data.TicketTableInfo"/> and <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/>.
        /// </summary>
        /// <returns><see cref="ZenreTix.CRM.Data.TicketTableInfo"/> left outer joined to <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/></returns>
        public TargetedLeftOuterJoin<ZenreTix.CRM.Data.TicketTableInfo> LeftOuterJoin_Ticket_CreatedBy
        {
            get
            {
                ZenreTix.CRM.Data.TicketTableInfo ticketTableInfo = TablesInfo.GetTicketTableInfo();
                // Tickets link to a user through created by here and through owned by in the next
                // property.
                return new TargetedLeftOuterJoin<ZenreTix.CRM.Data.TicketTableInfo>(this.EjuserId.Equal(ticketTableInfo.CreatedBy));
            }
        }

        /// <summary>
        /// Creates a join between <see cref="ZenreTix.CRM.Data.TicketTableInfo"/> and <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/>.
        /// </summary>
        /// <returns><see cref="ZenreTix.CRM.Data.TicketTableInfo"/> left outer joined to <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/></returns>
        public TargetedLeftOuterJoin<ZenreTix.CRM.Data.TicketTableInfo> LeftOuterJoin_Ticket_OwnedBy
        {
            get
            {
                ZenreTix.CRM.Data.TicketTableInfo ticketTableInfo = TablesInfo.GetTicketTableInfo();
                // This is the owned-by counterpart of LeftOuterJoin_Ticket_CreatedBy.
                return new TargetedLeftOuterJoin<ZenreTix.CRM.Data.TicketTableInfo>(this.EjuserId.Equal(ticketTableInfo.OwnedBy));
            }
        }

        /// <summary>
        /// Creates a join between <see cref="ZenreTix.CRM.Data.TicketLogActionTableInfo"/> and <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/>.
        /// </summary>
        /// <returns><see cref="ZenreTix.CRM.Data.TicketLogActionTableInfo"/> left outer joined to <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/></returns>
        public TargetedLeftOuterJoin<ZenreTix.CRM.Data.TicketLogActionTableInfo> LeftOuterJoin_TicketLogAction_UserId
        {
            get
            {
                ZenreTix.CRM.Data.TicketLogActionTableInfo ticketLogActionTableInfo = TablesInfo.GetTicketLogActionTableInfo();
                return new TargetedLeftOuterJoin<ZenreTix.CRM.Data.TicketLogActionTableInfo>(this.EjuserId.Equal(ticketLogActionTableInfo.UserId));
            }
        }

        /// <summary>
        /// Creates a join between <see cref="ZenreTix.CRM.Data.CategoryMembershipTableInfo"/> and <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/>.
        /// </summary>
        /// <returns><see cref="ZenreTix.CRM.Data.CategoryMembershipTableInfo"/> left outer joined to <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/></returns>
        public TargetedLeftOuterJoin<ZenreTix.CRM.Data.CategoryMembershipTableInfo> LeftOuterJoin_CategoryMembership_UserId
        {
            get
            {
                ZenreTix.CRM.Data.CategoryMembershipTableInfo categoryMembershipTableInfo = TablesInfo.GetCategoryMembershipTableInfo();
                return new TargetedLeftOuterJoin<ZenreTix.CRM.Data.CategoryMembershipTableInfo>(this.EjuserId.Equal(categoryMembershipTableInfo.UserId));
            }
        }

        /// <summary>
        /// Creates a join between <see cref="ZenreTix.CRM.Data.TicketAlertTableInfo"/> and <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/>.
        /// </summary>
        /// <returns><see cref="ZenreTix.CRM.Data.TicketAlertTableInfo"/> left outer joined to <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/></returns>
        public TargetedLeftOuterJoin<ZenreTix.CRM.Data.TicketAlertTableInfo> LeftOuterJoin_TicketAlert_DelegateTo
        {
            get
            {
                ZenreTix.CRM.Data.TicketAlertTableInfo ticketAlertTableInfo = TablesInfo.GetTicketAlertTableInfo();
                return new TargetedLeftOuterJoin<ZenreTix.CRM.Data.TicketAlertTableInfo>(this.EjuserId.Equal(ticketAlertTableInfo.DelegateTo));
            }
        }

        /// <summary>
        /// Creates a join between <see cref="ZenreTix.CRM.Data.ReplyTemplateTableInfo"/> and <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/>.
        /// </summary>
        /// <returns><see cref="ZenreTix.CRM.Data.ReplyTemplateTableInfo"/> left outer joined to <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/></returns>
        public TargetedLeftOuterJoin<ZenreTix.CRM.Data.ReplyTemplateTableInfo> LeftOuterJoin_ReplyTemplate_OwnedBy
        {
            get
            {
                ZenreTix.CRM.Data.ReplyTemplateTableInfo replyTemplateTableInfo = TablesInfo.GetReplyTemplateTableInfo();
                return new TargetedLeftOuterJoin<ZenreTix.CRM.Data.ReplyTemplateTableInfo>(this.EjuserId.Equal(replyTemplateTableInfo.OwnedBy));
            }
        }

        /// <summary>
        /// Creates a join between <see cref="ZenreTix.CRM.Data.DocDocumentTableInfo"/> and <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/>.
        /// </summary>
        /// <returns><see cref="ZenreTix.CRM.Data.DocDocumentTableInfo"/> left outer joined to <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/></returns>
        public TargetedLeftOuterJoin<ZenreTix.CRM.Data.DocDocumentTableInfo> LeftOuterJoin_DocDocument_CreatedBy
        {
            get
            {
                ZenreTix.CRM.Data.DocDocumentTableInfo docDocumentTableInfo = TablesInfo.GetDocDocumentTableInfo();
                // Document rows link to a user through created by here and changed by in the next
                // property.
                return new TargetedLeftOuterJoin<ZenreTix.CRM.Data.DocDocumentTableInfo>(this.EjuserId.Equal(docDocumentTableInfo.CreatedBy));
            }
        }

        /// <summary>
        /// Creates a join between <see cref="ZenreTix.CRM.Data.DocDocumentTableInfo"/> and <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/>.
        /// </summary>
        /// <returns><see cref="ZenreTix.CRM.Data.DocDocumentTableInfo"/> left outer joined to <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/></returns>
        public TargetedLeftOuterJoin<ZenreTix.CRM.Data.DocDocumentTableInfo> LeftOuterJoin_DocDocument_ChangedBy
        {
            get
            {
                ZenreTix.CRM.Data.DocDocumentTableInfo docDocumentTableInfo = TablesInfo.GetDocDocumentTableInfo();
                // This is the changed-by counterpart of LeftOuterJoin_DocDocument_CreatedBy.
                return new TargetedLeftOuterJoin<ZenreTix.CRM.Data.DocDocumentTableInfo>(this.EjuserId.Equal(docDocumentTableInfo.ChangedBy));
            }
        }

        /// <summary>
        /// Creates a join between <see cref="ZenreTix.CRM.Data.DocFolderTableInfo"/> and <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/>.
        /// </summary>
        /// <returns><see cref="ZenreTix.CRM.Data.DocFolderTableInfo"/> left outer joined to <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/></returns>
        public TargetedLeftOuterJoin<ZenreTix.CRM.Data.DocFolderTableInfo> LeftOuterJoin_DocFolder_CreatedBy
        {
            get
            {
                ZenreTix.CRM.Data.DocFolderTableInfo docFolderTableInfo = TablesInfo.GetDocFolderTableInfo();
                return new TargetedLeftOuterJoin<ZenreTix.CRM.Data.DocFolderTableInfo>(this.EjuserId.Equal(docFolderTableInfo.CreatedBy));
            }
        }

        /// <summary>
        /// Creates a join between <see cref="ZenreTix.CRM.Data.KbEntryTableInfo"/> and <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/>.
        /// </summary>
        /// <returns><see cref="ZenreTix.CRM.Data.KbEntryTableInfo"/> left outer joined to <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/></returns>
        public TargetedLeftOuterJoin<ZenreTix.CRM.Data.KbEntryTableInfo> LeftOuterJoin_KbEntry_CreatedBy
        {
            get
            {
                ZenreTix.CRM.Data.KbEntryTableInfo kbEntryTableInfo = TablesInfo.GetKbEntryTableInfo();
                return new TargetedLeftOuterJoin<ZenreTix.CRM.Data.KbEntryTableInfo>(this.EjuserId.Equal(kbEntryTableInfo.CreatedBy));
            }
        }

        /// <summary>
        /// Creates a join between <see cref="ZenreTix.CRM.Data.KbCategoryTableInfo"/> and <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/>.
        /// </summary>
        /// <returns><see cref="ZenreTix.CRM.Data.KbCategoryTableInfo"/> left outer joined to <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/></returns>
        public TargetedLeftOuterJoin<ZenreTix.CRM.Data.KbCategoryTableInfo> LeftOuterJoin_KbCategory_CreatedBy
        {
            get
            {
                ZenreTix.CRM.Data.KbCategoryTableInfo kbCategoryTableInfo = TablesInfo.GetKbCategoryTableInfo();
                return new TargetedLeftOuterJoin<ZenreTix.CRM.Data.KbCategoryTableInfo>(this.EjuserId.Equal(kbCategoryTableInfo.CreatedBy));
            }
        }

        /// <summary>
        /// Creates a join between <see cref="ZenreTix.CRM.Data.KbEntryLogTableInfo"/> and <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/>.
        /// </summary>
        /// <returns><see cref="ZenreTix.CRM.Data.KbEntryLogTableInfo"/> left outer joined to <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/></returns>
        public TargetedLeftOuterJoin<ZenreTix.CRM.Data.KbEntryLogTableInfo> LeftOuterJoin_KbEntryLog_UserId
        {
            get
            {
                ZenreTix.CRM.Data.KbEntryLogTableInfo kbEntryLogTableInfo = TablesInfo.GetKbEntryLogTableInfo();
                return new TargetedLeftOuterJoin<ZenreTix.CRM.Data.KbEntryLogTableInfo>(this.EjuserId.Equal(kbEntryLogTableInfo.UserId));
            }
        }

        /// <summary>
        /// Creates a join between <see cref="ZenreTix.CRM.Data.KbCategoryLogTableInfo"/> and <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/>.
        /// </summary>
        /// <returns><see cref="ZenreTix.CRM.Data.KbCategoryLogTableInfo"/> left outer joined to <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/></returns>
        public TargetedLeftOuterJoin<ZenreTix.CRM.Data.KbCategoryLogTableInfo> LeftOuterJoin_KbCategoryLog_UserId
        {
            get
            {
                ZenreTix.CRM.Data.KbCategoryLogTableInfo kbCategoryLogTableInfo = TablesInfo.GetKbCategoryLogTableInfo();
                return new TargetedLeftOuterJoin<ZenreTix.CRM.Data.KbCategoryLogTableInfo>(this.EjuserId.Equal(kbCategoryLogTableInfo.UserId));
            }
        }

        /// <summary>
        /// Creates a join between <see cref="ZenreTix.CRM.Data.KbWorkflowAccessTableInfo"/> and <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/>.
        /// </summary>
        /// <returns><see cref="ZenreTix.CRM.Data.KbWorkflowAccessTableInfo"/> left outer joined to <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/></returns>
        public TargetedLeftOuterJoin<ZenreTix.CRM.Data.KbWorkflowAccessTableInfo> LeftOuterJoin_KbWorkflowAccess_UserId
        {
            get
            {
                ZenreTix.CRM.Data.KbWorkflowAccessTableInfo kbWorkflowAccessTableInfo = TablesInfo.GetKbWorkflowAccessTableInfo();
                return new TargetedLeftOuterJoin<ZenreTix.CRM.Data.KbWorkflowAccessTableInfo>(this.EjuserId.Equal(kbWorkflowAccessTableInfo.UserId));
            }
        }

        /// <summary>
        /// Creates a join between <see cref="ZenreTix.CRM.Data.LoginTableInfo"/> and <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/>.
        /// </summary>
        /// <returns><see cref="ZenreTix.CRM.Data.LoginTableInfo"/> left outer joined to <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/></returns>
        public TargetedLeftOuterJoin<ZenreTix.CRM.Data.LoginTableInfo> LeftOuterJoin_Login_UserId
        {
            get
            {
                ZenreTix.CRM.Data.LoginTableInfo loginTableInfo = TablesInfo.GetLoginTableInfo();
                return new TargetedLeftOuterJoin<ZenreTix.CRM.Data.LoginTableInfo>(this.EjuserId.Equal(loginTableInfo.UserId));
            }
        }

        /// <summary>
        /// Creates a join between <see cref="ZenreTix.CRM.Data.NotifyTableInfo"/> and <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/>.
        /// </summary>
        /// <returns><see cref="ZenreTix.CRM.Data.NotifyTableInfo"/> left outer joined to <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/></returns>
        public TargetedLeftOuterJoin<ZenreTix.CRM.Data.NotifyTableInfo> LeftOuterJoin_Notify_UserId
        {
            get
            {
                ZenreTix.CRM.Data.NotifyTableInfo notifyTableInfo = TablesInfo.GetNotifyTableInfo();
                // The notify table has three user columns: user id, owner id and user2 id. Each
                // has its own join property, and they are not interchangeable.
                return new TargetedLeftOuterJoin<ZenreTix.CRM.Data.NotifyTableInfo>(this.EjuserId.Equal(notifyTableInfo.UserId));
            }
        }

        /// <summary>
        /// Creates a join between <see cref="ZenreTix.CRM.Data.NotifyTableInfo"/> and <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/>.
        /// </summary>
        /// <returns><see cref="ZenreTix.CRM.Data.NotifyTableInfo"/> left outer joined to <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/></returns>
        public TargetedLeftOuterJoin<ZenreTix.CRM.Data.NotifyTableInfo> LeftOuterJoin_Notify_OwnerId
        {
            get
            {
                ZenreTix.CRM.Data.NotifyTableInfo notifyTableInfo = TablesInfo.GetNotifyTableInfo();
                // This is the owner-id variant of the notify join.
                return new TargetedLeftOuterJoin<ZenreTix.CRM.Data.NotifyTableInfo>(this.EjuserId.Equal(notifyTableInfo.OwnerId));
            }
        }

        /// <summary>
        /// Creates a join between <see cref="ZenreTix.CRM.Data.NotifyTableInfo"/> and <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/>.
        /// </summary>
        /// <returns><see cref="ZenreTix.CRM.Data.NotifyTableInfo"/> left outer joined to <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/></returns>
        public TargetedLeftOuterJoin<ZenreTix.CRM.Data.NotifyTableInfo> LeftOuterJoin_Notify_User2Id
        {
            get
            {
                ZenreTix.CRM.Data.NotifyTableInfo notifyTableInfo = TablesInfo.GetNotifyTableInfo();
                // This is the user2 id variant of the notify join.
                return new TargetedLeftOuterJoin<ZenreTix.CRM.Data.NotifyTableInfo>(this.EjuserId.Equal(notifyTableInfo.User2Id));
            }
        }

        /// <summary>
        /// Creates a join between <see cref="ZenreTix.CRM.Data.MsFilterTableInfo"/> and <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/>.
        /// </summary>
        /// <returns><see cref="ZenreTix.CRM.Data.MsFilterTableInfo"/> left outer joined to <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/></returns>
        public TargetedLeftOuterJoin<ZenreTix.CRM.Data.MsFilterTableInfo> LeftOuterJoin_MsFilter_NewOwner
        {
            get
            {
                ZenreTix.CRM.Data.MsFilterTableInfo msFilterTableInfo = TablesInfo.GetMsFilterTableInfo();
                return new TargetedLeftOuterJoin<ZenreTix.CRM.Data.MsFilterTableInfo>(this.EjuserId.Equal(msFilterTableInfo.NewOwner));
            }
        }

        /// <summary>
        /// Creates a join between <see cref="ZenreTix.CRM.Data.RoleMemberTableInfo"/> and <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/>.
        /// </summary>
        /// <returns><see cref="ZenreTix.CRM.Data.RoleMemberTableInfo"/> left outer joined to <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/></returns>
        public TargetedLeftOuterJoin<ZenreTix.CRM.Data.RoleMemberTableInfo> LeftOuterJoin_RoleMember_Ejuser
        {
            get
            {
                ZenreTix.CRM.Data.RoleMemberTableInfo roleMemberTableInfo = TablesInfo.GetRoleMemberTableInfo();
                // On the role member side, the user column is named Ejuser, not UserId.
                return new TargetedLeftOuterJoin<ZenreTix.CRM.Data.RoleMemberTableInfo>(this.EjuserId.Equal(roleMemberTableInfo.Ejuser));
            }
        }

        /// <summary>
        /// Creates a join between <see cref="ZenreTix.CRM.Data.ElementProfileTableInfo"/> and <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/>.
        /// </summary>
        /// <returns><see cref="ZenreTix.CRM.Data.ElementProfileTableInfo"/> left outer joined to <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/></returns>
        public TargetedLeftOuterJoin<ZenreTix.CRM.Data.ElementProfileTableInfo> LeftOuterJoin_ElementProfile_OwnedByUser
        {
            get
            {
                ZenreTix.CRM.Data.ElementProfileTableInfo elementProfileTableInfo = TablesInfo.GetElementProfileTableInfo();
                return new TargetedLeftOuterJoin<ZenreTix.CRM.Data.ElementProfileTableInfo>(this.EjuserId.Equal(elementProfileTableInfo.OwnedByUser));
            }
        }

        /// <summary>
        /// Creates a join between <see cref="ZenreTix.CRM.Data.ProfileTableInfo"/> and <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/>.
        /// </summary>
        /// <returns><see cref="ZenreTix.CRM.Data.ProfileTableInfo"/> left outer joined to <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/></returns>
        public TargetedLeftOuterJoin<ZenreTix.CRM.Data.ProfileTableInfo> LeftOuterJoin_Profile_UserId
        {
            get
            {
                ZenreTix.CRM.Data.ProfileTableInfo profileTableInfo = TablesInfo.GetProfileTableInfo();
                return new TargetedLeftOuterJoin<ZenreTix.CRM.Data.ProfileTableInfo>(this.EjuserId.Equal(profileTableInfo.UserId));
            }
        }

        /// <summary>
        /// Creates a join between <see cref="ZenreTix.CRM.Data.ChatTopicUserTableInfo"/> and <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/>.
        /// </summary>
        /// <returns><see cref="ZenreTix.CRM.Data.ChatTopicUserTableInfo"/> left outer joined to <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/></returns>
        public TargetedLeftOuterJoin<ZenreTix.CRM.Data.ChatTopicUserTableInfo> LeftOuterJoin_ChatTopicUser_UserId
        {
            get
            {
                ZenreTix.CRM.Data.ChatTopicUserTableInfo chatTopicUserTableInfo = TablesInfo.GetChatTopicUserTableInfo();
                return new TargetedLeftOuterJoin<ZenreTix.CRM.Data.ChatTopicUserTableInfo>(this.EjuserId.Equal(chatTopicUserTableInfo.UserId));
            }
        }

        /// <summary>
        /// Creates a join between <see cref="ZenreTix.CRM.Data.ChatSessionTableInfo"/> and <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/>.
        /// </summary>
        /// <returns><see cref="ZenreTix.CRM.Data.ChatSessionTableInfo"/> left outer joined to <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/></returns>
        public TargetedLeftOuterJoin<ZenreTix.CRM.Data.ChatSessionTableInfo> LeftOuterJoin_ChatSession_UserId
        {
            get
            {
                ZenreTix.CRM.Data.ChatSessionTableInfo chatSessionTableInfo = TablesInfo.GetChatSessionTableInfo();
                // Chat sessions link to a user through user id here and through transfer to in the
                // next property.
                return new TargetedLeftOuterJoin<ZenreTix.CRM.Data.ChatSessionTableInfo>(this.EjuserId.Equal(chatSessionTableInfo.UserId));
            }
        }

        /// <summary>
        /// Creates a join between <see cref="ZenreTix.CRM.Data.ChatSessionTableInfo"/> and <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/>.
        /// </summary>
        /// <returns><see cref="ZenreTix.CRM.Data.ChatSessionTableInfo"/> left outer joined to <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/></returns>
        public TargetedLeftOuterJoin<ZenreTix.CRM.Data.ChatSessionTableInfo> LeftOuterJoin_ChatSession_TransferTo
        {
            get
            {
                ZenreTix.CRM.Data.ChatSessionTableInfo chatSessionTableInfo = TablesInfo.GetChatSessionTableInfo();
                // This is the transfer-to counterpart of LeftOuterJoin_ChatSession_UserId.
                return new TargetedLeftOuterJoin<ZenreTix.CRM.Data.ChatSessionTableInfo>(this.EjuserId.Equal(chatSessionTableInfo.TransferTo));
            }
        }

        /// <summary>
        /// Creates a join between <see cref="ZenreTix.CRM.Data.ChatMessageTableInfo"/> and <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/>.
        /// </summary>
        /// <returns><see cref="ZenreTix.CRM.Data.ChatMessageTableInfo"/> left outer joined to <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/></returns>
        public TargetedLeftOuterJoin<ZenreTix.CRM.Data.ChatMessageTableInfo> LeftOuterJoin_ChatMessage_CreatedBy
        {
            get
            {
                ZenreTix.CRM.Data.ChatMessageTableInfo chatMessageTableInfo = TablesInfo.GetChatMessageTableInfo();
                return new TargetedLeftOuterJoin<ZenreTix.CRM.Data.ChatMessageTableInfo>(this.EjuserId.Equal(chatMessageTableInfo.CreatedBy));
            }
        }

        /// <summary>
        /// Creates a join between <see cref="ZenreTix.CRM.Data.SLinkTableInfo"/> and <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/>.
        /// </summary>
        /// <returns><see cref="ZenreTix.CRM.Data.SLinkTableInfo"/> left outer joined to <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/></returns>
        public TargetedLeftOuterJoin<ZenreTix.CRM.Data.SLinkTableInfo> LeftOuterJoin_SLink_TicketOwnedBy
        {
            get
            {
                ZenreTix.CRM.Data.SLinkTableInfo sLinkTableInfo = TablesInfo.GetSLinkTableInfo();
                return new TargetedLeftOuterJoin<ZenreTix.CRM.Data.SLinkTableInfo>(this.EjuserId.Equal(sLinkTableInfo.TicketOwnedBy));
            }
        }

        /// <summary>
        /// Creates a join between <see cref="ZenreTix.CRM.Data.DictionaryTableInfo"/> and <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/>.
        /// </summary>
        /// <returns><see cref="ZenreTix.CRM.Data.DictionaryTableInfo"/> left outer joined to <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/></returns>
        public TargetedLeftOuterJoin<ZenreTix.CRM.Data.DictionaryTableInfo> LeftOuterJoin_Dictionary_UserId
        {
            get
            {
                ZenreTix.CRM.Data.DictionaryTableInfo dictionaryTableInfo = TablesInfo.GetDictionaryTableInfo();
                return new TargetedLeftOuterJoin<ZenreTix.CRM.Data.DictionaryTableInfo>(this.EjuserId.Equal(dictionaryTableInfo.UserId));
            }
        }

        /// <summary>
        /// Creates a join between <see cref="ZenreTix.CRM.Data.HotlistTableInfo"/> and <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/>.
        /// </summary>
        /// <returns><see cref="ZenreTix.CRM.Data.HotlistTableInfo"/> left outer joined to <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/></returns>
        public TargetedLeftOuterJoin<ZenreTix.CRM.Data.HotlistTableInfo> LeftOuterJoin_Hotlist_UserId
        {
            get
            {
                ZenreTix.CRM.Data.HotlistTableInfo hotlistTableInfo = TablesInfo.GetHotlistTableInfo();
                return new TargetedLeftOuterJoin<ZenreTix.CRM.Data.HotlistTableInfo>(this.EjuserId.Equal(hotlistTableInfo.UserId));
            }
        }

        /// <summary>
        /// Creates a join between <see cref="ZenreTix.CRM.Data.EjpackageTableInfo"/> and <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/>.
        /// </summary>
        /// <returns><see cref="ZenreTix.CRM.Data.EjpackageTableInfo"/> left outer joined to <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/></returns>
        public TargetedLeftOuterJoin<ZenreTix.CRM.Data.EjpackageTableInfo> LeftOuterJoin_Ejpackage_UploadedBy
        {
            get
            {
                ZenreTix.CRM.Data.EjpackageTableInfo ejpackageTableInfo = TablesInfo.GetEjpackageTableInfo();
                return new TargetedLeftOuterJoin<ZenreTix.CRM.Data.EjpackageTableInfo>(this.EjuserId.Equal(ejpackageTableInfo.UploadedBy));
            }
        }

        /// <summary>
        /// Creates a join between <see cref="ZenreTix.CRM.Data.EjselectionTableInfo"/> and <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/>.
        /// </summary>
        /// <returns><see cref="ZenreTix.CRM.Data.EjselectionTableInfo"/> left outer joined to <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/></returns>
        public TargetedLeftOuterJoin<ZenreTix.CRM.Data.EjselectionTableInfo> LeftOuterJoin_Ejselection_Creator
        {
            get
            {
                ZenreTix.CRM.Data.EjselectionTableInfo ejselectionTableInfo = TablesInfo.GetEjselectionTableInfo();
                return new TargetedLeftOuterJoin<ZenreTix.CRM.Data.EjselectionTableInfo>(this.EjuserId.Equal(ejselectionTableInfo.Creator));
            }
        }

        /// <summary>
        /// Creates a join between <see cref="ZenreTix.CRM.Data.EjselMetaResultTableInfo"/> and <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/>.
        /// </summary>
        /// <returns><see cref="ZenreTix.CRM.Data.EjselMetaResultTableInfo"/> left outer joined to <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/></returns>
        public TargetedLeftOuterJoin<ZenreTix.CRM.Data.EjselMetaResultTableInfo> LeftOuterJoin_EjselMetaResult_Owner
        {
            get
            {
                ZenreTix.CRM.Data.EjselMetaResultTableInfo ejselMetaResultTableInfo = TablesInfo.GetEjselMetaResultTableInfo();
                return new TargetedLeftOuterJoin<ZenreTix.CRM.Data.EjselMetaResultTableInfo>(this.EjuserId.Equal(ejselMetaResultTableInfo.Owner));
            }
        }

        /// <summary>
        /// Creates a join between <see cref="ZenreTix.CRM.Data.ExternalDocumentTableInfo"/> and <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/>.
        /// </summary>
        /// <returns><see cref="ZenreTix.CRM.Data.ExternalDocumentTableInfo"/> left outer joined to <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/></returns>
        public TargetedLeftOuterJoin<ZenreTix.CRM.Data.ExternalDocumentTableInfo> LeftOuterJoin_ExternalDocument_CreatedBy
        {
            get
            {
                ZenreTix.CRM.Data.ExternalDocumentTableInfo externalDocumentTableInfo = TablesInfo.GetExternalDocumentTableInfo();
                // External documents link to a user through created by here and changed by in the
                // next property.
                return new TargetedLeftOuterJoin<ZenreTix.CRM.Data.ExternalDocumentTableInfo>(this.EjuserId.Equal(externalDocumentTableInfo.CreatedBy));
            }
        }

        /// <summary>
        /// Creates a join between <see cref="ZenreTix.CRM.Data.ExternalDocumentTableInfo"/> and <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/>.
        /// </summary>
        /// <returns><see cref="ZenreTix.CRM.Data.ExternalDocumentTableInfo"/> left outer joined to <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/></returns>
        public TargetedLeftOuterJoin<ZenreTix.CRM.Data.ExternalDocumentTableInfo> LeftOuterJoin_ExternalDocument_ChangedBy
        {
            get
            {
                ZenreTix.CRM.Data.ExternalDocumentTableInfo externalDocumentTableInfo = TablesInfo.GetExternalDocumentTableInfo();
                // This is the changed-by counterpart of LeftOuterJoin_ExternalDocument_CreatedBy.
                return new TargetedLeftOuterJoin<ZenreTix.CRM.Data.ExternalDocumentTableInfo>(this.EjuserId.Equal(externalDocumentTableInfo.ChangedBy));
            }
        }

        /// <summary>
        /// Creates a join between <see cref="ZenreTix.CRM.Data.UserAttributeTableInfo"/> and <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/>.
        /// </summary>
        /// <returns><see cref="ZenreTix.CRM.Data.UserAttributeTableInfo"/> left outer joined to <see cref="ZenreTix.CRM.Data.EjuserTableInfo"/></returns>
        public TargetedLeftOuterJoin<ZenreTix.CRM.Data.UserAttributeTableInfo> LeftOuterJoin_UserAttribute_UserId
        {
            get
            {
                ZenreTix.CRM.Data.UserAttributeTableInfo userAttributeTableInfo = TablesInfo.GetUserAttributeTableInfo();
                // This is the last of the id-keyed left outer joins. Like the others, it builds a
                // fresh join and fetches the target table info again on each access.
                return new TargetedLeftOuterJoin<ZenreTix.CRM.Data.UserAttributeTableInfo>(this.EjuserId.Equal(userAttributeTableInfo.UserId));
            }
        }
    }
}
