using System;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;
namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// Class for handling the Database table udsalesmall<br/>
    /// Keep in mind this class doesn't hold any actual instance data, it's just containing
    /// references to the table and it's underlying FieldInfo's<br/>
    /// <br/>
    /// Reference in queries to UDSaleSmall table by using ZenreTix.Data.TablesInfo<br/>
    /// <br/>
    /// Generated on 10/28/2025 2:37:20 PM from Database schema
    /// </summary>
    [DatabaseTable("udsalesmall")]
    [ExcludeFromCodeCoverage]
    public class UDSaleSmallTableInfo : TableInfo
    {
        /// <summary>internal Constructor for UDSaleSmall DatabaseTable Info</summary>
        internal UDSaleSmallTableInfo()
            : base("udsalesmall")
        {
            // Each FieldInfo receives this table as its owner and the exact column name. The name
            // string here must match the string in the DatabaseField attribute on the backing
            // field. The row id uses the same Int32 and Integer pairing as the long columns.
            _udsalesmallId = new Int32FieldInfo(this, FieldDataType.Integer, "udsalesmall_id");
            // The columns named longNN are created as Int32FieldInfo with FieldDataType.Integer.
            // In this class their values are typed as 32-bit integers, despite the name.
            _long01 = new Int32FieldInfo(this, FieldDataType.Integer, "long01");
            _long02 = new Int32FieldInfo(this, FieldDataType.Integer, "long02");
            _long03 = new Int32FieldInfo(this, FieldDataType.Integer, "long03");
            _long04 = new Int32FieldInfo(this, FieldDataType.Integer, "long04");
            _long05 = new Int32FieldInfo(this, FieldDataType.Integer, "long05");
            _long06 = new Int32FieldInfo(this, FieldDataType.Integer, "long06");
            _long07 = new Int32FieldInfo(this, FieldDataType.Integer, "long07");
            _long08 = new Int32FieldInfo(this, FieldDataType.Integer, "long08");
            _long09 = new Int32FieldInfo(this, FieldDataType.Integer, "long09");
            _long10 = new Int32FieldInfo(this, FieldDataType.Integer, "long10");
            _long11 = new Int32FieldInfo(this, FieldDataType.Integer, "long11");
            _long12 = new Int32FieldInfo(this, FieldDataType.Integer, "long12");
            _long13 = new Int32FieldInfo(this, FieldDataType.Integer, "long13");
            _long14 = new Int32FieldInfo(this, FieldDataType.Integer, "long14");
            _long15 = new Int32FieldInfo(this, FieldDataType.Integer, "long15");
            _long16 = new Int32FieldInfo(this, FieldDataType.Integer, "long16");
            _long17 = new Int32FieldInfo(this, FieldDataType.Integer, "long17");
            _long18 = new Int32FieldInfo(this, FieldDataType.Integer, "long18");
            _long19 = new Int32FieldInfo(this, FieldDataType.Integer, "long19");
            _long20 = new Int32FieldInfo(this, FieldDataType.Integer, "long20");
            _long21 = new Int32FieldInfo(this, FieldDataType.Integer, "long21");
            _long22 = new Int32FieldInfo(this, FieldDataType.Integer, "long22");
            _long23 = new Int32FieldInfo(this, FieldDataType.Integer, "long23");
            _long24 = new Int32FieldInfo(this, FieldDataType.Integer, "long24");
            _long25 = new Int32FieldInfo(this, FieldDataType.Integer, "long25");
            _long26 = new Int32FieldInfo(this, FieldDataType.Integer, "long26");
            _long27 = new Int32FieldInfo(this, FieldDataType.Integer, "long27");
            _long28 = new Int32FieldInfo(this, FieldDataType.Integer, "long28");
            _long29 = new Int32FieldInfo(this, FieldDataType.Integer, "long29");
            _long30 = new Int32FieldInfo(this, FieldDataType.Integer, "long30");
            _long31 = new Int32FieldInfo(this, FieldDataType.Integer, "long31");
            _long32 = new Int32FieldInfo(this, FieldDataType.Integer, "long32");
            _long33 = new Int32FieldInfo(this, FieldDataType.Integer, "long33");
            _long34 = new Int32FieldInfo(this, FieldDataType.Integer, "long34");
            _long35 = new Int32FieldInfo(this, FieldDataType.Integer, "long35");
            _long36 = new Int32FieldInfo(this, FieldDataType.Integer, "long36");
            _long37 = new Int32FieldInfo(this, FieldDataType.Integer, "long37");
            _long38 = new Int32FieldInfo(this, FieldDataType.Integer, "long38");
            _long39 = new Int32FieldInfo(this, FieldDataType.Integer, "long39");
            _long40 = new Int32FieldInfo(this, FieldDataType.Integer, "long40");
            _long41 = new Int32FieldInfo(this, FieldDataType.Integer, "long41");
            _long42 = new Int32FieldInfo(this, FieldDataType.Integer, "long42");
            _long43 = new Int32FieldInfo(this, FieldDataType.Integer, "long43");
            _long44 = new Int32FieldInfo(this, FieldDataType.Integer, "long44");
            _long45 = new Int32FieldInfo(this, FieldDataType.Integer, "long45");
            _long46 = new Int32FieldInfo(this, FieldDataType.Integer, "long46");
            _long47 = new Int32FieldInfo(this, FieldDataType.Integer, "long47");
            _long48 = new Int32FieldInfo(this, FieldDataType.Integer, "long48");
            _long49 = new Int32FieldInfo(this, FieldDataType.Integer, "long49");
            _long50 = new Int32FieldInfo(this, FieldDataType.Integer, "long50");
            _long51 = new Int32FieldInfo(this, FieldDataType.Integer, "long51");
            _long52 = new Int32FieldInfo(this, FieldDataType.Integer, "long52");
            _long53 = new Int32FieldInfo(this, FieldDataType.Integer, "long53");
            _long54 = new Int32FieldInfo(this, FieldDataType.Integer, "long54");
            _long55 = new Int32FieldInfo(this, FieldDataType.Integer, "long55");
            _long56 = new Int32FieldInfo(this, FieldDataType.Integer, "long56");
            _long57 = new Int32FieldInfo(this, FieldDataType.Integer, "long57");
            _long58 = new Int32FieldInfo(this, FieldDataType.Integer, "long58");
            _long59 = new Int32FieldInfo(this, FieldDataType.Integer, "long59");
            // long60 is the last integer column. The numbering is two-digit and zero-padded, so
            // the names run from long01 through long60.
            _long60 = new Int32FieldInfo(this, FieldDataType.Integer, "long60");
            // Text columns pair StringFieldInfo with FieldDataType.Char, and all forty string
            // columns share that type.
            _string01 = new StringFieldInfo(this, FieldDataType.Char, "string01");
            _string02 = new StringFieldInfo(this, FieldDataType.Char, "string02");
            _string03 = new StringFieldInfo(this, FieldDataType.Char, "string03");
            _string04 = new StringFieldInfo(this, FieldDataType.Char, "string04");
            _string05 = new StringFieldInfo(this, FieldDataType.Char, "string05");
            _string06 = new StringFieldInfo(this, FieldDataType.Char, "string06");
            _string07 = new StringFieldInfo(this, FieldDataType.Char, "string07");
            _string08 = new StringFieldInfo(this, FieldDataType.Char, "string08");
            _string09 = new StringFieldInfo(this, FieldDataType.Char, "string09");
            _string10 = new StringFieldInfo(this, FieldDataType.Char, "string10");
            _string11 = new StringFieldInfo(this, FieldDataType.Char, "string11");
            _string12 = new StringFieldInfo(this, FieldDataType.Char, "string12");
            _string13 = new StringFieldInfo(this, FieldDataType.Char, "string13");
            _string14 = new StringFieldInfo(this, FieldDataType.Char, "string14");
            _string15 = new StringFieldInfo(this, FieldDataType.Char, "string15");
            _string16 = new StringFieldInfo(this, FieldDataType.Char, "string16");
            _string17 = new StringFieldInfo(this, FieldDataType.Char, "string17");
            _string18 = new StringFieldInfo(this, FieldDataType.Char, "string18");
            _string19 = new StringFieldInfo(this, FieldDataType.Char, "string19");
            _string20 = new StringFieldInfo(this, FieldDataType.Char, "string20");
            _string21 = new StringFieldInfo(this, FieldDataType.Char, "string21");
            _string22 = new StringFieldInfo(this, FieldDataType.Char, "string22");
            _string23 = new StringFieldInfo(this, FieldDataType.Char, "string23");
            _string24 = new StringFieldInfo(this, FieldDataType.Char, "string24");
            _string25 = new StringFieldInfo(this, FieldDataType.Char, "string25");
            _string26 = new StringFieldInfo(this, FieldDataType.Char, "string26");
            _string27 = new StringFieldInfo(this, FieldDataType.Char, "string27");
            _string28 = new StringFieldInfo(this, FieldDataType.Char, "string28");
            _string29 = new StringFieldInfo(this, FieldDataType.Char, "string29");
            _string30 = new StringFieldInfo(this, FieldDataType.Char, "string30");
            _string31 = new StringFieldInfo(this, FieldDataType.Char, "string31");
            _string32 = new StringFieldInfo(this, FieldDataType.Char, "string32");
            _string33 = new StringFieldInfo(this, FieldDataType.Char, "string33");
            _string34 = new StringFieldInfo(this, FieldDataType.Char, "string34");
            _string35 = new StringFieldInfo(this, FieldDataType.Char, "string35");
            _string36 = new StringFieldInfo(this, FieldDataType.Char, "string36");
            _string37 = new StringFieldInfo(this, FieldDataType.Char, "string37");
            _string38 = new StringFieldInfo(this, FieldDataType.Char, "string38");
            _string39 = new StringFieldInfo(this, FieldDataType.Char, "string39");
            // string40 is the last text column. The names run from string01 through string40.
            _string40 = new StringFieldInfo(this, FieldDataType.Char, "string40");
            // The columns named doubleNN are created as DoubleFieldInfo with FieldDataType.Float.
            // All ten of them share this pairing.
            _double01 = new DoubleFieldInfo(this, FieldDataType.Float, "double01");
            _double02 = new DoubleFieldInfo(this, FieldDataType.Float, "double02");
            _double03 = new DoubleFieldInfo(this, FieldDataType.Float, "double03");
            _double04 = new DoubleFieldInfo(this, FieldDataType.Float, "double04");
            _double05 = new DoubleFieldInfo(this, FieldDataType.Float, "double05");
            _double06 = new DoubleFieldInfo(this, FieldDataType.Float, "double06");
            _double07 = new DoubleFieldInfo(this, FieldDataType.Float, "double07");
            _double08 = new DoubleFieldInfo(this, FieldDataType.Float, "double08");
            _double09 = new DoubleFieldInfo(this, FieldDataType.Float, "double09");
            // double10 is the last decimal column. The next statement registers every field, so
            // all of them must be assigned before it runs.
            _double10 = new DoubleFieldInfo(this, FieldDataType.Float, "double10");
            // Every field created above is passed here exactly once. The row id comes first,
            // followed by long01 to long60, string01 to string40 and double01 to double10. That
            // makes 1 + 60 + 40 + 10 = 111 fields. A field constructed above but left out of this
            // array would not be registered with the base TableInfo. Adding a column therefore
            // takes four edits: a constructor line, an entry in this array, a DatabaseField-tagged
            // private field and a public property.
            base.RegisterFields(new FieldInfo[]{
                _udsalesmallId,
                _long01,
                _long02,
                _long03,
                _long04,
                _long05,
                _long06,
                _long07,
                _long08,
                _long09,
                _long10,
                _long11,
                _long12,
                _long13,
                _long14,
                _long15,
                _long16,
                _long17,
                _long18,
                _long19,
                _long20,
                _long21,
                _long22,
                _long23,
                _long24,
                _long25,
                _long26,
                _long27,
                _long28,
                _long29,
                _long30,
                _long31,
                _long32,
                _long33,
                _long34,
                _long35,
                _long36,
                _long37,
                _long38,
                _long39,
                _long40,
                _long41,
                _long42,
                _long43,
                _long44,
                _long45,
                _long46,
                _long47,
                _long48,
                _long49,
                _long50,
                _long51,
                _long52,
                _long53,
                _long54,
                _long55,
                _long56,
                _long57,
                _long58,
                _long59,
                _long60,
                _string01,
                _string02,
                _string03,
                _string04,
                _string05,
                _string06,
                _string07,
                _string08,
                _string09,
                _string10,
                _string11,
                _string12,
                _string13,
                _string14,
                _string15,
                _string16,
                _string17,
                _string18,
                _string19,
                _string20,
                _string21,
                _string22,
                _string23,
                _string24,
                _string25,
                _string26,
                _string27,
                _string28,
                _string29,
                _string30,
                _string31,
                _string32,
                _string33,
                _string34,
                _string35,
                _string36,
                _string37,
                _string38,
                _string39,
                _string40,
                _double01,
                _double02,
                _double03,
                _double04,
                _double05,
                _double06,
                _double07,
                _double08,
                _double09,
                _double10});
        }
        /// <summary>
        /// This lock object belongs to this instance. It serializes only the lookup in Definition
        /// and is not used anywhere else in this class.
        /// </summary>
        private object _defLock = new object();
        /// <summary>
        /// This field starts as null and is filled on the first read of Definition from the current
        /// database dictionary. It is never reset here. If the dictionary changes after the first
        /// read, this instance keeps the definition it already loaded.
        /// </summary>
        private SoTable _definition;
        /// <summary>Dictionary Table Name in database</summary>
        public const string DictionaryTableName = "udsalesmall";
        /// <summary>Dictionary Table Number in database</summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }
        /// <summary>Dictionary Runtime Definition of UDSaleSmall Table in database</summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
#pragma warning disable RS0030 // We want to issue a warning if anyone uses this property
        public static SoTable RuntimeDefinition
        {
            // The table is looked up by name on every access, and the result is not stored in
            // _definition. The Obsolete attribute has its error flag set to true, so any caller
            // that still uses this property fails to compile.
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }
#pragma warning restore RS0030
        /// <summary>Dictionary Runtime Definition of UDSaleSmall Table in database. Not 'thread safe' in the sense that
        /// it could create some race conditions on startup with multiple threads going at it, but since every query
        /// in the Data Layer depends on this call none will get a 'wrong' result doing that. Subsequent calls to this
        /// property return the cached definition.
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                // The dictionary lookup runs only while the cached definition is still null. Once
                // a definition has been stored, later calls skip the lock entirely and return the
                // same SoTable. Threads that arrive together before the first store may each take
                // the lock in turn and repeat the lookup. Each of them writes the result of the
                // same dictionary query, so whichever store lands last is the one kept.
                if (_definition == null)
                    lock (_defLock)
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

                // This can return null only if the dictionary lookup itself produced null. A null
                // result is not cached, so the next call tries the lookup again.
                // DictionaryTableNumber dereferences this value directly, which means the lookup
                // must succeed before the table number can be read.
                return _definition;
            }
        }

        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo UdsalesmallId { get { return _udsalesmallId; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long01 { get { return _long01; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long02 { get { return _long02; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long03 { get { return _long03; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long04 { get { return _long04; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long05 { get { return _long05; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long06 { get { return _long06; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long07 { get { return _long07; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long08 { get { return _long08; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long09 { get { return _long09; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long10 { get { return _long10; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long11 { get { return _long11; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long12 { get { return _long12; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long13 { get { return _long13; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long14 { get { return _long14; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long15 { get { return _long15; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long16 { get { return _long16; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long17 { get { return _long17; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long18 { get { return _long18; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long19 { get { return _long19; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long20 { get { return _long20; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long21 { get { return _long21; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long22 { get { return _long22; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long23 { get { return _long23; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long24 { get { return _long24; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long25 { get { return _long25; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long26 { get { return _long26; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long27 { get { return _long27; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long28 { get { return _long28; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long29 { get { return _long29; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long30 { get { return _long30; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long31 { get { return _long31; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long32 { get { return _long32; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long33 { get { return _long33; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long34 { get { return _long34; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long35 { get { return _long35; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long36 { get { return _long36; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long37 { get { return _long37; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long38 { get { return _long38; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long39 { get { return _long39; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long40 { get { return _long40; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long41 { get { return _long41; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long42 { get { return _long42; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long43 { get { return _long43; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long44 { get { return _long44; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long45 { get { return _long45; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long46 { get { return _long46; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long47 { get { return _long47; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long48 { get { return _long48; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long49 { get { return _long49; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long50 { get { return _long50; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long51 { get { return _long51; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long52 { get { return _long52; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long53 { get { return _long53; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long54 { get { return _long54; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long55 { get { return _long55; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long56 { get { return _long56; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long57 { get { return _long57; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long58 { get { return _long58; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long59 { get { return _long59; } }
        /// <summary>All Database field
        /// </summary>
        public Int32FieldInfo Long60 { get { return _long60; } }
        /// <summary>All Database field
        /// </summary>
        public StringFieldInfo String01 { get { return _string01; } }
        /// <summary>All Database field
        /// </summary>
        public StringFieldInfo String02 { get { return _string02; } }
        /// <summary>All Database field
        /// </summary>
        public StringFieldInfo String03 { get { return _string03; } }
        /// <summary>All Database field
        /// </summary>
        public StringFieldInfo String04 { get { return _string04; } }
        /// <summary>All Database field
        /// </summary>
        public StringFieldInfo String05 { get { return _string05; } }
        /// <summary>All Database field
        /// </summary>
        public StringFieldInfo String06 { get { return _string06; } }
        /// <summary>All Database field
        /// </summary>
        public StringFieldInfo String07 { get { return _string07; } }
        /// <summary>All Database field
        /// </summary>
        public StringFieldInfo String08 { get { return _string08; } }
        /// <summary>All Database field
        /// </summary>
        public StringFieldInfo String09 { get { return _string09; } }
        /// <summary>All Database field
        /// </summary>
        public StringFieldInfo String10 { get { return _string10; } }
        /// <summary>All Database field
        /// </summary>
        public StringFieldInfo String11 { get { return _string11; } }
        /// <summary>All Database field
        /// </summary>
        public StringFieldInfo String12 { get { return _string12; } }
        /// <summary>All Database field
        /// </summary>
        public StringFieldInfo String13 { get { return _string13; } }
        /// <summary>All Database field
        /// </summary>
        public StringFieldInfo String14 { get { return _string14; } }
        /// <summary>All Database field
        /// </summary>
        public StringFieldInfo String15 { get { return _string15; } }
        /// <summary>All Database field
        /// </summary>
        public StringFieldInfo String16 { get { return _string16; } }
        /// <summary>All Database field
        /// </summary>
        public StringFieldInfo String17 { get { return _string17; } }
        /// <summary>All Database field
        /// </summary>
        public StringFieldInfo String18 { get { return _string18; } }
        /// <summary>All Database field
        /// </summary>
        public StringFieldInfo String19 { get { return _string19; } }
        /// <summary>All Database field
        /// </summary>
        public StringFieldInfo String20 { get { return _string20; } }
        /// <summary>All Database field
        /// </summary>
        public StringFieldInfo String21 { get { return _string21; } }
        /// <summary>All Database field
        /// </summary>
        public StringFieldInfo String22 { get { return _string22; } }
        /// <summary>All Database field
        /// </summary>
        public StringFieldInfo String23 { get { return _string23; } }
        /// <summary>All Database field
        /// </summary>
        public StringFieldInfo String24 { get { return _string24; } }
        /// <summary>All Database field
        /// </summary>
        public StringFieldInfo String25 { get { return _string25; } }
        /// <summary>All Database field
        /// </summary>
        public StringFieldInfo String26 { get { return _string26; } }
        /// <summary>All Database field
        /// </summary>
        public StringFieldInfo String27 { get { return _string27; } }
        /// <summary>All Database field
        /// </summary>
        public StringFieldInfo String28 { get { return _string28; } }
        /// <summary>All Database field
        /// </summary>
        public StringFieldInfo String29 { get { return _string29; } }
        /// <summary>All Database field
        /// </summary>
        public StringFieldInfo String30 { get { return _string30; } }
        /// <summary>All Database field
        /// </summary>
        public StringFieldInfo String31 { get { return _string31; } }
        /// <summary>All Database field
        /// </summary>
        public StringFieldInfo String32 { get { return _string32; } }
        /// <summary>All Database field
        /// </summary>
        public StringFieldInfo String33 { get { return _string33; } }
        /// <summary>All Database field
        /// </summary>
        public StringFieldInfo String34 { get { return _string34; } }
        /// <summary>All Database field
        /// </summary>
        public StringFieldInfo String35 { get { return _string35; } }
        /// <summary>All Database field
        /// </summary>
        public StringFieldInfo String36 { get { return _string36; } }
        /// <summary>All Database field
        /// </summary>
        public StringFieldInfo String37 { get { return _string37; } }
        /// <summary>All Database field
        /// </summary>
        public StringFieldInfo String38 { get { return _string38; } }
        /// <summary>All Database field
        /// </summary>
        public StringFieldInfo String39 { get { return _string39; } }
        /// <summary>All Database field
        /// </summary>
        public StringFieldInfo String40 { get { return _string40; } }
        /// <summary>All Database field
        /// </summary>
        public DoubleFieldInfo Double01 { get { return _double01; } }
        /// <summary>All Database field
        /// </summary>
        public DoubleFieldInfo Double02 { get { return _double02; } }
        /// <summary>All Database field
        /// </summary>
        public DoubleFieldInfo Double03 { get { return _double03; } }
        /// <summary>All Database field
        /// </summary>
        public DoubleFieldInfo Double04 { get { return _double04; } }
        /// <summary>All Database field
        /// </summary>
        public DoubleFieldInfo Double05 { get { return _double05; } }
        /// <summary>All Database field
        /// </summary>
        public DoubleFieldInfo Double06 { get { return _double06; } }
        /// <summary>All Database field
        /// </summary>
        public DoubleFieldInfo Double07 { get { return _double07; } }
        /// <summary>All Database field
        /// </summary>
        public DoubleFieldInfo Double08 { get { return _double08; } }
        /// <summary>All Database field
        /// </summary>
        public DoubleFieldInfo Double09 { get { return _double09; } }
        /// <summary>All Database field
        /// </summary>
        public DoubleFieldInfo Double10 { get { return _double10; } }
        /// <summary>Try to use TableInfoExtensions.LeftOuterJoin instead of this method</summary>
        public TargetedLeftOuterJoin<SaleTableInfo> LeftOuterJoin_Sale_UserdefId
        {
            // This getter has no side effects beyond creating the join object, so reading it does
            // not change this table info.
            get
            {
                // The sale table info is fetched from TablesInfo on every access rather than being
                // held in a field of this class.
                var targetTable = TablesInfo.GetSaleTableInfo();
                // The join condition compares this table's row id with the sale table's UserdefId
                // column. In a left outer join, the side that keeps its unmatched rows is set by
                // TargetedLeftOuterJoin, not by this expression. A fresh join object is built on
                // every read of this property.
                return new TargetedLeftOuterJoin<SaleTableInfo>(UdsalesmallId.Equal(targetTable.UserdefId));
            }
        }
        /// <summary>Try to use TableInfoExtensions.LeftOuterJoin instead of this method</summary>
        public TargetedLeftOuterJoin<SaleHistTableInfo> LeftOuterJoin_SaleHist_UserdefId
        {
            // This getter has no side effects beyond creating the join object, so reading it does
            // not change this table info.
            get
            {
                // The sale-history table info is fetched from TablesInfo on every access rather
                // than being held in a field of this class.
                var targetTable = TablesInfo.GetSaleHistTableInfo();
                // The condition has the same shape as the sale join, with UdsalesmallId equal to
                // the sale-history table's UserdefId. A fresh join object is built on each access,
                // so callers can read this property repeatedly without sharing state between
                // queries.
                return new TargetedLeftOuterJoin<SaleHistTableInfo>(UdsalesmallId.Equal(targetTable.UserdefId));
            }
        }

        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("udsalesmall_id")]
        private readonly Int32FieldInfo _udsalesmallId;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long01")]
        private readonly Int32FieldInfo _long01;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long02")]
        private readonly Int32FieldInfo _long02;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long03")]
        private readonly Int32FieldInfo _long03;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long04")]
        private readonly Int32FieldInfo _long04;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long05")]
        private readonly Int32FieldInfo _long05;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long06")]
        private readonly Int32FieldInfo _long06;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long07")]
        private readonly Int32FieldInfo _long07;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long08")]
        private readonly Int32FieldInfo _long08;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long09")]
        private readonly Int32FieldInfo _long09;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long10")]
        private readonly Int32FieldInfo _long10;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long11")]
        private readonly Int32FieldInfo _long11;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long12")]
        private readonly Int32FieldInfo _long12;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long13")]
        private readonly Int32FieldInfo _long13;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long14")]
        private readonly Int32FieldInfo _long14;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long15")]
        private readonly Int32FieldInfo _long15;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long16")]
        private readonly Int32FieldInfo _long16;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long17")]
        private readonly Int32FieldInfo _long17;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long18")]
        private readonly Int32FieldInfo _long18;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long19")]
        private readonly Int32FieldInfo _long19;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long20")]
        private readonly Int32FieldInfo _long20;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long21")]
        private readonly Int32FieldInfo _long21;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long22")]
        private readonly Int32FieldInfo _long22;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long23")]
        private readonly Int32FieldInfo _long23;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long24")]
        private readonly Int32FieldInfo _long24;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long25")]
        private readonly Int32FieldInfo _long25;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long26")]
        private readonly Int32FieldInfo _long26;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long27")]
        private readonly Int32FieldInfo _long27;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long28")]
        private readonly Int32FieldInfo _long28;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long29")]
        private readonly Int32FieldInfo _long29;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long30")]
        private readonly Int32FieldInfo _long30;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long31")]
        private readonly Int32FieldInfo _long31;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long32")]
        private readonly Int32FieldInfo _long32;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long33")]
        private readonly Int32FieldInfo _long33;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long34")]
        private readonly Int32FieldInfo _long34;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long35")]
        private readonly Int32FieldInfo _long35;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long36")]
        private readonly Int32FieldInfo _long36;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long37")]
        private readonly Int32FieldInfo _long37;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long38")]
        private readonly Int32FieldInfo _long38;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long39")]
        private readonly Int32FieldInfo _long39;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long40")]
        private readonly Int32FieldInfo _long40;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long41")]
        private readonly Int32FieldInfo _long41;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long42")]
        private readonly Int32FieldInfo _long42;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long43")]
        private readonly Int32FieldInfo _long43;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long44")]
        private readonly Int32FieldInfo _long44;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long45")]
        private readonly Int32FieldInfo _long45;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long46")]
        private readonly Int32FieldInfo _long46;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long47")]
        private readonly Int32FieldInfo _long47;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long48")]
        private readonly Int32FieldInfo _long48;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long49")]
        private readonly Int32FieldInfo _long49;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long50")]
        private readonly Int32FieldInfo _long50;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long51")]
        private readonly Int32FieldInfo _long51;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long52")]
        private readonly Int32FieldInfo _long52;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long53")]
        private readonly Int32FieldInfo _long53;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long54")]
        private readonly Int32FieldInfo _long54;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long55")]
        private readonly Int32FieldInfo _long55;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long56")]
        private readonly Int32FieldInfo _long56;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long57")]
        private readonly Int32FieldInfo _long57;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long58")]
        private readonly Int32FieldInfo _long58;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long59")]
        private readonly Int32FieldInfo _long59;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("long60")]
        private readonly Int32FieldInfo _long60;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("string01")]
        private readonly StringFieldInfo _string01;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("string02")]
        private readonly StringFieldInfo _string02;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("string03")]
        private readonly StringFieldInfo _string03;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("string04")]
        private readonly StringFieldInfo _string04;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("string05")]
        private readonly StringFieldInfo _string05;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("string06")]
        private readonly StringFieldInfo _string06;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("string07")]
        private readonly StringFieldInfo _string07;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("string08")]
        private readonly StringFieldInfo _string08;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("string09")]
        private readonly StringFieldInfo _string09;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("string10")]
        private readonly StringFieldInfo _string10;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("string11")]
        private readonly StringFieldInfo _string11;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("string12")]
        private readonly StringFieldInfo _string12;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("string13")]
        private readonly StringFieldInfo _string13;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("string14")]
        private readonly StringFieldInfo _string14;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("string15")]
        private readonly StringFieldInfo _string15;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("string16")]
        private readonly StringFieldInfo _string16;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("string17")]
        private readonly StringFieldInfo _string17;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("string18")]
        private readonly StringFieldInfo _string18;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("string19")]
        private readonly StringFieldInfo _string19;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("string20")]
        private readonly StringFieldInfo _string20;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("string21")]
        private readonly StringFieldInfo _string21;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("string22")]
        private readonly StringFieldInfo _string22;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("string23")]
        private readonly StringFieldInfo _string23;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("string24")]
        private readonly StringFieldInfo _string24;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("string25")]
        private readonly StringFieldInfo _string25;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("string26")]
        private readonly StringFieldInfo _string26;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("string27")]
        private readonly StringFieldInfo _string27;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("string28")]
        private readonly StringFieldInfo _string28;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("string29")]
        private readonly StringFieldInfo _string29;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("string30")]
        private readonly StringFieldInfo _string30;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("string31")]
        private readonly StringFieldInfo _string31;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("string32")]
        private readonly StringFieldInfo _string32;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("string33")]
        private readonly StringFieldInfo _string33;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("string34")]
        private readonly StringFieldInfo _string34;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("string35")]
        private readonly StringFieldInfo _string35;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("string36")]
        private readonly StringFieldInfo _string36;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("string37")]
        private readonly StringFieldInfo _string37;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("string38")]
        private readonly StringFieldInfo _string38;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("string39")]
        private readonly StringFieldInfo _string39;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("string40")]
        private readonly StringFieldInfo _string40;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("double01")]
        private readonly DoubleFieldInfo _double01;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("double02")]
        private readonly DoubleFieldInfo _double02;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("double03")]
        private readonly DoubleFieldInfo _double03;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("double04")]
        private readonly DoubleFieldInfo _double04;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("double05")]
        private readonly DoubleFieldInfo _double05;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("double06")]
        private readonly DoubleFieldInfo _double06;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("double07")]
        private readonly DoubleFieldInfo _double07;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("double08")]
        private readonly DoubleFieldInfo _double08;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("double09")]
        private readonly DoubleFieldInfo _double09;
        /// <summary>All Database table fields that has been marked as database field
        /// </summary>
        [DatabaseField("double10")]
        private readonly DoubleFieldInfo _double10;
    }
}
