using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// Data information on type Table.
    /// </summary>
    [DatabaseTable("udappntsmall")]
    [ExcludeFromCodeCoverage]
    public class UDAppntSmallTableInfo : TableInfo
    {

        /// <summary>
        /// Access to field udappntsmall_id of type Int32.
        /// </summary>
        [DatabaseField("udappntsmall_id")]
        readonly Int32FieldInfo _udappntsmallId;

        /// <summary>
        /// Access to field long01 of type Int32.
        /// </summary>
        [DatabaseField("long01")]
        readonly Int32FieldInfo _long01;

        /// <summary>
        /// Access to field long02 of type Int32.
        /// </summary>
        [DatabaseField("long02")]
        readonly Int32FieldInfo _long02;

        /// <summary>
        /// Access to field long03 of type Int32.
        /// </summary>
        [DatabaseField("long03")]
        readonly Int32FieldInfo _long03;

        /// <summary>
        /// Access to field long04 of type Int32.
        /// </summary>
        [DatabaseField("long04")]
        readonly Int32FieldInfo _long04;

        /// <summary>
        /// Access to field long05 of type Int32.
        /// </summary>
        [DatabaseField("long05")]
        readonly Int32FieldInfo _long05;

        /// <summary>
        /// Access to field long06 of type Int32.
        /// </summary>
        [DatabaseField("long06")]
        readonly Int32FieldInfo _long06;

        /// <summary>
        /// Access to field long07 of type Int32.
        /// </summary>
        [DatabaseField("long07")]
        readonly Int32FieldInfo _long07;

        /// <summary>
        /// Access to field long08 of type Int32.
        /// </summary>
        [DatabaseField("long08")]
        readonly Int32FieldInfo _long08;

        /// <summary>
        /// Access to field long09 of type Int32.
        /// </summary>
        [DatabaseField("long09")]
        readonly Int32FieldInfo _long09;

        /// <summary>
        /// Access to field long10 of type Int32.
        /// </summary>
        [DatabaseField("long10")]
        readonly Int32FieldInfo _long10;

        /// <summary>
        /// Access to field long11 of type Int32.
        /// </summary>
        [DatabaseField("long11")]
        readonly Int32FieldInfo _long11;

        /// <summary>
        /// Access to field long12 of type Int32.
        /// </summary>
        [DatabaseField("long12")]
        readonly Int32FieldInfo _long12;

        /// <summary>
        /// Access to field long13 of type Int32.
        /// </summary>
        [DatabaseField("long13")]
        readonly Int32FieldInfo _long13;

        /// <summary>
        /// Access to field long14 of type Int32.
        /// </summary>
        [DatabaseField("long14")]
        readonly Int32FieldInfo _long14;

        /// <summary>
        /// Access to field long15 of type Int32.
        /// </summary>
        [DatabaseField("long15")]
        readonly Int32FieldInfo _long15;

        /// <summary>
        /// Access to field long16 of type Int32.
        /// </summary>
        [DatabaseField("long16")]
        readonly Int32FieldInfo _long16;

        /// <summary>
        /// Access to field long17 of type Int32.
        /// </summary>
        [DatabaseField("long17")]
        readonly Int32FieldInfo _long17;

        /// <summary>
        /// Access to field long18 of type Int32.
        /// </summary>
        [DatabaseField("long18")]
        readonly Int32FieldInfo _long18;

        /// <summary>
        /// Access to field long19 of type Int32.
        /// </summary>
        [DatabaseField("long19")]
        readonly Int32FieldInfo _long19;

        /// <summary>
        /// Access to field long20 of type Int32.
        /// </summary>
        [DatabaseField("long20")]
        readonly Int32FieldInfo _long20;

        /// <summary>
        /// Access to field long21 of type Int32.
        /// </summary>
        [DatabaseField("long21")]
        readonly Int32FieldInfo _long21;

        /// <summary>
        /// Access to field long22 of type Int32.
        /// </summary>
        [DatabaseField("long22")]
        readonly Int32FieldInfo _long22;

        /// <summary>
        /// Access to field long23 of type Int32.
        /// </summary>
        [DatabaseField("long23")]
        readonly Int32FieldInfo _long23;

        /// <summary>
        /// Access to field long24 of type Int32.
        /// </summary>
        [DatabaseField("long24")]
        readonly Int32FieldInfo _long24;

        /// <summary>
        /// Access to field long25 of type Int32.
        /// </summary>
        [DatabaseField("long25")]
        readonly Int32FieldInfo _long25;

        /// <summary>
        /// Access to field long26 of type Int32.
        /// </summary>
        [DatabaseField("long26")]
        readonly Int32FieldInfo _long26;

        /// <summary>
        /// Access to field long27 of type Int32.
        /// </summary>
        [DatabaseField("long27")]
        readonly Int32FieldInfo _long27;

        /// <summary>
        /// Access to field long28 of type Int32.
        /// </summary>
        [DatabaseField("long28")]
        readonly Int32FieldInfo _long28;

        /// <summary>
        /// Access to field long29 of type Int32.
        /// </summary>
        [DatabaseField("long29")]
        readonly Int32FieldInfo _long29;

        /// <summary>
        /// Access to field long30 of type Int32.
        /// </summary>
        [DatabaseField("long30")]
        readonly Int32FieldInfo _long30;

        /// <summary>
        /// Access to field long31 of type Int32.
        /// </summary>
        [DatabaseField("long31")]
        readonly Int32FieldInfo _long31;

        /// <summary>
        /// Access to field long32 of type Int32.
        /// </summary>
        [DatabaseField("long32")]
        readonly Int32FieldInfo _long32;

        /// <summary>
        /// Access to field long33 of type Int32.
        /// </summary>
        [DatabaseField("long33")]
        readonly Int32FieldInfo _long33;

        /// <summary>
        /// Access to field long34 of type Int32.
        /// </summary>
        [DatabaseField("long34")]
        readonly Int32FieldInfo _long34;

        /// <summary>
        /// Access to field long35 of type Int32.
        /// </summary>
        [DatabaseField("long35")]
        readonly Int32FieldInfo _long35;

        /// <summary>
        /// Access to field long36 of type Int32.
        /// </summary>
        [DatabaseField("long36")]
        readonly Int32FieldInfo _long36;

        /// <summary>
        /// Access to field long37 of type Int32.
        /// </summary>
        [DatabaseField("long37")]
        readonly Int32FieldInfo _long37;

        /// <summary>
        /// Access to field long38 of type Int32.
        /// </summary>
        [DatabaseField("long38")]
        readonly Int32FieldInfo _long38;

        /// <summary>
        /// Access to field long39 of type Int32.
        /// </summary>
        [DatabaseField("long39")]
        readonly Int32FieldInfo _long39;

        /// <summary>
        /// Access to field long40 of type Int32.
        /// </summary>
        [DatabaseField("long40")]
        readonly Int32FieldInfo _long40;

        /// <summary>
        /// Access to field long41 of type Int32.
        /// </summary>
        [DatabaseField("long41")]
        readonly Int32FieldInfo _long41;

        /// <summary>
        /// Access to field long42 of type Int32.
        /// </summary>
        [DatabaseField("long42")]
        readonly Int32FieldInfo _long42;

        /// <summary>
        /// Access to field long43 of type Int32.
        /// </summary>
        [DatabaseField("long43")]
        readonly Int32FieldInfo _long43;

        /// <summary>
        /// Access to field long44 of type Int32.
        /// </summary>
        [DatabaseField("long44")]
        readonly Int32FieldInfo _long44;

        /// <summary>
        /// Access to field long45 of type Int32.
        /// </summary>
        [DatabaseField("long45")]
        readonly Int32FieldInfo _long45;

        /// <summary>
        /// Access to field long46 of type Int32.
        /// </summary>
        [DatabaseField("long46")]
        readonly Int32FieldInfo _long46;

        /// <summary>
        /// Access to field long47 of type Int32.
        /// </summary>
        [DatabaseField("long47")]
        readonly Int32FieldInfo _long47;

        /// <summary>
        /// Access to field long48 of type Int32.
        /// </summary>
        [DatabaseField("long48")]
        readonly Int32FieldInfo _long48;

        /// <summary>
        /// Access to field long49 of type Int32.
        /// </summary>
        [DatabaseField("long49")]
        readonly Int32FieldInfo _long49;

        /// <summary>
        /// Access to field long50 of type Int32.
        /// </summary>
        [DatabaseField("long50")]
        readonly Int32FieldInfo _long50;

        /// <summary>
        /// Access to field long51 of type Int32.
        /// </summary>
        [DatabaseField("long51")]
        readonly Int32FieldInfo _long51;

        /// <summary>
        /// Access to field long52 of type Int32.
        /// </summary>
        [DatabaseField("long52")]
        readonly Int32FieldInfo _long52;

        /// <summary>
        /// Access to field long53 of type Int32.
        /// </summary>
        [DatabaseField("long53")]
        readonly Int32FieldInfo _long53;

        /// <summary>
        /// Access to field long54 of type Int32.
        /// </summary>
        [DatabaseField("long54")]
        readonly Int32FieldInfo _long54;

        /// <summary>
        /// Access to field long55 of type Int32.
        /// </summary>
        [DatabaseField("long55")]
        readonly Int32FieldInfo _long55;

        /// <summary>
        /// Access to field long56 of type Int32.
        /// </summary>
        [DatabaseField("long56")]
        readonly Int32FieldInfo _long56;

        /// <summary>
        /// Access to field long57 of type Int32.
        /// </summary>
        [DatabaseField("long57")]
        readonly Int32FieldInfo _long57;

        /// <summary>
        /// Access to field long58 of type Int32.
        /// </summary>
        [DatabaseField("long58")]
        readonly Int32FieldInfo _long58;

        /// <summary>
        /// Access to field long59 of type Int32.
        /// </summary>
        [DatabaseField("long59")]
        readonly Int32FieldInfo _long59;

        /// <summary>
        /// Access to field long60 of type Int32.
        /// </summary>
        [DatabaseField("long60")]
        readonly Int32FieldInfo _long60;

        /// <summary>
        /// Access to field string01 of type String.
        /// </summary>
        [DatabaseField("string01")]
        readonly StringFieldInfo _string01;

        /// <summary>
        /// Access to field string02 of type String.
        /// </summary>
        [DatabaseField("string02")]
        readonly StringFieldInfo _string02;

        /// <summary>
        /// Access to field string03 of type String.
        /// </summary>
        [DatabaseField("string03")]
        readonly StringFieldInfo _string03;

        /// <summary>
        /// Access to field string04 of type String.
        /// </summary>
        [DatabaseField("string04")]
        readonly StringFieldInfo _string04;

        /// <summary>
        /// Access to field string05 of type String.
        /// </summary>
        [DatabaseField("string05")]
        readonly StringFieldInfo _string05;

        /// <summary>
        /// Access to field string06 of type String.
        /// </summary>
        [DatabaseField("string06")]
        readonly StringFieldInfo _string06;

        /// <summary>
        /// Access to field string07 of type String.
        /// </summary>
        [DatabaseField("string07")]
        readonly StringFieldInfo _string07;

        /// <summary>
        /// Access to field string08 of type String.
        /// </summary>
        [DatabaseField("string08")]
        readonly StringFieldInfo _string08;

        /// <summary>
        /// Access to field string09 of type String.
        /// </summary>
        [DatabaseField("string09")]
        readonly StringFieldInfo _string09;

        /// <summary>
        /// Access to field string10 of type String.
        /// </summary>
        [DatabaseField("string10")]
        readonly StringFieldInfo _string10;

        /// <summary>
        /// Access to field string11 of type String.
        /// </summary>
        [DatabaseField("string11")]
        readonly StringFieldInfo _string11;

        /// <summary>
        /// Access to field string12 of type String.
        /// </summary>
        [DatabaseField("string12")]
        readonly StringFieldInfo _string12;

        /// <summary>
        /// Access to field string13 of type String.
        /// </summary>
        [DatabaseField("string13")]
        readonly StringFieldInfo _string13;

        /// <summary>
        /// Access to field string14 of type String.
        /// </summary>
        [DatabaseField("string14")]
        readonly StringFieldInfo _string14;

        /// <summary>
        /// Access to field string15 of type String.
        /// </summary>
        [DatabaseField("string15")]
        readonly StringFieldInfo _string15;

        /// <summary>
        /// Access to field string16 of type String.
        /// </summary>
        [DatabaseField("string16")]
        readonly StringFieldInfo _string16;

        /// <summary>
        /// Access to field string17 of type String.
        /// </summary>
        [DatabaseField("string17")]
        readonly StringFieldInfo _string17;

        /// <summary>
        /// Access to field string18 of type String.
        /// </summary>
        [DatabaseField("string18")]
        readonly StringFieldInfo _string18;

        /// <summary>
        /// Access to field string19 of type String.
        /// </summary>
        [DatabaseField("string19")]
        readonly StringFieldInfo _string19;

        /// <summary>
        /// Access to field string20 of type String.
        /// </summary>
        [DatabaseField("string20")]
        readonly StringFieldInfo _string20;

        /// <summary>
        /// Access to field string21 of type String.
        /// </summary>
        [DatabaseField("string21")]
        readonly StringFieldInfo _string21;

        /// <summary>
        /// Access to field string22 of type String.
        /// </summary>
        [DatabaseField("string22")]
        readonly StringFieldInfo _string22;

        /// <summary>
        /// Access to field string23 of type String.
        /// </summary>
        [DatabaseField("string23")]
        readonly StringFieldInfo _string23;

        /// <summary>
        /// Access to field string24 of type String.
        /// </summary>
        [DatabaseField("string24")]
        readonly StringFieldInfo _string24;

        /// <summary>
        /// Access to field string25 of type String.
        /// </summary>
        [DatabaseField("string25")]
        readonly StringFieldInfo _string25;

        /// <summary>
        /// Access to field string26 of type String.
        /// </summary>
        [DatabaseField("string26")]
        readonly StringFieldInfo _string26;

        /// <summary>
        /// Access to field string27 of type String.
        /// </summary>
        [DatabaseField("string27")]
        readonly StringFieldInfo _string27;

        /// <summary>
        /// Access to field string28 of type String.
        /// </summary>
        [DatabaseField("string28")]
        readonly StringFieldInfo _string28;

        /// <summary>
        /// Access to field string29 of type String.
        /// </summary>
        [DatabaseField("string29")]
        readonly StringFieldInfo _string29;

        /// <summary>
        /// Access to field string30 of type String.
        /// </summary>
        [DatabaseField("string30")]
        readonly StringFieldInfo _string30;

        /// <summary>
        /// Access to field string31 of type String.
        /// </summary>
        [DatabaseField("string31")]
        readonly StringFieldInfo _string31;

        /// <summary>
        /// Access to field string32 of type String.
        /// </summary>
        [DatabaseField("string32")]
        readonly StringFieldInfo _string32;

        /// <summary>
        /// Access to field string33 of type String.
        /// </summary>
        [DatabaseField("string33")]
        readonly StringFieldInfo _string33;

        /// <summary>
        /// Access to field string34 of type String.
        /// </summary>
        [DatabaseField("string34")]
        readonly StringFieldInfo _string34;

        /// <summary>
        /// Access to field string35 of type String.
        /// </summary>
        [DatabaseField("string35")]
        readonly StringFieldInfo _string35;

        /// <summary>
        /// Access to field string36 of type String.
        /// </summary>
        [DatabaseField("string36")]
        readonly StringFieldInfo _string36;

        /// <summary>
        /// Access to field string37 of type String.
        /// </summary>
        [DatabaseField("string37")]
        readonly StringFieldInfo _string37;

        /// <summary>
        /// Access to field string38 of type String.
        /// </summary>
        [DatabaseField("string38")]
        readonly StringFieldInfo _string38;

        /// <summary>
        /// Access to field string39 of type String.
        /// </summary>
        [DatabaseField("string39")]
        readonly StringFieldInfo _string39;

        /// <summary>
        /// Access to field string40 of type String.
        /// </summary>
        [DatabaseField("string40")]
        readonly StringFieldInfo _string40;

        /// <summary>
        /// Access to field double01 of type Double.
        /// </summary>
        [DatabaseField("double01")]
        readonly DoubleFieldInfo _double01;

        /// <summary>
        /// Access to field double02 of type Double.
        /// </summary>
        [DatabaseField("double02")]
        readonly DoubleFieldInfo _double02;

        /// <summary>
        /// Access to field double03 of type Double.
        /// </summary>
        [DatabaseField("double03")]
        readonly DoubleFieldInfo _double03;

        /// <summary>
        /// Access to field double04 of type Double.
        /// </summary>
        [DatabaseField("double04")]
        readonly DoubleFieldInfo _double04;

        /// <summary>
        /// Access to field double05 of type Double.
        /// </summary>
        [DatabaseField("double05")]
        readonly DoubleFieldInfo _double05;

        /// <summary>
        /// Access to field double06 of type Double.
        /// </summary>
        [DatabaseField("double06")]
        readonly DoubleFieldInfo _double06;

        /// <summary>
        /// Access to field double07 of type Double.
        /// </summary>
        [DatabaseField("double07")]
        readonly DoubleFieldInfo _double07;

        /// <summary>
        /// Access to field double08 of type Double.
        /// </summary>
        [DatabaseField("double08")]
        readonly DoubleFieldInfo _double08;

        /// <summary>
        /// Access to field double09 of type Double.
        /// </summary>
        [DatabaseField("double09")]
        readonly DoubleFieldInfo _double09;

        /// <summary>
        /// Access to field double10 of type Double.
        /// </summary>
        [DatabaseField("double10")]
        readonly DoubleFieldInfo _double10;

        /// <summary>
        /// Stays null until Definition is first read, then holds that dictionary entry for the life
        /// of this instance.
        /// </summary>
        private SoTable _definition;

        /// <summary>
        /// Guards only the assignment in Definition. Each instance has its own lock object.
        /// </summary>
        private object _defLock = new object();


        /// <summary>
        /// Constructor.
        /// </summary>
        internal UDAppntSmallTableInfo()
            : base("udappntsmall")
        {
            // Each column name string here must match its DatabaseField attribute. The FieldInfo
            // objects carry these names into generated queries.
            _udappntsmallId = new Int32FieldInfo(this, FieldDataType.Int, "udappntsmall_id");
            // The sixty numbered whole-number columns all use FieldDataType.Int and
            // Int32FieldInfo. Changing one pairing changes how that column's values are typed in
            // queries.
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
            _long60 = new Int32FieldInfo(this, FieldDataType.Int, "long60");
            // The forty text columns pair StringFieldInfo with FieldDataType.Text.
            _string01 = new StringFieldInfo(this, FieldDataType.Text, "string01");
            _string02 = new StringFieldInfo(this, FieldDataType.Text, "string02");
            _string03 = new StringFieldInfo(this, FieldDataType.Text, "string03");
            _string04 = new StringFieldInfo(this, FieldDataType.Text, "string04");
            _string05 = new StringFieldInfo(this, FieldDataType.Text, "string05");
            _string06 = new StringFieldInfo(this, FieldDataType.Text, "string06");
            _string07 = new StringFieldInfo(this, FieldDataType.Text, "string07");
            _string08 = new StringFieldInfo(this, FieldDataType.Text, "string08");
            _string09 = new StringFieldInfo(this, FieldDataType.Text, "string09");
            _string10 = new StringFieldInfo(this, FieldDataType.Text, "string10");
            _string11 = new StringFieldInfo(this, FieldDataType.Text, "string11");
            _string12 = new StringFieldInfo(this, FieldDataType.Text, "string12");
            _string13 = new StringFieldInfo(this, FieldDataType.Text, "string13");
            _string14 = new StringFieldInfo(this, FieldDataType.Text, "string14");
            _string15 = new StringFieldInfo(this, FieldDataType.Text, "string15");
            _string16 = new StringFieldInfo(this, FieldDataType.Text, "string16");
            _string17 = new StringFieldInfo(this, FieldDataType.Text, "string17");
            _string18 = new StringFieldInfo(this, FieldDataType.Text, "string18");
            _string19 = new StringFieldInfo(this, FieldDataType.Text, "string19");
            _string20 = new StringFieldInfo(this, FieldDataType.Text, "string20");
            _string21 = new StringFieldInfo(this, FieldDataType.Text, "string21");
            _string22 = new StringFieldInfo(this, FieldDataType.Text, "string22");
            _string23 = new StringFieldInfo(this, FieldDataType.Text, "string23");
            _string24 = new StringFieldInfo(this, FieldDataType.Text, "string24");
            _string25 = new StringFieldInfo(this, FieldDataType.Text, "string25");
            _string26 = new StringFieldInfo(this, FieldDataType.Text, "string26");
            _string27 = new StringFieldInfo(this, FieldDataType.Text, "string27");
            _string28 = new StringFieldInfo(this, FieldDataType.Text, "string28");
            _string29 = new StringFieldInfo(this, FieldDataType.Text, "string29");
            _string30 = new StringFieldInfo(this, FieldDataType.Text, "string30");
            _string31 = new StringFieldInfo(this, FieldDataType.Text, "string31");
            _string32 = new StringFieldInfo(this, FieldDataType.Text, "string32");
            _string33 = new StringFieldInfo(this, FieldDataType.Text, "string33");
            _string34 = new StringFieldInfo(this, FieldDataType.Text, "string34");
            _string35 = new StringFieldInfo(this, FieldDataType.Text, "string35");
            _string36 = new StringFieldInfo(this, FieldDataType.Text, "string36");
            _string37 = new StringFieldInfo(this, FieldDataType.Text, "string37");
            _string38 = new StringFieldInfo(this, FieldDataType.Text, "string38");
            _string39 = new StringFieldInfo(this, FieldDataType.Text, "string39");
            _string40 = new StringFieldInfo(this, FieldDataType.Text, "string40");
            // The ten decimal columns pair DoubleFieldInfo with FieldDataType.Float.
            _double01 = new DoubleFieldInfo(this, FieldDataType.Float, "double01");
            _double02 = new DoubleFieldInfo(this, FieldDataType.Float, "double02");
            _double03 = new DoubleFieldInfo(this, FieldDataType.Float, "double03");
            _double04 = new DoubleFieldInfo(this, FieldDataType.Float, "double04");
            _double05 = new DoubleFieldInfo(this, FieldDataType.Float, "double05");
            _double06 = new DoubleFieldInfo(this, FieldDataType.Float, "double06");
            _double07 = new DoubleFieldInfo(this, FieldDataType.Float, "double07");
            _double08 = new DoubleFieldInfo(this, FieldDataType.Float, "double08");
            _double09 = new DoubleFieldInfo(this, FieldDataType.Float, "double09");
            _double10 = new DoubleFieldInfo(this, FieldDataType.Float, "double10");
            // Registration must come after every assignment above. The array takes the fields'
            // current values, so a field not yet assigned would go in as null. The list holds 111
            // entries: the id, then 60, 40 and 10 columns.
            this.RegisterFields(new FieldInfo[] {
                    _udappntsmallId,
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
        /// Access to field udappntsmall_id of type Int32.
        /// </summary>
        public Int32FieldInfo UdappntsmallId { get { return _udappntsmallId; } }

        /// <summary>
        /// Access to field long01 of type Int32.
        /// </summary>
        public Int32FieldInfo Long01 { get { return _long01; } }

        /// <summary>
        /// Access to field long02 of type Int32.
        /// </summary>
        public Int32FieldInfo Long02 { get { return _long02; } }

        /// <summary>
        /// Access to field long03 of type Int32.
        /// </summary>
        public Int32FieldInfo Long03 { get { return _long03; } }

        /// <summary>
        /// Access to field long04 of type Int32.
        /// </summary>
        public Int32FieldInfo Long04 { get { return _long04; } }

        /// <summary>
        /// Access to field long05 of type Int32.
        /// </summary>
        public Int32FieldInfo Long05 { get { return _long05; } }

        /// <summary>
        /// Access to field long06 of type Int32.
        /// </summary>
        public Int32FieldInfo Long06 { get { return _long06; } }

        /// <summary>
        /// Access to field long07 of type Int32.
        /// </summary>
        public Int32FieldInfo Long07 { get { return _long07; } }

        /// <summary>
        /// Access to field long08 of type Int32.
        /// </summary>
        public Int32FieldInfo Long08 { get { return _long08; } }

        /// <summary>
        /// Access to field long09 of type Int32.
        /// </summary>
        public Int32FieldInfo Long09 { get { return _long09; } }

        /// <summary>
        /// Access to field long10 of type Int32.
        /// </summary>
        public Int32FieldInfo Long10 { get { return _long10; } }

        /// <summary>
        /// Access to field long11 of type Int32.
        /// </summary>
        public Int32FieldInfo Long11 { get { return _long11; } }

        /// <summary>
        /// Access to field long12 of type Int32.
        /// </summary>
        public Int32FieldInfo Long12 { get { return _long12; } }

        /// <summary>
        /// Access to field long13 of type Int32.
        /// </summary>
        public Int32FieldInfo Long13 { get { return _long13; } }

        /// <summary>
        /// Access to field long14 of type Int32.
        /// </summary>
        public Int32FieldInfo Long14 { get { return _long14; } }

        /// <summary>
        /// Access to field long15 of type Int32.
        /// </summary>
        public Int32FieldInfo Long15 { get { return _long15; } }

        /// <summary>
        /// Access to field long16 of type Int32.
        /// </summary>
        public Int32FieldInfo Long16 { get { return _long16; } }

        /// <summary>
        /// Access to field long17 of type Int32.
        /// </summary>
        public Int32FieldInfo Long17 { get { return _long17; } }

        /// <summary>
        /// Access to field long18 of type Int32.
        /// </summary>
        public Int32FieldInfo Long18 { get { return _long18; } }

        /// <summary>
        /// Access to field long19 of type Int32.
        /// </summary>
        public Int32FieldInfo Long19 { get { return _long19; } }

        /// <summary>
        /// Access to field long20 of type Int32.
        /// </summary>
        public Int32FieldInfo Long20 { get { return _long20; } }

        /// <summary>
        /// Access to field long21 of type Int32.
        /// </summary>
        public Int32FieldInfo Long21 { get { return _long21; } }

        /// <summary>
        /// Access to field long22 of type Int32.
        /// </summary>
        public Int32FieldInfo Long22 { get { return _long22; } }

        /// <summary>
        /// Access to field long23 of type Int32.
        /// </summary>
        public Int32FieldInfo Long23 { get { return _long23; } }

        /// <summary>
        /// Access to field long24 of type Int32.
        /// </summary>
        public Int32FieldInfo Long24 { get { return _long24; } }

        /// <summary>
        /// Access to field long25 of type Int32.
        /// </summary>
        public Int32FieldInfo Long25 { get { return _long25; } }

        /// <summary>
        /// Access to field long26 of type Int32.
        /// </summary>
        public Int32FieldInfo Long26 { get { return _long26; } }

        /// <summary>
        /// Access to field long27 of type Int32.
        /// </summary>
        public Int32FieldInfo Long27 { get { return _long27; } }

        /// <summary>
        /// Access to field long28 of type Int32.
        /// </summary>
        public Int32FieldInfo Long28 { get { return _long28; } }

        /// <summary>
        /// Access to field long29 of type Int32.
        /// </summary>
        public Int32FieldInfo Long29 { get { return _long29; } }

        /// <summary>
        /// Access to field long30 of type Int32.
        /// </summary>
        public Int32FieldInfo Long30 { get { return _long30; } }

        /// <summary>
        /// Access to field long31 of type Int32.
        /// </summary>
        public Int32FieldInfo Long31 { get { return _long31; } }

        /// <summary>
        /// Access to field long32 of type Int32.
        /// </summary>
        public Int32FieldInfo Long32 { get { return _long32; } }

        /// <summary>
        /// Access to field long33 of type Int32.
        /// </summary>
        public Int32FieldInfo Long33 { get { return _long33; } }

        /// <summary>
        /// Access to field long34 of type Int32.
        /// </summary>
        public Int32FieldInfo Long34 { get { return _long34; } }

        /// <summary>
        /// Access to field long35 of type Int32.
        /// </summary>
        public Int32FieldInfo Long35 { get { return _long35; } }

        /// <summary>
        /// Access to field long36 of type Int32.
        /// </summary>
        public Int32FieldInfo Long36 { get { return _long36; } }

        /// <summary>
        /// Access to field long37 of type Int32.
        /// </summary>
        public Int32FieldInfo Long37 { get { return _long37; } }

        /// <summary>
        /// Access to field long38 of type Int32.
        /// </summary>
        public Int32FieldInfo Long38 { get { return _long38; } }

        /// <summary>
        /// Access to field long39 of type Int32.
        /// </summary>
        public Int32FieldInfo Long39 { get { return _long39; } }

        /// <summary>
        /// Access to field long40 of type Int32.
        /// </summary>
        public Int32FieldInfo Long40 { get { return _long40; } }

        /// <summary>
        /// Access to field long41 of type Int32.
        /// </summary>
        public Int32FieldInfo Long41 { get { return _long41; } }

        /// <summary>
        /// Access to field long42 of type Int32.
        /// </summary>
        public Int32FieldInfo Long42 { get { return _long42; } }

        /// <summary>
        /// Access to field long43 of type Int32.
        /// </summary>
        public Int32FieldInfo Long43 { get { return _long43; } }

        /// <summary>
        /// Access to field long44 of type Int32.
        /// </summary>
        public Int32FieldInfo Long44 { get { return _long44; } }

        /// <summary>
        /// Access to field long45 of type Int32.
        /// </summary>
        public Int32FieldInfo Long45 { get { return _long45; } }

        /// <summary>
        /// Access to field long46 of type Int32.
        /// </summary>
        public Int32FieldInfo Long46 { get { return _long46; } }

        /// <summary>
        /// Access to field long47 of type Int32.
        /// </summary>
        public Int32FieldInfo Long47 { get { return _long47; } }

        /// <summary>
        /// Access to field long48 of type Int32.
        /// </summary>
        public Int32FieldInfo Long48 { get { return _long48; } }

        /// <summary>
        /// Access to field long49 of type Int32.
        /// </summary>
        public Int32FieldInfo Long49 { get { return _long49; } }

        /// <summary>
        /// Access to field long50 of type Int32.
        /// </summary>
        public Int32FieldInfo Long50 { get { return _long50; } }

        /// <summary>
        /// Access to field long51 of type Int32.
        /// </summary>
        public Int32FieldInfo Long51 { get { return _long51; } }

        /// <summary>
        /// Access to field long52 of type Int32.
        /// </summary>
        public Int32FieldInfo Long52 { get { return _long52; } }

        /// <summary>
        /// Access to field long53 of type Int32.
        /// </summary>
        public Int32FieldInfo Long53 { get { return _long53; } }

        /// <summary>
        /// Access to field long54 of type Int32.
        /// </summary>
        public Int32FieldInfo Long54 { get { return _long54; } }

        /// <summary>
        /// Access to field long55 of type Int32.
        /// </summary>
        public Int32FieldInfo Long55 { get { return _long55; } }

        /// <summary>
        /// Access to field long56 of type Int32.
        /// </summary>
        public Int32FieldInfo Long56 { get { return _long56; } }

        /// <summary>
        /// Access to field long57 of type Int32.
        /// </summary>
        public Int32FieldInfo Long57 { get { return _long57; } }

        /// <summary>
        /// Access to field long58 of type Int32.
        /// </summary>
        public Int32FieldInfo Long58 { get { return _long58; } }

        /// <summary>
        /// Access to field long59 of type Int32.
        /// </summary>
        public Int32FieldInfo Long59 { get { return _long59; } }

        /// <summary>
        /// Access to field long60 of type Int32.
        /// </summary>
        public Int32FieldInfo Long60 { get { return _long60; } }

        /// <summary>
        /// Access to field string01 of type String.
        /// </summary>
        public StringFieldInfo String01 { get { return _string01; } }

        /// <summary>
        /// Access to field string02 of type String.
        /// </summary>
        public StringFieldInfo String02 { get { return _string02; } }

        /// <summary>
        /// Access to field string03 of type String.
        /// </summary>
        public StringFieldInfo String03 { get { return _string03; } }

        /// <summary>
        /// Access to field string04 of type String.
        /// </summary>
        public StringFieldInfo String04 { get { return _string04; } }

        /// <summary>
        /// Access to field string05 of type String.
        /// </summary>
        public StringFieldInfo String05 { get { return _string05; } }

        /// <summary>
        /// Access to field string06 of type String.
        /// </summary>
        public StringFieldInfo String06 { get { return _string06; } }

        /// <summary>
        /// Access to field string07 of type String.
        /// </summary>
        public StringFieldInfo String07 { get { return _string07; } }

        /// <summary>
        /// Access to field string08 of type String.
        /// </summary>
        public StringFieldInfo String08 { get { return _string08; } }

        /// <summary>
        /// Access to field string09 of type String.
        /// </summary>
        public StringFieldInfo String09 { get { return _string09; } }

        /// <summary>
        /// Access to field string10 of type String.
        /// </summary>
        public StringFieldInfo String10 { get { return _string10; } }

        /// <summary>
        /// Access to field string11 of type String.
        /// </summary>
        public StringFieldInfo String11 { get { return _string11; } }

        /// <summary>
        /// Access to field string12 of type String.
        /// </summary>
        public StringFieldInfo String12 { get { return _string12; } }

        /// <summary>
        /// Access to field string13 of type String.
        /// </summary>
        public StringFieldInfo String13 { get { return _string13; } }

        /// <summary>
        /// Access to field string14 of type String.
        /// </summary>
        public StringFieldInfo String14 { get { return _string14; } }

        /// <summary>
        /// Access to field string15 of type String.
        /// </summary>
        public StringFieldInfo String15 { get { return _string15; } }

        /// <summary>
        /// Access to field string16 of type String.
        /// </summary>
        public StringFieldInfo String16 { get { return _string16; } }

        /// <summary>
        /// Access to field string17 of type String.
        /// </summary>
        public StringFieldInfo String17 { get { return _string17; } }

        /// <summary>
        /// Access to field string18 of type String.
        /// </summary>
        public StringFieldInfo String18 { get { return _string18; } }

        /// <summary>
        /// Access to field string19 of type String.
        /// </summary>
        public StringFieldInfo String19 { get { return _string19; } }

        /// <summary>
        /// Access to field string20 of type String.
        /// </summary>
        public StringFieldInfo String20 { get { return _string20; } }

        /// <summary>
        /// Access to field string21 of type String.
        /// </summary>
        public StringFieldInfo String21 { get { return _string21; } }

        /// <summary>
        /// Access to field string22 of type String.
        /// </summary>
        public StringFieldInfo String22 { get { return _string22; } }

        /// <summary>
        /// Access to field string23 of type String.
        /// </summary>
        public StringFieldInfo String23 { get { return _string23; } }

        /// <summary>
        /// Access to field string24 of type String.
        /// </summary>
        public StringFieldInfo String24 { get { return _string24; } }

        /// <summary>
        /// Access to field string25 of type String.
        /// </summary>
        public StringFieldInfo String25 { get { return _string25; } }

        /// <summary>
        /// Access to field string26 of type String.
        /// </summary>
        public StringFieldInfo String26 { get { return _string26; } }

        /// <summary>
        /// Access to field string27 of type String.
        /// </summary>
        public StringFieldInfo String27 { get { return _string27; } }

        /// <summary>
        /// Access to field string28 of type String.
        /// </summary>
        public StringFieldInfo String28 { get { return _string28; } }

        /// <summary>
        /// Access to field string29 of type String.
        /// </summary>
        public StringFieldInfo String29 { get { return _string29; } }

        /// <summary>
        /// Access to field string30 of type String.
        /// </summary>
        public StringFieldInfo String30 { get { return _string30; } }

        /// <summary>
        /// Access to field string31 of type String.
        /// </summary>
        public StringFieldInfo String31 { get { return _string31; } }

        /// <summary>
        /// Access to field string32 of type String.
        /// </summary>
        public StringFieldInfo String32 { get { return _string32; } }

        /// <summary>
        /// Access to field string33 of type String.
        /// </summary>
        public StringFieldInfo String33 { get { return _string33; } }

        /// <summary>
        /// Access to field string34 of type String.
        /// </summary>
        public StringFieldInfo String34 { get { return _string34; } }

        /// <summary>
        /// Access to field string35 of type String.
        /// </summary>
        public StringFieldInfo String35 { get { return _string35; } }

        /// <summary>
        /// Access to field string36 of type String.
        /// </summary>
        public StringFieldInfo String36 { get { return _string36; } }

        /// <summary>
        /// Access to field string37 of type String.
        /// </summary>
        public StringFieldInfo String37 { get { return _string37; } }

        /// <summary>
        /// Access to field string38 of type String.
        /// </summary>
        public StringFieldInfo String38 { get { return _string38; } }

        /// <summary>
        /// Access to field string39 of type String.
        /// </summary>
        public StringFieldInfo String39 { get { return _string39; } }

        /// <summary>
        /// Access to field string40 of type String.
        /// </summary>
        public StringFieldInfo String40 { get { return _string40; } }

        /// <summary>
        /// Access to field double01 of type Double.
        /// </summary>
        public DoubleFieldInfo Double01 { get { return _double01; } }

        /// <summary>
        /// Access to field double02 of type Double.
        /// </summary>
        public DoubleFieldInfo Double02 { get { return _double02; } }

        /// <summary>
        /// Access to field double03 of type Double.
        /// </summary>
        public DoubleFieldInfo Double03 { get { return _double03; } }

        /// <summary>
        /// Access to field double04 of type Double.
        /// </summary>
        public DoubleFieldInfo Double04 { get { return _double04; } }

        /// <summary>
        /// Access to field double05 of type Double.
        /// </summary>
        public DoubleFieldInfo Double05 { get { return _double05; } }

        /// <summary>
        /// Access to field double06 of type Double.
        /// </summary>
        public DoubleFieldInfo Double06 { get { return _double06; } }

        /// <summary>
        /// Access to field double07 of type Double.
        /// </summary>
        public DoubleFieldInfo Double07 { get { return _double07; } }

        /// <summary>
        /// Access to field double08 of type Double.
        /// </summary>
        public DoubleFieldInfo Double08 { get { return _double08; } }

        /// <summary>
        /// Access to field double09 of type Double.
        /// </summary>
        public DoubleFieldInfo Double09 { get { return _double09; } }

        /// <summary>
        /// Access to field double10 of type Double.
        /// </summary>
        public DoubleFieldInfo Double10 { get { return _double10; } }


        /// <summary>
        /// This name must match the string in the DatabaseTable attribute and the one passed to the
        /// base constructor. Definition uses it to find the runtime dictionary entry.
        /// </summary>
        public const string DictionaryTableName = "udappntsmall";

        public int DictionaryTableNumber
        {
            // The number comes from the runtime definition, so the first read of this property
            // also triggers the dictionary lookup in Definition.
            get { return Definition.TableNumber; }
        }

        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
           // Marked obsolete with error set to true, so any use of this member fails the build. It
           // would look the table up in the current database dictionary on every call and cache
           // nothing.
           get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        /// <summary>
        /// runtime dictionary definition
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                // The first read with no cached definition fetches it from the current database's
                // dictionary. Later reads on this instance return the cached object, even if the
                // current database changes afterwards.
                if (_definition == null)
                {
                    // Every thread that saw null enters this lock in turn and repeats the lookup.
                    // Each one overwrites the field with the result of its own lookup.
                    lock (_defLock)
                    {
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }

                // If the dictionary lookup yields null, the field stays null and the next read
                // repeats the lookup.
                return _definition;
            }
        }

        /// <summary>
        /// Table udappntsmall to table appointment, 'UdappntsmallId' to field 'udappntsmall_id'.
        /// </summary>
        public TargetedLeftOuterJoin<AppointmentTableInfo> LeftOuterJoin_Appointment_UserdefId
        {
            get
            {
                // A fresh join object is built on each read. The appointment table info comes from
                // TablesInfo rather than from this instance.
                AppointmentTableInfo targetInfo = TablesInfo.GetAppointmentTableInfo();
                // The condition equates this table's udappntsmall_id with the appointment's
                // UserdefId field.
                return new TargetedLeftOuterJoin<AppointmentTableInfo>(UdappntsmallId.Equal(targetInfo.UserdefId));
            }
        }

    }
}
