using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]

	public partial class UDPersonSmallRow : TableRowBase
	{
		/// <summary>
		/// Table metadata for this row. Nothing in this file reads or sets it.
		/// </summary>
		private ZenreTix.CRM.Data.UDPersonSmallTableInfo _tableInfo;

		/// <summary>
		/// Every long and double column has two backing fields: this persisted set and a current
		/// set below. The indexer reads and writes through the properties, never these fields
		/// directly.
		/// </summary>
		protected int _persistedUdpersonSmallId;
		protected int _persistedLong01;
		protected int _persistedLong02;
		protected int _persistedLong03;
		protected int _persistedLong04;
		protected int _persistedLong05;
		protected int _persistedLong06;
		protected int _persistedLong07;
		protected int _persistedLong08;
		protected int _persistedLong09;
		protected int _persistedLong10;
		protected int _persistedLong11;
		protected int _persistedLong12;
		protected int _persistedLong13;
		protected int _persistedLong14;
		protected int _persistedLong15;
		protected int _persistedLong16;
		protected int _persistedLong17;
		protected int _persistedLong18;
		protected int _persistedLong19;
		protected int _persistedLong20;
		protected int _persistedLong21;
		protected int _persistedLong22;
		protected int _persistedLong23;
		protected int _persistedLong24;
		protected int _persistedLong25;
		protected int _persistedLong26;
		protected int _persistedLong27;
		protected int _persistedLong28;
		protected int _persistedLong29;
		protected int _persistedLong30;
		protected int _persistedLong31;
		protected int _persistedLong32;
		protected int _persistedLong33;
		protected int _persistedLong34;
		protected int _persistedLong35;
		protected int _persistedLong36;
		protected int _persistedLong37;
		protected int _persistedLong38;
		protected int _persistedLong39;
		protected int _persistedLong40;
		protected int _persistedLong41;
		protected int _persistedLong42;
		protected int _persistedLong43;
		protected int _persistedLong44;
		protected int _persistedLong45;
		protected int _persistedLong46;
		protected int _persistedLong47;
		protected int _persistedLong48;
		protected int _persistedLong49;
		protected int _persistedLong50;
		protected int _persistedLong51;
		protected int _persistedLong52;
		protected int _persistedLong53;
		protected int _persistedLong54;
		protected int _persistedLong55;
		protected int _persistedLong56;
		protected int _persistedLong57;
		protected int _persistedLong58;
		protected int _persistedLong59;
		protected int _persistedLong60;
		/// <summary>
		/// Ten double slots, matching Double01 to Double10 in the accessor.
		/// </summary>
		protected double _persistedDouble01;
		protected double _persistedDouble02;
		protected double _persistedDouble03;
		protected double _persistedDouble04;
		protected double _persistedDouble05;
		protected double _persistedDouble06;
		protected double _persistedDouble07;
		protected double _persistedDouble08;
		protected double _persistedDouble09;
		protected double _persistedDouble10;
        
		/// <summary>
		/// The current values, one for each persisted field above, kept in the same order and with
		/// the same types.
		/// </summary>
		protected int _currentUdpersonSmallId;
		protected int _currentLong01;
		protected int _currentLong02;
		protected int _currentLong03;
		protected int _currentLong04;
		protected int _currentLong05;
		protected int _currentLong06;
		protected int _currentLong07;
		protected int _currentLong08;
		protected int _currentLong09;
		protected int _currentLong10;
		protected int _currentLong11;
		protected int _currentLong12;
		protected int _currentLong13;
		protected int _currentLong14;
		protected int _currentLong15;
		protected int _currentLong16;
		protected int _currentLong17;
		protected int _currentLong18;
		protected int _currentLong19;
		protected int _currentLong20;
		protected int _currentLong21;
		protected int _currentLong22;
		protected int _currentLong23;
		protected int _currentLong24;
		protected int _currentLong25;
		protected int _currentLong26;
		protected int _currentLong27;
		protected int _currentLong28;
		protected int _currentLong29;
		protected int _currentLong30;
		protected int _currentLong31;
		protected int _currentLong32;
		protected int _currentLong33;
		protected int _currentLong34;
		protected int _currentLong35;
		protected int _currentLong36;
		protected int _currentLong37;
		protected int _currentLong38;
		protected int _currentLong39;
		protected int _currentLong40;
		protected int _currentLong41;
		protected int _currentLong42;
		protected int _currentLong43;
		protected int _currentLong44;
		protected int _currentLong45;
		protected int _currentLong46;
		protected int _currentLong47;
		protected int _currentLong48;
		protected int _currentLong49;
		protected int _currentLong50;
		protected int _currentLong51;
		protected int _currentLong52;
		protected int _currentLong53;
		protected int _currentLong54;
		protected int _currentLong55;
		protected int _currentLong56;
		protected int _currentLong57;
		protected int _currentLong58;
		protected int _currentLong59;
		protected int _currentLong60;
		/// <summary>
		/// The current double slots, paired with _persistedDouble01 to _persistedDouble10.
		/// </summary>
		protected double _currentDouble01;
		protected double _currentDouble02;
		protected double _currentDouble03;
		protected double _currentDouble04;
		protected double _currentDouble05;
		protected double _currentDouble06;
		protected double _currentDouble07;
		protected double _currentDouble08;
		protected double _currentDouble09;
		protected double _currentDouble10;
        
        #region Generalized column accessor...
		/// <summary>
		/// Reads or writes any column by name, so callers can address fields from a column list
		/// instead of naming each property. Each case here must stay in step with the properties
		/// and with InternalSetValue below.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				// Names are matched after lower-casing with the invariant culture and dropping
				// every underscore, so "Long01", "LONG01", "long_01" and "Long_0_1" all reach the
				// same case. A null name throws a NullReferenceException here, before any lookup.
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
					// The primary key can be read through the indexer even though the setter
					// refuses to write it.
					case "udpersonsmallid": return UdpersonSmallId;
					// Integer and double values come back boxed as object, so a caller must unbox
					// them to the exact type: (int) for the long columns, (double) for the double
					// columns.
					case "long01": return Long01;
					case "long02": return Long02;
					case "long03": return Long03;
					case "long04": return Long04;
					case "long05": return Long05;
					case "long06": return Long06;
					case "long07": return Long07;
					case "long08": return Long08;
					case "long09": return Long09;
					case "long10": return Long10;
					case "long11": return Long11;
					case "long12": return Long12;
					case "long13": return Long13;
					case "long14": return Long14;
					case "long15": return Long15;
					case "long16": return Long16;
					case "long17": return Long17;
					case "long18": return Long18;
					case "long19": return Long19;
					case "long20": return Long20;
					case "long21": return Long21;
					case "long22": return Long22;
					case "long23": return Long23;
					case "long24": return Long24;
					case "long25": return Long25;
					case "long26": return Long26;
					case "long27": return Long27;
					case "long28": return Long28;
					case "long29": return Long29;
					case "long30": return Long30;
					case "long31": return Long31;
					case "long32": return Long32;
					case "long33": return Long33;
					case "long34": return Long34;
					case "long35": return Long35;
					case "long36": return Long36;
					case "long37": return Long37;
					case "long38": return Long38;
					case "long39": return Long39;
					case "long40": return Long40;
					case "long41": return Long41;
					case "long42": return Long42;
					case "long43": return Long43;
					case "long44": return Long44;
					case "long45": return Long45;
					case "long46": return Long46;
					case "long47": return Long47;
					case "long48": return Long48;
					case "long49": return Long49;
					case "long50": return Long50;
					case "long51": return Long51;
					case "long52": return Long52;
					case "long53": return Long53;
					case "long54": return Long54;
					case "long55": return Long55;
					case "long56": return Long56;
					case "long57": return Long57;
					case "long58": return Long58;
					case "long59": return Long59;
					case "long60": return Long60;
					// Text columns may return null, which the caller receives unchanged.
					case "string01": return String01;
					case "string02": return String02;
					case "string03": return String03;
					case "string04": return String04;
					case "string05": return String05;
					case "string06": return String06;
					case "string07": return String07;
					case "string08": return String08;
					case "string09": return String09;
					case "string10": return String10;
					case "string11": return String11;
					case "string12": return String12;
					case "string13": return String13;
					case "string14": return String14;
					case "string15": return String15;
					case "string16": return String16;
					case "string17": return String17;
					case "string18": return String18;
					case "string19": return String19;
					case "string20": return String20;
					case "string21": return String21;
					case "string22": return String22;
					case "string23": return String23;
					case "string24": return String24;
					case "string25": return String25;
					case "string26": return String26;
					case "string27": return String27;
					case "string28": return String28;
					case "string29": return String29;
					case "string30": return String30;
					case "string31": return String31;
					case "string32": return String32;
					case "string33": return String33;
					case "string34": return String34;
					case "string35": return String35;
					case "string36": return String36;
					case "string37": return String37;
					case "string38": return String38;
					case "string39": return String39;
					case "string40": return String40;
					case "double01": return Double01;
					case "double02": return Double02;
					case "double03": return Double03;
					case "double04": return Double04;
					case "double05": return Double05;
					case "double06": return Double06;
					case "double07": return Double07;
					case "double08": return Double08;
					case "double09": return Double09;
					case "double10": return Double10;
				}

				// Every case above returns, so control only gets here when the normalized name
				// matches no column. The message keeps the name as the caller gave it, before
				// normalization.
				throw new ArgumentException("Unknown field: " + fieldName);
			}
			set
			{
				// Uses the same normalization as the getter, so any name that reads a column also
				// writes it.
				switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
					// The key is refused for every spelling that normalizes to this name,
					// including "UDPerson_Small_Id". The exception is thrown before any column is
					// touched, so the row is left as it was.
					case "udpersonsmallid": throw new SoException("It is not possible assign a value to the primary key.", true); 
					// The cast is an unbox and needs a boxed int exactly. A boxed long, short or
					// decimal, even one holding a small value such as 5, throws
					// InvalidCastException. A null value throws NullReferenceException, because an
					// int cannot hold null.
					case "long01": Long01 = (int)value; return;
					case "long02": Long02 = (int)value; return;
					case "long03": Long03 = (int)value; return;
					case "long04": Long04 = (int)value; return;
					case "long05": Long05 = (int)value; return;
					case "long06": Long06 = (int)value; return;
					case "long07": Long07 = (int)value; return;
					case "long08": Long08 = (int)value; return;
					case "long09": Long09 = (int)value; return;
					case "long10": Long10 = (int)value; return;
					case "long11": Long11 = (int)value; return;
					case "long12": Long12 = (int)value; return;
					case "long13": Long13 = (int)value; return;
					case "long14": Long14 = (int)value; return;
					case "long15": Long15 = (int)value; return;
					case "long16": Long16 = (int)value; return;
					case "long17": Long17 = (int)value; return;
					case "long18": Long18 = (int)value; return;
					case "long19": Long19 = (int)value; return;
					case "long20": Long20 = (int)value; return;
					case "long21": Long21 = (int)value; return;
					case "long22": Long22 = (int)value; return;
					case "long23": Long23 = (int)value; return;
					case "long24": Long24 = (int)value; return;
					case "long25": Long25 = (int)value; return;
					case "long26": Long26 = (int)value; return;
					case "long27": Long27 = (int)value; return;
					case "long28": Long28 = (int)value; return;
					case "long29": Long29 = (int)value; return;
					case "long30": Long30 = (int)value; return;
					case "long31": Long31 = (int)value; return;
					case "long32": Long32 = (int)value; return;
					case "long33": Long33 = (int)value; return;
					case "long34": Long34 = (int)value; return;
					case "long35": Long35 = (int)value; return;
					case "long36": Long36 = (int)value; return;
					case "long37": Long37 = (int)value; return;
					case "long38": Long38 = (int)value; return;
					case "long39": Long39 = (int)value; return;
					case "long40": Long40 = (int)value; return;
					case "long41": Long41 = (int)value; return;
					case "long42": Long42 = (int)value; return;
					case "long43": Long43 = (int)value; return;
					case "long44": Long44 = (int)value; return;
					case "long45": Long45 = (int)value; return;
					case "long46": Long46 = (int)value; return;
					case "long47": Long47 = (int)value; return;
					case "long48": Long48 = (int)value; return;
					case "long49": Long49 = (int)value; return;
					case "long50": Long50 = (int)value; return;
					case "long51": Long51 = (int)value; return;
					case "long52": Long52 = (int)value; return;
					case "long53": Long53 = (int)value; return;
					case "long54": Long54 = (int)value; return;
					case "long55": Long55 = (int)value; return;
					case "long56": Long56 = (int)value; return;
					case "long57": Long57 = (int)value; return;
					case "long58": Long58 = (int)value; return;
					case "long59": Long59 = (int)value; return;
					case "long60": Long60 = (int)value; return;
					// A string cast accepts null and stores it. Any other type, such as a boxed
					// number, throws InvalidCastException, so numbers are not turned into text.
					case "string01": String01 = (string)value; return;
					case "string02": String02 = (string)value; return;
					case "string03": String03 = (string)value; return;
					case "string04": String04 = (string)value; return;
					case "string05": String05 = (string)value; return;
					case "string06": String06 = (string)value; return;
					case "string07": String07 = (string)value; return;
					case "string08": String08 = (string)value; return;
					case "string09": String09 = (string)value; return;
					case "string10": String10 = (string)value; return;
					case "string11": String11 = (string)value; return;
					case "string12": String12 = (string)value; return;
					case "string13": String13 = (string)value; return;
					case "string14": String14 = (string)value; return;
					case "string15": String15 = (string)value; return;
					case "string16": String16 = (string)value; return;
					case "string17": String17 = (string)value; return;
					case "string18": String18 = (string)value; return;
					case "string19": String19 = (string)value; return;
					case "string20": String20 = (string)value; return;
					case "string21": String21 = (string)value; return;
					case "string22": String22 = (string)value; return;
					case "string23": String23 = (string)value; return;
					case "string24": String24 = (string)value; return;
					case "string25": String25 = (string)value; return;
					case "string26": String26 = (string)value; return;
					case "string27": String27 = (string)value; return;
					case "string28": String28 = (string)value; return;
					case "string29": String29 = (string)value; return;
					case "string30": String30 = (string)value; return;
					case "string31": String31 = (string)value; return;
					case "string32": String32 = (string)value; return;
					case "string33": String33 = (string)value; return;
					case "string34": String34 = (string)value; return;
					case "string35": String35 = (string)value; return;
					case "string36": String36 = (string)value; return;
					case "string37": String37 = (string)value; return;
					case "string38": String38 = (string)value; return;
					case "string39": String39 = (string)value; return;
					case "string40": String40 = (string)value; return;
					case "double01": Double01 = (double)value; return;
					case "double02": Double02 = (double)value; return;
					case "double03": Double03 = (double)value; return;
					case "double04": Double04 = (double)value; return;
					case "double05": Double05 = (double)value; return;
					case "double06": Double06 = (double)value; return;
					case "double07": Double07 = (double)value; return;
					case "double08": Double08 = (double)value; return;
					case "double09": Double09 = (double)value; return;
					case "double10": Double10 = (double)value; return;
				}

				// Reached only when no case returned, so an unknown name never changes any column.
				throw new ArgumentException("Unknown field: " + fieldName);
			}
		}
        #endregion


		/// <summary>
		/// This is the override the base class uses to set a value by name. It repeats the indexer
		/// setter case for case, so a column added to or removed from one list must be changed in
		/// the other too, or the two paths will disagree about which names they accept.
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{

			// The same normalization as the indexer: case is ignored and underscores are removed
			// before matching, and a null name fails here.
			switch(fieldName.ToLowerInvariant().Replace("_", ""))
				{
					// The primary key stays unassignable on this path as well, so no caller can
					// change it by going through the base class.
					case "udpersonsmallid": throw new SoException("It is not possible assign a value to the primary key.", true); 
					// The same exact-type unboxing rules as the indexer apply: int for long
					// columns, string or null for text columns, double for double columns.
					case "long01": Long01 = (int)value; return;
					case "long02": Long02 = (int)value; return;
					case "long03": Long03 = (int)value; return;
					case "long04": Long04 = (int)value; return;
					case "long05": Long05 = (int)value; return;
					case "long06": Long06 = (int)value; return;
					case "long07": Long07 = (int)value; return;
					case "long08": Long08 = (int)value; return;
					case "long09": Long09 = (int)value; return;
					case "long10": Long10 = (int)value; return;
					case "long11": Long11 = (int)value; return;
					case "long12": Long12 = (int)value; return;
					case "long13": Long13 = (int)value; return;
					case "long14": Long14 = (int)value; return;
					case "long15": Long15 = (int)value; return;
					case "long16": Long16 = (int)value; return;
					case "long17": Long17 = (int)value; return;
					case "long18": Long18 = (int)value; return;
					case "long19": Long19 = (int)value; return;
					case "long20": Long20 = (int)value; return;
					case "long21": Long21 = (int)value; return;
					case "long22": Long22 = (int)value; return;
					case "long23": Long23 = (int)value; return;
					case "long24": Long24 = (int)value; return;
					case "long25": Long25 = (int)value; return;
					case "long26": Long26 = (int)value; return;
					case "long27": Long27 = (int)value; return;
					case "long28": Long28 = (int)value; return;
					case "long29": Long29 = (int)value; return;
					case "long30": Long30 = (int)value; return;
					case "long31": Long31 = (int)value; return;
					case "long32": Long32 = (int)value; return;
					case "long33": Long33 = (int)value; return;
					case "long34": Long34 = (int)value; return;
					case "long35": Long35 = (int)value; return;
					case "long36": Long36 = (int)value; return;
					case "long37": Long37 = (int)value; return;
					case "long38": Long38 = (int)value; return;
					case "long39": Long39 = (int)value; return;
					case "long40": Long40 = (int)value; return;
					case "long41": Long41 = (int)value; return;
					case "long42": Long42 = (int)value; return;
					case "long43": Long43 = (int)value; return;
					case "long44": Long44 = (int)value; return;
					case "long45": Long45 = (int)value; return;
					case "long46": Long46 = (int)value; return;
					case "long47": Long47 = (int)value; return;
					case "long48": Long48 = (int)value; return;
					case "long49": Long49 = (int)value; return;
					case "long50": Long50 = (int)value; return;
					case "long51": Long51 = (int)value; return;
					case "long52": Long52 = (int)value; return;
					case "long53": Long53 = (int)value; return;
					case "long54": Long54 = (int)value; return;
					case "long55": Long55 = (int)value; return;
					case "long56": Long56 = (int)value; return;
					case "long57": Long57 = (int)value; return;
					case "long58": Long58 = (int)value; return;
					case "long59": Long59 = (int)value; return;
					case "long60": Long60 = (int)value; return;
					case "string01": String01 = (string)value; return;
					case "string02": String02 = (string)value; return;
					case "string03": String03 = (string)value; return;
					case "string04": String04 = (string)value; return;
					case "string05": String05 = (string)value; return;
					case "string06": String06 = (string)value; return;
					case "string07": String07 = (string)value; return;
					case "string08": String08 = (string)value; return;
					case "string09": String09 = (string)value; return;
					case "string10": String10 = (string)value; return;
					case "string11": String11 = (string)value; return;
					case "string12": String12 = (string)value; return;
					case "string13": String13 = (string)value; return;
					case "string14": String14 = (string)value; return;
					case "string15": String15 = (string)value; return;
					case "string16": String16 = (string)value; return;
					case "string17": String17 = (string)value; return;
					case "string18": String18 = (string)value; return;
					case "string19": String19 = (string)value; return;
					case "string20": String20 = (string)value; return;
					case "string21": String21 = (string)value; return;
					case "string22": String22 = (string)value; return;
					case "string23": String23 = (string)value; return;
					case "string24": String24 = (string)value; return;
					case "string25": String25 = (string)value; return;
					case "string26": String26 = (string)value; return;
					case "string27": String27 = (string)value; return;
					case "string28": String28 = (string)value; return;
					case "string29": String29 = (string)value; return;
					case "string30": String30 = (string)value; return;
					case "string31": String31 = (string)value; return;
					case "string32": String32 = (string)value; return;
					case "string33": String33 = (string)value; return;
					case "string34": String34 = (string)value; return;
					case "string35": String35 = (string)value; return;
					case "string36": String36 = (string)value; return;
					case "string37": String37 = (string)value; return;
					case "string38": String38 = (string)value; return;
					case "string39": String39 = (string)value; return;
					case "string40": String40 = (string)value; return;
					case "double01": Double01 = (double)value; return;
					case "double02": Double02 = (double)value; return;
					case "double03": Double03 = (double)value; return;
					case "double04": Double04 = (double)value; return;
					case "double05": Double05 = (double)value; return;
					case "double06": Double06 = (double)value; return;
					case "double07": Double07 = (double)value; return;
					case "double08": Double08 = (double)value; return;
					case "double09": Double09 = (double)value; return;
					case "double10": Double10 = (double)value; return;
				}

				// Every case above returns, so this line runs only for a name with no matching
				// column.
				throw new ArgumentException("Unknown field: " + fieldName);

        }
    }
}
