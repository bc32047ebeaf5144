/*
 * Describes the udtempSmall table as a set of typed column descriptors: one Int32 key column,
 * sixty Int32 columns named long01 to long60, forty string columns and ten double columns, 111 in
 * all. The internal constructor builds every descriptor against this instance, giving each the
 * column name from its attribute and a FieldDataType that matches its descriptor class. It then
 * hands all of them to RegisterFields in one array. Read-only properties expose those same
 * descriptor objects for the life of the instance. The dictionary entry for the table is looked up
 * by name only on the first read of Definition and is then cached, and DictionaryTableNumber reads
 * through that cache.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// The table name appears three times: in this attribute, in DictionaryTableName, and as the
    /// literal passed to the base constructor. All three have to stay identical. Otherwise
    /// Definition, which looks the table up by the constant, would resolve a different dictionary
    /// entry from the one the attribute and the base class name. ExcludeFromCodeCoverage keeps this
    /// class out of coverage measurements.
    /// </summary>
    [DatabaseTable("udtempSmall")]
    [ExcludeFromCodeCoverage]
	public class UDTempSmallTableInfo : TableInfo
	{
		/// <summary>
		/// Key column descriptor. It is built first in the constructor and is also the first entry
		/// in the array given to RegisterFields, ahead of every data column.
		/// </summary>
		[DatabaseField("udtempSmall_id")]
		private readonly Int32FieldInfo _udtempSmallId;

		/// <summary>
		/// Columns long01 through long60 are all declared as Int32FieldInfo and constructed with
		/// FieldDataType.Integer, the same pairing as the key column. Each name is zero-padded to
		/// two digits, and the attribute, the constructor argument and the property name follow
		/// that padding.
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

		[DatabaseField("long60")]
		private readonly Int32FieldInfo _long60;

		/// <summary>
		/// Columns string01 through string40 are all StringFieldInfo descriptors built with
		/// FieldDataType.Varchar. No length or size is passed at construction, so any limit has to
		/// come from elsewhere rather than from this class.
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

		[DatabaseField("string40")]
		private readonly StringFieldInfo _string40;

		/// <summary>
		/// Columns double01 through double10 are DoubleFieldInfo descriptors built with
		/// FieldDataType.Float. They are the last block in both the constructor and the
		/// RegisterFields array.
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

		/// <summary>
		/// Cache for the dictionary definition of the table. It stays null until the first read of
		/// Definition and is not set by the constructor. It is not readonly because the getter
		/// assigns it lazily.
		/// </summary>
		private SoTable _definition;

		/// <summary>
		/// A public const is a compile-time constant, so referencing assemblies embed this string
		/// when they are built. Changing it means rebuilding those callers as well. Definition and
		/// the obsolete RuntimeDefinition both use it as the dictionary key.
		/// </summary>
		public const string DictionaryTableName = "udtempSmall";

		/// <summary>
		/// Each read goes through Definition. The first call on an instance therefore triggers the
		/// dictionary lookup, and later calls take the number from the cached SoTable.
		/// </summary>
		public int DictionaryTableNumber { get { return Definition.TableNumber; } }

		/// <summary>
		/// Passing true to Obsolete turns any compile-time reference to this property into an error
		/// rather than a warning. It remains in the type but cannot be used from code compiled
		/// against it.
		/// </summary>
		[Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition
		{
			get
			{
				// Unlike Definition, this getter performs the lookup on every read and never
				// stores the result in _definition.
				return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
			}
		}

		/// <summary>
		/// This overrides the base class Definition. It resolves the table once per instance, by
		/// DictionaryTableName, through whatever QuadaDor.GetCurrent() returns at the moment of
		/// that first read.
		/// </summary>
		public override SoTable Definition
		{
			get
			{
				// Fast path: once _definition holds a value, reads return it directly without
				// taking the lock. The lock is only involved while the cache is still empty.
				if (_definition == null)
				{
					// The lock uses a per-instance object. Lookups on one instance are serialized
					// with each other, while separate instances never contend for the same lock.
					lock (_defLock)
					{
						// The result of this lookup is kept for the rest of the instance's life. A
						// different object returned by QuadaDor.GetCurrent() later, or a change to
						// its Dictionary, is not seen by this instance once the cache is filled.
						// If the indexer yields null, the field stays null and the next read
						// repeats the lookup.
						_definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
					}
				}

				// Returns the cached entry, or whatever the lookup just stored.
				// DictionaryTableNumber depends on this value not being null when it reads
				// TableNumber.
				return _definition;
			}
		}

		/// <summary>
		/// The lock object is created by an instance field initializer. Initializers run before the
		/// constructor body, so the object already exists before any caller can read Definition.
		/// Giving every instance its own lock keeps instances independent.
		/// </summary>
		object _defLock = new object();

		/// <summary>
		/// The constructor is internal, so only code in the same assembly can create instances. The
		/// base class receives the table name as a literal, which has to match DictionaryTableName
		/// for the reasons given above.
		/// </summary>
		internal UDTempSmallTableInfo() : base("udtempSmall")
		{
			// Every descriptor receives three arguments: this instance as its owning table, a
			// FieldDataType that matches its descriptor class, and its column name. The name
			// string here must match the DatabaseField attribute on the field it is assigned to;
			// for example, _long07 is given "long07" in both places.
			_udtempSmallId = new Int32FieldInfo(this, FieldDataType.Integer, "udtempSmall_id");
			// These sixty assignments follow the declaration order long01 to long60. Each uses
			// FieldDataType.Integer, the same as the key column.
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
			// These forty assignments follow the declaration order string01 to string40. Each uses
			// FieldDataType.Varchar.
			_string01 = new StringFieldInfo(this, FieldDataType.Varchar, "string01");
			_string02 = new StringFieldInfo(this, FieldDataType.Varchar, "string02");
			_string03 = new StringFieldInfo(this, FieldDataType.Varchar, "string03");
			_string04 = new StringFieldInfo(this, FieldDataType.Varchar, "string04");
			_string05 = new StringFieldInfo(this, FieldDataType.Varchar, "string05");
			_string06 = new StringFieldInfo(this, FieldDataType.Varchar, "string06");
			_string07 = new StringFieldInfo(this, FieldDataType.Varchar, "string07");
			_string08 = new StringFieldInfo(this, FieldDataType.Varchar, "string08");
			_string09 = new StringFieldInfo(this, FieldDataType.Varchar, "string09");
			_string10 = new StringFieldInfo(this, FieldDataType.Varchar, "string10");
			_string11 = new StringFieldInfo(this, FieldDataType.Varchar, "string11");
			_string12 = new StringFieldInfo(this, FieldDataType.Varchar, "string12");
			_string13 = new StringFieldInfo(this, FieldDataType.Varchar, "string13");
			_string14 = new StringFieldInfo(this, FieldDataType.Varchar, "string14");
			_string15 = new StringFieldInfo(this, FieldDataType.Varchar, "string15");
			_string16 = new StringFieldInfo(this, FieldDataType.Varchar, "string16");
			_string17 = new StringFieldInfo(this, FieldDataType.Varchar, "string17");
			_string18 = new StringFieldInfo(this, FieldDataType.Varchar, "string18");
			_string19 = new StringFieldInfo(this, FieldDataType.Varchar, "string19");
			_string20 = new StringFieldInfo(this, FieldDataType.Varchar, "string20");
			_string21 = new StringFieldInfo(this, FieldDataType.Varchar, "string21");
			_string22 = new StringFieldInfo(this, FieldDataType.Varchar, "string22");
			_string23 = new StringFieldInfo(this, FieldDataType.Varchar, "string23");
			_string24 = new StringFieldInfo(this, FieldDataType.Varchar, "string24");
			_string25 = new StringFieldInfo(this, FieldDataType.Varchar, "string25");
			_string26 = new StringFieldInfo(this, FieldDataType.Varchar, "string26");
			_string27 = new StringFieldInfo(this, FieldDataType.Varchar, "string27");
			_string28 = new StringFieldInfo(this, FieldDataType.Varchar, "string28");
			_string29 = new StringFieldInfo(this, FieldDataType.Varchar, "string29");
			_string30 = new StringFieldInfo(this, FieldDataType.Varchar, "string30");
			_string31 = new StringFieldInfo(this, FieldDataType.Varchar, "string31");
			_string32 = new StringFieldInfo(this, FieldDataType.Varchar, "string32");
			_string33 = new StringFieldInfo(this, FieldDataType.Varchar, "string33");
			_string34 = new StringFieldInfo(this, FieldDataType.Varchar, "string34");
			_string35 = new StringFieldInfo(this, FieldDataType.Varchar, "string35");
			_string36 = new StringFieldInfo(this, FieldDataType.Varchar, "string36");
			_string37 = new StringFieldInfo(this, FieldDataType.Varchar, "string37");
			_string38 = new StringFieldInfo(this, FieldDataType.Varchar, "string38");
			_string39 = new StringFieldInfo(this, FieldDataType.Varchar, "string39");
			_string40 = new StringFieldInfo(this, FieldDataType.Varchar, "string40");
			// These ten assignments follow the declaration order double01 to double10. Each uses
			// FieldDataType.Float.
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
			// This call must come after every assignment above. The array initializer copies the
			// current field values, so moving the call earlier would place null entries in it for
			// any descriptor not yet built. The array holds 111 entries in declaration order: the
			// key column, then longs 1–60, strings 1–40 and doubles 1–10. A new column needs a
			// field with its attribute, a construction line, an entry here and a property.
			RegisterFields(new FieldInfo[] { _udtempSmallId, _long01, _long02, _long03, _long04, _long05, _long06, _long07, _long08, _long09, _long10, _long11, _long12, _long13, _long14, _long15, _long16, _long17, _long18, _long19, _long20, _long21, _long22, _long23, _long24, _long25, _long26, _long27, _long28, _long29, _long30, _long31, _long32, _long33, _long34, _long35, _long36, _long37, _long38, _long39, _long40, _long41, _long42, _long43, _long44, _long45, _long46, _long47, _long48, _long49, _long50, _long51, _long52, _long53, _long54, _long55, _long56, _long57, _long58, _long59, _long60, _string01, _string02, _string03, _string04, _string05, _string06, _string07, _string08, _string09, _string10, _string11, _string12, _string13, _string14, _string15, _string16, _string17, _string18, _string19, _string20, _string21, _string22, _string23, _string24, _string25, _string26, _string27, _string28, _string29, _string30, _string31, _string32, _string33, _string34, _string35, _string36, _string37, _string38, _string39, _string40, _double01, _double02, _double03, _double04, _double05, _double06, _double07, _double08, _double09, _double10 });
		}

		/// <summary>
		/// Every property in this class returns a readonly field that is assigned exactly once, in
		/// the constructor. Repeated reads on one instance therefore return the same descriptor
		/// object, which is also the one registered with the base class.
		/// </summary>
		public Int32FieldInfo UdtempSmallId { get { return _udtempSmallId; } }

		/// <summary>
		/// Properties Long01 through Long60 map one-to-one onto _long01 through _long60, keeping
		/// the same zero-padded numbering.
		/// </summary>
		public Int32FieldInfo Long01 { get { return _long01; } }

		public Int32FieldInfo Long02 { get { return _long02; } }

		public Int32FieldInfo Long03 { get { return _long03; } }

		public Int32FieldInfo Long04 { get { return _long04; } }

		public Int32FieldInfo Long05 { get { return _long05; } }

		public Int32FieldInfo Long06 { get { return _long06; } }

		public Int32FieldInfo Long07 { get { return _long07; } }

		public Int32FieldInfo Long08 { get { return _long08; } }

		public Int32FieldInfo Long09 { get { return _long09; } }

		public Int32FieldInfo Long10 { get { return _long10; } }

		public Int32FieldInfo Long11 { get { return _long11; } }

		public Int32FieldInfo Long12 { get { return _long12; } }

		public Int32FieldInfo Long13 { get { return _long13; } }

		public Int32FieldInfo Long14 { get { return _long14; } }

		public Int32FieldInfo Long15 { get { return _long15; } }

		public Int32FieldInfo Long16 { get { return _long16; } }

		public Int32FieldInfo Long17 { get { return _long17; } }

		public Int32FieldInfo Long18 { get { return _long18; } }

		public Int32FieldInfo Long19 { get { return _long19; } }

		public Int32FieldInfo Long20 { get { return _long20; } }

		public Int32FieldInfo Long21 { get { return _long21; } }

		public Int32FieldInfo Long22 { get { return _long22; } }

		public Int32FieldInfo Long23 { get { return _long23; } }

		public Int32FieldInfo Long24 { get { return _long24; } }

		public Int32FieldInfo Long25 { get { return _long25; } }

		public Int32FieldInfo Long26 { get { return _long26; } }

		public Int32FieldInfo Long27 { get { return _long27; } }

		public Int32FieldInfo Long28 { get { return _long28; } }

		public Int32FieldInfo Long29 { get { return _long29; } }

		public Int32FieldInfo Long30 { get { return _long30; } }

		public Int32FieldInfo Long31 { get { return _long31; } }

		public Int32FieldInfo Long32 { get { return _long32; } }

		public Int32FieldInfo Long33 { get { return _long33; } }

		public Int32FieldInfo Long34 { get { return _long34; } }

		public Int32FieldInfo Long35 { get { return _long35; } }

		public Int32FieldInfo Long36 { get { return _long36; } }

		public Int32FieldInfo Long37 { get { return _long37; } }

		public Int32FieldInfo Long38 { get { return _long38; } }

		public Int32FieldInfo Long39 { get { return _long39; } }

		public Int32FieldInfo Long40 { get { return _long40; } }

		public Int32FieldInfo Long41 { get { return _long41; } }

		public Int32FieldInfo Long42 { get { return _long42; } }

		public Int32FieldInfo Long43 { get { return _long43; } }

		public Int32FieldInfo Long44 { get { return _long44; } }

		public Int32FieldInfo Long45 { get { return _long45; } }

		public Int32FieldInfo Long46 { get { return _long46; } }

		public Int32FieldInfo Long47 { get { return _long47; } }

		public Int32FieldInfo Long48 { get { return _long48; } }

		public Int32FieldInfo Long49 { get { return _long49; } }

		public Int32FieldInfo Long50 { get { return _long50; } }

		public Int32FieldInfo Long51 { get { return _long51; } }

		public Int32FieldInfo Long52 { get { return _long52; } }

		public Int32FieldInfo Long53 { get { return _long53; } }

		public Int32FieldInfo Long54 { get { return _long54; } }

		public Int32FieldInfo Long55 { get { return _long55; } }

		public Int32FieldInfo Long56 { get { return _long56; } }

		public Int32FieldInfo Long57 { get { return _long57; } }

		public Int32FieldInfo Long58 { get { return _long58; } }

		public Int32FieldInfo Long59 { get { return _long59; } }

		public Int32FieldInfo Long60 { get { return _long60; } }

		/// <summary>
		/// Properties String01 through String40 map one-to-one onto _string01 through _string40, in
		/// the same order as their registration.
		/// </summary>
		public StringFieldInfo String01 { get { return _string01; } }

		public StringFieldInfo String02 { get { return _string02; } }

		public StringFieldInfo String03 { get { return _string03; } }

		public StringFieldInfo String04 { get { return _string04; } }

		public StringFieldInfo String05 { get { return _string05; } }

		public StringFieldInfo String06 { get { return _string06; } }

		public StringFieldInfo String07 { get { return _string07; } }

		public StringFieldInfo String08 { get { return _string08; } }

		public StringFieldInfo String09 { get { return _string09; } }

		public StringFieldInfo String10 { get { return _string10; } }

		public StringFieldInfo String11 { get { return _string11; } }

		public StringFieldInfo String12 { get { return _string12; } }

		public StringFieldInfo String13 { get { return _string13; } }

		public StringFieldInfo String14 { get { return _string14; } }

		public StringFieldInfo String15 { get { return _string15; } }

		public StringFieldInfo String16 { get { return _string16; } }

		public StringFieldInfo String17 { get { return _string17; } }

		public StringFieldInfo String18 { get { return _string18; } }

		public StringFieldInfo String19 { get { return _string19; } }

		public StringFieldInfo String20 { get { return _string20; } }

		public StringFieldInfo String21 { get { return _string21; } }

		public StringFieldInfo String22 { get { return _string22; } }

		public StringFieldInfo String23 { get { return _string23; } }

		public StringFieldInfo String24 { get { return _string24; } }

		public StringFieldInfo String25 { get { return _string25; } }

		public StringFieldInfo String26 { get { return _string26; } }

		public StringFieldInfo String27 { get { return _string27; } }

		public StringFieldInfo String28 { get { return _string28; } }

		public StringFieldInfo String29 { get { return _string29; } }

		public StringFieldInfo String30 { get { return _string30; } }

		public StringFieldInfo String31 { get { return _string31; } }

		public StringFieldInfo String32 { get { return _string32; } }

		public StringFieldInfo String33 { get { return _string33; } }

		public StringFieldInfo String34 { get { return _string34; } }

		public StringFieldInfo String35 { get { return _string35; } }

		public StringFieldInfo String36 { get { return _string36; } }

		public StringFieldInfo String37 { get { return _string37; } }

		public StringFieldInfo String38 { get { return _string38; } }

		public StringFieldInfo String39 { get { return _string39; } }

		public StringFieldInfo String40 { get { return _string40; } }

		/// <summary>
		/// Properties Double01 through Double10 map one-to-one onto _double01 through _double10,
		/// the final group in both the constructor and the registration array.
		/// </summary>
		public DoubleFieldInfo Double01 { get { return _double01; } }

		public DoubleFieldInfo Double02 { get { return _double02; } }

		public DoubleFieldInfo Double03 { get { return _double03; } }

		public DoubleFieldInfo Double04 { get { return _double04; } }

		public DoubleFieldInfo Double05 { get { return _double05; } }

		public DoubleFieldInfo Double06 { get { return _double06; } }

		public DoubleFieldInfo Double07 { get { return _double07; } }

		public DoubleFieldInfo Double08 { get { return _double08; } }

		public DoubleFieldInfo Double09 { get { return _double09; } }

		/// <summary>
		/// This is the last accessor. Any column added after double10 also needs its own property
		/// here, because the fields are private and the properties are their only public access.
		/// </summary>
		public DoubleFieldInfo Double10 { get { return _double10; } }
	}
}
