/*
 * Gives generic code read and write access to one row of this table by column name. The row has an
 * integer key, sixty Int32 columns, forty string columns and ten Double columns. The indexer
 * getter, the indexer setter and InternalSetValue all normalise the name the same way, by
 * lowercasing with the invariant culture and removing underscores. Each then switches to the
 * matching typed property. Reads return the property value boxed as object, and writes cast the
 * object back to the column's exact type. The key can be read, but any write to it through either
 * route throws SoException, and an unrecognised name throws ArgumentException.
 */
namespace ZenreTix.CRM.Rows
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using ZenreTix.CRM.Data;
	
	/// <summary>
	/// Auto generated databaseoject for the UdcontactSmall table
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class UDContactSmallRow : TableRowBase
	{
		private UDContactSmallTableInfo _tableInfo; // Holds info about table columns
		/// <summary>
		/// These snapshot fields cover the key and the numeric columns: the identifier, Long01 to
		/// Long60 as Int32, and further down Double01 to Double10 as Double. Each has a
		/// same-numbered _current counterpart below. The Long fields are Int32, and the writers
		/// below unbox with (int), so a boxed Int64 is rejected for these columns.
		/// </summary>
		protected Int32 _persistedUdcontactSmallId;
		protected Int32 _persistedLong01;
		protected Int32 _persistedLong02;
		protected Int32 _persistedLong03;
		protected Int32 _persistedLong04;
		protected Int32 _persistedLong05;
		protected Int32 _persistedLong06;
		protected Int32 _persistedLong07;
		protected Int32 _persistedLong08;
		protected Int32 _persistedLong09;
		protected Int32 _persistedLong10;
		protected Int32 _persistedLong11;
		protected Int32 _persistedLong12;
		protected Int32 _persistedLong13;
		protected Int32 _persistedLong14;
		protected Int32 _persistedLong15;
		protected Int32 _persistedLong16;
		protected Int32 _persistedLong17;
		protected Int32 _persistedLong18;
		protected Int32 _persistedLong19;
		protected Int32 _persistedLong20;
		protected Int32 _persistedLong21;
		protected Int32 _persistedLong22;
		protected Int32 _persistedLong23;
		protected Int32 _persistedLong24;
		protected Int32 _persistedLong25;
		protected Int32 _persistedLong26;
		protected Int32 _persistedLong27;
		protected Int32 _persistedLong28;
		protected Int32 _persistedLong29;
		protected Int32 _persistedLong30;
		protected Int32 _persistedLong31;
		protected Int32 _persistedLong32;
		protected Int32 _persistedLong33;
		protected Int32 _persistedLong34;
		protected Int32 _persistedLong35;
		protected Int32 _persistedLong36;
		protected Int32 _persistedLong37;
		protected Int32 _persistedLong38;
		protected Int32 _persistedLong39;
		protected Int32 _persistedLong40;
		protected Int32 _persistedLong41;
		protected Int32 _persistedLong42;
		protected Int32 _persistedLong43;
		protected Int32 _persistedLong44;
		protected Int32 _persistedLong45;
		protected Int32 _persistedLong46;
		protected Int32 _persistedLong47;
		protected Int32 _persistedLong48;
		protected Int32 _persistedLong49;
		protected Int32 _persistedLong50;
		protected Int32 _persistedLong51;
		protected Int32 _persistedLong52;
		protected Int32 _persistedLong53;
		protected Int32 _persistedLong54;
		protected Int32 _persistedLong55;
		protected Int32 _persistedLong56;
		protected Int32 _persistedLong57;
		protected Int32 _persistedLong58;
		protected Int32 _persistedLong59;
		protected Int32 _persistedLong60;
		/// <summary>
		/// The ten Double fields finish the persisted block, which holds 1 key + 60 Int32 + 10
		/// Double = 71 fields in all, each matched by name in the _current block below.
		/// </summary>
		protected Double _persistedDouble01;
		protected Double _persistedDouble02;
		protected Double _persistedDouble03;
		protected Double _persistedDouble04;
		protected Double _persistedDouble05;
		protected Double _persistedDouble06;
		protected Double _persistedDouble07;
		protected Double _persistedDouble08;
		protected Double _persistedDouble09;
		protected Double _persistedDouble10;
		/// <summary>
		/// This working-value block mirrors the persisted one field for field:
		/// _currentUdcontactSmallId, then _currentLong01 to _currentLong60, then ten Double fields,
		/// 71 in all. A new numeric column needs an entry in both blocks and a case in all three
		/// switches below.
		/// </summary>
		protected Int32 _currentUdcontactSmallId;
		protected Int32 _currentLong01;
		protected Int32 _currentLong02;
		protected Int32 _currentLong03;
		protected Int32 _currentLong04;
		protected Int32 _currentLong05;
		protected Int32 _currentLong06;
		protected Int32 _currentLong07;
		protected Int32 _currentLong08;
		protected Int32 _currentLong09;
		protected Int32 _currentLong10;
		protected Int32 _currentLong11;
		protected Int32 _currentLong12;
		protected Int32 _currentLong13;
		protected Int32 _currentLong14;
		protected Int32 _currentLong15;
		protected Int32 _currentLong16;
		protected Int32 _currentLong17;
		protected Int32 _currentLong18;
		protected Int32 _currentLong19;
		protected Int32 _currentLong20;
		protected Int32 _currentLong21;
		protected Int32 _currentLong22;
		protected Int32 _currentLong23;
		protected Int32 _currentLong24;
		protected Int32 _currentLong25;
		protected Int32 _currentLong26;
		protected Int32 _currentLong27;
		protected Int32 _currentLong28;
		protected Int32 _currentLong29;
		protected Int32 _currentLong30;
		protected Int32 _currentLong31;
		protected Int32 _currentLong32;
		protected Int32 _currentLong33;
		protected Int32 _currentLong34;
		protected Int32 _currentLong35;
		protected Int32 _currentLong36;
		protected Int32 _currentLong37;
		protected Int32 _currentLong38;
		protected Int32 _currentLong39;
		protected Int32 _currentLong40;
		protected Int32 _currentLong41;
		protected Int32 _currentLong42;
		protected Int32 _currentLong43;
		protected Int32 _currentLong44;
		protected Int32 _currentLong45;
		protected Int32 _currentLong46;
		protected Int32 _currentLong47;
		protected Int32 _currentLong48;
		protected Int32 _currentLong49;
		protected Int32 _currentLong50;
		protected Int32 _currentLong51;
		protected Int32 _currentLong52;
		protected Int32 _currentLong53;
		protected Int32 _currentLong54;
		protected Int32 _currentLong55;
		protected Int32 _currentLong56;
		protected Int32 _currentLong57;
		protected Int32 _currentLong58;
		protected Int32 _currentLong59;
		protected Int32 _currentLong60;
		/// <summary>
		/// These last ten working-value fields pair by number with _persistedDouble01 to
		/// _persistedDouble10 above.
		/// </summary>
		protected Double _currentDouble01;
		protected Double _currentDouble02;
		protected Double _currentDouble03;
		protected Double _currentDouble04;
		protected Double _currentDouble05;
		protected Double _currentDouble06;
		protected Double _currentDouble07;
		protected Double _currentDouble08;
		protected Double _currentDouble09;
		protected Double _currentDouble10;

		/// <summary>
		/// Member variable accessor. Databasefields can be accessed through this property
		/// </summary>
		/// <param name="fieldName">Name of field.<br/> This property can also be accessed by specifying the name as a string value ( <span style="color: #800000">
		/// </span><span style="font-weight: bold">myUDContactSmallRow</span>[<span style="color: #800000">"</span><span style="color: #800000">FieldName</span><span style="color: #800000">"</span>])</param>
		/// <value>Value, as an object, of the 'UdcontactSmall' record </value>
		public override object this[string fieldName]
		{
			// Returns each column value boxed as object. An Int32 property yields a boxed int, a
			// Double property a boxed double, and a string property its reference, which may be
			// null. Callers must cast back to the exact type: unboxing a Long05 result with (long)
			// throws InvalidCastException, while (int) succeeds.
			get
			{
				// The setter and InternalSetValue share this normalisation. ToLowerInvariant makes
				// matching case-insensitive whatever the current culture, and removing every
				// underscore lets underscored spellings match. For example "Long_05" becomes
				// "long05" and "DOUBLE_1_0" becomes "double10". A null fieldName throws
				// NullReferenceException here, before any case is tried.
				switch (fieldName.ToLowerInvariant().Replace("_",""))
				{
					// The key can be read through the indexer, even though both write routes
					// refuse it. "UdcontactSmall_Id" and "UDCONTACTSMALLID" both normalise to this
					// case.
					case "udcontactsmallid":
						return this.UdcontactSmallId;

					// Names must keep the two-digit suffix: "Long1" normalises to "long1" and
					// falls through to the default ArgumentException, and only the "long01" form
					// matches. Each case reads the typed property rather than a _current or
					// _persisted field.
					case "long01":
						return this.Long01;

					case "long02":
						return this.Long02;

					case "long03":
						return this.Long03;

					case "long04":
						return this.Long04;

					case "long05":
						return this.Long05;

					case "long06":
						return this.Long06;

					case "long07":
						return this.Long07;

					case "long08":
						return this.Long08;

					case "long09":
						return this.Long09;

					case "long10":
						return this.Long10;

					case "long11":
						return this.Long11;

					case "long12":
						return this.Long12;

					case "long13":
						return this.Long13;

					case "long14":
						return this.Long14;

					case "long15":
						return this.Long15;

					case "long16":
						return this.Long16;

					case "long17":
						return this.Long17;

					case "long18":
						return this.Long18;

					case "long19":
						return this.Long19;

					case "long20":
						return this.Long20;

					case "long21":
						return this.Long21;

					case "long22":
						return this.Long22;

					case "long23":
						return this.Long23;

					case "long24":
						return this.Long24;

					case "long25":
						return this.Long25;

					case "long26":
						return this.Long26;

					case "long27":
						return this.Long27;

					case "long28":
						return this.Long28;

					case "long29":
						return this.Long29;

					case "long30":
						return this.Long30;

					case "long31":
						return this.Long31;

					case "long32":
						return this.Long32;

					case "long33":
						return this.Long33;

					case "long34":
						return this.Long34;

					case "long35":
						return this.Long35;

					case "long36":
						return this.Long36;

					case "long37":
						return this.Long37;

					case "long38":
						return this.Long38;

					case "long39":
						return this.Long39;

					case "long40":
						return this.Long40;

					case "long41":
						return this.Long41;

					case "long42":
						return this.Long42;

					case "long43":
						return this.Long43;

					case "long44":
						return this.Long44;

					case "long45":
						return this.Long45;

					case "long46":
						return this.Long46;

					case "long47":
						return this.Long47;

					case "long48":
						return this.Long48;

					case "long49":
						return this.Long49;

					case "long50":
						return this.Long50;

					case "long51":
						return this.Long51;

					case "long52":
						return this.Long52;

					case "long53":
						return this.Long53;

					case "long54":
						return this.Long54;

					case "long55":
						return this.Long55;

					case "long56":
						return this.Long56;

					case "long57":
						return this.Long57;

					case "long58":
						return this.Long58;

					case "long59":
						return this.Long59;

					// Long60 is the highest integer column, so "long61" and beyond reach the
					// default case.
					case "long60":
						return this.Long60;

					// The forty string cases return the property's reference directly. A null
					// string comes back as null rather than throwing.
					case "string01":
						return this.String01;

					case "string02":
						return this.String02;

					case "string03":
						return this.String03;

					case "string04":
						return this.String04;

					case "string05":
						return this.String05;

					case "string06":
						return this.String06;

					case "string07":
						return this.String07;

					case "string08":
						return this.String08;

					case "string09":
						return this.String09;

					case "string10":
						return this.String10;

					case "string11":
						return this.String11;

					case "string12":
						return this.String12;

					case "string13":
						return this.String13;

					case "string14":
						return this.String14;

					case "string15":
						return this.String15;

					case "string16":
						return this.String16;

					case "string17":
						return this.String17;

					case "string18":
						return this.String18;

					case "string19":
						return this.String19;

					case "string20":
						return this.String20;

					case "string21":
						return this.String21;

					case "string22":
						return this.String22;

					case "string23":
						return this.String23;

					case "string24":
						return this.String24;

					case "string25":
						return this.String25;

					case "string26":
						return this.String26;

					case "string27":
						return this.String27;

					case "string28":
						return this.String28;

					case "string29":
						return this.String29;

					case "string30":
						return this.String30;

					case "string31":
						return this.String31;

					case "string32":
						return this.String32;

					case "string33":
						return this.String33;

					case "string34":
						return this.String34;

					case "string35":
						return this.String35;

					case "string36":
						return this.String36;

					case "string37":
						return this.String37;

					case "string38":
						return this.String38;

					case "string39":
						return this.String39;

					case "string40":
						return this.String40;

					// The Double cases return a boxed double with no conversion, so a caller that
					// needs float or decimal must unbox as double first and then convert.
					case "double01":
						return this.Double01;

					case "double02":
						return this.Double02;

					case "double03":
						return this.Double03;

					case "double04":
						return this.Double04;

					case "double05":
						return this.Double05;

					case "double06":
						return this.Double06;

					case "double07":
						return this.Double07;

					case "double08":
						return this.Double08;

					case "double09":
						return this.Double09;

					case "double10":
						return this.Double10;

					// The exception message quotes the caller's original spelling, not the
					// normalised one, so a bad name shows exactly as passed, e.g. "Unknown field:
					// Long_61".
					default:
						throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
			// Accepts the same names as the getter, but casts the incoming object before assigning
			// through the typed property. For value-type columns the cast is an unbox, which
			// requires the exact boxed type. A boxed int written to Double01 throws
			// InvalidCastException, and null written to any Long or Double column throws
			// NullReferenceException.
			set
			{
				// This is the getter's normalisation, so any spelling the getter accepts is
				// accepted here too. Keep the case labels of all three switches identical when
				// renaming a column.
				switch (fieldName.ToLowerInvariant().Replace("_",""))
				{
					// A write to the key is refused with SoException before any property changes.
					// The check runs after normalisation, so "UDContactSmall_Id" is caught as
					// well.
					case "udcontactsmallid":
						throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);

					case "long01":
						// (int)value unboxes, so only a boxed Int32 passes. A value held as Int64
						// or Int16 must be converted first, for example with Convert.ToInt32, or
						// this line throws InvalidCastException.
						this.Long01 = (int)value;
						break;

					case "long02":
						this.Long02 = (int)value;
						break;

					case "long03":
						this.Long03 = (int)value;
						break;

					case "long04":
						this.Long04 = (int)value;
						break;

					case "long05":
						this.Long05 = (int)value;
						break;

					case "long06":
						this.Long06 = (int)value;
						break;

					case "long07":
						this.Long07 = (int)value;
						break;

					case "long08":
						this.Long08 = (int)value;
						break;

					case "long09":
						this.Long09 = (int)value;
						break;

					case "long10":
						this.Long10 = (int)value;
						break;

					case "long11":
						this.Long11 = (int)value;
						break;

					case "long12":
						this.Long12 = (int)value;
						break;

					case "long13":
						this.Long13 = (int)value;
						break;

					case "long14":
						this.Long14 = (int)value;
						break;

					case "long15":
						this.Long15 = (int)value;
						break;

					case "long16":
						this.Long16 = (int)value;
						break;

					case "long17":
						this.Long17 = (int)value;
						break;

					case "long18":
						this.Long18 = (int)value;
						break;

					case "long19":
						this.Long19 = (int)value;
						break;

					case "long20":
						this.Long20 = (int)value;
						break;

					case "long21":
						this.Long21 = (int)value;
						break;

					case "long22":
						this.Long22 = (int)value;
						break;

					case "long23":
						this.Long23 = (int)value;
						break;

					case "long24":
						this.Long24 = (int)value;
						break;

					case "long25":
						this.Long25 = (int)value;
						break;

					case "long26":
						this.Long26 = (int)value;
						break;

					case "long27":
						this.Long27 = (int)value;
						break;

					case "long28":
						this.Long28 = (int)value;
						break;

					case "long29":
						this.Long29 = (int)value;
						break;

					case "long30":
						this.Long30 = (int)value;
						break;

					case "long31":
						this.Long31 = (int)value;
						break;

					case "long32":
						this.Long32 = (int)value;
						break;

					case "long33":
						this.Long33 = (int)value;
						break;

					case "long34":
						this.Long34 = (int)value;
						break;

					case "long35":
						this.Long35 = (int)value;
						break;

					case "long36":
						this.Long36 = (int)value;
						break;

					case "long37":
						this.Long37 = (int)value;
						break;

					case "long38":
						this.Long38 = (int)value;
						break;

					case "long39":
						this.Long39 = (int)value;
						break;

					case "long40":
						this.Long40 = (int)value;
						break;

					case "long41":
						this.Long41 = (int)value;
						break;

					case "long42":
						this.Long42 = (int)value;
						break;

					case "long43":
						this.Long43 = (int)value;
						break;

					case "long44":
						this.Long44 = (int)value;
						break;

					case "long45":
						this.Long45 = (int)value;
						break;

					case "long46":
						this.Long46 = (int)value;
						break;

					case "long47":
						this.Long47 = (int)value;
						break;

					case "long48":
						this.Long48 = (int)value;
						break;

					case "long49":
						this.Long49 = (int)value;
						break;

					case "long50":
						this.Long50 = (int)value;
						break;

					case "long51":
						this.Long51 = (int)value;
						break;

					case "long52":
						this.Long52 = (int)value;
						break;

					case "long53":
						this.Long53 = (int)value;
						break;

					case "long54":
						this.Long54 = (int)value;
						break;

					case "long55":
						this.Long55 = (int)value;
						break;

					case "long56":
						this.Long56 = (int)value;
						break;

					case "long57":
						this.Long57 = (int)value;
						break;

					case "long58":
						this.Long58 = (int)value;
						break;

					case "long59":
						this.Long59 = (int)value;
						break;

					case "long60":
						this.Long60 = (int)value;
						break;

					case "string01":
						// The string cast accepts null, so null can be stored in a String column.
						// Any non-string object, such as a boxed int, throws InvalidCastException.
						this.String01 = (string)value;
						break;

					case "string02":
						this.String02 = (string)value;
						break;

					case "string03":
						this.String03 = (string)value;
						break;

					case "string04":
						this.String04 = (string)value;
						break;

					case "string05":
						this.String05 = (string)value;
						break;

					case "string06":
						this.String06 = (string)value;
						break;

					case "string07":
						this.String07 = (string)value;
						break;

					case "string08":
						this.String08 = (string)value;
						break;

					case "string09":
						this.String09 = (string)value;
						break;

					case "string10":
						this.String10 = (string)value;
						break;

					case "string11":
						this.String11 = (string)value;
						break;

					case "string12":
						this.String12 = (string)value;
						break;

					case "string13":
						this.String13 = (string)value;
						break;

					case "string14":
						this.String14 = (string)value;
						break;

					case "string15":
						this.String15 = (string)value;
						break;

					case "string16":
						this.String16 = (string)value;
						break;

					case "string17":
						this.String17 = (string)value;
						break;

					case "string18":
						this.String18 = (string)value;
						break;

					case "string19":
						this.String19 = (string)value;
						break;

					case "string20":
						this.String20 = (string)value;
						break;

					case "string21":
						this.String21 = (string)value;
						break;

					case "string22":
						this.String22 = (string)value;
						break;

					case "string23":
						this.String23 = (string)value;
						break;

					case "string24":
						this.String24 = (string)value;
						break;

					case "string25":
						this.String25 = (string)value;
						break;

					case "string26":
						this.String26 = (string)value;
						break;

					case "string27":
						this.String27 = (string)value;
						break;

					case "string28":
						this.String28 = (string)value;
						break;

					case "string29":
						this.String29 = (string)value;
						break;

					case "string30":
						this.String30 = (string)value;
						break;

					case "string31":
						this.String31 = (string)value;
						break;

					case "string32":
						this.String32 = (string)value;
						break;

					case "string33":
						this.String33 = (string)value;
						break;

					case "string34":
						this.String34 = (string)value;
						break;

					case "string35":
						this.String35 = (string)value;
						break;

					case "string36":
						this.String36 = (string)value;
						break;

					case "string37":
						this.String37 = (string)value;
						break;

					case "string38":
						this.String38 = (string)value;
						break;

					case "string39":
						this.String39 = (string)value;
						break;

					case "string40":
						this.String40 = (string)value;
						break;

					case "double01":
						// (double)value also unboxes strictly: 5 boxed as int fails, 5.0 boxed as
						// double succeeds, and a boxed float or decimal is rejected too.
						this.Double01 = (double)value;
						break;

					case "double02":
						this.Double02 = (double)value;
						break;

					case "double03":
						this.Double03 = (double)value;
						break;

					case "double04":
						this.Double04 = (double)value;
						break;

					case "double05":
						this.Double05 = (double)value;
						break;

					case "double06":
						this.Double06 = (double)value;
						break;

					case "double07":
						this.Double07 = (double)value;
						break;

					case "double08":
						this.Double08 = (double)value;
						break;

					case "double09":
						this.Double09 = (double)value;
						break;

					case "double10":
						this.Double10 = (double)value;
						break;

					// An unrecognised name throws ArgumentException and leaves every property
					// untouched, because no assignment happens until a case matches.
					default:
						throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// This protected write route has the same name handling, key refusal and casts as the
		/// indexer setter. The two switches must change together, or a column becomes writable
		/// through only one route. It throws rather than returning a status, so a caller looping
		/// over several names stops at the first bad name or mistyped value, and the assignments
		/// made before that stay in place.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// Replace("_", "") here has the same effect as the indexer's Replace("_",""), so names
			// normalise the same way on both routes.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				// The key stays unassignable on this route too, so callers of InternalSetValue
				// cannot change it either.
				case "udcontactsmallid":
					throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);

				// Like the indexer setter, this assigns through the public property, so the same
				// property logic runs whichever route sets the value.
				case "long01":
					this.Long01 = (int)value;
					break;

				case "long02":
					this.Long02 = (int)value;
					break;

				case "long03":
					this.Long03 = (int)value;
					break;

				case "long04":
					this.Long04 = (int)value;
					break;

				case "long05":
					this.Long05 = (int)value;
					break;

				case "long06":
					this.Long06 = (int)value;
					break;

				case "long07":
					this.Long07 = (int)value;
					break;

				case "long08":
					this.Long08 = (int)value;
					break;

				case "long09":
					this.Long09 = (int)value;
					break;

				case "long10":
					this.Long10 = (int)value;
					break;

				case "long11":
					this.Long11 = (int)value;
					break;

				case "long12":
					this.Long12 = (int)value;
					break;

				case "long13":
					this.Long13 = (int)value;
					break;

				case "long14":
					this.Long14 = (int)value;
					break;

				case "long15":
					this.Long15 = (int)value;
					break;

				case "long16":
					this.Long16 = (int)value;
					break;

				case "long17":
					this.Long17 = (int)value;
					break;

				case "long18":
					this.Long18 = (int)value;
					break;

				case "long19":
					this.Long19 = (int)value;
					break;

				case "long20":
					this.Long20 = (int)value;
					break;

				case "long21":
					this.Long21 = (int)value;
					break;

				case "long22":
					this.Long22 = (int)value;
					break;

				case "long23":
					this.Long23 = (int)value;
					break;

				case "long24":
					this.Long24 = (int)value;
					break;

				case "long25":
					this.Long25 = (int)value;
					break;

				case "long26":
					this.Long26 = (int)value;
					break;

				case "long27":
					this.Long27 = (int)value;
					break;

				case "long28":
					this.Long28 = (int)value;
					break;

				case "long29":
					this.Long29 = (int)value;
					break;

				case "long30":
					this.Long30 = (int)value;
					break;

				case "long31":
					this.Long31 = (int)value;
					break;

				case "long32":
					this.Long32 = (int)value;
					break;

				case "long33":
					this.Long33 = (int)value;
					break;

				case "long34":
					this.Long34 = (int)value;
					break;

				case "long35":
					this.Long35 = (int)value;
					break;

				case "long36":
					this.Long36 = (int)value;
					break;

				case "long37":
					this.Long37 = (int)value;
					break;

				case "long38":
					this.Long38 = (int)value;
					break;

				case "long39":
					this.Long39 = (int)value;
					break;

				case "long40":
					this.Long40 = (int)value;
					break;

				case "long41":
					this.Long41 = (int)value;
					break;

				case "long42":
					this.Long42 = (int)value;
					break;

				case "long43":
					this.Long43 = (int)value;
					break;

				case "long44":
					this.Long44 = (int)value;
					break;

				case "long45":
					this.Long45 = (int)value;
					break;

				case "long46":
					this.Long46 = (int)value;
					break;

				case "long47":
					this.Long47 = (int)value;
					break;

				case "long48":
					this.Long48 = (int)value;
					break;

				case "long49":
					this.Long49 = (int)value;
					break;

				case "long50":
					this.Long50 = (int)value;
					break;

				case "long51":
					this.Long51 = (int)value;
					break;

				case "long52":
					this.Long52 = (int)value;
					break;

				case "long53":
					this.Long53 = (int)value;
					break;

				case "long54":
					this.Long54 = (int)value;
					break;

				case "long55":
					this.Long55 = (int)value;
					break;

				case "long56":
					this.Long56 = (int)value;
					break;

				case "long57":
					this.Long57 = (int)value;
					break;

				case "long58":
					this.Long58 = (int)value;
					break;

				case "long59":
					this.Long59 = (int)value;
					break;

				// Long60 is again the last integer case, so "long61" reaches the default
				// ArgumentException.
				case "long60":
					this.Long60 = (int)value;
					break;

				// String cases behave as in the indexer: null is stored as given, and any other
				// type throws InvalidCastException.
				case "string01":
					this.String01 = (string)value;
					break;

				case "string02":
					this.String02 = (string)value;
					break;

				case "string03":
					this.String03 = (string)value;
					break;

				case "string04":
					this.String04 = (string)value;
					break;

				case "string05":
					this.String05 = (string)value;
					break;

				case "string06":
					this.String06 = (string)value;
					break;

				case "string07":
					this.String07 = (string)value;
					break;

				case "string08":
					this.String08 = (string)value;
					break;

				case "string09":
					this.String09 = (string)value;
					break;

				case "string10":
					this.String10 = (string)value;
					break;

				case "string11":
					this.String11 = (string)value;
					break;

				case "string12":
					this.String12 = (string)value;
					break;

				case "string13":
					this.String13 = (string)value;
					break;

				case "string14":
					this.String14 = (string)value;
					break;

				case "string15":
					this.String15 = (string)value;
					break;

				case "string16":
					this.String16 = (string)value;
					break;

				case "string17":
					this.String17 = (string)value;
					break;

				case "string18":
					this.String18 = (string)value;
					break;

				case "string19":
					this.String19 = (string)value;
					break;

				case "string20":
					this.String20 = (string)value;
					break;

				case "string21":
					this.String21 = (string)value;
					break;

				case "string22":
					this.String22 = (string)value;
					break;

				case "string23":
					this.String23 = (string)value;
					break;

				case "string24":
					this.String24 = (string)value;
					break;

				case "string25":
					this.String25 = (string)value;
					break;

				case "string26":
					this.String26 = (string)value;
					break;

				case "string27":
					this.String27 = (string)value;
					break;

				case "string28":
					this.String28 = (string)value;
					break;

				case "string29":
					this.String29 = (string)value;
					break;

				case "string30":
					this.String30 = (string)value;
					break;

				case "string31":
					this.String31 = (string)value;
					break;

				case "string32":
					this.String32 = (string)value;
					break;

				case "string33":
					this.String33 = (string)value;
					break;

				case "string34":
					this.String34 = (string)value;
					break;

				case "string35":
					this.String35 = (string)value;
					break;

				case "string36":
					this.String36 = (string)value;
					break;

				case "string37":
					this.String37 = (string)value;
					break;

				case "string38":
					this.String38 = (string)value;
					break;

				case "string39":
					this.String39 = (string)value;
					break;

				case "string40":
					this.String40 = (string)value;
					break;

				// Double cases need exactly a boxed double: a value of 2 boxed as int throws
				// InvalidCastException, while 2.0 boxed as double is assigned.
				case "double01":
					this.Double01 = (double)value;
					break;

				case "double02":
					this.Double02 = (double)value;
					break;

				case "double03":
					this.Double03 = (double)value;
					break;

				case "double04":
					this.Double04 = (double)value;
					break;

				case "double05":
					this.Double05 = (double)value;
					break;

				case "double06":
					this.Double06 = (double)value;
					break;

				case "double07":
					this.Double07 = (double)value;
					break;

				case "double08":
					this.Double08 = (double)value;
					break;

				case "double09":
					this.Double09 = (double)value;
					break;

				case "double10":
					this.Double10 = (double)value;
					break;

				// As in the indexer, an unmatched normalised name throws ArgumentException
				// carrying the original fieldName.
				default:
					throw new System.ArgumentException("Unknown field: " + fieldName);
			}
		}
	}
}
