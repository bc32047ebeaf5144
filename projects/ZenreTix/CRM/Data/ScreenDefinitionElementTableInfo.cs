/*
 * Describes the screen_definition_element table for the query layer. The constructor builds each
 * column as a typed field object, and read-only properties expose them. Two join properties use
 * those columns to build conditions against screen_definition and element_profile. On the first
 * read of Definition, the table's runtime dictionary entry is looked up by name through
 * QuadaDor.GetCurrent() and then kept on the instance. DictionaryTableNumber reads the table
 * number through that same property.
 */
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System;

namespace ZenreTix.CRM.Data {

    /// <summary>
    /// Represents the information about database table <c>screen_definition_element</c>.
    /// </summary>
    [DatabaseTable("screen_definition_element")]
    [ExcludeFromCodeCoverage]
    public class ScreenDefinitionElementTableInfo : TableInfo {

        /// <summary>
        /// Each DatabaseField name repeats the column name passed to the matching field constructor
        /// below, so renaming a column means editing both places.
        /// </summary>
        [DatabaseField("id")]
        private readonly Int32FieldInfo _screenDefinitionElementId;

        [DatabaseField("name")]
        private readonly StringFieldInfo _name;

        [DatabaseField("screen_definition")]
        private readonly Int32FieldInfo _screenDefinition;

        [DatabaseField("element_type")]
        private readonly UInt16FieldInfo _elementType;

        [DatabaseField("description")]
        private readonly StringFieldInfo _description;

        [DatabaseField("creation_script")]
        private readonly StringFieldInfo _creationScript;

        [DatabaseField("order_pos")]
        private readonly Int32FieldInfo _orderPos;

        [DatabaseField("base_table")]
        private readonly StringFieldInfo _baseTable;

        [DatabaseField("hide")]
        private readonly UInt16FieldInfo _hide;

        /// <summary>
        /// Cached dictionary entry for this table; it stays null until Definition is first read and
        /// is then filled from the runtime dictionary.
        /// </summary>
        private SoTable _definition;

        /// <summary>
        /// Being internal, instances can only be created by code in this assembly; the base
        /// constructor receives the same table name as the DatabaseTable attribute.
        /// </summary>
        internal ScreenDefinitionElementTableInfo()
            : base("screen_definition_element") {

            _screenDefinitionElementId = new Int32FieldInfo(this, FieldDataType.Long, "id");
            _name = new StringFieldInfo(this, FieldDataType.Text, "name");
            _screenDefinition = new Int32FieldInfo(this, FieldDataType.Long, "screen_definition");
            _elementType = new UInt16FieldInfo(this, FieldDataType.Short, "element_type");
            _description = new StringFieldInfo(this, FieldDataType.Text, "description");
            _creationScript = new StringFieldInfo(this, FieldDataType.Memo, "creation_script");
            _orderPos = new Int32FieldInfo(this, FieldDataType.Integer, "order_pos");
            _baseTable = new StringFieldInfo(this, FieldDataType.Text, "base_table");
            _hide = new UInt16FieldInfo(this, FieldDataType.Short, "hide");
            // Registers all nine field objects with the base class in the listed order; a column
            // added above is not registered unless it is also added to this array.
            RegisterFields(new FieldInfo[] { _screenDefinitionElementId, _name, _screenDefinition, _elementType, _description, _creationScript, _orderPos, _baseTable, _hide });
        }

        /// <summary>
        /// Column <c>id</c>.
        /// </summary>
        public Int32FieldInfo ScreenDefinitionElementId {
            get { return _screenDefinitionElementId; }
        }

        /// <summary>
        /// Column <c>name</c>.
        /// </summary>
        public StringFieldInfo Name {
            get { return _name; }
        }

        /// <summary>
        /// Column <c>screen_definition</c>.
        /// </summary>
        public Int32FieldInfo ScreenDefinition {
            get { return _screenDefinition; }
        }

        /// <summary>
        /// Column <c>element_type</c>.
        /// </summary>
        public UInt16FieldInfo ElementType {
            get { return _elementType; }
        }

        /// <summary>
        /// Column <c>description</c>.
        /// </summary>
        public StringFieldInfo Description {
            get { return _description; }
        }

        /// <summary>
        /// Column <c>creation_script</c>.
        /// </summary>
        public StringFieldInfo CreationScript {
            get { return _creationScript; }
        }

        /// <summary>
        /// Column <c>order_pos</c>.
        /// </summary>
        public Int32FieldInfo OrderPos {
            get { return _orderPos; }
        }

        /// <summary>
        /// Column <c>base_table</c>.
        /// </summary>
        public StringFieldInfo BaseTable {
            get { return _baseTable; }
        }

        /// <summary>
        /// Column <c>hide</c>.
        /// </summary>
        public UInt16FieldInfo Hide {
            get { return _hide; }
        }

        /// <summary>
        /// Each read fetches the screen_definition table info and builds a new inner join whose
        /// condition is this table's screen_definition column equal to that table's
        /// ScreenDefinitionId, so elements without a matching screen definition drop out of the
        /// result.
        /// </summary>
        public TargetedInnerJoin<ScreenDefinitionTableInfo> ScreenDefinition_InnerJoin_ScreenDefinition {
            get {
                ScreenDefinitionTableInfo rightTable = TablesInfo.GetScreenDefinitionTableInfo();
                return new TargetedInnerJoin<ScreenDefinitionTableInfo>(ScreenDefinition.Equal(rightTable.ScreenDefinitionId));
            }
        }

        /// <summary>
        /// Gets a table-valued expression representing the columns of a LEFT OUTER JOIN with table <c>element_profile</c>,
        /// using this table's primary key as the join condition.
        /// </summary>        
        public TargetedLeftOuterJoin<ElementProfileTableInfo> LeftOuterJoin_ElementProfile_ScreenDefinitionElement {
            get {
                ElementProfileTableInfo rightTable = TablesInfo.GetElementProfileTableInfo();
                // The condition matches this table's id to element_profile's
                // ScreenDefinitionElement column; because it is a left outer join, elements with
                // no profile rows are still returned.
                return new TargetedLeftOuterJoin<ElementProfileTableInfo>(ScreenDefinitionElementId.Equal(rightTable.ScreenDefinitionElement));
            }
        }

        /// <summary>
        /// Lock object used only around the assignment of _definition in Definition.
        /// </summary>
        private object _defLock = new object();
        public const String DictionaryTableName = "screen_definition_element";

        /// <summary>
        /// Reading this goes through Definition, so it performs the dictionary lookup if that has
        /// not happened yet.
        /// </summary>
        public int DictionaryTableNumber { get { return this.Definition.TableNumber; } }
        /// <summary>
        /// With the error flag set to true, any code that references this property fails to
        /// compile; its getter would otherwise do an uncached dictionary lookup on every read.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition {
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        public override SoTable Definition {
            get {
                // The null test runs before the lock is taken, so once the entry is cached, later
                // reads return it without locking.
                if (_definition == null) {
                    lock (_defLock) {  // Lock the access to _definition
                        // The entry comes from whichever QuadaDor instance is current at the first
                        // read and stays cached on this object afterward, even if the current
                        // instance later changes.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];    // Get access to the dynamic dictionary
                    }
                }
                return _definition;
            }
        }
    }
}
