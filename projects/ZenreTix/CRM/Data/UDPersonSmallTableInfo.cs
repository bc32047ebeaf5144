using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    /// <summary>
	/// TableInfo for user defined table udpersonSmall
	/// </summary>
	[DatabaseTable("udpersonSmall")]
	[ExcludeFromCodeCoverage]
	public class UDPersonSmallTableInfo : TableInfo
    {
		/// <summary>
		/// RuntimeDefinition for user defined table 'udpersonSmall'. If this object is used
		/// in design mode the result will be less than optimal as a user could change the
		/// table at any time. Please use the 'Definition' property instead.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
		/// <summary>
		/// Table number of the dictionary definition for user defined table 'udpersonSmall'.
		/// </summary>
		public int DictionaryTableNumber => Definition.TableNumber;
		/// <summary>
		/// Filled lazily by Definition; null until that property is first read.
		/// </summary>
		SoTable _definition;
		/// <summary>
		/// Dictionary definition for user defined table 'udpersonSmall'.
		/// </summary>
		public override SoTable Definition
		{
			get
			{
				// The dictionary lookup only runs while no definition has been cached yet.
				if (_definition == null)
					lock (_defLock)
					{
						// The definition is read from the dictionary of whatever database is
						// current at the first read, not at construction.
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				// Once set, the cached definition is kept for the life of this instance, so later
				// changes to the table in the dictionary are not picked up here.
				return _definition;
			}
		}
		/// <summary>
		/// Same name as in the DatabaseTable attribute on the class and the one passed to the base
		/// constructor; changing one alone makes them disagree.
		/// </summary>
		public const string DictionaryTableName = "udpersonSmall";
		/// <summary>
		/// One lock object per instance, so only reads on the same instance share it.
		/// </summary>
		object _defLock = new Object();
		/// <summary>
		/// Only code in this assembly can create instances. The table name goes to the base class
		/// before any field is built, and every field below is given this instance as its owning
		/// table.
		/// </summary>
		internal UDPersonSmallTableInfo() : base(DictionaryTableName)
		{
			// The id column is the one the Person join matches on.
			_udpersonSmallId = new Int32FieldInfo(this, FieldDataType.Integer, "udpersonSmall_id");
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
			_long60 = new Int32FieldInfo(this, FieldDataType.Integer, "long60");
			// The text columns start here, right after the sixty integer columns.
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
			// The ten decimal columns close the list and are stored as DoubleFieldInfo.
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
			// Every field built above is handed to the base class here: 1 id + 60 integer + 40
			// text + 10 decimal = 111 fields. A field added to the constructor but left out of
			// this list is created without being registered.
			RegisterFields(_udpersonSmallId,_long01,_long02,_long03,_long04,_long05,_long06,_long07,_long08,_long09,_long10,_long11,_long12,_long13,_long14,_long15,_long16,_long17,_long18,_long19,_long20,_long21,_long22,_long23,_long24,_long25,_long26,_long27,_long28,_long29,_long30,_long31,_long32,_long33,_long34,_long35,_long36,_long37,_long38,_long39,_long40,_long41,_long42,_long43,_long44,_long45,_long46,_long47,_long48,_long49,_long50,_long51,_long52,_long53,_long54,_long55,_long56,_long57,_long58,_long59,_long60,_string01,_string02,_string03,_string04,_string05,_string06,_string07,_string08,_string09,_string10,_string11,_string12,_string13,_string14,_string15,_string16,_string17,_string18,_string19,_string20,_string21,_string22,_string23,_string24,_string25,_string26,_string27,_string28,_string29,_string30,_string31,_string32,_string33,_string34,_string35,_string36,_string37,_string38,_string39,_string40,_double01,_double02,_double03,_double04,_double05,_double06,_double07,_double08,_double09,_double10);}
		[DatabaseField("udpersonSmall_id")]
		readonly Int32FieldInfo _udpersonSmallId;
		/// <summary>
		/// FieldInfo for UserdefId in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo UdpersonSmallId {get {return _udpersonSmallId;}}
		[DatabaseField("long01")]
		readonly Int32FieldInfo _long01;
		/// <summary>
		/// FieldInfo for Long01 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long01 {get {return _long01;}}
		[DatabaseField("long02")]
		readonly Int32FieldInfo _long02;
		/// <summary>
		/// FieldInfo for Long02 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long02 {get {return _long02;}}
		[DatabaseField("long03")]
		readonly Int32FieldInfo _long03;
		/// <summary>
		/// FieldInfo for Long03 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long03 {get {return _long03;}}
		[DatabaseField("long04")]
		readonly Int32FieldInfo _long04;
		/// <summary>
		/// FieldInfo for Long04 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long04 {get {return _long04;}}
		[DatabaseField("long05")]
		readonly Int32FieldInfo _long05;
		/// <summary>
		/// FieldInfo for Long05 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long05 {get {return _long05;}}
		[DatabaseField("long06")]
		readonly Int32FieldInfo _long06;
		/// <summary>
		/// FieldInfo for Long06 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long06 {get {return _long06;}}
		[DatabaseField("long07")]
		readonly Int32FieldInfo _long07;
		/// <summary>
		/// FieldInfo for Long07 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long07 {get {return _long07;}}
		[DatabaseField("long08")]
		readonly Int32FieldInfo _long08;
		/// <summary>
		/// FieldInfo for Long08 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long08 {get {return _long08;}}
		[DatabaseField("long09")]
		readonly Int32FieldInfo _long09;
		/// <summary>
		/// FieldInfo for Long09 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long09 {get {return _long09;}}
		[DatabaseField("long10")]
		readonly Int32FieldInfo _long10;
		/// <summary>
		/// FieldInfo for Long10 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long10 {get {return _long10;}}
		[DatabaseField("long11")]
		readonly Int32FieldInfo _long11;
		/// <summary>
		/// FieldInfo for Long11 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long11 {get {return _long11;}}
		[DatabaseField("long12")]
		readonly Int32FieldInfo _long12;
		/// <summary>
		/// FieldInfo for Long12 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long12 {get {return _long12;}}
		[DatabaseField("long13")]
		readonly Int32FieldInfo _long13;
		/// <summary>
		/// FieldInfo for Long13 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long13 {get {return _long13;}}
		[DatabaseField("long14")]
		readonly Int32FieldInfo _long14;
		/// <summary>
		/// FieldInfo for Long14 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long14 {get {return _long14;}}
		[DatabaseField("long15")]
		readonly Int32FieldInfo _long15;
		/// <summary>
		/// FieldInfo for Long15 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long15 {get {return _long15;}}
		[DatabaseField("long16")]
		readonly Int32FieldInfo _long16;
		/// <summary>
		/// FieldInfo for Long16 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long16 {get {return _long16;}}
		[DatabaseField("long17")]
		readonly Int32FieldInfo _long17;
		/// <summary>
		/// FieldInfo for Long17 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long17 {get {return _long17;}}
		[DatabaseField("long18")]
		readonly Int32FieldInfo _long18;
		/// <summary>
		/// FieldInfo for Long18 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long18 {get {return _long18;}}
		[DatabaseField("long19")]
		readonly Int32FieldInfo _long19;
		/// <summary>
		/// FieldInfo for Long19 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long19 {get {return _long19;}}
		[DatabaseField("long20")]
		readonly Int32FieldInfo _long20;
		/// <summary>
		/// FieldInfo for Long20 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long20 {get {return _long20;}}
		[DatabaseField("long21")]
		readonly Int32FieldInfo _long21;
		/// <summary>
		/// FieldInfo for Long21 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long21 {get {return _long21;}}
		[DatabaseField("long22")]
		readonly Int32FieldInfo _long22;
		/// <summary>
		/// FieldInfo for Long22 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long22 {get {return _long22;}}
		[DatabaseField("long23")]
		readonly Int32FieldInfo _long23;
		/// <summary>
		/// FieldInfo for Long23 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long23 {get {return _long23;}}
		[DatabaseField("long24")]
		readonly Int32FieldInfo _long24;
		/// <summary>
		/// FieldInfo for Long24 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long24 {get {return _long24;}}
		[DatabaseField("long25")]
		readonly Int32FieldInfo _long25;
		/// <summary>
		/// FieldInfo for Long25 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long25 {get {return _long25;}}
		[DatabaseField("long26")]
		readonly Int32FieldInfo _long26;
		/// <summary>
		/// FieldInfo for Long26 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long26 {get {return _long26;}}
		[DatabaseField("long27")]
		readonly Int32FieldInfo _long27;
		/// <summary>
		/// FieldInfo for Long27 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long27 {get {return _long27;}}
		[DatabaseField("long28")]
		readonly Int32FieldInfo _long28;
		/// <summary>
		/// FieldInfo for Long28 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long28 {get {return _long28;}}
		[DatabaseField("long29")]
		readonly Int32FieldInfo _long29;
		/// <summary>
		/// FieldInfo for Long29 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long29 {get {return _long29;}}
		[DatabaseField("long30")]
		readonly Int32FieldInfo _long30;
		/// <summary>
		/// FieldInfo for Long30 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long30 {get {return _long30;}}
		[DatabaseField("long31")]
		readonly Int32FieldInfo _long31;
		/// <summary>
		/// FieldInfo for Long31 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long31 {get {return _long31;}}
		[DatabaseField("long32")]
		readonly Int32FieldInfo _long32;
		/// <summary>
		/// FieldInfo for Long32 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long32 {get {return _long32;}}
		[DatabaseField("long33")]
		readonly Int32FieldInfo _long33;
		/// <summary>
		/// FieldInfo for Long33 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long33 {get {return _long33;}}
		[DatabaseField("long34")]
		readonly Int32FieldInfo _long34;
		/// <summary>
		/// FieldInfo for Long34 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long34 {get {return _long34;}}
		[DatabaseField("long35")]
		readonly Int32FieldInfo _long35;
		/// <summary>
		/// FieldInfo for Long35 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long35 {get {return _long35;}}
		[DatabaseField("long36")]
		readonly Int32FieldInfo _long36;
		/// <summary>
		/// FieldInfo for Long36 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long36 {get {return _long36;}}
		[DatabaseField("long37")]
		readonly Int32FieldInfo _long37;
		/// <summary>
		/// FieldInfo for Long37 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long37 {get {return _long37;}}
		[DatabaseField("long38")]
		readonly Int32FieldInfo _long38;
		/// <summary>
		/// FieldInfo for Long38 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long38 {get {return _long38;}}
		[DatabaseField("long39")]
		readonly Int32FieldInfo _long39;
		/// <summary>
		/// FieldInfo for Long39 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long39 {get {return _long39;}}
		[DatabaseField("long40")]
		readonly Int32FieldInfo _long40;
		/// <summary>
		/// FieldInfo for Long40 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long40 {get {return _long40;}}
		[DatabaseField("long41")]
		readonly Int32FieldInfo _long41;
		/// <summary>
		/// FieldInfo for Long41 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long41 {get {return _long41;}}
		[DatabaseField("long42")]
		readonly Int32FieldInfo _long42;
		/// <summary>
		/// FieldInfo for Long42 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long42 {get {return _long42;}}
		[DatabaseField("long43")]
		readonly Int32FieldInfo _long43;
		/// <summary>
		/// FieldInfo for Long43 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long43 {get {return _long43;}}
		[DatabaseField("long44")]
		readonly Int32FieldInfo _long44;
		/// <summary>
		/// FieldInfo for Long44 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long44 {get {return _long44;}}
		[DatabaseField("long45")]
		readonly Int32FieldInfo _long45;
		/// <summary>
		/// FieldInfo for Long45 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long45 {get {return _long45;}}
		[DatabaseField("long46")]
		readonly Int32FieldInfo _long46;
		/// <summary>
		/// FieldInfo for Long46 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long46 {get {return _long46;}}
		[DatabaseField("long47")]
		readonly Int32FieldInfo _long47;
		/// <summary>
		/// FieldInfo for Long47 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long47 {get {return _long47;}}
		[DatabaseField("long48")]
		readonly Int32FieldInfo _long48;
		/// <summary>
		/// FieldInfo for Long48 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long48 {get {return _long48;}}
		[DatabaseField("long49")]
		readonly Int32FieldInfo _long49;
		/// <summary>
		/// FieldInfo for Long49 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long49 {get {return _long49;}}
		[DatabaseField("long50")]
		readonly Int32FieldInfo _long50;
		/// <summary>
		/// FieldInfo for Long50 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long50 {get {return _long50;}}
		[DatabaseField("long51")]
		readonly Int32FieldInfo _long51;
		/// <summary>
		/// FieldInfo for Long51 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long51 {get {return _long51;}}
		[DatabaseField("long52")]
		readonly Int32FieldInfo _long52;
		/// <summary>
		/// FieldInfo for Long52 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long52 {get {return _long52;}}
		[DatabaseField("long53")]
		readonly Int32FieldInfo _long53;
		/// <summary>
		/// FieldInfo for Long53 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long53 {get {return _long53;}}
		[DatabaseField("long54")]
		readonly Int32FieldInfo _long54;
		/// <summary>
		/// FieldInfo for Long54 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long54 {get {return _long54;}}
		[DatabaseField("long55")]
		readonly Int32FieldInfo _long55;
		/// <summary>
		/// FieldInfo for Long55 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long55 {get {return _long55;}}
		[DatabaseField("long56")]
		readonly Int32FieldInfo _long56;
		/// <summary>
		/// FieldInfo for Long56 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long56 {get {return _long56;}}
		[DatabaseField("long57")]
		readonly Int32FieldInfo _long57;
		/// <summary>
		/// FieldInfo for Long57 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long57 {get {return _long57;}}
		[DatabaseField("long58")]
		readonly Int32FieldInfo _long58;
		/// <summary>
		/// FieldInfo for Long58 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long58 {get {return _long58;}}
		[DatabaseField("long59")]
		readonly Int32FieldInfo _long59;
		/// <summary>
		/// FieldInfo for Long59 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long59 {get {return _long59;}}
		[DatabaseField("long60")]
		readonly Int32FieldInfo _long60;
		/// <summary>
		/// FieldInfo for Long60 in the udpersonSmall table.
		/// </summary>
		public Int32FieldInfo Long60 {get {return _long60;}}
		[DatabaseField("string01")]
		readonly StringFieldInfo _string01;
		/// <summary>
		/// FieldInfo for String01 in the udpersonSmall table.
		/// </summary>
		public StringFieldInfo String01 {get {return _string01;}}
		[DatabaseField("string02")]
		readonly StringFieldInfo _string02;
		/// <summary>
		/// FieldInfo for String02 in the udpersonSmall table.
		/// </summary>
		public StringFieldInfo String02 {get {return _string02;}}
		[DatabaseField("string03")]
		readonly StringFieldInfo _string03;
		/// <summary>
		/// FieldInfo for String03 in the udpersonSmall table.
		/// </summary>
		public StringFieldInfo String03 {get {return _string03;}}
		[DatabaseField("string04")]
		readonly StringFieldInfo _string04;
		/// <summary>
		/// FieldInfo for String04 in the udpersonSmall table.
		/// </summary>
		public StringFieldInfo String04 {get {return _string04;}}
		[DatabaseField("string05")]
		readonly StringFieldInfo _string05;
		/// <summary>
		/// FieldInfo for String05 in the udpersonSmall table.
		/// </summary>
		public StringFieldInfo String05 {get {return _string05;}}
		[DatabaseField("string06")]
		readonly StringFieldInfo _string06;
		/// <summary>
		/// FieldInfo for String06 in the udpersonSmall table.
		/// </summary>
		public StringFieldInfo String06 {get {return _string06;}}
		[DatabaseField("string07")]
		readonly StringFieldInfo _string07;
		/// <summary>
		/// FieldInfo for String07 in the udpersonSmall table.
		/// </summary>
		public StringFieldInfo String07 {get {return _string07;}}
		[DatabaseField("string08")]
		readonly StringFieldInfo _string08;
		/// <summary>
		/// FieldInfo for String08 in the udpersonSmall table.
		/// </summary>
		public StringFieldInfo String08 {get {return _string08;}}
		[DatabaseField("string09")]
		readonly StringFieldInfo _string09;
		/// <summary>
		/// FieldInfo for String09 in the udpersonSmall table.
		/// </summary>
		public StringFieldInfo String09 {get {return _string09;}}
		[DatabaseField("string10")]
		readonly StringFieldInfo _string10;
		/// <summary>
		/// FieldInfo for String10 in the udpersonSmall table.
		/// </summary>
		public StringFieldInfo String10 {get {return _string10;}}
		[DatabaseField("string11")]
		readonly StringFieldInfo _string11;
		/// <summary>
		/// FieldInfo for String11 in the udpersonSmall table.
		/// </summary>
		public StringFieldInfo String11 {get {return _string11;}}
		[DatabaseField("string12")]
		readonly StringFieldInfo _string12;
		/// <summary>
		/// FieldInfo for String12 in the udpersonSmall table.
		/// </summary>
		public StringFieldInfo String12 {get {return _string12;}}
		[DatabaseField("string13")]
		readonly StringFieldInfo _string13;
		/// <summary>
		/// FieldInfo for String13 in the udpersonSmall table.
		/// </summary>
		public StringFieldInfo String13 {get {return _string13;}}
		[DatabaseField("string14")]
		readonly StringFieldInfo _string14;
		/// <summary>
		/// FieldInfo for String14 in the udpersonSmall table.
		/// </summary>
		public StringFieldInfo String14 {get {return _string14;}}
		[DatabaseField("string15")]
		readonly StringFieldInfo _string15;
		/// <summary>
		/// FieldInfo for String15 in the udpersonSmall table.
		/// </summary>
		public StringFieldInfo String15 {get {return _string15;}}
		[DatabaseField("string16")]
		readonly StringFieldInfo _string16;
		/// <summary>
		/// FieldInfo for String16 in the udpersonSmall table.
		/// </summary>
		public StringFieldInfo String16 {get {return _string16;}}
		[DatabaseField("string17")]
		readonly StringFieldInfo _string17;
		/// <summary>
		/// FieldInfo for String17 in the udpersonSmall table.
		/// </summary>
		public StringFieldInfo String17 {get {return _string17;}}
		[DatabaseField("string18")]
		readonly StringFieldInfo _string18;
		/// <summary>
		/// FieldInfo for String18 in the udpersonSmall table.
		/// </summary>
		public StringFieldInfo String18 {get {return _string18;}}
		[DatabaseField("string19")]
		readonly StringFieldInfo _string19;
		/// <summary>
		/// FieldInfo for String19 in the udpersonSmall table.
		/// </summary>
		public StringFieldInfo String19 {get {return _string19;}}
		[DatabaseField("string20")]
		readonly StringFieldInfo _string20;
		/// <summary>
		/// FieldInfo for String20 in the udpersonSmall table.
		/// </summary>
		public StringFieldInfo String20 {get {return _string20;}}
		[DatabaseField("string21")]
		readonly StringFieldInfo _string21;
		/// <summary>
		/// FieldInfo for String21 in the udpersonSmall table.
		/// </summary>
		public StringFieldInfo String21 {get {return _string21;}}
		[DatabaseField("string22")]
		readonly StringFieldInfo _string22;
		/// <summary>
		/// FieldInfo for String22 in the udpersonSmall table.
		/// </summary>
		public StringFieldInfo String22 {get {return _string22;}}
		[DatabaseField("string23")]
		readonly StringFieldInfo _string23;
		/// <summary>
		/// FieldInfo for String23 in the udpersonSmall table.
		/// </summary>
		public StringFieldInfo String23 {get {return _string23;}}
		[DatabaseField("string24")]
		readonly StringFieldInfo _string24;
		/// <summary>
		/// FieldInfo for String24 in the udpersonSmall table.
		/// </summary>
		public StringFieldInfo String24 {get {return _string24;}}
		[DatabaseField("string25")]
		readonly StringFieldInfo _string25;
		/// <summary>
		/// FieldInfo for String25 in the udpersonSmall table.
		/// </summary>
		public StringFieldInfo String25 {get {return _string25;}}
		[DatabaseField("string26")]
		readonly StringFieldInfo _string26;
		/// <summary>
		/// FieldInfo for String26 in the udpersonSmall table.
		/// </summary>
		public StringFieldInfo String26 {get {return _string26;}}
		[DatabaseField("string27")]
		readonly StringFieldInfo _string27;
		/// <summary>
		/// FieldInfo for String27 in the udpersonSmall table.
		/// </summary>
		public StringFieldInfo String27 {get {return _string27;}}
		[DatabaseField("string28")]
		readonly StringFieldInfo _string28;
		/// <summary>
		/// FieldInfo for String28 in the udpersonSmall table.
		/// </summary>
		public StringFieldInfo String28 {get {return _string28;}}
		[DatabaseField("string29")]
		readonly StringFieldInfo _string29;
		/// <summary>
		/// FieldInfo for String29 in the udpersonSmall table.
		/// </summary>
		public StringFieldInfo String29 {get {return _string29;}}
		[DatabaseField("string30")]
		readonly StringFieldInfo _string30;
		/// <summary>
		/// FieldInfo for String30 in the udpersonSmall table.
		/// </summary>
		public StringFieldInfo String30 {get {return _string30;}}
		[DatabaseField("string31")]
		readonly StringFieldInfo _string31;
		/// <summary>
		/// FieldInfo for String31 in the udpersonSmall table.
		/// </summary>
		public StringFieldInfo String31 {get {return _string31;}}
		[DatabaseField("string32")]
		readonly StringFieldInfo _string32;
		/// <summary>
		/// FieldInfo for String32 in the udpersonSmall table.
		/// </summary>
		public StringFieldInfo String32 {get {return _string32;}}
		[DatabaseField("string33")]
		readonly StringFieldInfo _string33;
		/// <summary>
		/// FieldInfo for String33 in the udpersonSmall table.
		/// </summary>
		public StringFieldInfo String33 {get {return _string33;}}
		[DatabaseField("string34")]
		readonly StringFieldInfo _string34;
		/// <summary>
		/// FieldInfo for String34 in the udpersonSmall table.
		/// </summary>
		public StringFieldInfo String34 {get {return _string34;}}
		[DatabaseField("string35")]
		readonly StringFieldInfo _string35;
		/// <summary>
		/// FieldInfo for String35 in the udpersonSmall table.
		/// </summary>
		public StringFieldInfo String35 {get {return _string35;}}
		[DatabaseField("string36")]
		readonly StringFieldInfo _string36;
		/// <summary>
		/// FieldInfo for String36 in the udpersonSmall table.
		/// </summary>
		public StringFieldInfo String36 {get {return _string36;}}
		[DatabaseField("string37")]
		readonly StringFieldInfo _string37;
		/// <summary>
		/// FieldInfo for String37 in the udpersonSmall table.
		/// </summary>
		public StringFieldInfo String37 {get {return _string37;}}
		[DatabaseField("string38")]
		readonly StringFieldInfo _string38;
		/// <summary>
		/// FieldInfo for String38 in the udpersonSmall table.
		/// </summary>
		public StringFieldInfo String38 {get {return _string38;}}
		[DatabaseField("string39")]
		readonly StringFieldInfo _string39;
		/// <summary>
		/// FieldInfo for String39 in the udpersonSmall table.
		/// </summary>
		public StringFieldInfo String39 {get {return _string39;}}
		[DatabaseField("string40")]
		readonly StringFieldInfo _string40;
		/// <summary>
		/// FieldInfo for String40 in the udpersonSmall table.
		/// </summary>
		public StringFieldInfo String40 {get {return _string40;}}
		[DatabaseField("double01")]
		readonly DoubleFieldInfo _double01;
		/// <summary>
		/// FieldInfo for Double01 in the udpersonSmall table.
		/// </summary>
		public DoubleFieldInfo Double01 {get {return _double01;}}
		[DatabaseField("double02")]
		readonly DoubleFieldInfo _double02;
		/// <summary>
		/// FieldInfo for Double02 in the udpersonSmall table.
		/// </summary>
		public DoubleFieldInfo Double02 {get {return _double02;}}
		[DatabaseField("double03")]
		readonly DoubleFieldInfo _double03;
		/// <summary>
		/// FieldInfo for Double03 in the udpersonSmall table.
		/// </summary>
		public DoubleFieldInfo Double03 {get {return _double03;}}
		[DatabaseField("double04")]
		readonly DoubleFieldInfo _double04;
		/// <summary>
		/// FieldInfo for Double04 in the udpersonSmall table.
		/// </summary>
		public DoubleFieldInfo Double04 {get {return _double04;}}
		[DatabaseField("double05")]
		readonly DoubleFieldInfo _double05;
		/// <summary>
		/// FieldInfo for Double05 in the udpersonSmall table.
		/// </summary>
		public DoubleFieldInfo Double05 {get {return _double05;}}
		[DatabaseField("double06")]
		readonly DoubleFieldInfo _double06;
		/// <summary>
		/// FieldInfo for Double06 in the udpersonSmall table.
		/// </summary>
		public DoubleFieldInfo Double06 {get {return _double06;}}
		[DatabaseField("double07")]
		readonly DoubleFieldInfo _double07;
		/// <summary>
		/// FieldInfo for Double07 in the udpersonSmall table.
		/// </summary>
		public DoubleFieldInfo Double07 {get {return _double07;}}
		[DatabaseField("double08")]
		readonly DoubleFieldInfo _double08;
		/// <summary>
		/// FieldInfo for Double08 in the udpersonSmall table.
		/// </summary>
		public DoubleFieldInfo Double08 {get {return _double08;}}
		[DatabaseField("double09")]
		readonly DoubleFieldInfo _double09;
		/// <summary>
		/// FieldInfo for Double09 in the udpersonSmall table.
		/// </summary>
		public DoubleFieldInfo Double09 {get {return _double09;}}
		[DatabaseField("double10")]
		readonly DoubleFieldInfo _double10;
		/// <summary>
		/// FieldInfo for Double10 in the udpersonSmall table.
		/// </summary>
		public DoubleFieldInfo Double10 {get {return _double10;}}

		/// <summary>
		/// Convenience method for LeftOuterJoin to Person with the foreign key present in the current table
		/// </summary>
		public TargetedLeftOuterJoin<PersonTableInfo> LeftOuterJoin_Person_UserdefId
        {
			// A new join object is returned on every read, so callers each get their own.
			get
            {
				// The person table info is looked up again on every read of this property.
				var join = TablesInfo.GetPersonTableInfo();
				// Each read builds a new join whose condition compares this table's id column with
				// the person table's UserdefId, so the join only matches rows where those two
				// values are equal.
				return new TargetedLeftOuterJoin<PersonTableInfo>(UdpersonSmallId.Equal(join.UserdefId));
			}
        }
	}
}
