/*
 * Describes the log_events table to the data layer. The constructor builds one field-info object
 * per column, each bound to this table, a FieldDataType and the column name, and passes all
 * thirteen to RegisterFields on the base. The public read-only properties then return those same
 * objects for building queries. The runtime dictionary entry is fetched separately and lazily
 * through Definition. DictionaryTableNumber reads Definition, so neither member touches the
 * dictionary until it is first used.
 */
namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// Info about table 'log_events'
    /// </summary>
    [global::ZenreTix.Data.SQL.DatabaseTable("log_events")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class LogEventsTableInfo : global::ZenreTix.Data.SQL.TableInfo
    {
        /// <summary>
        /// Dictionary 'log_events' table name.
        /// </summary>
        public const string DictionaryTableName = "log_events";

        /// <summary>
        /// Dictionary 'log_events' table number.
        /// </summary>
        public int DictionaryTableNumber => Definition.TableNumber;

        /// <summary>
        /// Dictionary 'log_events' table runtime definition object.
        /// </summary>
        [global::System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static global::ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
        {
            // The member is marked obsolete with the error flag set, so any reference to it fails
            // compilation. The getter looks the table up by name in the current dictionary on
            // every read and caches nothing.
            get
            {
                return global::ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }

        /// <summary>
        /// Dictionary 'log_events' table runtime definition object for current object.
        /// </summary>
        private global::ZenreTix.Data.Dictionary.SoTable _definition = null;
        /// <summary>
        /// Lock object owned by this instance; it guards only the assignment inside Definition.
        /// </summary>
        private object _defLock = new object();
        /// <inheritdoc/>
        public override global::ZenreTix.Data.Dictionary.SoTable Definition
        {
            get
            {
                // The null test runs outside the lock, so once a definition is cached, later reads
                // return it without locking. If the lookup gives null, the field stays null and
                // the next read repeats the lookup.
                if (_definition == null)
                    lock (_defLock)
                        _definition = global::ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

                return _definition;
            }
        }

        /// <summary>
        /// The attribute's column name matches the name passed to the constructor below. The member
        /// names differ, so the table's 'id' column is exposed as LogEventsId.
        /// </summary>
        [global::ZenreTix.Data.SQL.DatabaseField("id")]
        private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _logEventsId;

        [global::ZenreTix.Data.SQL.DatabaseField("time_of_event")]
        private readonly global::ZenreTix.Data.SQL.DateTimeFieldInfo _timeOfEvent;

        [global::ZenreTix.Data.SQL.DatabaseField("event_type")]
        private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _eventType;

        [global::ZenreTix.Data.SQL.DatabaseField("event_group")]
        private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _eventGroup;

        [global::ZenreTix.Data.SQL.DatabaseField("event_id")]
        private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _eventId;

        [global::ZenreTix.Data.SQL.DatabaseField("target_id")]
        private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _targetId;

        [global::ZenreTix.Data.SQL.DatabaseField("var1")]
        private readonly global::ZenreTix.Data.SQL.StringFieldInfo _var1;

        [global::ZenreTix.Data.SQL.DatabaseField("var2")]
        private readonly global::ZenreTix.Data.SQL.StringFieldInfo _var2;

        [global::ZenreTix.Data.SQL.DatabaseField("var3")]
        private readonly global::ZenreTix.Data.SQL.StringFieldInfo _var3;

        [global::ZenreTix.Data.SQL.DatabaseField("var4")]
        private readonly global::ZenreTix.Data.SQL.StringFieldInfo _var4;

        [global::ZenreTix.Data.SQL.DatabaseField("var5")]
        private readonly global::ZenreTix.Data.SQL.StringFieldInfo _var5;

        [global::ZenreTix.Data.SQL.DatabaseField("source_user")]
        private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _sourceUser;

        [global::ZenreTix.Data.SQL.DatabaseField("source_user_desc")]
        private readonly global::ZenreTix.Data.SQL.StringFieldInfo _sourceUserDesc;

        /// <summary>
        /// Internal constructor.
        /// </summary>
        internal LogEventsTableInfo()
            : base("log_events")
        {
            // The FieldDataType argument is chosen separately from the field-info class. This
            // Int32 column is tagged ComputerGeneratedNonLocalizedTextIdentifier, while the other
            // Int32 columns below use ShortStringWhereUsuallyNoneEqualValuesOccur.
            _logEventsId = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, global::ZenreTix.Data.FieldDataType.ComputerGeneratedNonLocalizedTextIdentifier, "id");
            // time_of_event is the only DateTime column of this table.
            _timeOfEvent = new global::ZenreTix.Data.SQL.DateTimeFieldInfo(this, global::ZenreTix.Data.FieldDataType.DateTime, "time_of_event");
            _eventType = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, global::ZenreTix.Data.FieldDataType.ShortStringWhereUsuallyNoneEqualValuesOccur, "event_type");
            _eventGroup = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, global::ZenreTix.Data.FieldDataType.ShortStringWhereUsuallyNoneEqualValuesOccur, "event_group");
            _eventId = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, global::ZenreTix.Data.FieldDataType.ShortStringWhereUsuallyNoneEqualValuesOccur, "event_id");
            _targetId = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, global::ZenreTix.Data.FieldDataType.ShortStringWhereUsuallyNoneEqualValuesOccur, "target_id");
            // The five numbered text columns var1 to var5 share StringFieldInfo and UnlimitedText;
            // only their column names differ.
            _var1 = new global::ZenreTix.Data.SQL.StringFieldInfo(this, global::ZenreTix.Data.FieldDataType.UnlimitedText, "var1");
            _var2 = new global::ZenreTix.Data.SQL.StringFieldInfo(this, global::ZenreTix.Data.FieldDataType.UnlimitedText, "var2");
            _var3 = new global::ZenreTix.Data.SQL.StringFieldInfo(this, global::ZenreTix.Data.FieldDataType.UnlimitedText, "var3");
            _var4 = new global::ZenreTix.Data.SQL.StringFieldInfo(this, global::ZenreTix.Data.FieldDataType.UnlimitedText, "var4");
            _var5 = new global::ZenreTix.Data.SQL.StringFieldInfo(this, global::ZenreTix.Data.FieldDataType.UnlimitedText, "var5");
            _sourceUser = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, global::ZenreTix.Data.FieldDataType.ShortStringWhereUsuallyNoneEqualValuesOccur, "source_user");
            // source_user_desc is unlimited text stored beside the Int32 source_user column; the
            // code keeps the two as separate columns and links neither to the other.
            _sourceUserDesc = new global::ZenreTix.Data.SQL.StringFieldInfo(this, global::ZenreTix.Data.FieldDataType.UnlimitedText, "source_user_desc");

            // Registration runs after every field is assigned and lists them in declaration order.
            // A new column needs an attribute-marked field, a construction line above and an entry
            // in this list.
            RegisterFields(
                _logEventsId,
                _timeOfEvent,
                _eventType,
                _eventGroup,
                _eventId,
                _targetId,
                _var1,
                _var2,
                _var3,
                _var4,
                _var5,
                _sourceUser,
                _sourceUserDesc);
        }

        /// <summary>
        /// Returns the object created in the constructor. No new instance is made per read, so
        /// every caller gets the same field info for the 'id' column.
        /// </summary>
        public global::ZenreTix.Data.SQL.Int32FieldInfo LogEventsId
        {
            get
            {
                return _logEventsId;
            }
        }

        public global::ZenreTix.Data.SQL.DateTimeFieldInfo TimeOfEvent
        {
            get
            {
                return _timeOfEvent;
            }
        }

        public global::ZenreTix.Data.SQL.Int32FieldInfo EventType
        {
            get
            {
                return _eventType;
            }
        }

        public global::ZenreTix.Data.SQL.Int32FieldInfo EventGroup
        {
            get
            {
                return _eventGroup;
            }
        }

        public global::ZenreTix.Data.SQL.Int32FieldInfo EventId
        {
            get
            {
                return _eventId;
            }
        }

        public global::ZenreTix.Data.SQL.Int32FieldInfo TargetId
        {
            get
            {
                return _targetId;
            }
        }

        /// <summary>
        /// Var1 through Var5 expose the numbered text columns; the code gives them no meaning
        /// beyond their names.
        /// </summary>
        public global::ZenreTix.Data.SQL.StringFieldInfo Var1
        {
            get
            {
                return _var1;
            }
        }

        public global::ZenreTix.Data.SQL.StringFieldInfo Var2
        {
            get
            {
                return _var2;
            }
        }

        public global::ZenreTix.Data.SQL.StringFieldInfo Var3
        {
            get
            {
                return _var3;
            }
        }

        public global::ZenreTix.Data.SQL.StringFieldInfo Var4
        {
            get
            {
                return _var4;
            }
        }

        public global::ZenreTix.Data.SQL.StringFieldInfo Var5
        {
            get
            {
                return _var5;
            }
        }

        /// <summary>
        /// SourceUser is an Int32 field info, while the paired SourceUserDesc below is a
        /// StringFieldInfo of type UnlimitedText.
        /// </summary>
        public global::ZenreTix.Data.SQL.Int32FieldInfo SourceUser
        {
            get
            {
                return _sourceUser;
            }
        }

        public global::ZenreTix.Data.SQL.StringFieldInfo SourceUserDesc
        {
            get
            {
                return _sourceUserDesc;
            }
        }
    }
}
