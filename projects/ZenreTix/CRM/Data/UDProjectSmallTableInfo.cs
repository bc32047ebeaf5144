/*
 * Describes the udprojectSmall database table to the ZenreTix data layer. It creates one typed
 * field-info object per column in the constructor, registers them all, and exposes read-only
 * accessors plus a left outer join onto the project table. The column set is fixed: an id, sixty
 * Int32 columns long01 to long60, forty LongString columns string01 to string40 and ten Double
 * columns double01 to double10. Building an instance only creates these objects. The table's
 * dictionary definition is fetched lazily from QuadaDor the first time Definition or
 * DictionaryTableNumber is read, and is then cached on that instance.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    ///  class implementing tableinfo for udprojectSmall
    ///  note: static RuntimeDefinition field does not work for these tables!
    /// </summary>
    /// 
    [DatabaseTable(DictionaryTableName)]
    [ExcludeFromCodeCoverage]
    public class UDProjectSmallTableInfo : TableInfo
    {

        #region fieldinfo declarations

        /// <summary>
        /// Column descriptor for udprojectSmall_id, the column the join property at the end
        /// compares with the project table's UserdefId. The attribute name and the name passed in
        /// the constructor are the same string, kept in step by hand.
        /// </summary>
        [DatabaseField("udprojectSmall_id")]
        private readonly Int32FieldInfo _udprojectSmallId;

        /// <summary>
        /// First of sixty Int32 column descriptors, long01 through long60. Each is readonly, so it
        /// is assigned once, in the constructor, and its property returns that same instance for
        /// the object's lifetime.
        /// </summary>
        [DatabaseField("long01")]
        private readonly Int32FieldInfo _long01;

        [DatabaseField("long02")]
        private readonly Int32FieldInfo _long02;

        [DatabaseField("long03")]
        private readonly Int32FieldInfo _long03;

        [DatabaseField("long04")]
        private readonly Int32FieldInfo _long04;

        [DatabaseField("long05")]
        private readonly Int32FieldInfo _long05;

        [DatabaseField("long06")]
        private readonly Int32FieldInfo _long06;

        [DatabaseField("long07")]
        private readonly Int32FieldInfo _long07;

        [DatabaseField("long08")]
        private readonly Int32FieldInfo _long08;

        [DatabaseField("long09")]
        private readonly Int32FieldInfo _long09;

        [DatabaseField("long10")]
        private readonly Int32FieldInfo _long10;

        [DatabaseField("long11")]
        private readonly Int32FieldInfo _long11;

        [DatabaseField("long12")]
        private readonly Int32FieldInfo _long12;

        [DatabaseField("long13")]
        private readonly Int32FieldInfo _long13;

        [DatabaseField("long14")]
        private readonly Int32FieldInfo _long14;

        [DatabaseField("long15")]
        private readonly Int32FieldInfo _long15;

        [DatabaseField("long16")]
        private readonly Int32FieldInfo _long16;

        [DatabaseField("long17")]
        private readonly Int32FieldInfo _long17;

        [DatabaseField("long18")]
        private readonly Int32FieldInfo _long18;

        [DatabaseField("long19")]
        private readonly Int32FieldInfo _long19;

        [DatabaseField("long20")]
        private readonly Int32FieldInfo _long20;

        [DatabaseField("long21")]
        private readonly Int32FieldInfo _long21;

        [DatabaseField("long22")]
        private readonly Int32FieldInfo _long22;

        [DatabaseField("long23")]
        private readonly Int32FieldInfo _long23;

        [DatabaseField("long24")]
        private readonly Int32FieldInfo _long24;

        [DatabaseField("long25")]
        private readonly Int32FieldInfo _long25;

        [DatabaseField("long26")]
        private readonly Int32FieldInfo _long26;

        [DatabaseField("long27")]
        private readonly Int32FieldInfo _long27;

        [DatabaseField("long28")]
        private readonly Int32FieldInfo _long28;

        [DatabaseField("long29")]
        private readonly Int32FieldInfo _long29;

        [DatabaseField("long30")]
        private readonly Int32FieldInfo _long30;

        [DatabaseField("long31")]
        private readonly Int32FieldInfo _long31;

        [DatabaseField("long32")]
        private readonly Int32FieldInfo _long32;

        [DatabaseField("long33")]
        private readonly Int32FieldInfo _long33;

        [DatabaseField("long34")]
        private readonly Int32FieldInfo _long34;

        [DatabaseField("long35")]
        private readonly Int32FieldInfo _long35;

        [DatabaseField("long36")]
        private readonly Int32FieldInfo _long36;

        [DatabaseField("long37")]
        private readonly Int32FieldInfo _long37;

        [DatabaseField("long38")]
        private readonly Int32FieldInfo _long38;

        [DatabaseField("long39")]
        private readonly Int32FieldInfo _long39;

        [DatabaseField("long40")]
        private readonly Int32FieldInfo _long40;

        [DatabaseField("long41")]
        private readonly Int32FieldInfo _long41;

        [DatabaseField("long42")]
        private readonly Int32FieldInfo _long42;

        [DatabaseField("long43")]
        private readonly Int32FieldInfo _long43;

        [DatabaseField("long44")]
        private readonly Int32FieldInfo _long44;

        [DatabaseField("long45")]
        private readonly Int32FieldInfo _long45;

        [DatabaseField("long46")]
        private readonly Int32FieldInfo _long46;

        [DatabaseField("long47")]
        private readonly Int32FieldInfo _long47;

        [DatabaseField("long48")]
        private readonly Int32FieldInfo _long48;

        [DatabaseField("long49")]
        private readonly Int32FieldInfo _long49;

        [DatabaseField("long50")]
        private readonly Int32FieldInfo _long50;

        [DatabaseField("long51")]
        private readonly Int32FieldInfo _long51;

        [DatabaseField("long52")]
        private readonly Int32FieldInfo _long52;

        [DatabaseField("long53")]
        private readonly Int32FieldInfo _long53;

        [DatabaseField("long54")]
        private readonly Int32FieldInfo _long54;

        [DatabaseField("long55")]
        private readonly Int32FieldInfo _long55;

        [DatabaseField("long56")]
        private readonly Int32FieldInfo _long56;

        [DatabaseField("long57")]
        private readonly Int32FieldInfo _long57;

        [DatabaseField("long58")]
        private readonly Int32FieldInfo _long58;

        [DatabaseField("long59")]
        private readonly Int32FieldInfo _long59;

        /// <summary>
        /// Last Int32 column, so the block stops at 60. This matches the sixty Int32 entries built
        /// in the constructor and listed in RegisterFields.
        /// </summary>
        [DatabaseField("long60")]
        private readonly Int32FieldInfo _long60;

        /// <summary>
        /// Forty text column descriptors follow. Although the field type is StringFieldInfo, the
        /// constructor creates each one with FieldDataType.LongString.
        /// </summary>
        [DatabaseField("string01")]
        private readonly StringFieldInfo _string01;

        [DatabaseField("string02")]
        private readonly StringFieldInfo _string02;

        [DatabaseField("string03")]
        private readonly StringFieldInfo _string03;

        [DatabaseField("string04")]
        private readonly StringFieldInfo _string04;

        [DatabaseField("string05")]
        private readonly StringFieldInfo _string05;

        [DatabaseField("string06")]
        private readonly StringFieldInfo _string06;

        [DatabaseField("string07")]
        private readonly StringFieldInfo _string07;

        [DatabaseField("string08")]
        private readonly StringFieldInfo _string08;

        [DatabaseField("string09")]
        private readonly StringFieldInfo _string09;

        [DatabaseField("string10")]
        private readonly StringFieldInfo _string10;

        [DatabaseField("string11")]
        private readonly StringFieldInfo _string11;

        [DatabaseField("string12")]
        private readonly StringFieldInfo _string12;

        [DatabaseField("string13")]
        private readonly StringFieldInfo _string13;

        [DatabaseField("string14")]
        private readonly StringFieldInfo _string14;

        [DatabaseField("string15")]
        private readonly StringFieldInfo _string15;

        [DatabaseField("string16")]
        private readonly StringFieldInfo _string16;

        [DatabaseField("string17")]
        private readonly StringFieldInfo _string17;

        [DatabaseField("string18")]
        private readonly StringFieldInfo _string18;

        [DatabaseField("string19")]
        private readonly StringFieldInfo _string19;

        [DatabaseField("string20")]
        private readonly StringFieldInfo _string20;

        [DatabaseField("string21")]
        private readonly StringFieldInfo _string21;

        [DatabaseField("string22")]
        private readonly StringFieldInfo _string22;

        [DatabaseField("string23")]
        private readonly StringFieldInfo _string23;

        [DatabaseField("string24")]
        private readonly StringFieldInfo _string24;

        [DatabaseField("string25")]
        private readonly StringFieldInfo _string25;

        [DatabaseField("string26")]
        private readonly StringFieldInfo _string26;

        [DatabaseField("string27")]
        private readonly StringFieldInfo _string27;

        [DatabaseField("string28")]
        private readonly StringFieldInfo _string28;

        [DatabaseField("string29")]
        private readonly StringFieldInfo _string29;

        [DatabaseField("string30")]
        private readonly StringFieldInfo _string30;

        [DatabaseField("string31")]
        private readonly StringFieldInfo _string31;

        [DatabaseField("string32")]
        private readonly StringFieldInfo _string32;

        [DatabaseField("string33")]
        private readonly StringFieldInfo _string33;

        [DatabaseField("string34")]
        private readonly StringFieldInfo _string34;

        [DatabaseField("string35")]
        private readonly StringFieldInfo _string35;

        [DatabaseField("string36")]
        private readonly StringFieldInfo _string36;

        [DatabaseField("string37")]
        private readonly StringFieldInfo _string37;

        [DatabaseField("string38")]
        private readonly StringFieldInfo _string38;
        
        [DatabaseField("string39")]
        private readonly StringFieldInfo _string39;

        /// <summary>
        /// Last text column. string01 to string40 form the middle forty of the 111 entries passed
        /// to RegisterFields.
        /// </summary>
        [DatabaseField("string40")]
        private readonly StringFieldInfo _string40;

        /// <summary>
        /// Ten floating-point column descriptors, each built with FieldDataType.Double, close the
        /// column list and are the last ten entries registered.
        /// </summary>
        [DatabaseField("double01")]
        private readonly DoubleFieldInfo _double01;

        [DatabaseField("double02")]
        private readonly DoubleFieldInfo _double02;

        [DatabaseField("double03")]
        private readonly DoubleFieldInfo _double03;

        [DatabaseField("double04")]
        private readonly DoubleFieldInfo _double04;

        [DatabaseField("double05")]
        private readonly DoubleFieldInfo _double05;

        [DatabaseField("double06")]
        private readonly DoubleFieldInfo _double06;

        [DatabaseField("double07")]
        private readonly DoubleFieldInfo _double07;

        [DatabaseField("double08")]
        private readonly DoubleFieldInfo _double08;

        [DatabaseField("double09")]
        private readonly DoubleFieldInfo _double09;

        [DatabaseField("double10")]
        private readonly DoubleFieldInfo _double10;

        #endregion // fieldinfodeclarations

        /// <summary>
        /// Table name used by the DatabaseTable attribute, the base constructor call and the
        /// dictionary lookups. It has to stay a const because attribute arguments must be
        /// compile-time constants, so changing it changes the table name in all three places at
        /// once.
        /// </summary>
        public const string DictionaryTableName = "udprojectSmall";

        /// <summary>
        /// Reads TableNumber through the lazy Definition property, so the first call on an instance
        /// performs the dictionary lookup. The number comes from the dictionary entry found by
        /// DictionaryTableName.
        /// </summary>
        public Int32 DictionaryTableNumber { get => Definition.TableNumber; }

        /// <summary>
        /// Marked obsolete with the error flag set to true, so any code that references
        /// RuntimeDefinition fails to compile. Its body is a direct dictionary lookup with no
        /// caching, evaluated on every access.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

        /// <summary>
        /// Cache for the dictionary entry. It stays null until Definition is first read, then holds
        /// the SoTable for the life of this instance.
        /// </summary>
        SoTable _definition;
        /// <summary>
        /// Overrides the base class's Definition so the lookup is deferred from construction to
        /// first use. Every later read of the same instance returns the cached value.
        /// </summary>
        public override SoTable Definition
        {
            // If the cache is empty, the getter takes the instance lock and assigns the lookup
            // result. Otherwise it goes straight to the return.
            get
            {
                // static members are not set up untill the database has been logged on,
                // so we need to do it in this property rather than in the constructor.
                if (_definition == null)
                {
                    // The lock is per instance because _defLock is an instance field. Separate
                    // UDProjectSmallTableInfo objects therefore do not block each other, and each
                    // caches its own lookup result.
                    lock (_defLock)
                    {
                        // The dictionary is looked up by DictionaryTableName, so it is reached
                        // only when this property is first read, not when the object is built.
                        // Later reads return the cached SoTable without touching QuadaDor again. A
                        // lookup made before the database has been logged on is the case the
                        // existing note warns about.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }

                // Returns the cached SoTable. Once it has been set, later reads no longer call
                // QuadaDor.
                return _definition;
            }
        }

        /// <summary>
        /// Lock object for the Definition getter. As an instance field initializer it is set before
        /// the constructor body runs, so it is already assigned when the getter locks on it.
        /// </summary>
        readonly object _defLock = new object();

        /// <summary>
        /// Internal, so only code in this assembly can create the table info. The base constructor
        /// receives the table name before any field is built.
        /// </summary>
        internal UDProjectSmallTableInfo() : base(DictionaryTableName)
        {
            // Every descriptor is built from the same three inputs: this instance, a
            // FieldDataType, and the column name. The column name is the same string that appears
            // in the field's DatabaseField attribute, and nothing in the code checks that the two
            // agree.
            _udprojectSmallId = new Int32FieldInfo(this, FieldDataType.Int32, "udprojectSmall_id");
            // The long columns are all created with FieldDataType.Int32, matching their
            // Int32FieldInfo type.
            _long01 = new Int32FieldInfo(this, FieldDataType.Int32, "long01");
            _long02 = new Int32FieldInfo(this, FieldDataType.Int32, "long02");
            _long03 = new Int32FieldInfo(this, FieldDataType.Int32, "long03");
            _long04 = new Int32FieldInfo(this, FieldDataType.Int32, "long04");
            _long05 = new Int32FieldInfo(this, FieldDataType.Int32, "long05");
            _long06 = new Int32FieldInfo(this, FieldDataType.Int32, "long06");
            _long07 = new Int32FieldInfo(this, FieldDataType.Int32, "long07");
            _long08 = new Int32FieldInfo(this, FieldDataType.Int32, "long08");
            _long09 = new Int32FieldInfo(this, FieldDataType.Int32, "long09");
            _long10 = new Int32FieldInfo(this, FieldDataType.Int32, "long10");
            _long11 = new Int32FieldInfo(this, FieldDataType.Int32, "long11");
            _long12 = new Int32FieldInfo(this, FieldDataType.Int32, "long12");
            _long13 = new Int32FieldInfo(this, FieldDataType.Int32, "long13");
            _long14 = new Int32FieldInfo(this, FieldDataType.Int32, "long14");
            _long15 = new Int32FieldInfo(this, FieldDataType.Int32, "long15");
            _long16 = new Int32FieldInfo(this, FieldDataType.Int32, "long16");
            _long17 = new Int32FieldInfo(this, FieldDataType.Int32, "long17");
            _long18 = new Int32FieldInfo(this, FieldDataType.Int32, "long18");
            _long19 = new Int32FieldInfo(this, FieldDataType.Int32, "long19");
            _long20 = new Int32FieldInfo(this, FieldDataType.Int32, "long20");
            _long21 = new Int32FieldInfo(this, FieldDataType.Int32, "long21");
            _long22 = new Int32FieldInfo(this, FieldDataType.Int32, "long22");
            _long23 = new Int32FieldInfo(this, FieldDataType.Int32, "long23");
            _long24 = new Int32FieldInfo(this, FieldDataType.Int32, "long24");
            _long25 = new Int32FieldInfo(this, FieldDataType.Int32, "long25");
            _long26 = new Int32FieldInfo(this, FieldDataType.Int32, "long26");
            _long27 = new Int32FieldInfo(this, FieldDataType.Int32, "long27");
            _long28 = new Int32FieldInfo(this, FieldDataType.Int32, "long28");
            _long29 = new Int32FieldInfo(this, FieldDataType.Int32, "long29");
            _long30 = new Int32FieldInfo(this, FieldDataType.Int32, "long30");
            _long31 = new Int32FieldInfo(this, FieldDataType.Int32, "long31");
            _long32 = new Int32FieldInfo(this, FieldDataType.Int32, "long32");
            _long33 = new Int32FieldInfo(this, FieldDataType.Int32, "long33");
            _long34 = new Int32FieldInfo(this, FieldDataType.Int32, "long34");
            _long35 = new Int32FieldInfo(this, FieldDataType.Int32, "long35");
            _long36 = new Int32FieldInfo(this, FieldDataType.Int32, "long36");
            _long37 = new Int32FieldInfo(this, FieldDataType.Int32, "long37");
            _long38 = new Int32FieldInfo(this, FieldDataType.Int32, "long38");
            _long39 = new Int32FieldInfo(this, FieldDataType.Int32, "long39");
            _long40 = new Int32FieldInfo(this, FieldDataType.Int32, "long40");
            _long41 = new Int32FieldInfo(this, FieldDataType.Int32, "long41");
            _long42 = new Int32FieldInfo(this, FieldDataType.Int32, "long42");
            _long43 = new Int32FieldInfo(this, FieldDataType.Int32, "long43");
            _long44 = new Int32FieldInfo(this, FieldDataType.Int32, "long44");
            _long45 = new Int32FieldInfo(this, FieldDataType.Int32, "long45");
            _long46 = new Int32FieldInfo(this, FieldDataType.Int32, "long46");
            _long47 = new Int32FieldInfo(this, FieldDataType.Int32, "long47");
            _long48 = new Int32FieldInfo(this, FieldDataType.Int32, "long48");
            _long49 = new Int32FieldInfo(this, FieldDataType.Int32, "long49");
            _long50 = new Int32FieldInfo(this, FieldDataType.Int32, "long50");
            _long51 = new Int32FieldInfo(this, FieldDataType.Int32, "long51");
            _long52 = new Int32FieldInfo(this, FieldDataType.Int32, "long52");
            _long53 = new Int32FieldInfo(this, FieldDataType.Int32, "long53");
            _long54 = new Int32FieldInfo(this, FieldDataType.Int32, "long54");
            _long55 = new Int32FieldInfo(this, FieldDataType.Int32, "long55");
            _long56 = new Int32FieldInfo(this, FieldDataType.Int32, "long56");
            _long57 = new Int32FieldInfo(this, FieldDataType.Int32, "long57");
            _long58 = new Int32FieldInfo(this, FieldDataType.Int32, "long58");
            _long59 = new Int32FieldInfo(this, FieldDataType.Int32, "long59");
            _long60 = new Int32FieldInfo(this, FieldDataType.Int32, "long60");
            // All forty text columns are created with FieldDataType.LongString.
            _string01 = new StringFieldInfo(this, FieldDataType.LongString, "string01");
            _string02 = new StringFieldInfo(this, FieldDataType.LongString, "string02");
            _string03 = new StringFieldInfo(this, FieldDataType.LongString, "string03");
            _string04 = new StringFieldInfo(this, FieldDataType.LongString, "string04");
            _string05 = new StringFieldInfo(this, FieldDataType.LongString, "string05");
            _string06 = new StringFieldInfo(this, FieldDataType.LongString, "string06");
            _string07 = new StringFieldInfo(this, FieldDataType.LongString, "string07");
            _string08 = new StringFieldInfo(this, FieldDataType.LongString, "string08");
            _string09 = new StringFieldInfo(this, FieldDataType.LongString, "string09");
            _string10 = new StringFieldInfo(this, FieldDataType.LongString, "string10");
            _string11 = new StringFieldInfo(this, FieldDataType.LongString, "string11");
            _string12 = new StringFieldInfo(this, FieldDataType.LongString, "string12");
            _string13 = new StringFieldInfo(this, FieldDataType.LongString, "string13");
            _string14 = new StringFieldInfo(this, FieldDataType.LongString, "string14");
            _string15 = new StringFieldInfo(this, FieldDataType.LongString, "string15");
            _string16 = new StringFieldInfo(this, FieldDataType.LongString, "string16");
            _string17 = new StringFieldInfo(this, FieldDataType.LongString, "string17");
            _string18 = new StringFieldInfo(this, FieldDataType.LongString, "string18");
            _string19 = new StringFieldInfo(this, FieldDataType.LongString, "string19");
            _string20 = new StringFieldInfo(this, FieldDataType.LongString, "string20");
            _string21 = new StringFieldInfo(this, FieldDataType.LongString, "string21");
            _string22 = new StringFieldInfo(this, FieldDataType.LongString, "string22");
            _string23 = new StringFieldInfo(this, FieldDataType.LongString, "string23");
            _string24 = new StringFieldInfo(this, FieldDataType.LongString, "string24");
            _string25 = new StringFieldInfo(this, FieldDataType.LongString, "string25");
            _string26 = new StringFieldInfo(this, FieldDataType.LongString, "string26");
            _string27 = new StringFieldInfo(this, FieldDataType.LongString, "string27");
            _string28 = new StringFieldInfo(this, FieldDataType.LongString, "string28");
            _string29 = new StringFieldInfo(this, FieldDataType.LongString, "string29");
            _string30 = new StringFieldInfo(this, FieldDataType.LongString, "string30");
            _string31 = new StringFieldInfo(this, FieldDataType.LongString, "string31");
            _string32 = new StringFieldInfo(this, FieldDataType.LongString, "string32");
            _string33 = new StringFieldInfo(this, FieldDataType.LongString, "string33");
            _string34 = new StringFieldInfo(this, FieldDataType.LongString, "string34");
            _string35 = new StringFieldInfo(this, FieldDataType.LongString, "string35");
            _string36 = new StringFieldInfo(this, FieldDataType.LongString, "string36");
            _string37 = new StringFieldInfo(this, FieldDataType.LongString, "string37");
            _string38 = new StringFieldInfo(this, FieldDataType.LongString, "string38");
            _string39 = new StringFieldInfo(this, FieldDataType.LongString, "string39");
            _string40 = new StringFieldInfo(this, FieldDataType.LongString, "string40");
            // Double columns are the last group created before registration.
            _double01 = new DoubleFieldInfo(this, FieldDataType.Double, "double01");
            _double02 = new DoubleFieldInfo(this, FieldDataType.Double, "double02");
            _double03 = new DoubleFieldInfo(this, FieldDataType.Double, "double03");
            _double04 = new DoubleFieldInfo(this, FieldDataType.Double, "double04");
            _double05 = new DoubleFieldInfo(this, FieldDataType.Double, "double05");
            _double06 = new DoubleFieldInfo(this, FieldDataType.Double, "double06");
            _double07 = new DoubleFieldInfo(this, FieldDataType.Double, "double07");
            _double08 = new DoubleFieldInfo(this, FieldDataType.Double, "double08");
            _double09 = new DoubleFieldInfo(this, FieldDataType.Double, "double09");
            _double10 = new DoubleFieldInfo(this, FieldDataType.Double, "double10");
            // Hands all 111 descriptors to the base class in one array: the id first, then long01
            // to long60, string01 to string40 and double01 to double10. Registration runs after
            // every field is assigned, so each array element is already set. A field that is
            // declared and built above but left out of this list is not handed to RegisterFields.
            RegisterFields(new FieldInfo[] {
                _udprojectSmallId, _long01, _long02, _long03, _long04, _long05, _long06, _long07, _long08, _long09, _long10, 
                _long11, _long12, _long13, _long14, _long15, _long16, _long17, _long18, _long19, _long20, 
                _long21, _long22, _long23, _long24, _long25, _long26, _long27, _long28, _long29, _long30, 
                _long31, _long32, _long33, _long34, _long35, _long36, _long37, _long38, _long39, _long40, 
                _long41, _long42, _long43, _long44, _long45, _long46, _long47, _long48, _long49, _long50, 
                _long51, _long52, _long53, _long54, _long55, _long56, _long57, _long58, _long59, _long60, 
                _string01, _string02, _string03, _string04, _string05, _string06, _string07, _string08, _string09, _string10, 
                _string11, _string12, _string13, _string14, _string15, _string16, _string17, _string18, _string19, _string20, 
                _string21, _string22, _string23, _string24, _string25, _string26, _string27, _string28, _string29, _string30, 
                _string31, _string32, _string33, _string34, _string35, _string36, _string37, _string38, _string39, _string40, 
                _double01, _double02, _double03, _double04, _double05, _double06, _double07, _double08, _double09, _double10});
        }

        /// <summary>
        /// Exposes the id column for query building. Like every accessor below, it returns a
        /// readonly field, so repeated reads give the same object.
        /// </summary>
        public Int32FieldInfo UdprojectSmallId => _udprojectSmallId;
        /// <summary>
        /// Sixty Int32 accessors, Long01 to Long60, each returning its field directly.
        /// </summary>
        public Int32FieldInfo Long01 => _long01;
        public Int32FieldInfo Long02 => _long02;
        public Int32FieldInfo Long03 => _long03;
        public Int32FieldInfo Long04 => _long04;
        public Int32FieldInfo Long05 => _long05;
        public Int32FieldInfo Long06 => _long06;
        public Int32FieldInfo Long07 => _long07;
        public Int32FieldInfo Long08 => _long08;
        public Int32FieldInfo Long09 => _long09;
        public Int32FieldInfo Long10 => _long10;
        public Int32FieldInfo Long11 => _long11;
        public Int32FieldInfo Long12 => _long12;
        public Int32FieldInfo Long13 => _long13;
        public Int32FieldInfo Long14 => _long14;
        public Int32FieldInfo Long15 => _long15;
        public Int32FieldInfo Long16 => _long16;
        public Int32FieldInfo Long17 => _long17;
        public Int32FieldInfo Long18 => _long18;
        public Int32FieldInfo Long19 => _long19;
        public Int32FieldInfo Long20 => _long20;
        public Int32FieldInfo Long21 => _long21;
        public Int32FieldInfo Long22 => _long22;
        public Int32FieldInfo Long23 => _long23;
        public Int32FieldInfo Long24 => _long24;
        public Int32FieldInfo Long25 => _long25;
        public Int32FieldInfo Long26 => _long26;
        public Int32FieldInfo Long27 => _long27;
        public Int32FieldInfo Long28 => _long28;
        public Int32FieldInfo Long29 => _long29;
        public Int32FieldInfo Long30 => _long30;
        public Int32FieldInfo Long31 => _long31;
        public Int32FieldInfo Long32 => _long32;
        public Int32FieldInfo Long33 => _long33;
        public Int32FieldInfo Long34 => _long34;
        public Int32FieldInfo Long35 => _long35;
        public Int32FieldInfo Long36 => _long36;
        public Int32FieldInfo Long37 => _long37;
        public Int32FieldInfo Long38 => _long38;
        public Int32FieldInfo Long39 => _long39;
        public Int32FieldInfo Long40 => _long40;
        public Int32FieldInfo Long41 => _long41;
        public Int32FieldInfo Long42 => _long42;
        public Int32FieldInfo Long43 => _long43;
        public Int32FieldInfo Long44 => _long44;
        public Int32FieldInfo Long45 => _long45;
        public Int32FieldInfo Long46 => _long46;
        public Int32FieldInfo Long47 => _long47;
        public Int32FieldInfo Long48 => _long48;
        public Int32FieldInfo Long49 => _long49;
        public Int32FieldInfo Long50 => _long50;
        public Int32FieldInfo Long51 => _long51;
        public Int32FieldInfo Long52 => _long52;
        public Int32FieldInfo Long53 => _long53;
        public Int32FieldInfo Long54 => _long54;
        public Int32FieldInfo Long55 => _long55;
        public Int32FieldInfo Long56 => _long56;
        public Int32FieldInfo Long57 => _long57;
        public Int32FieldInfo Long58 => _long58;
        public Int32FieldInfo Long59 => _long59;
        public Int32FieldInfo Long60 => _long60;
        /// <summary>
        /// Forty text accessors backed by the LongString descriptors.
        /// </summary>
        public StringFieldInfo String01 => _string01;
        public StringFieldInfo String02 => _string02;
        public StringFieldInfo String03 => _string03;
        public StringFieldInfo String04 => _string04;
        public StringFieldInfo String05 => _string05;
        public StringFieldInfo String06 => _string06;
        public StringFieldInfo String07 => _string07;
        public StringFieldInfo String08 => _string08;
        public StringFieldInfo String09 => _string09;
        public StringFieldInfo String10 => _string10;
        public StringFieldInfo String11 => _string11;
        public StringFieldInfo String12 => _string12;
        public StringFieldInfo String13 => _string13;
        public StringFieldInfo String14 => _string14;
        public StringFieldInfo String15 => _string15;
        public StringFieldInfo String16 => _string16;
        public StringFieldInfo String17 => _string17;
        public StringFieldInfo String18 => _string18;
        public StringFieldInfo String19 => _string19;
        public StringFieldInfo String20 => _string20;
        public StringFieldInfo String21 => _string21;
        public StringFieldInfo String22 => _string22;
        public StringFieldInfo String23 => _string23;
        public StringFieldInfo String24 => _string24;
        public StringFieldInfo String25 => _string25;
        public StringFieldInfo String26 => _string26;
        public StringFieldInfo String27 => _string27;
        public StringFieldInfo String28 => _string28;
        public StringFieldInfo String29 => _string29;
        public StringFieldInfo String30 => _string30;
        public StringFieldInfo String31 => _string31;
        public StringFieldInfo String32 => _string32;
        public StringFieldInfo String33 => _string33;
        public StringFieldInfo String34 => _string34;
        public StringFieldInfo String35 => _string35;
        public StringFieldInfo String36 => _string36;
        public StringFieldInfo String37 => _string37;
        public StringFieldInfo String38 => _string38;
        public StringFieldInfo String39 => _string39;
        public StringFieldInfo String40 => _string40;
        /// <summary>
        /// Ten Double accessors, the last of the column accessors.
        /// </summary>
        public DoubleFieldInfo Double01 => _double01;
        public DoubleFieldInfo Double02 => _double02;
        public DoubleFieldInfo Double03 => _double03;
        public DoubleFieldInfo Double04 => _double04;
        public DoubleFieldInfo Double05 => _double05;
        public DoubleFieldInfo Double06 => _double06;
        public DoubleFieldInfo Double07 => _double07;
        public DoubleFieldInfo Double08 => _double08;
        public DoubleFieldInfo Double09 => _double09;
        public DoubleFieldInfo Double10 => _double10;

        /// <summary>
        /// Builds a left outer join onto the project table, with the condition that this table's id
        /// equals the project table's UserdefId. The project table info comes from
        /// TablesInfo.GetProjectTableInfo(). Because the property is expression-bodied, each read
        /// calls GetProjectTableInfo and creates a new TargetedLeftOuterJoin, so keep the result in
        /// a local if a query uses it more than once.
        /// </summary>
        public TargetedLeftOuterJoin<ProjectTableInfo> LeftOuterJoin_Project_UserdefId => new TargetedLeftOuterJoin<ProjectTableInfo>(UdprojectSmallId.Equal(TablesInfo.GetProjectTableInfo().UserdefId));
    }
}
