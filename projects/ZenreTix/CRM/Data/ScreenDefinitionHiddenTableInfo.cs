/*
 * Describes the screen_definition_hidden table. The constructor builds its three columns as typed
 * field objects, and read-only properties expose them. One join property links each row to
 * screen_definition. Definition looks up the table's runtime dictionary entry by name on the first
 * read and keeps it on the instance.
 */
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System;

namespace ZenreTix.CRM.Data {

    /// <summary>
    /// Represents the information about database table <c>screen_definition_hidden</c>.
    /// </summary>
    [DatabaseTable("screen_definition_hidden")]
    [ExcludeFromCodeCoverage]
    public class ScreenDefinitionHiddenTableInfo : TableInfo {

        [DatabaseField("id")]
        private readonly Int32FieldInfo _screenDefinitionHiddenId;

        [DatabaseField("screen_definition")]
        private readonly Int32FieldInfo _screenDefinition;

        [DatabaseField("variable")]
        private readonly StringFieldInfo _variable;

        /// <summary>
        /// Null until Definition is first read, after which it holds the dictionary entry for
        /// screen_definition_hidden.
        /// </summary>
        private SoTable _definition;

        internal ScreenDefinitionHiddenTableInfo()
            : base("screen_definition_hidden") {

            _screenDefinitionHiddenId = new Int32FieldInfo(this, FieldDataType.Long, "id");
            _screenDefinition = new Int32FieldInfo(this, FieldDataType.Long, "screen_definition");
            _variable = new StringFieldInfo(this, FieldDataType.Text, "variable");
            // Only the fields in this array are registered with the base class; a new column needs
            // an entry here as well as its own field and property.
            RegisterFields(new FieldInfo[] { _screenDefinitionHiddenId, _screenDefinition, _variable });
        }

        /// <summary>
        /// Column <c>id</c>.
        /// </summary>
        public Int32FieldInfo ScreenDefinitionHiddenId {
            get { return _screenDefinitionHiddenId; }
        }

        /// <summary>
        /// Column <c>screen_definition</c>.
        /// </summary>
        public Int32FieldInfo ScreenDefinition {
            get { return _screenDefinition; }
        }

        /// <summary>
        /// Column <c>variable</c>.
        /// </summary>
        public StringFieldInfo Variable {
            get { return _variable; }
        }

        /// <summary>
        /// Builds a new inner join on every read, matching this table's screen_definition column to
        /// ScreenDefinitionId of the table info returned by TablesInfo; rows without a matching
        /// definition are excluded.
        /// </summary>
        public TargetedInnerJoin<ScreenDefinitionTableInfo> ScreenDefinition_InnerJoin_ScreenDefinition {
            get {
                ScreenDefinitionTableInfo rightTable = TablesInfo.GetScreenDefinitionTableInfo();
                return new TargetedInnerJoin<ScreenDefinitionTableInfo>(ScreenDefinition.Equal(rightTable.ScreenDefinitionId));
            }
        }

        private object _defLock = new object();
        public const String DictionaryTableName = "screen_definition_hidden";

        /// <summary>
        /// Goes through Definition, so the first read also performs the dictionary lookup.
        /// </summary>
        public int DictionaryTableNumber { get { return this.Definition.TableNumber; } }
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition {
            // Because the Obsolete attribute has its error flag set, referencing this property is
            // a compile error.
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        public override SoTable Definition {
            get {
                // Checked outside the lock so that cached reads skip locking; the stored value
                // comes from the QuadaDor instance that is current at first use.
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
