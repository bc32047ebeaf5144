/*
 * Describes the ejsel_ejsel table to the SQL layer as a TableInfo. The constructor creates five
 * Int32 column descriptors and registers them, read-only properties hand them out, and two join
 * properties build conditions from them. Both parent and child are compared against
 * ejselection.id, so each row relates two ejselection rows, and each join property reaches one
 * side. Definition looks the table up by name in the current dictionary on first read and keeps
 * the result on the instance, and DictionaryTableNumber reads through it.
 */
namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// EjselEjselTable metatable. Defines the table ejsel_ejsel.
    /// </summary>
    [global::ZenreTix.Data.SQL.DatabaseTable("ejsel_ejsel")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class EjselEjselTableInfo : global::ZenreTix.Data.SQL.TableInfo
    {
        /// <summary> The dictionary table name.</summary>
        public const string DictionaryTableName = "ejsel_ejsel";

        /// <summary>
        /// Gets the table number of the table with name EjselEjsel in the current dictionary.
        /// </summary>
        public int DictionaryTableNumber
        {
            get
            {
                // Goes through Definition, so the first read of the number also performs and
                // caches the dictionary lookup by DictionaryTableName.
                return this.Definition.TableNumber;
            }
        }
        /// <summary>
        /// Each DatabaseField name repeats the column name passed to the matching field constructor
        /// below, so renaming a column means changing both strings.
        /// </summary>
        [global::ZenreTix.Data.SQL.DatabaseField("id")]
        private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _ejselEjselId;
        [global::ZenreTix.Data.SQL.DatabaseField("parent")]
        private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _parent;
        [global::ZenreTix.Data.SQL.DatabaseField("child")]
        private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _child;
        /// <summary>
        /// operation and order_pos are held as Int32FieldInfo but created with FieldDataType.Enum,
        /// while id, parent and child use FieldDataType.Int.
        /// </summary>
        [global::ZenreTix.Data.SQL.DatabaseField("operation")]
        private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _operation;
        [global::ZenreTix.Data.SQL.DatabaseField("order_pos")]
        private readonly global::ZenreTix.Data.SQL.Int32FieldInfo _orderPos;

        /// <summary>
        /// Cache for Definition; it stays null until the first read of that property.
        /// </summary>
        private global::ZenreTix.Data.Dictionary.SoTable _definition = null;
        /// <summary>
        /// Gets the current runtime dictionary definition of this table
        /// </summary>
        [global::System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static global::ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
        {
            get
            {
                // Because the Obsolete attribute has error set to true, any code that names this
                // property fails to compile. Unlike Definition, its body would look the table up
                // again on every read, with no caching.
                return global::ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }

        /// <summary>
        /// Gets the current runtime dictionary definition of this table
        /// </summary>
        public override global::ZenreTix.Data.Dictionary.SoTable Definition
        {
            get
            {
                // The lookup runs only while the cache is null, and that test is made before the
                // lock is taken.
                if (_definition == null)
                {
                    // _defLock is assigned by its field initializer, which C# runs before any
                    // constructor code. The lock object therefore exists here even though it is
                    // declared below this property.
                    lock (_defLock)
                    {
                        _definition = global::ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                // If the dictionary returned null, the field stays null and the next read performs
                // the lookup again.
                return _definition;
            }
        }

        private object _defLock = new object();

        /// <summary>
        /// Internal, so instances are created only inside this assembly; the join properties in
        /// this group get them through TablesInfo accessors instead of constructing them.
        /// </summary>
        internal EjselEjselTableInfo()
        : base(DictionaryTableName)
        {
            _ejselEjselId = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, global::ZenreTix.Data.FieldDataType.Int, "id");
            _parent = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, global::ZenreTix.Data.FieldDataType.Int, "parent");
            _child = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, global::ZenreTix.Data.FieldDataType.Int, "child");
            _operation = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, global::ZenreTix.Data.FieldDataType.Enum, "operation");
            _orderPos = new global::ZenreTix.Data.SQL.Int32FieldInfo(this, global::ZenreTix.Data.FieldDataType.Enum, "order_pos");

            // Every descriptor built above is passed here. One that was constructed but left out
            // of this array would exist on the class without being registered with the TableInfo
            // base.
            RegisterFields(new global::ZenreTix.Data.SQL.FieldInfo[]{
                _ejselEjselId,
                _parent,
                _child,
                _operation,
                _orderPos});
        }


        /// <summary>
        /// The ejsel_ejsel.id field
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.Int32FieldInfo object.</value>
        public global::ZenreTix.Data.SQL.Int32FieldInfo EjselEjselId
        {
            get
            {
                return _ejselEjselId;
            }
        }

        /// <summary>
        /// The ejsel_ejsel.parent field
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.Int32FieldInfo object.</value>
        public global::ZenreTix.Data.SQL.Int32FieldInfo Parent
        {
            get
            {
                return _parent;
            }
        }

        /// <summary>
        /// The ejsel_ejsel.child field
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.Int32FieldInfo object.</value>
        public global::ZenreTix.Data.SQL.Int32FieldInfo Child
        {
            get
            {
                return _child;
            }
        }

        /// <summary>
        /// The ejsel_ejsel.operation field
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.Int32FieldInfo object.</value>
        public global::ZenreTix.Data.SQL.Int32FieldInfo Operation
        {
            get
            {
                return _operation;
            }
        }

        /// <summary>
        /// The ejsel_ejsel.order_pos field
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.Int32FieldInfo object.</value>
        public global::ZenreTix.Data.SQL.Int32FieldInfo OrderPos
        {
            get
            {
                return _orderPos;
            }
        }
        /// <summary>
        /// InnerJoin between the field ejsel_ejsel.parent and the field ejselection.id
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.TargetedInnerJoin&lt;EjselectionTableInfo&gt; object.</value>
        public global::ZenreTix.Data.SQL.TargetedInnerJoin<global::ZenreTix.CRM.Data.EjselectionTableInfo> Parent_InnerJoin_Ejselection
        {
            get
            {
                // The target table info is fetched on every read, and a new join object is built
                // each time; nothing is cached here.
                global::ZenreTix.CRM.Data.EjselectionTableInfo t = global::ZenreTix.Data.TablesInfo.GetEjselectionTableInfo();
                // The join condition is parent = ejselection.id, so an ejsel_ejsel row with parent
                // 7 is matched to the ejselection row whose id is 7.
                return new global::ZenreTix.Data.SQL.TargetedInnerJoin<global::ZenreTix.CRM.Data.EjselectionTableInfo>(Parent.Equal(t.EjselectionId));
            }
        }
        /// <summary>
        /// InnerJoin between the field ejsel_ejsel.child and the field ejselection.id
        /// </summary>
        /// <value>A global::ZenreTix.Data.SQL.TargetedInnerJoin&lt;EjselectionTableInfo&gt; object.</value>
        public global::ZenreTix.Data.SQL.TargetedInnerJoin<global::ZenreTix.CRM.Data.EjselectionTableInfo> Child_InnerJoin_Ejselection
        {
            get
            {
                global::ZenreTix.CRM.Data.EjselectionTableInfo t = global::ZenreTix.Data.TablesInfo.GetEjselectionTableInfo();
                // Same shape as Parent_InnerJoin_Ejselection but on child. For a row with parent 7
                // and child 9, this property reaches ejselection 9 and the other reaches
                // ejselection 7.
                return new global::ZenreTix.Data.SQL.TargetedInnerJoin<global::ZenreTix.CRM.Data.EjselectionTableInfo>(Child.Equal(t.EjselectionId));
            }
        }
    }
}
