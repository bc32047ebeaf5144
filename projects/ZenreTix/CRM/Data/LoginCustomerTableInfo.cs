/*
 * Maps the login_customer table for the data layer. Ten columns become field-info objects, which
 * the constructor creates, registers and exposes through read-only properties. The lazily cached
 * Definition supplies the dictionary entry and the table number. One join property links
 * CustomerId to the person table's PersonId, building a fresh inner-join object from the shared
 * table info each time it is read.
 */
namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// Info about table 'login_customer'
    /// </summary>
    [global::ZenreTix.Data.SQL.DatabaseTable("login_customer")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class LoginCustomerTableInfo : global::ZenreTix.Data.SQL.TableInfo
    {
        /// <summary>
        /// Dictionary 'login_customer' table name.
        /// </summary>
        public const string DictionaryTableName = "login_customer";

        /// <summary>
        /// Dictionary 'login_customer' table number.
        /// </summary>
        public int DictionaryTableNumber => Definition.TableNumber;

        /// <summary>
        /// Dictionary 'login_customer' table runtime definition object.
        /// </summary>
        [global::System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static global::ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
        {
            // Obsolete with the error flag, so any reference fails to compile. When reached, it
            // does an uncached dictionary lookup by name on every read.
            get
            {
                return global::ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }

        /// <summary>
        /// Dictionary 'login_customer' table runtime definition object for current object.
        /// </summary>
        private global::ZenreTix.Data.Dictionary.SoTable _definition = null;
        /// <summary>
        /// Per-instance lock object used only while Definition assigns its cached value.
        /// </summary>
        private object _defLock = new object();
        /// <inheritdoc/>
        public override global::ZenreTix.Data.Dictionary.SoTable Definition
        {
            get
            {
                // The first read performs the lookup and later reads return the cached object
                // without taking the lock. A null lookup result is not cached, so the lookup is
                // retried.
                if (_definition == null)
                    lock (_defLock)
                        _definition = global::ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

                return _definition;
            }
        }

        /// <summary>
        /// The column 'id' is exposed as LoginCustomerId; the attribute text and the constructor
        /// argument must both name 'id'.
        /// </summary>
        [global::ZenreTix.Data.SQL.DatabaseField("id")]
        private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _loginCustomerId;

        [global::ZenreTix.Data.SQL.DatabaseField("customer_id")]
        private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _customerId;

        [global::ZenreTix.Data.SQL.DatabaseField("session_key")]
        private readonly global::ZenreTix.Data.SQL.StringFieldInfo _sessionKey;

        [global::ZenreTix.Data.SQL.DatabaseField("expire")]
        private readonly global::ZenreTix.Data.SQL.DateTimeFieldInfo _expire;

        [global::ZenreTix.Data.SQL.DatabaseField("seconds_to_live")]
        private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _secondsToLive;

        [global::ZenreTix.Data.SQL.DatabaseField("remote_addr")]
        private readonly global::ZenreTix.Data.SQL.StringFieldInfo _remoteAddr;

        [global::ZenreTix.Data.SQL.DatabaseField("remote_host")]
        private readonly global::ZenreTix.Data.SQL.StringFieldInfo _remoteHost;

        [global::ZenreTix.Data.SQL.DatabaseField("error_message")]
        private readonly global::ZenreTix.Data.SQL.StringFieldInfo _errorMessage;

        /// <summary>
        /// The column 'origin' is exposed as LoginOrigin rather than under its column name.
        /// </summary>
        [global::ZenreTix.Data.SQL.DatabaseField("origin")]
        private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _loginOrigin;

        [global::ZenreTix.Data.SQL.DatabaseField("created_at")]
        private readonly global::ZenreTix.Data.SQL.DateTimeFieldInfo _createdAt;

        /// <summary>
        /// Internal constructor.
        /// </summary>
        internal LoginCustomerTableInfo()
            : base("login_customer")
        {
            // id and customer_id are both tagged ComputerGeneratedNonLocalizedTextIdentifier.
            // customer_id is also the column compared in the person join at the end of the class.
            _loginCustomerId = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, global::ZenreTix.Data.FieldDataType.ComputerGeneratedNonLocalizedTextIdentifier, "id");
            _customerId = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, global::ZenreTix.Data.FieldDataType.ComputerGeneratedNonLocalizedTextIdentifier, "customer_id");
            // The text columns here, including error_message, use
            // NormallyNonLocalizedTextIdentifierNotOneToMany rather than UnlimitedText.
            _sessionKey = new global::ZenreTix.Data.SQL.StringFieldInfo(this, global::ZenreTix.Data.FieldDataType.NormallyNonLocalizedTextIdentifierNotOneToMany, "session_key");
            // expire and created_at are separate DateTime columns and seconds_to_live is its own
            // Int32 column. Nothing in this class derives one of them from another.
            _expire = new global::ZenreTix.Data.SQL.DateTimeFieldInfo(this, global::ZenreTix.Data.FieldDataType.DateTime, "expire");
            _secondsToLive = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, global::ZenreTix.Data.FieldDataType.ShortStringWhereUsuallyNoneEqualValuesOccur, "seconds_to_live");
            _remoteAddr = new global::ZenreTix.Data.SQL.StringFieldInfo(this, global::ZenreTix.Data.FieldDataType.NormallyNonLocalizedTextIdentifierNotOneToMany, "remote_addr");
            _remoteHost = new global::ZenreTix.Data.SQL.StringFieldInfo(this, global::ZenreTix.Data.FieldDataType.NormallyNonLocalizedTextIdentifierNotOneToMany, "remote_host");
            _errorMessage = new global::ZenreTix.Data.SQL.StringFieldInfo(this, global::ZenreTix.Data.FieldDataType.NormallyNonLocalizedTextIdentifierNotOneToMany, "error_message");
            _loginOrigin = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, global::ZenreTix.Data.FieldDataType.ShortStringWhereUsuallyNoneEqualValuesOccur, "origin");
            _createdAt = new global::ZenreTix.Data.SQL.DateTimeFieldInfo(this, global::ZenreTix.Data.FieldDataType.DateTime, "created_at");

            // All ten fields are registered in declaration order once each has been assigned.
            // Adding a column means adding it both above and to this list.
            RegisterFields(
                _loginCustomerId,
                _customerId,
                _sessionKey,
                _expire,
                _secondsToLive,
                _remoteAddr,
                _remoteHost,
                _errorMessage,
                _loginOrigin,
                _createdAt);
        }

        /// <summary>
        /// The getter returns the instance made in the constructor, the same object on every read.
        /// </summary>
        public global::ZenreTix.Data.SQL.Int32FieldInfo LoginCustomerId
        {
            get
            {
                return _loginCustomerId;
            }
        }

        public global::ZenreTix.Data.SQL.Int32FieldInfo CustomerId
        {
            get
            {
                return _customerId;
            }
        }

        public global::ZenreTix.Data.SQL.StringFieldInfo SessionKey
        {
            get
            {
                return _sessionKey;
            }
        }

        public global::ZenreTix.Data.SQL.DateTimeFieldInfo Expire
        {
            get
            {
                return _expire;
            }
        }

        public global::ZenreTix.Data.SQL.Int32FieldInfo SecondsToLive
        {
            get
            {
                return _secondsToLive;
            }
        }

        public global::ZenreTix.Data.SQL.StringFieldInfo RemoteAddr
        {
            get
            {
                return _remoteAddr;
            }
        }

        public global::ZenreTix.Data.SQL.StringFieldInfo RemoteHost
        {
            get
            {
                return _remoteHost;
            }
        }

        public global::ZenreTix.Data.SQL.StringFieldInfo ErrorMessage
        {
            get
            {
                return _errorMessage;
            }
        }

        public global::ZenreTix.Data.SQL.Int32FieldInfo LoginOrigin
        {
            get
            {
                return _loginOrigin;
            }
        }

        public global::ZenreTix.Data.SQL.DateTimeFieldInfo CreatedAt
        {
            get
            {
                return _createdAt;
            }
        }

        /// <summary>
        /// This table has foreign key to table 'person' and join to foreign table is defined.
        /// </summary>
        public global::ZenreTix.Data.SQL.TargetedInnerJoin<PersonTableInfo> CustomerId_InnerJoin_Person
        {
            // Every read creates a new TargetedInnerJoin; nothing is cached on this instance.
            get
            {
                // Fetches the person table's info from the shared TablesInfo accessor so that the
                // condition can reference its PersonId field.
                var tableRef = global::ZenreTix.Data.TablesInfo.GetPersonTableInfo();
                // The join condition is CustomerId equal to PersonId. As an inner join,
                // login_customer rows with no matching person row drop out of the result.
                return new global::ZenreTix.Data.SQL.TargetedInnerJoin<PersonTableInfo>(CustomerId.Equal(tableRef.PersonId));
            }
        }
    }
}
