/*
 * Describes the log_debug table to the ZenreTix.Data query layer with three columns, id, info and
 * time_of_entry, and no joins or restriction builders. As in the other table infos, the
 * constructor creates and registers the field objects, and Definition fetches and caches the
 * dictionary entry named log_debug on first use.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
    [DatabaseTable("log_debug")]
    [ExcludeFromCodeCoverage]
    public class LogDebugTableInfo : TableInfo
    {
        /// <summary>
        /// Lookup key for Definition, the same string as the DatabaseTable attribute and base
        /// constructor argument.
        /// </summary>
        public const string DictionaryTableName = "log_debug";
        public int DictionaryTableNumber => this.Definition.TableNumber;
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

        private SoTable _definition = null;
        private object _defLock = new object();
        /// <summary>
        /// Does the dictionary lookup under _defLock while _definition is null, then serves the
        /// cached value; DictionaryTableNumber reads through this.
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }

                return _definition;
            }
        }

        /// <summary>
        /// All three fields are created against this instance and then registered together; the key
        /// column id is exposed as LogDebugId.
        /// </summary>
        internal LogDebugTableInfo()
            : base("log_debug")
        {
            _logDebugId = new Int32FieldInfo(this, FieldDataType.Int32, "id");
            _info = new StringFieldInfo(this, FieldDataType.String, "info");
            _timeOfEntry = new DateTimeFieldInfo(this, FieldDataType.DateTime, "time_of_entry");

            RegisterFields(
                _logDebugId,
                _info,
                _timeOfEntry
            );
        }

        /// <summary>
        /// The DatabaseField names here match the names passed to the constructor's field objects.
        /// </summary>
        [DatabaseField("id")]
        private readonly Int32FieldInfo _logDebugId;

        public Int32FieldInfo LogDebugId { get { return _logDebugId; } }

        [DatabaseField("info")]
        private readonly StringFieldInfo _info;

        public StringFieldInfo Info { get { return _info; } }

        [DatabaseField("time_of_entry")]
        private readonly DateTimeFieldInfo _timeOfEntry;

        public DateTimeFieldInfo TimeOfEntry { get { return _timeOfEntry; } }
    }
}
