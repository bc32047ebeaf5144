/*
 * Describes the udcontactSmall table to the ZenreTix data layer as a fixed set of typed column
 * descriptors: one integer id, sixty integer columns long01 to long60, forty string columns
 * string01 to string40 and ten double columns double01 to double10, 111 in all. The internal
 * constructor passes the table name to the TableInfo base, builds one descriptor per column bound
 * to this instance, and hands all of them to RegisterFields in declaration order. Callers then
 * read the descriptors through get-only properties that return the same objects for the life of
 * the instance. The dictionary metadata for the table is fetched on the first read of Definition
 * from QuadaDor.GetCurrent() and cached. A helper property builds a join between this table's id
 * and the contact table's UserdefId.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// Helper class for introspecting on the table udcontactSmall with meta-information from the ZenreTix dictionary
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "<Pending>")]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	[DatabaseTable("udcontactSmall")]
	public class UDContactSmallTableInfo : TableInfo
	{
		#region DictionaryTableNumber
		/// Contains the dictionary table name for this table
		public const string DictionaryTableName = "udcontactSmall";
		/// Contains the dictionary table number for this table (id in the database)
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }
		#endregion

		#region Table info
		/// <summary>
		/// Id column of the table, and the left side of the contact join built at the end of the
		/// class. The column name in the attribute must stay identical to the string passed to the
		/// Int32FieldInfo constructor below. The two are written separately, and nothing in this
		/// class checks that they agree.
		/// </summary>
		[DatabaseField("udcontactSmall_id")]
		private readonly Int32FieldInfo _udcontactSmallId;

        /// <summary>
        /// First of sixty integer columns, long01 through long60, each declared with the same
        /// pattern. The pattern is a DatabaseField attribute naming the column, a readonly field, a
        /// constructor line that creates it with FieldDataType.typeInt, an entry in the
        /// RegisterFields array and a get-only property. Adding or removing a column means touching
        /// all five places. A field declared here but never assigned in the constructor stays null
        /// and would go into the RegisterFields array as null.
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
        
        /// <summary>
        /// long20 ends up at index 20 of the RegisterFields array. The id occupies index 0 and the
        /// integer columns follow in order, so each longNN sits at index NN for every NN from 1 to
        /// 60.
        /// </summary>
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
        /// Last integer column. Its array index, 60, is the highest of the integer block, and the
        /// string block starts right after it at index 61.
        /// </summary>
        [DatabaseField("long60")]
        private readonly Int32FieldInfo _long60;        
        
        /// <summary>
        /// First of forty string columns, created with FieldDataType.typeString and
        /// StringFieldInfo. In the RegisterFields array stringNN is at index 60 + NN, so string01
        /// is at 61 and string40 is at 100.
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
        
        /// <summary>
        /// string20 is at index 80 of the RegisterFields array: the id and the sixty integer
        /// columns come first, shifting it by 60 from its own number.
        /// </summary>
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
        /// Last string column, at index 100 in the RegisterFields array; the double block begins at
        /// 101.
        /// </summary>
        [DatabaseField("string40")]
        private readonly StringFieldInfo _string40;        
        
        /// <summary>
        /// First of ten double columns, created with FieldDataType.typeDouble and DoubleFieldInfo.
        /// doubleNN sits at index 100 + NN in the RegisterFields array, so double01 is at 101 and
        /// double10, the last entry, is at 110. That gives an array of 111 descriptors.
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
        /// Final descriptor field. Any new column declared after it must also be created in the
        /// constructor and appended to the RegisterFields array. Otherwise it exists on this object
        /// without being handed to the base class.
        /// </summary>
        [DatabaseField("double10")]
        private readonly DoubleFieldInfo _double10;        
        

		#region DBTable definition
		/// <summary>
		/// Cache for the dictionary table returned by Definition. It is null until the first read
		/// of Definition or DictionaryTableNumber, which both go through the same getter. Only that
		/// getter assigns it, and it never sets it back to null, so a non-null value found once is
		/// kept even if QuadaDor.GetCurrent() later returns a different dictionary.
		/// </summary>
		private ZenreTix.Data.Dictionary.SoTable _definition;
		/// Static definition of the dictionary table this class is generated from. NB: not thread safe
		[System.ObsoleteAttribute("Use instance property Definition or static member DictionaryTableNumber", true )]
		public static ZenreTix.Data.Dictionary.SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

		/// Reference to dictionary instance that this instance is built from
		public override ZenreTix.Data.Dictionary.SoTable Definition {  
			// Once the cache holds a table object, every later call returns it without touching
			// the dictionary. Reading DictionaryTableNumber also lands here, so whichever of the
			// two properties is read first triggers the lookup.
			get { 
				// The null test happens before the lock is taken, so a caller that finds the cache
				// filled never waits on the lock. Callers that all see null at the same moment
				// each enter the lock in turn, and each performs the lookup and the assignment.
				if( _definition == null ) {
					// The lookup indexes the current dictionary by the constant table name, and
					// whatever the indexer returns is stored. What it returns or throws for an
					// unknown name is decided by that dictionary. If it returns null, the cache
					// stays null and the next call repeats the lookup.
					lock(_defLock){ _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
				}
				// The returned value is null only when the dictionary lookup itself produced null
				// for the table name.
				return _definition;
			} 
		}
		/// <summary>
		/// Per-instance lock object, used only by the Definition getter. Instance field
		/// initializers run before the base constructor, so this object already exists even if
		/// Definition is read while the instance is still being constructed.
		/// </summary>
		private object _defLock = new object();
		#endregion
		#endregion

		#region Constructors
		  /// <summary>
		  /// The constructor is internal, so only code in the same assembly can create this
		  /// descriptor set. The contact join below obtains the contact table's info through
		  /// TablesInfo.GetContactTableInfo rather than constructing it. The base constructor
		  /// receives the table name as a literal that matches DictionaryTableName and the
		  /// DatabaseTable attribute, and all three must change together if the table name changes.
		  /// </summary>
		  internal UDContactSmallTableInfo():base("udcontactSmall")
		  {
			// Every descriptor is constructed with three arguments: this instance first, the data
			// type second and the column name third. The column name repeats the string in the
			// matching DatabaseField attribute above.
			_udcontactSmallId = new Int32FieldInfo(this, FieldDataType.typeInt, "udcontactSmall_id");

            // Each assignment here pairs with one entry in the RegisterFields array below, in the
            // same order. Comparing the two lists makes a missing pair easy to find.
            _long01 = new Int32FieldInfo(this, FieldDataType.typeInt, "long01");
            _long02 = new Int32FieldInfo(this, FieldDataType.typeInt, "long02");
            _long03 = new Int32FieldInfo(this, FieldDataType.typeInt, "long03");
            _long04 = new Int32FieldInfo(this, FieldDataType.typeInt, "long04");
            _long05 = new Int32FieldInfo(this, FieldDataType.typeInt, "long05");
            _long06 = new Int32FieldInfo(this, FieldDataType.typeInt, "long06");
            _long07 = new Int32FieldInfo(this, FieldDataType.typeInt, "long07");
            _long08 = new Int32FieldInfo(this, FieldDataType.typeInt, "long08");
            _long09 = new Int32FieldInfo(this, FieldDataType.typeInt, "long09");
            _long10 = new Int32FieldInfo(this, FieldDataType.typeInt, "long10");
            _long11 = new Int32FieldInfo(this, FieldDataType.typeInt, "long11");
            _long12 = new Int32FieldInfo(this, FieldDataType.typeInt, "long12");
            _long13 = new Int32FieldInfo(this, FieldDataType.typeInt, "long13");
            _long14 = new Int32FieldInfo(this, FieldDataType.typeInt, "long14");
            _long15 = new Int32FieldInfo(this, FieldDataType.typeInt, "long15");
            _long16 = new Int32FieldInfo(this, FieldDataType.typeInt, "long16");
            _long17 = new Int32FieldInfo(this, FieldDataType.typeInt, "long17");
            _long18 = new Int32FieldInfo(this, FieldDataType.typeInt, "long18");
            _long19 = new Int32FieldInfo(this, FieldDataType.typeInt, "long19");
            _long20 = new Int32FieldInfo(this, FieldDataType.typeInt, "long20");
            _long21 = new Int32FieldInfo(this, FieldDataType.typeInt, "long21");
            _long22 = new Int32FieldInfo(this, FieldDataType.typeInt, "long22");
            _long23 = new Int32FieldInfo(this, FieldDataType.typeInt, "long23");
            _long24 = new Int32FieldInfo(this, FieldDataType.typeInt, "long24");
            _long25 = new Int32FieldInfo(this, FieldDataType.typeInt, "long25");
            _long26 = new Int32FieldInfo(this, FieldDataType.typeInt, "long26");
            _long27 = new Int32FieldInfo(this, FieldDataType.typeInt, "long27");
            _long28 = new Int32FieldInfo(this, FieldDataType.typeInt, "long28");
            _long29 = new Int32FieldInfo(this, FieldDataType.typeInt, "long29");
            _long30 = new Int32FieldInfo(this, FieldDataType.typeInt, "long30");
            _long31 = new Int32FieldInfo(this, FieldDataType.typeInt, "long31");
            _long32 = new Int32FieldInfo(this, FieldDataType.typeInt, "long32");
            _long33 = new Int32FieldInfo(this, FieldDataType.typeInt, "long33");
            _long34 = new Int32FieldInfo(this, FieldDataType.typeInt, "long34");
            _long35 = new Int32FieldInfo(this, FieldDataType.typeInt, "long35");
            _long36 = new Int32FieldInfo(this, FieldDataType.typeInt, "long36");
            _long37 = new Int32FieldInfo(this, FieldDataType.typeInt, "long37");
            _long38 = new Int32FieldInfo(this, FieldDataType.typeInt, "long38");
            _long39 = new Int32FieldInfo(this, FieldDataType.typeInt, "long39");
            _long40 = new Int32FieldInfo(this, FieldDataType.typeInt, "long40");
            _long41 = new Int32FieldInfo(this, FieldDataType.typeInt, "long41");
            _long42 = new Int32FieldInfo(this, FieldDataType.typeInt, "long42");
            _long43 = new Int32FieldInfo(this, FieldDataType.typeInt, "long43");
            _long44 = new Int32FieldInfo(this, FieldDataType.typeInt, "long44");
            _long45 = new Int32FieldInfo(this, FieldDataType.typeInt, "long45");
            _long46 = new Int32FieldInfo(this, FieldDataType.typeInt, "long46");
            _long47 = new Int32FieldInfo(this, FieldDataType.typeInt, "long47");
            _long48 = new Int32FieldInfo(this, FieldDataType.typeInt, "long48");
            _long49 = new Int32FieldInfo(this, FieldDataType.typeInt, "long49");
            _long50 = new Int32FieldInfo(this, FieldDataType.typeInt, "long50");
            _long51 = new Int32FieldInfo(this, FieldDataType.typeInt, "long51");
            _long52 = new Int32FieldInfo(this, FieldDataType.typeInt, "long52");
            _long53 = new Int32FieldInfo(this, FieldDataType.typeInt, "long53");
            _long54 = new Int32FieldInfo(this, FieldDataType.typeInt, "long54");
            _long55 = new Int32FieldInfo(this, FieldDataType.typeInt, "long55");
            _long56 = new Int32FieldInfo(this, FieldDataType.typeInt, "long56");
            _long57 = new Int32FieldInfo(this, FieldDataType.typeInt, "long57");
            _long58 = new Int32FieldInfo(this, FieldDataType.typeInt, "long58");
            _long59 = new Int32FieldInfo(this, FieldDataType.typeInt, "long59");
            // long60 is the last integer descriptor. The next line starts the string block,
            // mirroring the step from index 60 to index 61 in the RegisterFields array.
            _long60 = new Int32FieldInfo(this, FieldDataType.typeInt, "long60");
            // String descriptors use FieldDataType.typeString. The data type value and the
            // StringFieldInfo class are given separately here, so they have to be kept in
            // agreement by hand when a column's type changes.
            _string01 = new StringFieldInfo(this, FieldDataType.typeString, "string01");
            _string02 = new StringFieldInfo(this, FieldDataType.typeString, "string02");
            _string03 = new StringFieldInfo(this, FieldDataType.typeString, "string03");
            _string04 = new StringFieldInfo(this, FieldDataType.typeString, "string04");
            _string05 = new StringFieldInfo(this, FieldDataType.typeString, "string05");
            _string06 = new StringFieldInfo(this, FieldDataType.typeString, "string06");
            _string07 = new StringFieldInfo(this, FieldDataType.typeString, "string07");
            _string08 = new StringFieldInfo(this, FieldDataType.typeString, "string08");
            _string09 = new StringFieldInfo(this, FieldDataType.typeString, "string09");
            _string10 = new StringFieldInfo(this, FieldDataType.typeString, "string10");
            _string11 = new StringFieldInfo(this, FieldDataType.typeString, "string11");
            _string12 = new StringFieldInfo(this, FieldDataType.typeString, "string12");
            _string13 = new StringFieldInfo(this, FieldDataType.typeString, "string13");
            _string14 = new StringFieldInfo(this, FieldDataType.typeString, "string14");
            _string15 = new StringFieldInfo(this, FieldDataType.typeString, "string15");
            _string16 = new StringFieldInfo(this, FieldDataType.typeString, "string16");
            _string17 = new StringFieldInfo(this, FieldDataType.typeString, "string17");
            _string18 = new StringFieldInfo(this, FieldDataType.typeString, "string18");
            _string19 = new StringFieldInfo(this, FieldDataType.typeString, "string19");
            _string20 = new StringFieldInfo(this, FieldDataType.typeString, "string20");
            _string21 = new StringFieldInfo(this, FieldDataType.typeString, "string21");
            _string22 = new StringFieldInfo(this, FieldDataType.typeString, "string22");
            _string23 = new StringFieldInfo(this, FieldDataType.typeString, "string23");
            _string24 = new StringFieldInfo(this, FieldDataType.typeString, "string24");
            _string25 = new StringFieldInfo(this, FieldDataType.typeString, "string25");
            _string26 = new StringFieldInfo(this, FieldDataType.typeString, "string26");
            _string27 = new StringFieldInfo(this, FieldDataType.typeString, "string27");
            _string28 = new StringFieldInfo(this, FieldDataType.typeString, "string28");
            _string29 = new StringFieldInfo(this, FieldDataType.typeString, "string29");
            _string30 = new StringFieldInfo(this, FieldDataType.typeString, "string30");
            _string31 = new StringFieldInfo(this, FieldDataType.typeString, "string31");
            _string32 = new StringFieldInfo(this, FieldDataType.typeString, "string32");
            _string33 = new StringFieldInfo(this, FieldDataType.typeString, "string33");
            _string34 = new StringFieldInfo(this, FieldDataType.typeString, "string34");
            _string35 = new StringFieldInfo(this, FieldDataType.typeString, "string35");
            _string36 = new StringFieldInfo(this, FieldDataType.typeString, "string36");
            _string37 = new StringFieldInfo(this, FieldDataType.typeString, "string37");
            _string38 = new StringFieldInfo(this, FieldDataType.typeString, "string38");
            _string39 = new StringFieldInfo(this, FieldDataType.typeString, "string39");
            _string40 = new StringFieldInfo(this, FieldDataType.typeString, "string40");
            // Double descriptors are created with FieldDataType.typeDouble; these ten are the last
            // objects built before registration.
            _double01 = new DoubleFieldInfo(this, FieldDataType.typeDouble, "double01");
            _double02 = new DoubleFieldInfo(this, FieldDataType.typeDouble, "double02");
            _double03 = new DoubleFieldInfo(this, FieldDataType.typeDouble, "double03");
            _double04 = new DoubleFieldInfo(this, FieldDataType.typeDouble, "double04");
            _double05 = new DoubleFieldInfo(this, FieldDataType.typeDouble, "double05");
            _double06 = new DoubleFieldInfo(this, FieldDataType.typeDouble, "double06");
            _double07 = new DoubleFieldInfo(this, FieldDataType.typeDouble, "double07");
            _double08 = new DoubleFieldInfo(this, FieldDataType.typeDouble, "double08");
            _double09 = new DoubleFieldInfo(this, FieldDataType.typeDouble, "double09");
            // double10 is the final descriptor constructed. RegisterFields runs only after it, so
            // the whole set is built before any of it is registered.
            _double10 = new DoubleFieldInfo(this, FieldDataType.typeDouble, "double10");

            // All 111 descriptors are registered in one call, after every field has been assigned,
            // so no array entry is null at this point. Index 0 is the id; 1 to 60 are long01 to
            // long60; 61 to 100 are string01 to string40; 101 to 110 are double01 to double10. For
            // example, string05 is entry 65 and double03 is entry 103. A field created above but
            // left out of this array is still reachable through its property but is not handed to
            // the base class.
            RegisterFields(new FieldInfo[] { 			_udcontactSmallId, 			_long01, 			_long02, 			_long03, 			_long04, 			_long05, 			_long06, 			_long07, 			_long08, 			_long09, 			_long10, 			_long11, 			_long12, 			_long13, 			_long14, 			_long15, 			_long16, 			_long17, 			_long18, 			_long19, 			_long20, 			_long21, 			_long22, 			_long23, 			_long24, 			_long25, 			_long26, 			_long27, 			_long28, 			_long29, 			_long30, 			_long31, 			_long32, 			_long33, 			_long34, 			_long35, 			_long36, 			_long37, 			_long38, 			_long39, 			_long40, 			_long41, 			_long42, 			_long43, 			_long44, 			_long45, 			_long46, 			_long47, 			_long48, 			_long49, 			_long50, 			_long51, 			_long52, 			_long53, 			_long54, 			_long55, 			_long56, 			_long57, 			_long58, 			_long59, 			_long60, 			_string01, 			_string02, 			_string03, 			_string04, 			_string05, 			_string06, 			_string07, 			_string08, 			_string09, 			_string10, 			_string11, 			_string12, 			_string13, 			_string14, 			_string15, 			_string16, 			_string17, 			_string18, 			_string19, 			_string20, 			_string21, 			_string22, 			_string23, 			_string24, 			_string25, 			_string26, 			_string27, 			_string28, 			_string29, 			_string30, 			_string31, 			_string32, 			_string33, 			_string34, 			_string35, 			_string36, 			_string37, 			_string38, 			_string39, 			_string40, 			_double01, 			_double02, 			_double03, 			_double04, 			_double05, 			_double06, 			_double07, 			_double08, 			_double09, 			_double10 });
		}
		#endregion

		#region FieldProperties
		/// <summary>
		/// Returns the id descriptor. The backing field is readonly and set once in the
		/// constructor, so every call returns the same object, and callers may keep it or compare
		/// it by reference.
		/// </summary>
		public Int32FieldInfo UdcontactSmallId {  
			get { return _udcontactSmallId; }
		}

        /// <summary>
        /// Integer column properties Long01 to Long60 each return the descriptor built for the
        /// column with the same number, never a new object.
        /// </summary>
        public Int32FieldInfo Long01 {  
            get { return _long01; }
        }
        public Int32FieldInfo Long02 {  
            get { return _long02; }
        }
        public Int32FieldInfo Long03 {  
            get { return _long03; }
        }
        public Int32FieldInfo Long04 {  
            get { return _long04; }
        }
        public Int32FieldInfo Long05 {  
            get { return _long05; }
        }
        public Int32FieldInfo Long06 {  
            get { return _long06; }
        }
        public Int32FieldInfo Long07 {  
            get { return _long07; }
        }
        public Int32FieldInfo Long08 {  
            get { return _long08; }
        }
        public Int32FieldInfo Long09 {  
            get { return _long09; }
        }
        public Int32FieldInfo Long10 {  
            get { return _long10; }
        }
        public Int32FieldInfo Long11 {  
            get { return _long11; }
        }
        public Int32FieldInfo Long12 {  
            get { return _long12; }
        }
        public Int32FieldInfo Long13 {  
            get { return _long13; }
        }
        public Int32FieldInfo Long14 {  
            get { return _long14; }
        }
        public Int32FieldInfo Long15 {  
            get { return _long15; }
        }
        public Int32FieldInfo Long16 {  
            get { return _long16; }
        }
        public Int32FieldInfo Long17 {  
            get { return _long17; }
        }
        public Int32FieldInfo Long18 {  
            get { return _long18; }
        }
        public Int32FieldInfo Long19 {  
            get { return _long19; }
        }
        public Int32FieldInfo Long20 {  
            get { return _long20; }
        }
        public Int32FieldInfo Long21 {  
            get { return _long21; }
        }
        public Int32FieldInfo Long22 {  
            get { return _long22; }
        }
        public Int32FieldInfo Long23 {  
            get { return _long23; }
        }
        public Int32FieldInfo Long24 {  
            get { return _long24; }
        }
        public Int32FieldInfo Long25 {  
            get { return _long25; }
        }
        public Int32FieldInfo Long26 {  
            get { return _long26; }
        }
        public Int32FieldInfo Long27 {  
            get { return _long27; }
        }
        public Int32FieldInfo Long28 {  
            get { return _long28; }
        }
        public Int32FieldInfo Long29 {  
            get { return _long29; }
        }
        public Int32FieldInfo Long30 {  
            get { return _long30; }
        }
        public Int32FieldInfo Long31 {  
            get { return _long31; }
        }
        public Int32FieldInfo Long32 {  
            get { return _long32; }
        }
        public Int32FieldInfo Long33 {  
            get { return _long33; }
        }
        public Int32FieldInfo Long34 {  
            get { return _long34; }
        }
        public Int32FieldInfo Long35 {  
            get { return _long35; }
        }
        public Int32FieldInfo Long36 {  
            get { return _long36; }
        }
        public Int32FieldInfo Long37 {  
            get { return _long37; }
        }
        public Int32FieldInfo Long38 {  
            get { return _long38; }
        }
        public Int32FieldInfo Long39 {  
            get { return _long39; }
        }
        public Int32FieldInfo Long40 {  
            get { return _long40; }
        }
        public Int32FieldInfo Long41 {  
            get { return _long41; }
        }
        public Int32FieldInfo Long42 {  
            get { return _long42; }
        }
        public Int32FieldInfo Long43 {  
            get { return _long43; }
        }
        public Int32FieldInfo Long44 {  
            get { return _long44; }
        }
        public Int32FieldInfo Long45 {  
            get { return _long45; }
        }
        public Int32FieldInfo Long46 {  
            get { return _long46; }
        }
        public Int32FieldInfo Long47 {  
            get { return _long47; }
        }
        public Int32FieldInfo Long48 {  
            get { return _long48; }
        }
        public Int32FieldInfo Long49 {  
            get { return _long49; }
        }
        public Int32FieldInfo Long50 {  
            get { return _long50; }
        }
        public Int32FieldInfo Long51 {  
            get { return _long51; }
        }
        public Int32FieldInfo Long52 {  
            get { return _long52; }
        }
        public Int32FieldInfo Long53 {  
            get { return _long53; }
        }
        public Int32FieldInfo Long54 {  
            get { return _long54; }
        }
        public Int32FieldInfo Long55 {  
            get { return _long55; }
        }
        public Int32FieldInfo Long56 {  
            get { return _long56; }
        }
        public Int32FieldInfo Long57 {  
            get { return _long57; }
        }
        public Int32FieldInfo Long58 {  
            get { return _long58; }
        }
        public Int32FieldInfo Long59 {  
            get { return _long59; }
        }
        public Int32FieldInfo Long60 {  
            get { return _long60; }
        }
        /// <summary>
        /// String column properties String01 to String40 expose the StringFieldInfo descriptors
        /// created with typeString, one per column and fixed for the life of the instance.
        /// </summary>
        public StringFieldInfo String01 {  
            get { return _string01; }
        }
        public StringFieldInfo String02 {  
            get { return _string02; }
        }
        public StringFieldInfo String03 {  
            get { return _string03; }
        }
        public StringFieldInfo String04 {  
            get { return _string04; }
        }
        public StringFieldInfo String05 {  
            get { return _string05; }
        }
        public StringFieldInfo String06 {  
            get { return _string06; }
        }
        public StringFieldInfo String07 {  
            get { return _string07; }
        }
        public StringFieldInfo String08 {  
            get { return _string08; }
        }
        public StringFieldInfo String09 {  
            get { return _string09; }
        }
        public StringFieldInfo String10 {  
            get { return _string10; }
        }
        public StringFieldInfo String11 {  
            get { return _string11; }
        }
        public StringFieldInfo String12 {  
            get { return _string12; }
        }
        public StringFieldInfo String13 {  
            get { return _string13; }
        }
        public StringFieldInfo String14 {  
            get { return _string14; }
        }
        public StringFieldInfo String15 {  
            get { return _string15; }
        }
        public StringFieldInfo String16 {  
            get { return _string16; }
        }
        public StringFieldInfo String17 {  
            get { return _string17; }
        }
        public StringFieldInfo String18 {  
            get { return _string18; }
        }
        public StringFieldInfo String19 {  
            get { return _string19; }
        }
        public StringFieldInfo String20 {  
            get { return _string20; }
        }
        public StringFieldInfo String21 {  
            get { return _string21; }
        }
        public StringFieldInfo String22 {  
            get { return _string22; }
        }
        public StringFieldInfo String23 {  
            get { return _string23; }
        }
        public StringFieldInfo String24 {  
            get { return _string24; }
        }
        public StringFieldInfo String25 {  
            get { return _string25; }
        }
        public StringFieldInfo String26 {  
            get { return _string26; }
        }
        public StringFieldInfo String27 {  
            get { return _string27; }
        }
        public StringFieldInfo String28 {  
            get { return _string28; }
        }
        public StringFieldInfo String29 {  
            get { return _string29; }
        }
        public StringFieldInfo String30 {  
            get { return _string30; }
        }
        public StringFieldInfo String31 {  
            get { return _string31; }
        }
        public StringFieldInfo String32 {  
            get { return _string32; }
        }
        public StringFieldInfo String33 {  
            get { return _string33; }
        }
        public StringFieldInfo String34 {  
            get { return _string34; }
        }
        public StringFieldInfo String35 {  
            get { return _string35; }
        }
        public StringFieldInfo String36 {  
            get { return _string36; }
        }
        public StringFieldInfo String37 {  
            get { return _string37; }
        }
        public StringFieldInfo String38 {  
            get { return _string38; }
        }
        public StringFieldInfo String39 {  
            get { return _string39; }
        }
        public StringFieldInfo String40 {  
            get { return _string40; }
        }
        /// <summary>
        /// Double column properties Double01 to Double10 return the DoubleFieldInfo descriptors;
        /// Double10 is the last column property before the join helper.
        /// </summary>
        public DoubleFieldInfo Double01 {  
            get { return _double01; }
        }
        public DoubleFieldInfo Double02 {  
            get { return _double02; }
        }
        public DoubleFieldInfo Double03 {  
            get { return _double03; }
        }
        public DoubleFieldInfo Double04 {  
            get { return _double04; }
        }
        public DoubleFieldInfo Double05 {  
            get { return _double05; }
        }
        public DoubleFieldInfo Double06 {  
            get { return _double06; }
        }
        public DoubleFieldInfo Double07 {  
            get { return _double07; }
        }
        public DoubleFieldInfo Double08 {  
            get { return _double08; }
        }
        public DoubleFieldInfo Double09 {  
            get { return _double09; }
        }
        public DoubleFieldInfo Double10 {  
            get { return _double10; }
        }


		#endregion

		#region Helper methods
	    
		/// <summary>
		/// Join helper pairing this table with the contact table. A new TargetedLeftOuterJoin is
		/// built on every read, so two reads give two distinct objects even though they carry the
		/// same condition.
		/// </summary>
		public TargetedLeftOuterJoin<ContactTableInfo> LeftOuterJoin_Contact_UserdefId{
			// The join condition is udcontactSmall_id equal to the contact table's UserdefId. It
			// is built by calling Equal on this table's id descriptor, with the contact descriptor
			// as the argument. The contact table info is fetched through
			// TablesInfo.GetContactTableInfo on every read rather than stored on this instance.
			get {return new TargetedLeftOuterJoin<ContactTableInfo>(UdcontactSmallId.Equal(TablesInfo.GetContactTableInfo().UserdefId)); }
		}

		#endregion
	}
}
