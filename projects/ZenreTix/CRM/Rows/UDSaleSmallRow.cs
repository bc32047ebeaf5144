/*
 * Holds one UDSALESMALL row as paired persisted and current copies of an integer id, sixty
 * int-typed Long columns and ten double columns, and lets callers read or write columns by name,
 * including forty String columns. The string indexer and InternalSetValue both normalize the
 * incoming name by lower-casing it with the invariant culture and removing underscores, then
 * switch to the matching typed property, so "LONG_01", "Long01" and "long01" all reach Long01.
 * Reads box the property value into object. Writes cast the object back to the exact property
 * type, so a mismatched boxed type fails at the cast. The id can be read by name, but every write
 * to it by name throws SoException, and a name with no case throws ArgumentException.
 */
using System;

using ZenreTix.CRM.Data;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// A base class for UDSALESMALL rows.<br />
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class UDSaleSmallRow
        : TableRowBase
    {
        /// <summary>
        /// Per-instance reference to the UDSALESMALL table description; the name-based accessors
        /// below do not consult it and resolve columns through their own switch statements.
        /// </summary>
        UDSaleSmallTableInfo _tableInfo;

        #region Backing fields
        // For data comparison
        protected int _persistedUdsalesmallId;
        /// <summary>
        /// The persisted copies of Long01 to Long60 are int despite the Long name, so each holds a
        /// 32-bit value from -2147483648 to 2147483647; the name-based setters cast incoming values
        /// to int for the matching properties.
        /// </summary>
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
        /// The ten double snapshots pair one for one with _currentDouble01 to _currentDouble10. A
        /// new suffix added here needs its current twin and matching cases in all three switches to
        /// stay reachable by name.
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
        /// <summary>
        /// The double range ends at 10, matching the double01 to double10 keys that the getter and
        /// both setters accept.
        /// </summary>
        protected double _persistedDouble10;

        // Current data values
        protected int _currentUdsalesmallId;
        /// <summary>
        /// Each current field has a persisted twin with the same suffix, for example _currentLong07
        /// and _persistedLong07; this is the pairing the data comparison noted above relies on.
        /// </summary>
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
        /// Current double values pair by suffix with the persisted doubles above, so
        /// _currentDouble03 is compared against _persistedDouble03.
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
        /// <summary>
        /// The current doubles also stop at 10, the same count as the persisted block, which keeps
        /// every pair complete.
        /// </summary>
        protected double _currentDouble10;
        #endregion

        #region Property access by string indexer
        /// <summary>
        /// Gets/sets what ever value is defined by the given string.
        /// </summary>
        /// <param name="fieldName">Name of the filed to get/set value for</param>
        /// <returns>Returns the value for the field if it is defined. NULL is returned if value is null.</returns>
        public override object this[string fieldName]
        {
            // Resolves the name once through the normalized switch and returns the property value
            // as object. Int and double properties come back boxed as int and double, so callers
            // must unbox with those exact types; casting a boxed Long value straight to long
            // throws InvalidCastException.
            get
            {
                // A null fieldName throws NullReferenceException here before any case is checked.
                // Example: "Double_10" becomes "double10" after ToLowerInvariant and Replace and
                // matches the Double10 case. "String 01" keeps its space and falls to the default
                // branch.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The id is the one column that can be read but never written by name, because
                    // both the indexer setter and InternalSetValue throw for this same key.
                    case "udsalesmallid": return UdsalesmallId;
                    // Case labels are lower case and contain no underscores because they are
                    // compared against the normalized key; a label with an upper-case letter or an
                    // underscore could never match.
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
                    // Long60 is the highest integer suffix. Suffixes always have two digits, so
                    // "long61", "long00" and "long1" all miss every case and reach the default
                    // branch.
                    case "long60": return Long60;
                    // The string cases return String01 to String40 as object. As with the other
                    // groups, the suffix needs its leading zero: "string5" throws
                    // ArgumentException, while "String_05" reaches String05.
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
                    // Double names return boxed doubles. A caller that casts the result of reading
                    // Double05 to float or int gets InvalidCastException, because unboxing needs
                    // the exact stored type.
                    case "double01": return Double01;
                    case "double02": return Double02;
                    case "double03": return Double03;
                    case "double04": return Double04;
                    case "double05": return Double05;
                    case "double06": return Double06;
                    case "double07": return Double07;
                    case "double08": return Double08;
                    case "double09": return Double09;
                    // Double10 closes the readable names: 1 id, 60 Long, 40 String and 10 Double,
                    // 111 in total.
                    case "double10": return Double10;
                    default:
                        // The message carries the caller's original spelling rather than the
                        // normalized key, so a request for "Long_61" is reported as "Unknown
                        // field: Long_61".
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            // Writes go through the typed properties, not the backing fields, so any logic in
            // those property setters also runs when a value is written by name.
            set
            {
                // Uses the same normalization as the getter. The two case lists must stay
                // identical, because a name that is readable but not writable, or the reverse,
                // would only show up at runtime as an ArgumentException.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "udsalesmallid":
                        // The throw comes before any cast, so even a correctly typed int is
                        // refused for the id. The second constructor argument is passed as true,
                        // the same as in InternalSetValue.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "long01":
                        // (int)value unboxes. A boxed int such as 42 is stored. A boxed long such
                        // as 42L, a boxed short or a decimal throws InvalidCastException, and null
                        // throws NullReferenceException. In each failing case Long01 keeps its
                        // previous value.
                        Long01 = (int)value;
                        break;
                    case "long02":
                        Long02 = (int)value;
                        break;
                    case "long03":
                        Long03 = (int)value;
                        break;
                    case "long04":
                        Long04 = (int)value;
                        break;
                    case "long05":
                        Long05 = (int)value;
                        break;
                    case "long06":
                        Long06 = (int)value;
                        break;
                    case "long07":
                        Long07 = (int)value;
                        break;
                    case "long08":
                        Long08 = (int)value;
                        break;
                    case "long09":
                        Long09 = (int)value;
                        break;
                    case "long10":
                        Long10 = (int)value;
                        break;
                    case "long11":
                        Long11 = (int)value;
                        break;
                    case "long12":
                        Long12 = (int)value;
                        break;
                    case "long13":
                        Long13 = (int)value;
                        break;
                    case "long14":
                        Long14 = (int)value;
                        break;
                    case "long15":
                        Long15 = (int)value;
                        break;
                    case "long16":
                        Long16 = (int)value;
                        break;
                    case "long17":
                        Long17 = (int)value;
                        break;
                    case "long18":
                        Long18 = (int)value;
                        break;
                    case "long19":
                        Long19 = (int)value;
                        break;
                    case "long20":
                        Long20 = (int)value;
                        break;
                    case "long21":
                        Long21 = (int)value;
                        break;
                    case "long22":
                        Long22 = (int)value;
                        break;
                    case "long23":
                        Long23 = (int)value;
                        break;
                    case "long24":
                        Long24 = (int)value;
                        break;
                    case "long25":
                        Long25 = (int)value;
                        break;
                    case "long26":
                        Long26 = (int)value;
                        break;
                    case "long27":
                        Long27 = (int)value;
                        break;
                    case "long28":
                        Long28 = (int)value;
                        break;
                    case "long29":
                        Long29 = (int)value;
                        break;
                    case "long30":
                        Long30 = (int)value;
                        break;
                    case "long31":
                        Long31 = (int)value;
                        break;
                    case "long32":
                        Long32 = (int)value;
                        break;
                    case "long33":
                        Long33 = (int)value;
                        break;
                    case "long34":
                        Long34 = (int)value;
                        break;
                    case "long35":
                        Long35 = (int)value;
                        break;
                    case "long36":
                        Long36 = (int)value;
                        break;
                    case "long37":
                        Long37 = (int)value;
                        break;
                    case "long38":
                        Long38 = (int)value;
                        break;
                    case "long39":
                        Long39 = (int)value;
                        break;
                    case "long40":
                        Long40 = (int)value;
                        break;
                    case "long41":
                        Long41 = (int)value;
                        break;
                    case "long42":
                        Long42 = (int)value;
                        break;
                    case "long43":
                        Long43 = (int)value;
                        break;
                    case "long44":
                        Long44 = (int)value;
                        break;
                    case "long45":
                        Long45 = (int)value;
                        break;
                    case "long46":
                        Long46 = (int)value;
                        break;
                    case "long47":
                        Long47 = (int)value;
                        break;
                    case "long48":
                        Long48 = (int)value;
                        break;
                    case "long49":
                        Long49 = (int)value;
                        break;
                    case "long50":
                        Long50 = (int)value;
                        break;
                    case "long51":
                        Long51 = (int)value;
                        break;
                    case "long52":
                        Long52 = (int)value;
                        break;
                    case "long53":
                        Long53 = (int)value;
                        break;
                    case "long54":
                        Long54 = (int)value;
                        break;
                    case "long55":
                        Long55 = (int)value;
                        break;
                    case "long56":
                        Long56 = (int)value;
                        break;
                    case "long57":
                        Long57 = (int)value;
                        break;
                    case "long58":
                        Long58 = (int)value;
                        break;
                    case "long59":
                        Long59 = (int)value;
                        break;
                    case "long60":
                        // Last integer case in the setter. It must stay in step with the getter's
                        // long01 to long60 so that every readable Long name is also writable.
                        Long60 = (int)value;
                        break;
                    case "string01":
                        // (string)value is a reference conversion, so null passes through and is
                        // assigned to String01. Any non-string object throws InvalidCastException,
                        // even one whose ToString would give usable text.
                        String01 = (string)value;
                        break;
                    case "string02":
                        String02 = (string)value;
                        break;
                    case "string03":
                        String03 = (string)value;
                        break;
                    case "string04":
                        String04 = (string)value;
                        break;
                    case "string05":
                        String05 = (string)value;
                        break;
                    case "string06":
                        String06 = (string)value;
                        break;
                    case "string07":
                        String07 = (string)value;
                        break;
                    case "string08":
                        String08 = (string)value;
                        break;
                    case "string09":
                        String09 = (string)value;
                        break;
                    case "string10":
                        String10 = (string)value;
                        break;
                    case "string11":
                        String11 = (string)value;
                        break;
                    case "string12":
                        String12 = (string)value;
                        break;
                    case "string13":
                        String13 = (string)value;
                        break;
                    case "string14":
                        String14 = (string)value;
                        break;
                    case "string15":
                        String15 = (string)value;
                        break;
                    case "string16":
                        String16 = (string)value;
                        break;
                    case "string17":
                        String17 = (string)value;
                        break;
                    case "string18":
                        String18 = (string)value;
                        break;
                    case "string19":
                        String19 = (string)value;
                        break;
                    case "string20":
                        String20 = (string)value;
                        break;
                    case "string21":
                        String21 = (string)value;
                        break;
                    case "string22":
                        String22 = (string)value;
                        break;
                    case "string23":
                        String23 = (string)value;
                        break;
                    case "string24":
                        String24 = (string)value;
                        break;
                    case "string25":
                        String25 = (string)value;
                        break;
                    case "string26":
                        String26 = (string)value;
                        break;
                    case "string27":
                        String27 = (string)value;
                        break;
                    case "string28":
                        String28 = (string)value;
                        break;
                    case "string29":
                        String29 = (string)value;
                        break;
                    case "string30":
                        String30 = (string)value;
                        break;
                    case "string31":
                        String31 = (string)value;
                        break;
                    case "string32":
                        String32 = (string)value;
                        break;
                    case "string33":
                        String33 = (string)value;
                        break;
                    case "string34":
                        String34 = (string)value;
                        break;
                    case "string35":
                        String35 = (string)value;
                        break;
                    case "string36":
                        String36 = (string)value;
                        break;
                    case "string37":
                        String37 = (string)value;
                        break;
                    case "string38":
                        String38 = (string)value;
                        break;
                    case "string39":
                        String39 = (string)value;
                        break;
                    case "string40":
                        // String40 ends the string cases, so a write to "string41" reaches the
                        // default and throws without touching any property.
                        String40 = (string)value;
                        break;
                    case "double01":
                        // A double case rejects a boxed int. Passing 3 instead of 3.0 throws
                        // InvalidCastException, because unboxing does not convert between numeric
                        // types.
                        Double01 = (double)value;
                        break;
                    case "double02":
                        Double02 = (double)value;
                        break;
                    case "double03":
                        Double03 = (double)value;
                        break;
                    case "double04":
                        Double04 = (double)value;
                        break;
                    case "double05":
                        Double05 = (double)value;
                        break;
                    case "double06":
                        Double06 = (double)value;
                        break;
                    case "double07":
                        Double07 = (double)value;
                        break;
                    case "double08":
                        Double08 = (double)value;
                        break;
                    case "double09":
                        Double09 = (double)value;
                        break;
                    case "double10":
                        // Double10 is the last writable name. Counting the cases, 110 names can be
                        // written, one fewer than the getter's 111, because the id case always
                        // throws.
                        Double10 = (double)value;
                        break;
                    default:
                        // Reached only after normalization has matched no case, so no property has
                        // been written when this exception leaves the setter.
                        throw new ArgumentException("Unknown field: " + fieldName);
                }

            }
        }

        /// <summary>
        /// Writes one column by name with the same normalization, casts and id refusal as the
        /// indexer setter. The two switches are separate copies, so adding or renaming a column
        /// means editing both of them and the getter. Being protected, it is reachable only from
        /// this class and its subclasses.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // A null fieldName fails here with NullReferenceException, before the
            // ArgumentException branch can run.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "udsalesmallid":
                    // A write to the id throws SoException, not ArgumentException, so code that
                    // catches only ArgumentException around this call will not catch an attempt to
                    // write the primary key.
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "long01":
                    // Same exact-type unboxing as the indexer: 42 boxed as int is stored, while
                    // 42L or a null value throws before Long01 changes.
                    Long01 = (int)value;
                    break;
                case "long02":
                    Long02 = (int)value;
                    break;
                case "long03":
                    Long03 = (int)value;
                    break;
                case "long04":
                    Long04 = (int)value;
                    break;
                case "long05":
                    Long05 = (int)value;
                    break;
                case "long06":
                    Long06 = (int)value;
                    break;
                case "long07":
                    Long07 = (int)value;
                    break;
                case "long08":
                    Long08 = (int)value;
                    break;
                case "long09":
                    Long09 = (int)value;
                    break;
                case "long10":
                    Long10 = (int)value;
                    break;
                case "long11":
                    Long11 = (int)value;
                    break;
                case "long12":
                    Long12 = (int)value;
                    break;
                case "long13":
                    Long13 = (int)value;
                    break;
                case "long14":
                    Long14 = (int)value;
                    break;
                case "long15":
                    Long15 = (int)value;
                    break;
                case "long16":
                    Long16 = (int)value;
                    break;
                case "long17":
                    Long17 = (int)value;
                    break;
                case "long18":
                    Long18 = (int)value;
                    break;
                case "long19":
                    Long19 = (int)value;
                    break;
                case "long20":
                    Long20 = (int)value;
                    break;
                case "long21":
                    Long21 = (int)value;
                    break;
                case "long22":
                    Long22 = (int)value;
                    break;
                case "long23":
                    Long23 = (int)value;
                    break;
                case "long24":
                    Long24 = (int)value;
                    break;
                case "long25":
                    Long25 = (int)value;
                    break;
                case "long26":
                    Long26 = (int)value;
                    break;
                case "long27":
                    Long27 = (int)value;
                    break;
                case "long28":
                    Long28 = (int)value;
                    break;
                case "long29":
                    Long29 = (int)value;
                    break;
                case "long30":
                    Long30 = (int)value;
                    break;
                case "long31":
                    Long31 = (int)value;
                    break;
                case "long32":
                    Long32 = (int)value;
                    break;
                case "long33":
                    Long33 = (int)value;
                    break;
                case "long34":
                    Long34 = (int)value;
                    break;
                case "long35":
                    Long35 = (int)value;
                    break;
                case "long36":
                    Long36 = (int)value;
                    break;
                case "long37":
                    Long37 = (int)value;
                    break;
                case "long38":
                    Long38 = (int)value;
                    break;
                case "long39":
                    Long39 = (int)value;
                    break;
                case "long40":
                    Long40 = (int)value;
                    break;
                case "long41":
                    Long41 = (int)value;
                    break;
                case "long42":
                    Long42 = (int)value;
                    break;
                case "long43":
                    Long43 = (int)value;
                    break;
                case "long44":
                    Long44 = (int)value;
                    break;
                case "long45":
                    Long45 = (int)value;
                    break;
                case "long46":
                    Long46 = (int)value;
                    break;
                case "long47":
                    Long47 = (int)value;
                    break;
                case "long48":
                    Long48 = (int)value;
                    break;
                case "long49":
                    Long49 = (int)value;
                    break;
                case "long50":
                    Long50 = (int)value;
                    break;
                case "long51":
                    Long51 = (int)value;
                    break;
                case "long52":
                    Long52 = (int)value;
                    break;
                case "long53":
                    Long53 = (int)value;
                    break;
                case "long54":
                    Long54 = (int)value;
                    break;
                case "long55":
                    Long55 = (int)value;
                    break;
                case "long56":
                    Long56 = (int)value;
                    break;
                case "long57":
                    Long57 = (int)value;
                    break;
                case "long58":
                    Long58 = (int)value;
                    break;
                case "long59":
                    Long59 = (int)value;
                    break;
                case "long60":
                    // Mirrors the indexer's long60 case. A suffix range that differs between the
                    // two setters would make a column writable through one path but not the other.
                    Long60 = (int)value;
                    break;
                case "string01":
                    // A null string is accepted and passed to String01, while a boxed number such
                    // as 5 throws InvalidCastException rather than being turned into text.
                    String01 = (string)value;
                    break;
                case "string02":
                    String02 = (string)value;
                    break;
                case "string03":
                    String03 = (string)value;
                    break;
                case "string04":
                    String04 = (string)value;
                    break;
                case "string05":
                    String05 = (string)value;
                    break;
                case "string06":
                    String06 = (string)value;
                    break;
                case "string07":
                    String07 = (string)value;
                    break;
                case "string08":
                    String08 = (string)value;
                    break;
                case "string09":
                    String09 = (string)value;
                    break;
                case "string10":
                    String10 = (string)value;
                    break;
                case "string11":
                    String11 = (string)value;
                    break;
                case "string12":
                    String12 = (string)value;
                    break;
                case "string13":
                    String13 = (string)value;
                    break;
                case "string14":
                    String14 = (string)value;
                    break;
                case "string15":
                    String15 = (string)value;
                    break;
                case "string16":
                    String16 = (string)value;
                    break;
                case "string17":
                    String17 = (string)value;
                    break;
                case "string18":
                    String18 = (string)value;
                    break;
                case "string19":
                    String19 = (string)value;
                    break;
                case "string20":
                    String20 = (string)value;
                    break;
                case "string21":
                    String21 = (string)value;
                    break;
                case "string22":
                    String22 = (string)value;
                    break;
                case "string23":
                    String23 = (string)value;
                    break;
                case "string24":
                    String24 = (string)value;
                    break;
                case "string25":
                    String25 = (string)value;
                    break;
                case "string26":
                    String26 = (string)value;
                    break;
                case "string27":
                    String27 = (string)value;
                    break;
                case "string28":
                    String28 = (string)value;
                    break;
                case "string29":
                    String29 = (string)value;
                    break;
                case "string30":
                    String30 = (string)value;
                    break;
                case "string31":
                    String31 = (string)value;
                    break;
                case "string32":
                    String32 = (string)value;
                    break;
                case "string33":
                    String33 = (string)value;
                    break;
                case "string34":
                    String34 = (string)value;
                    break;
                case "string35":
                    String35 = (string)value;
                    break;
                case "string36":
                    String36 = (string)value;
                    break;
                case "string37":
                    String37 = (string)value;
                    break;
                case "string38":
                    String38 = (string)value;
                    break;
                case "string39":
                    String39 = (string)value;
                    break;
                case "string40":
                    // The last string case; "string41" has no case here or in the indexer and
                    // reaches the default branch.
                    String40 = (string)value;
                    break;
                case "double01":
                    // A boxed float or int throws InvalidCastException here; only a value boxed as
                    // double, such as 1.5, is stored in Double01.
                    Double01 = (double)value;
                    break;
                case "double02":
                    Double02 = (double)value;
                    break;
                case "double03":
                    Double03 = (double)value;
                    break;
                case "double04":
                    Double04 = (double)value;
                    break;
                case "double05":
                    Double05 = (double)value;
                    break;
                case "double06":
                    Double06 = (double)value;
                    break;
                case "double07":
                    Double07 = (double)value;
                    break;
                case "double08":
                    Double08 = (double)value;
                    break;
                case "double09":
                    Double09 = (double)value;
                    break;
                case "double10":
                    // Example: InternalSetValue("DOUBLE_10", 2.25) normalizes to "double10" and
                    // stores 2.25 through Double10, while passing 2 instead of 2.25 fails at this
                    // cast.
                    Double10 = (double)value;
                    break;
                default:
                    // As in the indexer, the message keeps the caller's unnormalized name, and
                    // nothing has been assigned when this is thrown.
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }
        #endregion
    }
}
