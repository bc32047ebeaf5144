namespace ZenreTix.CRM.Data
{
    using System;
    using System.Collections.Generic;
    
    using ZenreTix.Data;
    using ZenreTix.Data.Dictionary;
    using ZenreTix.Data.Persistence;
    using ZenreTix.Data.SQL;
    using ZenreTix.Data.Schema;

    using ZenreTix.Diagnostics;
    
    using System.Diagnostics.CodeAnalysis;


    #region UDProjectLarge Table Info
    #pragma warning disable 1591
    /// <summary>
    /// Table metadata for udprojectLarge
    /// </summary>
    [DatabaseTable("udprojectLarge")]
    [ExcludeFromCodeCoverage]
    public class UDProjectLargeTableInfo : TableInfo
    {
        #region Private member data

        /// <summary>
        /// Each attribute gives the database column name; it must equal the name passed to the
        /// matching field constructor.
        /// </summary>
        [DatabaseField("udprojectLarge_id")]
        private readonly Int32FieldInfo _udprojectLargeId;
        [DatabaseField("string41")]
        private readonly StringFieldInfo _string41;
        [DatabaseField("string42")]
        private readonly StringFieldInfo _string42;
        [DatabaseField("string43")]
        private readonly StringFieldInfo _string43;
        [DatabaseField("string44")]
        private readonly StringFieldInfo _string44;
        [DatabaseField("string45")]
        private readonly StringFieldInfo _string45;
        [DatabaseField("string46")]
        private readonly StringFieldInfo _string46;
        [DatabaseField("string47")]
        private readonly StringFieldInfo _string47;
        [DatabaseField("string48")]
        private readonly StringFieldInfo _string48;
        [DatabaseField("string49")]
        private readonly StringFieldInfo _string49;
        /// <summary>
        /// Filled on first read of Definition from the current dictionary, not in the constructor,
        /// so building the table info needs no live dictionary.
        /// </summary>
        private ZenreTix.Data.Dictionary.SoTable _definition;
        #endregion

        /// <summary>
        /// Name of table in SoDictionary
        /// </summary>
        public const string DictionaryTableName = "udprojectLarge";
        /// <summary>
        /// Table number of table in SoDictionary
        /// </summary>
        /// <remarks>Note that table numbers can differ between ZenreTix CRM databases.</remarks>
        public int DictionaryTableNumber { get { return this.Definition.TableNumber; } }
        
        /// <summary>
        /// Soon to be deprecated, use instancen <see cref="Definition"/> or static <see cref="DictionaryTableNumber"/>.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition
        {
            // Reads the dictionary on every access with no caching, unlike Definition.
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        /// <summary>
        /// Table definition in SoDictionary
        /// </summary>
        override public ZenreTix.Data.Dictionary.SoTable Definition
        {
            get {
                // The null test runs outside the lock, so two threads can both enter and each
                // assign; both read the same dictionary entry, so the later write only replaces an
                // equal value.
                if (_definition == null)
                {
                    // This construction is to support multiple threads, since Entity objects can be used by more than one thread.
                    lock (_defLock)
                    {
                        // The dictionary is looked up on every call until a value is cached, so a
                        // lookup that returns null is repeated on the next access rather than
                        // remembered.
                        _definition = QuadaDor.GetCurrent().Dictionary[UDProjectLargeTableInfo.DictionaryTableName];
                    }
                }
                return _definition;
            }
        }
        /// <summary>
        /// Guards the assignment of _definition; it is per instance, so separate table info objects
        /// never block each other.
        /// </summary>
        private object _defLock = new object();

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the UDProjectLargeTableInfo table and registeres fields as public properties
        /// </summary>
        internal UDProjectLargeTableInfo() : base("udprojectLarge") {
            // Serial marks the id as database generated; it is the key that the project join
            // compares with userdef2_id.
            _udprojectLargeId = new Int32FieldInfo(this, FieldDataType.Serial, "udprojectLarge_id");
            // The nine text columns string41 through string49 are all Unicode; the names passed
            // here must match the DatabaseField attributes above.
            _string41 = new StringFieldInfo(this, FieldDataType.Unicode, "string41");
            _string42 = new StringFieldInfo(this, FieldDataType.Unicode, "string42");
            _string43 = new StringFieldInfo(this, FieldDataType.Unicode, "string43");
            _string44 = new StringFieldInfo(this, FieldDataType.Unicode, "string44");
            _string45 = new StringFieldInfo(this, FieldDataType.Unicode, "string45");
            _string46 = new StringFieldInfo(this, FieldDataType.Unicode, "string46");
            _string47 = new StringFieldInfo(this, FieldDataType.Unicode, "string47");
            _string48 = new StringFieldInfo(this, FieldDataType.Unicode, "string48");
            _string49 = new StringFieldInfo(this, FieldDataType.Unicode, "string49");
            // Registration order follows the field declarations; all ten fields, id first, must be
            // listed here or the base table info will not know them.
            RegisterFields(new FieldInfo[] { _udprojectLargeId, _string41, _string42, _string43, _string44, _string45, _string46, _string47, _string48, _string49 });
        }
        #endregion
        
        #region Public member properties
        /// <value>Field information about the UdprojectLargeId column</value>
        public Int32FieldInfo UdprojectLargeId
        {
            get { return _udprojectLargeId; }
        }
        /// <value>Field information about the String41 column</value>
        public StringFieldInfo String41
        {
            get { return _string41; }
        }
        /// <value>Field information about the String42 column</value>
        public StringFieldInfo String42
        {
            get { return _string42; }
        }
        /// <value>Field information about the String43 column</value>
        public StringFieldInfo String43
        {
            get { return _string43; }
        }
        /// <value>Field information about the String44 column</value>
        public StringFieldInfo String44
        {
            get { return _string44; }
        }
        /// <value>Field information about the String45 column</value>
        public StringFieldInfo String45
        {
            get { return _string45; }
        }
        /// <value>Field information about the String46 column</value>
        public StringFieldInfo String46
        {
            get { return _string46; }
        }
        /// <value>Field information about the String47 column</value>
        public StringFieldInfo String47
        {
            get { return _string47; }
        }
        /// <value>Field information about the String48 column</value>
        public StringFieldInfo String48
        {
            get { return _string48; }
        }
        /// <value>Field information about the String49 column</value>
        public StringFieldInfo String49
        {
            get { return _string49; }
        }
        #endregion

        #region Joins
        /// <summary>
        /// Define a left outer join between tables <c>udprojectLarge</c> and <c>project on udprojectLarge_id = userdef2_id</c>.
        /// </summary>
        /// <seealso cref="Query.Targeted(ZenreTix.Data.SQL.ForeignKeyJoin[])"/>
        public ZenreTix.Data.SQL.TargetedLeftOuterJoin<ProjectTableInfo> LeftOuterJoin_Project_Userdef2Id
        {
            get
            {
                // Gets the project table info so the join compares this table's id with the
                // project's userdef2_id column.
                var joinedTableInfo = TablesInfo.GetProjectTableInfo();
                // Left outer, so a row of this table is kept even when no project row has a
                // matching userdef2_id; the project columns are then empty.
                return new ZenreTix.Data.SQL.TargetedLeftOuterJoin<ProjectTableInfo>(this.UdprojectLargeId.Equal(joinedTableInfo.Userdef2Id));
            }
        }
        #endregion
    }
    #pragma warning restore 1591
    #endregion
}
