/*
 * Describes the uddocsmall table to the data layer as a TableInfo subclass: one id column plus
 * numbered integer, string and real-number columns. Each column is held as a field descriptor that
 * the constructor creates and hands to the base class through a single RegisterFields call.
 * Callers read those descriptors through read-only properties to build queries, and the join
 * property combines the id descriptor with the document table's descriptors into a join condition.
 * The table's dictionary definition is not loaded at construction. The Definition getter fetches
 * it from the current database dictionary on first read and keeps it in an instance field, and
 * DictionaryTableNumber goes through that same lazy load.
 */
using System;
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    //  Allow untyped property init - this is generated code
#pragma warning disable 0649

    [DatabaseTable(DictionaryTableName)]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class UDDocSmallTableInfo : TableInfo
    {
        /// <summary>
        /// The database name of the table. (uddocsmall)
        /// </summary>
        public const string DictionaryTableName = "uddocsmall";

        /// <summary>
        /// The underlying database ID.
        /// </summary>
        public int DictionaryTableNumber
        { get { return Definition.TableNumber; } }


        /// <summary>
        /// Descriptor for the table's id column. It is the first entry handed to RegisterFields and
        /// the only column this class uses in a join, where it is compared with the document
        /// table's UserdefId.
        /// </summary>
        [DatabaseField("uddocsmall_id")]
        private readonly Int32FieldInfo _uddocsmallId;

        /// <summary>
        /// First of sixty integer column descriptors, long01 through long60, each described by
        /// Int32FieldInfo. Every DatabaseField name here is repeated as the column name passed to
        /// the constructor for the same field, so renaming a column means changing both places.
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

        /// <summary>
        /// Like the other integer columns, this one carries no per-column logic in this class; its
        /// only behaviour comes from the Int32FieldInfo created for it in the constructor.
        /// </summary>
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
        /// Last integer column. The constructor and the RegisterFields array both end the integer
        /// run here, before the string columns begin.
        /// </summary>
        [DatabaseField("long60")]
        private readonly Int32FieldInfo _long60;

        /// <summary>
        /// First of forty string column descriptors, string01 through string40, each built as a
        /// StringFieldInfo with FieldDataType.String.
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
        /// Last string column; the real-number columns follow, in this declaration block, in the
        /// constructor and in the registration array.
        /// </summary>
        [DatabaseField("string40")]
        private readonly StringFieldInfo _string40;

        /// <summary>
        /// First of ten real-number column descriptors, double01 through double10, built as
        /// DoubleFieldInfo with FieldDataType.Real.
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

        /// <summary>
        /// Last declared column and the last entry passed to RegisterFields. Any column added to
        /// this class needs a field with its DatabaseField attribute, a constructor line and an
        /// entry in the RegisterFields array, as each existing column has.
        /// </summary>
        [DatabaseField("double10")]
        private readonly DoubleFieldInfo _double10;

        /// <summary>
        /// Per-instance lock object guarding the assignment of _definition. Because it belongs to
        /// the instance, two separate UDDocSmallTableInfo objects never block each other, and each
        /// caches its own definition.
        /// </summary>
        private object _defLock = new object();
        /// <summary>
        /// Cached dictionary definition. It is null until the first read of Definition or
        /// DictionaryTableNumber, and nothing in this class resets it afterwards.
        /// </summary>
        private SoTable _definition;
        /// <summary>
        /// The underlying database table definition
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            // Declared obsolete with the error flag set, so any source that names this property
            // fails to compile. Callers read the instance property Definition or
            // DictionaryTableNumber instead.
            get
            {
                // Unlike Definition, this getter caches nothing and repeats the dictionary lookup
                // on every read. It also takes no lock.
                return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }
        }

        /// <summary>
        /// The underlying database table definition
        /// </summary>
        public override SoTable Definition
        {
            // Lazy getter. The constructor leaves the definition unloaded, so the first read of
            // this property, directly or through DictionaryTableNumber, is what contacts the
            // current database dictionary. When several threads read it together before it is set,
            // the lock makes their lookups run one at a time.
            get
            {
                // Fast path: once _definition is set, reads return it without taking the lock.
                // Only the first reads, which see null, reach the lookup.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        // The lookup goes through QuadaDor.GetCurrent(), so the cached
                        // definition is the one from whichever database is current when the first
                        // read happens. Later reads keep that object even if the current database
                        // changes afterwards.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }

                // Returns the cached object. DictionaryTableNumber reads TableNumber from it, so
                // that number also comes from whichever database was current at the first load.
                return _definition;
            }
        }

        /// <summary>
        /// Internal constructor, so only code in the same assembly creates instances. The base
        /// receives the table name first. Each column descriptor is then created with this instance
        /// as its owner, and the full list is registered in one RegisterFields call at the end.
        /// </summary>
        internal UDDocSmallTableInfo()
            : base(DictionaryTableName)
        {
            // Each descriptor gets the owning table, its data type and the column name. The name
            // string matches the DatabaseField attribute on the field it is stored in, as it does
            // for every column below.
            _uddocsmallId = new Int32FieldInfo(this, FieldDataType.Int, "uddocsmall_id");
            // The integer columns, long01 through long60, all use FieldDataType.Int.
            _long01 = new Int32FieldInfo(this, FieldDataType.Int, "long01");
            _long02 = new Int32FieldInfo(this, FieldDataType.Int, "long02");
            _long03 = new Int32FieldInfo(this, FieldDataType.Int, "long03");
            _long04 = new Int32FieldInfo(this, FieldDataType.Int, "long04");
            _long05 = new Int32FieldInfo(this, FieldDataType.Int, "long05");
            _long06 = new Int32FieldInfo(this, FieldDataType.Int, "long06");
            _long07 = new Int32FieldInfo(this, FieldDataType.Int, "long07");
            _long08 = new Int32FieldInfo(this, FieldDataType.Int, "long08");
            _long09 = new Int32FieldInfo(this, FieldDataType.Int, "long09");
            _long10 = new Int32FieldInfo(this, FieldDataType.Int, "long10");
            _long11 = new Int32FieldInfo(this, FieldDataType.Int, "long11");
            _long12 = new Int32FieldInfo(this, FieldDataType.Int, "long12");
            _long13 = new Int32FieldInfo(this, FieldDataType.Int, "long13");
            _long14 = new Int32FieldInfo(this, FieldDataType.Int, "long14");
            _long15 = new Int32FieldInfo(this, FieldDataType.Int, "long15");
            _long16 = new Int32FieldInfo(this, FieldDataType.Int, "long16");
            _long17 = new Int32FieldInfo(this, FieldDataType.Int, "long17");
            _long18 = new Int32FieldInfo(this, FieldDataType.Int, "long18");
            _long19 = new Int32FieldInfo(this, FieldDataType.Int, "long19");
            _long20 = new Int32FieldInfo(this, FieldDataType.Int, "long20");
            _long21 = new Int32FieldInfo(this, FieldDataType.Int, "long21");
            _long22 = new Int32FieldInfo(this, FieldDataType.Int, "long22");
            _long23 = new Int32FieldInfo(this, FieldDataType.Int, "long23");
            _long24 = new Int32FieldInfo(this, FieldDataType.Int, "long24");
            _long25 = new Int32FieldInfo(this, FieldDataType.Int, "long25");
            _long26 = new Int32FieldInfo(this, FieldDataType.Int, "long26");
            _long27 = new Int32FieldInfo(this, FieldDataType.Int, "long27");
            _long28 = new Int32FieldInfo(this, FieldDataType.Int, "long28");
            _long29 = new Int32FieldInfo(this, FieldDataType.Int, "long29");
            _long30 = new Int32FieldInfo(this, FieldDataType.Int, "long30");
            _long31 = new Int32FieldInfo(this, FieldDataType.Int, "long31");
            _long32 = new Int32FieldInfo(this, FieldDataType.Int, "long32");
            _long33 = new Int32FieldInfo(this, FieldDataType.Int, "long33");
            _long34 = new Int32FieldInfo(this, FieldDataType.Int, "long34");
            _long35 = new Int32FieldInfo(this, FieldDataType.Int, "long35");
            _long36 = new Int32FieldInfo(this, FieldDataType.Int, "long36");
            _long37 = new Int32FieldInfo(this, FieldDataType.Int, "long37");
            _long38 = new Int32FieldInfo(this, FieldDataType.Int, "long38");
            _long39 = new Int32FieldInfo(this, FieldDataType.Int, "long39");
            _long40 = new Int32FieldInfo(this, FieldDataType.Int, "long40");
            _long41 = new Int32FieldInfo(this, FieldDataType.Int, "long41");
            _long42 = new Int32FieldInfo(this, FieldDataType.Int, "long42");
            _long43 = new Int32FieldInfo(this, FieldDataType.Int, "long43");
            _long44 = new Int32FieldInfo(this, FieldDataType.Int, "long44");
            _long45 = new Int32FieldInfo(this, FieldDataType.Int, "long45");
            _long46 = new Int32FieldInfo(this, FieldDataType.Int, "long46");
            _long47 = new Int32FieldInfo(this, FieldDataType.Int, "long47");
            _long48 = new Int32FieldInfo(this, FieldDataType.Int, "long48");
            _long49 = new Int32FieldInfo(this, FieldDataType.Int, "long49");
            _long50 = new Int32FieldInfo(this, FieldDataType.Int, "long50");
            _long51 = new Int32FieldInfo(this, FieldDataType.Int, "long51");
            _long52 = new Int32FieldInfo(this, FieldDataType.Int, "long52");
            _long53 = new Int32FieldInfo(this, FieldDataType.Int, "long53");
            _long54 = new Int32FieldInfo(this, FieldDataType.Int, "long54");
            _long55 = new Int32FieldInfo(this, FieldDataType.Int, "long55");
            _long56 = new Int32FieldInfo(this, FieldDataType.Int, "long56");
            _long57 = new Int32FieldInfo(this, FieldDataType.Int, "long57");
            _long58 = new Int32FieldInfo(this, FieldDataType.Int, "long58");
            _long59 = new Int32FieldInfo(this, FieldDataType.Int, "long59");
            // Last integer descriptor; string descriptors are created next, in the same order as
            // their declarations.
            _long60 = new Int32FieldInfo(this, FieldDataType.Int, "long60");
            // The string columns, string01 through string40, use FieldDataType.String.
            _string01 = new StringFieldInfo(this, FieldDataType.String, "string01");
            _string02 = new StringFieldInfo(this, FieldDataType.String, "string02");
            _string03 = new StringFieldInfo(this, FieldDataType.String, "string03");
            _string04 = new StringFieldInfo(this, FieldDataType.String, "string04");
            _string05 = new StringFieldInfo(this, FieldDataType.String, "string05");
            _string06 = new StringFieldInfo(this, FieldDataType.String, "string06");
            _string07 = new StringFieldInfo(this, FieldDataType.String, "string07");
            _string08 = new StringFieldInfo(this, FieldDataType.String, "string08");
            _string09 = new StringFieldInfo(this, FieldDataType.String, "string09");
            _string10 = new StringFieldInfo(this, FieldDataType.String, "string10");
            _string11 = new StringFieldInfo(this, FieldDataType.String, "string11");
            _string12 = new StringFieldInfo(this, FieldDataType.String, "string12");
            _string13 = new StringFieldInfo(this, FieldDataType.String, "string13");
            _string14 = new StringFieldInfo(this, FieldDataType.String, "string14");
            _string15 = new StringFieldInfo(this, FieldDataType.String, "string15");
            _string16 = new StringFieldInfo(this, FieldDataType.String, "string16");
            _string17 = new StringFieldInfo(this, FieldDataType.String, "string17");
            _string18 = new StringFieldInfo(this, FieldDataType.String, "string18");
            _string19 = new StringFieldInfo(this, FieldDataType.String, "string19");
            _string20 = new StringFieldInfo(this, FieldDataType.String, "string20");
            _string21 = new StringFieldInfo(this, FieldDataType.String, "string21");
            _string22 = new StringFieldInfo(this, FieldDataType.String, "string22");
            _string23 = new StringFieldInfo(this, FieldDataType.String, "string23");
            _string24 = new StringFieldInfo(this, FieldDataType.String, "string24");
            _string25 = new StringFieldInfo(this, FieldDataType.String, "string25");
            _string26 = new StringFieldInfo(this, FieldDataType.String, "string26");
            _string27 = new StringFieldInfo(this, FieldDataType.String, "string27");
            _string28 = new StringFieldInfo(this, FieldDataType.String, "string28");
            _string29 = new StringFieldInfo(this, FieldDataType.String, "string29");
            _string30 = new StringFieldInfo(this, FieldDataType.String, "string30");
            _string31 = new StringFieldInfo(this, FieldDataType.String, "string31");
            _string32 = new StringFieldInfo(this, FieldDataType.String, "string32");
            _string33 = new StringFieldInfo(this, FieldDataType.String, "string33");
            _string34 = new StringFieldInfo(this, FieldDataType.String, "string34");
            _string35 = new StringFieldInfo(this, FieldDataType.String, "string35");
            _string36 = new StringFieldInfo(this, FieldDataType.String, "string36");
            _string37 = new StringFieldInfo(this, FieldDataType.String, "string37");
            _string38 = new StringFieldInfo(this, FieldDataType.String, "string38");
            _string39 = new StringFieldInfo(this, FieldDataType.String, "string39");
            _string40 = new StringFieldInfo(this, FieldDataType.String, "string40");
            // The real-number columns use DoubleFieldInfo with FieldDataType.Real.
            _double01 = new DoubleFieldInfo(this, FieldDataType.Real, "double01");
            _double02 = new DoubleFieldInfo(this, FieldDataType.Real, "double02");
            _double03 = new DoubleFieldInfo(this, FieldDataType.Real, "double03");
            _double04 = new DoubleFieldInfo(this, FieldDataType.Real, "double04");
            _double05 = new DoubleFieldInfo(this, FieldDataType.Real, "double05");
            _double06 = new DoubleFieldInfo(this, FieldDataType.Real, "double06");
            _double07 = new DoubleFieldInfo(this, FieldDataType.Real, "double07");
            _double08 = new DoubleFieldInfo(this, FieldDataType.Real, "double08");
            _double09 = new DoubleFieldInfo(this, FieldDataType.Real, "double09");
            // Final descriptor created. Every readonly field is assigned by this point, which the
            // registration below depends on.
            _double10 = new DoubleFieldInfo(this, FieldDataType.Real, "double10");

            // Registers all 111 descriptors in one array, in declaration order: the id, sixty
            // integer, forty string and ten real columns. It runs after every field has been
            // assigned, so no null entry reaches RegisterFields. A descriptor created above but
            // left out of this array is not passed to the base class.
            RegisterFields(new FieldInfo[] { _uddocsmallId, _long01, _long02, _long03, _long04, _long05, _long06, _long07, _long08, _long09, _long10, _long11, _long12, _long13, _long14, _long15, _long16, _long17, _long18, _long19, _long20, _long21, _long22, _long23, _long24, _long25, _long26, _long27, _long28, _long29, _long30, _long31, _long32, _long33, _long34, _long35, _long36, _long37, _long38, _long39, _long40, _long41, _long42, _long43, _long44, _long45, _long46, _long47, _long48, _long49, _long50, _long51, _long52, _long53, _long54, _long55, _long56, _long57, _long58, _long59, _long60, _string01, _string02, _string03, _string04, _string05, _string06, _string07, _string08, _string09, _string10, _string11, _string12, _string13, _string14, _string15, _string16, _string17, _string18, _string19, _string20, _string21, _string22, _string23, _string24, _string25, _string26, _string27, _string28, _string29, _string30, _string31, _string32, _string33, _string34, _string35, _string36, _string37, _string38, _string39, _string40, _double01, _double02, _double03, _double04, _double05, _double06, _double07, _double08, _double09, _double10 });}

        /// <summary>
        /// Read-only accessors follow, one per descriptor, each returning the object created in the
        /// constructor. Repeated reads return that same object, so callers can keep and reuse a
        /// descriptor across queries.
        /// </summary>
        public Int32FieldInfo UddocsmallId { get { return this._uddocsmallId; } }

        /// <summary>
        /// Long01 through Long60 expose the integer descriptors.
        /// </summary>
        public Int32FieldInfo Long01 { get { return this._long01; } }

        public Int32FieldInfo Long02 { get { return this._long02; } }

        public Int32FieldInfo Long03 { get { return this._long03; } }

        public Int32FieldInfo Long04 { get { return this._long04; } }

        public Int32FieldInfo Long05 { get { return this._long05; } }

        public Int32FieldInfo Long06 { get { return this._long06; } }

        public Int32FieldInfo Long07 { get { return this._long07; } }

        public Int32FieldInfo Long08 { get { return this._long08; } }

        public Int32FieldInfo Long09 { get { return this._long09; } }

        public Int32FieldInfo Long10 { get { return this._long10; } }

        public Int32FieldInfo Long11 { get { return this._long11; } }

        public Int32FieldInfo Long12 { get { return this._long12; } }

        public Int32FieldInfo Long13 { get { return this._long13; } }

        public Int32FieldInfo Long14 { get { return this._long14; } }

        public Int32FieldInfo Long15 { get { return this._long15; } }

        public Int32FieldInfo Long16 { get { return this._long16; } }

        public Int32FieldInfo Long17 { get { return this._long17; } }

        public Int32FieldInfo Long18 { get { return this._long18; } }

        public Int32FieldInfo Long19 { get { return this._long19; } }

        public Int32FieldInfo Long20 { get { return this._long20; } }

        public Int32FieldInfo Long21 { get { return this._long21; } }

        public Int32FieldInfo Long22 { get { return this._long22; } }

        public Int32FieldInfo Long23 { get { return this._long23; } }

        public Int32FieldInfo Long24 { get { return this._long24; } }

        public Int32FieldInfo Long25 { get { return this._long25; } }

        public Int32FieldInfo Long26 { get { return this._long26; } }

        public Int32FieldInfo Long27 { get { return this._long27; } }

        public Int32FieldInfo Long28 { get { return this._long28; } }

        public Int32FieldInfo Long29 { get { return this._long29; } }

        public Int32FieldInfo Long30 { get { return this._long30; } }

        public Int32FieldInfo Long31 { get { return this._long31; } }

        public Int32FieldInfo Long32 { get { return this._long32; } }

        public Int32FieldInfo Long33 { get { return this._long33; } }

        public Int32FieldInfo Long34 { get { return this._long34; } }

        public Int32FieldInfo Long35 { get { return this._long35; } }

        public Int32FieldInfo Long36 { get { return this._long36; } }

        public Int32FieldInfo Long37 { get { return this._long37; } }

        public Int32FieldInfo Long38 { get { return this._long38; } }

        public Int32FieldInfo Long39 { get { return this._long39; } }

        public Int32FieldInfo Long40 { get { return this._long40; } }

        public Int32FieldInfo Long41 { get { return this._long41; } }

        public Int32FieldInfo Long42 { get { return this._long42; } }

        public Int32FieldInfo Long43 { get { return this._long43; } }

        public Int32FieldInfo Long44 { get { return this._long44; } }

        public Int32FieldInfo Long45 { get { return this._long45; } }

        public Int32FieldInfo Long46 { get { return this._long46; } }

        public Int32FieldInfo Long47 { get { return this._long47; } }

        public Int32FieldInfo Long48 { get { return this._long48; } }

        public Int32FieldInfo Long49 { get { return this._long49; } }

        public Int32FieldInfo Long50 { get { return this._long50; } }

        public Int32FieldInfo Long51 { get { return this._long51; } }

        public Int32FieldInfo Long52 { get { return this._long52; } }

        public Int32FieldInfo Long53 { get { return this._long53; } }

        public Int32FieldInfo Long54 { get { return this._long54; } }

        public Int32FieldInfo Long55 { get { return this._long55; } }

        public Int32FieldInfo Long56 { get { return this._long56; } }

        public Int32FieldInfo Long57 { get { return this._long57; } }

        public Int32FieldInfo Long58 { get { return this._long58; } }

        public Int32FieldInfo Long59 { get { return this._long59; } }

        /// <summary>
        /// Last integer accessor; the string accessors follow.
        /// </summary>
        public Int32FieldInfo Long60 { get { return this._long60; } }

        /// <summary>
        /// String01 through String40 expose the StringFieldInfo descriptors.
        /// </summary>
        public StringFieldInfo String01 { get { return this._string01; } }

        public StringFieldInfo String02 { get { return this._string02; } }

        public StringFieldInfo String03 { get { return this._string03; } }

        public StringFieldInfo String04 { get { return this._string04; } }

        public StringFieldInfo String05 { get { return this._string05; } }

        public StringFieldInfo String06 { get { return this._string06; } }

        public StringFieldInfo String07 { get { return this._string07; } }

        public StringFieldInfo String08 { get { return this._string08; } }

        public StringFieldInfo String09 { get { return this._string09; } }

        public StringFieldInfo String10 { get { return this._string10; } }

        public StringFieldInfo String11 { get { return this._string11; } }

        public StringFieldInfo String12 { get { return this._string12; } }

        public StringFieldInfo String13 { get { return this._string13; } }

        public StringFieldInfo String14 { get { return this._string14; } }

        public StringFieldInfo String15 { get { return this._string15; } }

        public StringFieldInfo String16 { get { return this._string16; } }

        public StringFieldInfo String17 { get { return this._string17; } }

        public StringFieldInfo String18 { get { return this._string18; } }

        public StringFieldInfo String19 { get { return this._string19; } }

        public StringFieldInfo String20 { get { return this._string20; } }

        public StringFieldInfo String21 { get { return this._string21; } }

        public StringFieldInfo String22 { get { return this._string22; } }

        public StringFieldInfo String23 { get { return this._string23; } }

        public StringFieldInfo String24 { get { return this._string24; } }

        public StringFieldInfo String25 { get { return this._string25; } }

        public StringFieldInfo String26 { get { return this._string26; } }

        public StringFieldInfo String27 { get { return this._string27; } }

        public StringFieldInfo String28 { get { return this._string28; } }

        public StringFieldInfo String29 { get { return this._string29; } }

        public StringFieldInfo String30 { get { return this._string30; } }

        public StringFieldInfo String31 { get { return this._string31; } }

        public StringFieldInfo String32 { get { return this._string32; } }

        public StringFieldInfo String33 { get { return this._string33; } }

        public StringFieldInfo String34 { get { return this._string34; } }

        public StringFieldInfo String35 { get { return this._string35; } }

        public StringFieldInfo String36 { get { return this._string36; } }

        public StringFieldInfo String37 { get { return this._string37; } }

        public StringFieldInfo String38 { get { return this._string38; } }

        public StringFieldInfo String39 { get { return this._string39; } }

        public StringFieldInfo String40 { get { return this._string40; } }

        /// <summary>
        /// Double01 through Double10 expose the DoubleFieldInfo descriptors, the last group
        /// registered.
        /// </summary>
        public DoubleFieldInfo Double01 { get { return this._double01; } }

        public DoubleFieldInfo Double02 { get { return this._double02; } }

        public DoubleFieldInfo Double03 { get { return this._double03; } }

        public DoubleFieldInfo Double04 { get { return this._double04; } }

        public DoubleFieldInfo Double05 { get { return this._double05; } }

        public DoubleFieldInfo Double06 { get { return this._double06; } }

        public DoubleFieldInfo Double07 { get { return this._double07; } }

        public DoubleFieldInfo Double08 { get { return this._double08; } }

        public DoubleFieldInfo Double09 { get { return this._double09; } }

        /// <summary>
        /// Last column accessor; only the join property remains after it.
        /// </summary>
        public DoubleFieldInfo Double10 { get { return this._double10; } }

        /// <summary>
        /// Left outer join to the document table, matching its user-defined id to this table's id.
        /// </summary>
        public TargetedLeftOuterJoin<DocumentTableInfo> LeftOuterJoin_Document_UserdefId
        {
            // Builds a new join object on each read rather than caching one. The document table
            // descriptor is also fetched afresh from TablesInfo on each read.
            get
            {
                // The document descriptor supplies the right-hand side of the join condition
                // through its UserdefId column.
                DocumentTableInfo document = TablesInfo.GetDocumentTableInfo();
                // UddocsmallId.Equal(document.UserdefId) produces the condition for the join.
                // Under left outer join semantics, rows on the outer side stay in the result, with
                // empty document columns, when no document's user-defined id matches. For example,
                // an id of 42 pairs with a document whose UserdefId is 42. An id with no such
                // document still appears once, with its document side empty.
                return new TargetedLeftOuterJoin<DocumentTableInfo>(UddocsmallId.Equal(document.UserdefId));
            }
        }
    }
#pragma warning restore 0649
}
