/*
 * Describes the screen_definition_language table and its language, variable_name and
 * variable_value columns, each linked to a screen definition. The constructor builds the five
 * columns as typed field objects, and read-only properties expose them. A join property ties rows
 * to screen_definition. Definition fetches the table's entry from the current runtime dictionary
 * on first use and caches it on the instance.
 */
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System;

namespace ZenreTix.CRM.Data {

    /// <summary>
    /// Represents the information about database table <c>screen_definition_language</c>.
    /// </summary>
    [DatabaseTable("screen_definition_language")]
    [ExcludeFromCodeCoverage]
    public class ScreenDefinitionLanguageTableInfo : TableInfo {

        [DatabaseField("id")]
        private readonly Int32FieldInfo _screenDefinitionLanguageId;

        [DatabaseField("screen_definition")]
        private readonly Int32FieldInfo _screenDefinition;

        [DatabaseField("language")]
        private readonly StringFieldInfo _language;

        [DatabaseField("variable_name")]
        private readonly StringFieldInfo _variableName;

        [DatabaseField("variable_value")]
        private readonly StringFieldInfo _variableValue;

        /// <summary>
        /// Holds the cached dictionary entry; it is null until the first read of Definition.
        /// </summary>
        private SoTable _definition;

        internal ScreenDefinitionLanguageTableInfo()
            : base("screen_definition_language") {

            _screenDefinitionLanguageId = new Int32FieldInfo(this, FieldDataType.Long, "id");
            _screenDefinition = new Int32FieldInfo(this, FieldDataType.Long, "screen_definition");
            _language = new StringFieldInfo(this, FieldDataType.Text, "language");
            _variableName = new StringFieldInfo(this, FieldDataType.Text, "variable_name");
            // variable_value is declared with the Memo data type, unlike the other string columns
            // here, which use Text.
            _variableValue = new StringFieldInfo(this, FieldDataType.Memo, "variable_value");
            // Registers all five fields with the base class in declaration order; a column left
            // out of this array is not part of the registered set.
            RegisterFields(new FieldInfo[] { _screenDefinitionLanguageId, _screenDefinition, _language, _variableName, _variableValue });
        }

        /// <summary>
        /// Column <c>id</c>.
        /// </summary>
        public Int32FieldInfo ScreenDefinitionLanguageId {
            get { return _screenDefinitionLanguageId; }
        }

        /// <summary>
        /// Column <c>screen_definition</c>.
        /// </summary>
        public Int32FieldInfo ScreenDefinition {
            get { return _screenDefinition; }
        }

        /// <summary>
        /// Column <c>language</c>.
        /// </summary>
        public StringFieldInfo Language {
            get { return _language; }
        }

        /// <summary>
        /// Column <c>variable_name</c>.
        /// </summary>
        public StringFieldInfo VariableName {
            get { return _variableName; }
        }

        /// <summary>
        /// Column <c>variable_value</c>.
        /// </summary>
        public StringFieldInfo VariableValue {
            get { return _variableValue; }
        }

        /// <summary>
        /// Every read builds a new inner join in which this table's screen_definition must equal
        /// the screen_definition table's ScreenDefinitionId, so rows pointing at no existing
        /// definition are excluded.
        /// </summary>
        public TargetedInnerJoin<ScreenDefinitionTableInfo> ScreenDefinition_InnerJoin_ScreenDefinition {
            get {
                ScreenDefinitionTableInfo rightTable = TablesInfo.GetScreenDefinitionTableInfo();
                return new TargetedInnerJoin<ScreenDefinitionTableInfo>(ScreenDefinition.Equal(rightTable.ScreenDefinitionId));
            }
        }

        private object _defLock = new object();
        public const String DictionaryTableName = "screen_definition_language";

        /// <summary>
        /// Reads the table number from Definition, so it also triggers the first dictionary lookup
        /// when needed.
        /// </summary>
        public int DictionaryTableNumber { get { return this.Definition.TableNumber; } }
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition {
            // Referencing this property fails to compile, because the Obsolete attribute's error
            // flag is true; its getter repeats the lookup on every call without caching.
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        public override SoTable Definition {
            get {
                // The lock is entered only while the cache is empty, so once the entry is cached,
                // reads skip the lock; the entry reflects whichever QuadaDor instance was current
                // at that first read.
                if (_definition == null) {
                    lock (_defLock) {  // Lock the access to _definition
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];    // Get access to the dynamic dictionary
                    }
                }
                return _definition;
            }
        }
    }
}
