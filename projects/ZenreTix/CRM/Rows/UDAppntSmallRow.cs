/*
 * Holds one record of a table with an int key, sixty int columns, forty text columns and ten
 * double columns, keeping for each column a stored copy and an edited copy. Rows come from
 * CreateNew, from GetFromReader or from one of the nested index classes, which hand their table
 * info to the row's constructor. Loading fills the stored copies, and Reset then mirrors them into
 * the edited ones. Edits go through the typed properties or the name indexer. InnerFieldValuePairs
 * turns the edits into either a full insert list or a list of changed columns, and after a
 * successful insert or update OnSavedAsync copies the edited values back to stored.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;


namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Row object for one record of the user-defined appointment table. Every column is held twice:
    /// a persisted copy, which is the value last read from or written to the database, and a
    /// current copy, which is what callers edit. Dirty tracking, the update parameters and Reset
    /// all work by comparing or copying these two sets, so a new column needs a persisted field, a
    /// current field and an entry in every switch and list below.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class UDAppntSmallRow: TableRowBase
    {
        #region Private Members


        /// <summary>
        /// Column metadata used for every field lookup. The constructor sets it and OnLoad replaces
        /// it with the table info passed to the load, so the row always reads and writes through
        /// the same metadata it was loaded with.
        /// </summary>
        private UDAppntSmallTableInfo _tableInfo;
        

        #endregion Private Members

        /// <summary>
        /// Late-bound access to a column by name. Matching ignores case and underscores, so
        /// "Long_01", "LONG01" and "long01" all reach Long01. An unknown name throws
        /// ArgumentException on both get and set.
        /// </summary>
        public override object this[string fieldName]
        {
            // Each read lowers the name with the invariant culture and strips underscores before
            // the switch. A null fieldName therefore throws NullReferenceException before any case
            // is tried, and a name with a space, such as "long 01", never matches. The result is
            // boxed with the column's own CLR type: int for the LongNN columns, double for the
            // DoubleNN columns, and the held reference for the StringNN columns. Callers must
            // unbox with exactly that type.
            get
            {
                // The name is normalised before the switch, so every case label must be lower case
                // with no underscores or it can never match.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The getter returns the current value, not the persisted one, and applies no
                    // read-right check. GetPersistedFieldValue is the path that checks rights.
                    case "udappntsmallid": return this.UdappntsmallId;
                    // Example: on a row loaded with Long01 = 3 and then given Long01 = 8 in
                    // memory, this case returns a boxed 8. The stored 3 can only be reached
                    // through GetPersistedFieldValue until a successful save copies 8 across.
                    case "long01": return this.Long01;
                    case "long02": return this.Long02;
                    case "long03": return this.Long03;
                    case "long04": return this.Long04;
                    case "long05": return this.Long05;
                    case "long06": return this.Long06;
                    // Each read boxes a new object. A caller comparing two reads must use Equals,
                    // because == on two object references compares identity, and two separate
                    // boxes of 5 are different objects.
                    case "long07": return this.Long07;
                    case "long08": return this.Long08;
                    case "long09": return this.Long09;
                    case "long10": return this.Long10;
                    case "long11": return this.Long11;
                    case "long12": return this.Long12;
                    case "long13": return this.Long13;
                    case "long14": return this.Long14;
                    case "long15": return this.Long15;
                    case "long16": return this.Long16;
                    // Every indexer read repeats the lowering and the underscore removal, so code
                    // that reads many columns in a loop does that string work on each access. The
                    // typed properties, such as Long17, go straight to the field.
                    case "long17": return this.Long17;
                    case "long18": return this.Long18;
                    case "long19": return this.Long19;
                    case "long20": return this.Long20;
                    case "long21": return this.Long21;
                    case "long22": return this.Long22;
                    case "long23": return this.Long23;
                    case "long24": return this.Long24;
                    case "long25": return this.Long25;
                    case "long26": return this.Long26;
                    case "long27": return this.Long27;
                    case "long28": return this.Long28;
                    case "long29": return this.Long29;
                    case "long30": return this.Long30;
                    case "long31": return this.Long31;
                    case "long32": return this.Long32;
                    case "long33": return this.Long33;
                    case "long34": return this.Long34;
                    case "long35": return this.Long35;
                    case "long36": return this.Long36;
                    case "long37": return this.Long37;
                    case "long38": return this.Long38;
                    case "long39": return this.Long39;
                    case "long40": return this.Long40;
                    case "long41": return this.Long41;
                    case "long42": return this.Long42;
                    case "long43": return this.Long43;
                    case "long44": return this.Long44;
                    case "long45": return this.Long45;
                    case "long46": return this.Long46;
                    case "long47": return this.Long47;
                    case "long48": return this.Long48;
                    case "long49": return this.Long49;
                    case "long50": return this.Long50;
                    case "long51": return this.Long51;
                    case "long52": return this.Long52;
                    case "long53": return this.Long53;
                    case "long54": return this.Long54;
                    case "long55": return this.Long55;
                    case "long56": return this.Long56;
                    case "long57": return this.Long57;
                    case "long58": return this.Long58;
                    case "long59": return this.Long59;
                    // The sixty int cases run from long01 to long60 with two-digit suffixes. Names
                    // such as "long1" or "long61" match none of them and end in the default throw.
                    case "long60": return this.Long60;
                    // A text column can return null after a caller assigned null through String01
                    // or the indexer. A row whose text was never edited returns string.Empty,
                    // because both copies start as string.Empty.
                    case "string01": return this.String01;
                    case "string02": return this.String02;
                    case "string03": return this.String03;
                    case "string04": return this.String04;
                    case "string05": return this.String05;
                    case "string06": return this.String06;
                    case "string07": return this.String07;
                    case "string08": return this.String08;
                    case "string09": return this.String09;
                    case "string10": return this.String10;
                    case "string11": return this.String11;
                    case "string12": return this.String12;
                    case "string13": return this.String13;
                    case "string14": return this.String14;
                    case "string15": return this.String15;
                    case "string16": return this.String16;
                    case "string17": return this.String17;
                    case "string18": return this.String18;
                    case "string19": return this.String19;
                    case "string20": return this.String20;
                    case "string21": return this.String21;
                    case "string22": return this.String22;
                    case "string23": return this.String23;
                    case "string24": return this.String24;
                    case "string25": return this.String25;
                    case "string26": return this.String26;
                    case "string27": return this.String27;
                    case "string28": return this.String28;
                    case "string29": return this.String29;
                    case "string30": return this.String30;
                    case "string31": return this.String31;
                    case "string32": return this.String32;
                    case "string33": return this.String33;
                    case "string34": return this.String34;
                    case "string35": return this.String35;
                    case "string36": return this.String36;
                    case "string37": return this.String37;
                    case "string38": return this.String38;
                    case "string39": return this.String39;
                    // The forty text cases end here, string01 to string40. A caller that loops
                    // over generated column names must stop at 40 or catch the ArgumentException
                    // from the default.
                    case "string40": return this.String40;
                    // The boxed result is a double even for whole values. Unboxing row["double01"]
                    // as int throws InvalidCastException when Double01 is 2.0, while
                    // Convert.ToInt32 converts it where an int is wanted.
                    case "double01": return this.Double01;
                    case "double02": return this.Double02;
                    case "double03": return this.Double03;
                    case "double04": return this.Double04;
                    case "double05": return this.Double05;
                    case "double06": return this.Double06;
                    case "double07": return this.Double07;
                    case "double08": return this.Double08;
                    case "double09": return this.Double09;
                    // double10 is the last of ten double cases. With the key, sixty ints and forty
                    // texts, this switch resolves 111 names in all, and everything else reaches
                    // the default.
                    case "double10": return this.Double10;
                    // Unknown names fail loudly instead of returning null, so a misspelt column
                    // shows up at once and is not read as an empty value.
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            // The casts below unbox directly, so the boxed value must be of exactly the column's
            // type. A boxed long or short given for an int column, or a boxed float for a double
            // column, throws InvalidCastException. A null for an int or double column throws
            // NullReferenceException. A null for a string column is accepted and stored as null.
            set
            {
                // The name is resolved before the value is cast. An unknown name throws
                // ArgumentException even for a well-typed value, and a known name with a value of
                // the wrong type throws the cast exception from its case. In both cases nothing on
                // the row changes, because the assignment is the last step of each case.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The primary key is read-only from outside. It only changes through
                    // SetPrimaryKey, SetRowAsNew, loading, or an index that writes it into the
                    // row. Assigning it by name always throws.
                    case "udappntsmallid": throw new SoException("It is not possible assign a value to the primary key.", true);
                    // Assigning through the property means a value equal to the current one leaves
                    // the field untouched.
                    case "long01": this.Long01 = (int) value; break;
                    // Example: row["long02"] = 9 boxes an int and sets Long02 to 9. row["long02"]
                    // = 9L boxes a long, the unbox throws, and Long02 keeps its earlier value.
                    case "long02": this.Long02 = (int) value; break;
                    case "long03": this.Long03 = (int) value; break;
                    // DBNull.Value given for an int column is not a boxed int, so the unbox throws
                    // InvalidCastException and Long04 keeps its earlier value.
                    case "long04": this.Long04 = (int) value; break;
                    case "long05": this.Long05 = (int) value; break;
                    case "long06": this.Long06 = (int) value; break;
                    case "long07": this.Long07 = (int) value; break;
                    case "long08": this.Long08 = (int) value; break;
                    case "long09": this.Long09 = (int) value; break;
                    case "long10": this.Long10 = (int) value; break;
                    case "long11": this.Long11 = (int) value; break;
                    case "long12": this.Long12 = (int) value; break;
                    case "long13": this.Long13 = (int) value; break;
                    case "long14": this.Long14 = (int) value; break;
                    case "long15": this.Long15 = (int) value; break;
                    case "long16": this.Long16 = (int) value; break;
                    case "long17": this.Long17 = (int) value; break;
                    case "long18": this.Long18 = (int) value; break;
                    case "long19": this.Long19 = (int) value; break;
                    case "long20": this.Long20 = (int) value; break;
                    case "long21": this.Long21 = (int) value; break;
                    case "long22": this.Long22 = (int) value; break;
                    case "long23": this.Long23 = (int) value; break;
                    case "long24": this.Long24 = (int) value; break;
                    case "long25": this.Long25 = (int) value; break;
                    case "long26": this.Long26 = (int) value; break;
                    case "long27": this.Long27 = (int) value; break;
                    case "long28": this.Long28 = (int) value; break;
                    case "long29": this.Long29 = (int) value; break;
                    case "long30": this.Long30 = (int) value; break;
                    case "long31": this.Long31 = (int) value; break;
                    case "long32": this.Long32 = (int) value; break;
                    // Setting the same column several times keeps only the last value. Nothing
                    // records the values in between; only the final difference from the stored
                    // copy reaches IsDirty and the update list.
                    case "long33": this.Long33 = (int) value; break;
                    case "long34": this.Long34 = (int) value; break;
                    case "long35": this.Long35 = (int) value; break;
                    case "long36": this.Long36 = (int) value; break;
                    case "long37": this.Long37 = (int) value; break;
                    case "long38": this.Long38 = (int) value; break;
                    case "long39": this.Long39 = (int) value; break;
                    case "long40": this.Long40 = (int) value; break;
                    case "long41": this.Long41 = (int) value; break;
                    case "long42": this.Long42 = (int) value; break;
                    case "long43": this.Long43 = (int) value; break;
                    case "long44": this.Long44 = (int) value; break;
                    case "long45": this.Long45 = (int) value; break;
                    case "long46": this.Long46 = (int) value; break;
                    case "long47": this.Long47 = (int) value; break;
                    case "long48": this.Long48 = (int) value; break;
                    case "long49": this.Long49 = (int) value; break;
                    case "long50": this.Long50 = (int) value; break;
                    case "long51": this.Long51 = (int) value; break;
                    case "long52": this.Long52 = (int) value; break;
                    case "long53": this.Long53 = (int) value; break;
                    case "long54": this.Long54 = (int) value; break;
                    case "long55": this.Long55 = (int) value; break;
                    case "long56": this.Long56 = (int) value; break;
                    case "long57": this.Long57 = (int) value; break;
                    case "long58": this.Long58 = (int) value; break;
                    case "long59": this.Long59 = (int) value; break;
                    // Setting a column back to the value it was loaded with leaves the row clean.
                    // Example: Long60 loaded as 4, set to 6 and then back to 4 through this case
                    // ends with IsDirty false and no Long60 pair in the update list.
                    case "long60": this.Long60 = (int) value; break;
                    // The cast does no conversion. A boxed int 5 given for a text column throws
                    // InvalidCastException rather than becoming "5".
                    case "string01": this.String01 = (string) value; break;
                    case "string02": this.String02 = (string) value; break;
                    case "string03": this.String03 = (string) value; break;
                    case "string04": this.String04 = (string) value; break;
                    case "string05": this.String05 = (string) value; break;
                    case "string06": this.String06 = (string) value; break;
                    case "string07": this.String07 = (string) value; break;
                    case "string08": this.String08 = (string) value; break;
                    case "string09": this.String09 = (string) value; break;
                    case "string10": this.String10 = (string) value; break;
                    case "string11": this.String11 = (string) value; break;
                    case "string12": this.String12 = (string) value; break;
                    case "string13": this.String13 = (string) value; break;
                    case "string14": this.String14 = (string) value; break;
                    case "string15": this.String15 = (string) value; break;
                    case "string16": this.String16 = (string) value; break;
                    case "string17": this.String17 = (string) value; break;
                    case "string18": this.String18 = (string) value; break;
                    case "string19": this.String19 = (string) value; break;
                    // Example: row["String_20"] = "abc" normalises to "string20" and sets
                    // String20. row["string20"] = null is accepted and stores null, which later
                    // counts as a change against a stored string.Empty.
                    case "string20": this.String20 = (string) value; break;
                    case "string21": this.String21 = (string) value; break;
                    case "string22": this.String22 = (string) value; break;
                    case "string23": this.String23 = (string) value; break;
                    case "string24": this.String24 = (string) value; break;
                    case "string25": this.String25 = (string) value; break;
                    case "string26": this.String26 = (string) value; break;
                    case "string27": this.String27 = (string) value; break;
                    case "string28": this.String28 = (string) value; break;
                    case "string29": this.String29 = (string) value; break;
                    case "string30": this.String30 = (string) value; break;
                    case "string31": this.String31 = (string) value; break;
                    case "string32": this.String32 = (string) value; break;
                    case "string33": this.String33 = (string) value; break;
                    case "string34": this.String34 = (string) value; break;
                    case "string35": this.String35 = (string) value; break;
                    case "string36": this.String36 = (string) value; break;
                    case "string37": this.String37 = (string) value; break;
                    case "string38": this.String38 = (string) value; break;
                    case "string39": this.String39 = (string) value; break;
                    case "string40": this.String40 = (string) value; break;
                    // Example: row["double01"] = 3 boxes an int and throws here. 3.0 or (double)3
                    // boxes a double and is stored as 3.0.
                    case "double01": this.Double01 = (double) value; break;
                    case "double02": this.Double02 = (double) value; break;
                    case "double03": this.Double03 = (double) value; break;
                    case "double04": this.Double04 = (double) value; break;
                    case "double05": this.Double05 = (double) value; break;
                    case "double06": this.Double06 = (double) value; break;
                    case "double07": this.Double07 = (double) value; break;
                    case "double08": this.Double08 = (double) value; break;
                    case "double09": this.Double09 = (double) value; break;
                    case "double10": this.Double10 = (double) value; break;
                    // This is reached before any cast runs, so an unknown name leaves every column
                    // as it was.
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Same mapping as the indexer setter, reached through the base class's internal set path.
        /// The two switches must list the same columns and the same casts, otherwise setting by
        /// name and setting internally will behave differently.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // A null fieldName throws NullReferenceException at the normalisation here too. Each
            // case assigns through the public virtual property. A subclass that overrides a
            // property such as Long07 therefore sees the same assignments from this path as from
            // the indexer.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                // The key is refused here as well, so the internal path cannot overwrite the
                // primary key either.
                case "udappntsmallid": throw new SoException("It is not possible assign a value to the primary key.", true);
                    // Writes reach the edited copy only, and the stored copy keeps the loaded
                    // value for the next comparison. Example: Long01 stored as 2 and set to 6 here
                    // yields one update pair, Long01 mapped to 6.
                    case "long01": this.Long01 = (int) value; break;
                    case "long02": this.Long02 = (int) value; break;
                    case "long03": this.Long03 = (int) value; break;
                    case "long04": this.Long04 = (int) value; break;
                    case "long05": this.Long05 = (int) value; break;
                    case "long06": this.Long06 = (int) value; break;
                    case "long07": this.Long07 = (int) value; break;
                    case "long08": this.Long08 = (int) value; break;
                    case "long09": this.Long09 = (int) value; break;
                    case "long10": this.Long10 = (int) value; break;
                    case "long11": this.Long11 = (int) value; break;
                    case "long12": this.Long12 = (int) value; break;
                    case "long13": this.Long13 = (int) value; break;
                    case "long14": this.Long14 = (int) value; break;
                    case "long15": this.Long15 = (int) value; break;
                    case "long16": this.Long16 = (int) value; break;
                    case "long17": this.Long17 = (int) value; break;
                    case "long18": this.Long18 = (int) value; break;
                    case "long19": this.Long19 = (int) value; break;
                    case "long20": this.Long20 = (int) value; break;
                    case "long21": this.Long21 = (int) value; break;
                    case "long22": this.Long22 = (int) value; break;
                    case "long23": this.Long23 = (int) value; break;
                    case "long24": this.Long24 = (int) value; break;
                    case "long25": this.Long25 = (int) value; break;
                    case "long26": this.Long26 = (int) value; break;
                    case "long27": this.Long27 = (int) value; break;
                    case "long28": this.Long28 = (int) value; break;
                    case "long29": this.Long29 = (int) value; break;
                    case "long30": this.Long30 = (int) value; break;
                    case "long31": this.Long31 = (int) value; break;
                    case "long32": this.Long32 = (int) value; break;
                    case "long33": this.Long33 = (int) value; break;
                    case "long34": this.Long34 = (int) value; break;
                    case "long35": this.Long35 = (int) value; break;
                    case "long36": this.Long36 = (int) value; break;
                    case "long37": this.Long37 = (int) value; break;
                    case "long38": this.Long38 = (int) value; break;
                    case "long39": this.Long39 = (int) value; break;
                    case "long40": this.Long40 = (int) value; break;
                    case "long41": this.Long41 = (int) value; break;
                    case "long42": this.Long42 = (int) value; break;
                    case "long43": this.Long43 = (int) value; break;
                    case "long44": this.Long44 = (int) value; break;
                    case "long45": this.Long45 = (int) value; break;
                    case "long46": this.Long46 = (int) value; break;
                    case "long47": this.Long47 = (int) value; break;
                    case "long48": this.Long48 = (int) value; break;
                    case "long49": this.Long49 = (int) value; break;
                    case "long50": this.Long50 = (int) value; break;
                    case "long51": this.Long51 = (int) value; break;
                    case "long52": this.Long52 = (int) value; break;
                    case "long53": this.Long53 = (int) value; break;
                    case "long54": this.Long54 = (int) value; break;
                    case "long55": this.Long55 = (int) value; break;
                    case "long56": this.Long56 = (int) value; break;
                    case "long57": this.Long57 = (int) value; break;
                    case "long58": this.Long58 = (int) value; break;
                    case "long59": this.Long59 = (int) value; break;
                    case "long60": this.Long60 = (int) value; break;
                    // Text values pass through unchanged, null included. The cast only rejects
                    // objects that are not strings.
                    case "string01": this.String01 = (string) value; break;
                    case "string02": this.String02 = (string) value; break;
                    case "string03": this.String03 = (string) value; break;
                    case "string04": this.String04 = (string) value; break;
                    case "string05": this.String05 = (string) value; break;
                    case "string06": this.String06 = (string) value; break;
                    case "string07": this.String07 = (string) value; break;
                    case "string08": this.String08 = (string) value; break;
                    case "string09": this.String09 = (string) value; break;
                    case "string10": this.String10 = (string) value; break;
                    case "string11": this.String11 = (string) value; break;
                    case "string12": this.String12 = (string) value; break;
                    case "string13": this.String13 = (string) value; break;
                    case "string14": this.String14 = (string) value; break;
                    case "string15": this.String15 = (string) value; break;
                    case "string16": this.String16 = (string) value; break;
                    case "string17": this.String17 = (string) value; break;
                    case "string18": this.String18 = (string) value; break;
                    case "string19": this.String19 = (string) value; break;
                    case "string20": this.String20 = (string) value; break;
                    case "string21": this.String21 = (string) value; break;
                    case "string22": this.String22 = (string) value; break;
                    case "string23": this.String23 = (string) value; break;
                    case "string24": this.String24 = (string) value; break;
                    case "string25": this.String25 = (string) value; break;
                    case "string26": this.String26 = (string) value; break;
                    case "string27": this.String27 = (string) value; break;
                    case "string28": this.String28 = (string) value; break;
                    case "string29": this.String29 = (string) value; break;
                    case "string30": this.String30 = (string) value; break;
                    // Example: InternalSetValue("String31", "x") sets String31 to "x". A
                    // StringBuilder holding "x" is not a string and throws InvalidCastException.
                    case "string31": this.String31 = (string) value; break;
                    case "string32": this.String32 = (string) value; break;
                    case "string33": this.String33 = (string) value; break;
                    case "string34": this.String34 = (string) value; break;
                    case "string35": this.String35 = (string) value; break;
                    case "string36": this.String36 = (string) value; break;
                    case "string37": this.String37 = (string) value; break;
                    case "string38": this.String38 = (string) value; break;
                    case "string39": this.String39 = (string) value; break;
                    case "string40": this.String40 = (string) value; break;
                    // The double cases require a boxed double, exactly as the indexer setter does.
                    // A boxed float 1.5f throws InvalidCastException even though the value fits.
                    case "double01": this.Double01 = (double) value; break;
                    case "double02": this.Double02 = (double) value; break;
                    case "double03": this.Double03 = (double) value; break;
                    case "double04": this.Double04 = (double) value; break;
                    case "double05": this.Double05 = (double) value; break;
                    case "double06": this.Double06 = (double) value; break;
                    case "double07": this.Double07 = (double) value; break;
                    case "double08": this.Double08 = (double) value; break;
                    case "double09": this.Double09 = (double) value; break;
                    case "double10": this.Double10 = (double) value; break;
                // Unknown names raise the same exception type and message format as the indexer:
                // "Unknown field: " followed by the name as given, with its case and underscores
                // unchanged.
                default: throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        

        /// <summary>
        /// Returns the value as last stored, boxed with the column's own type, or null when this
        /// row cannot know it. A stored value is only treated as known when the field belongs to
        /// this exact table info and the row has been loaded or saved, or, for a new row, when the
        /// field belongs to the same table under a different info object.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // The && operators bind tighter than ||, so this reads as (same info object and not
            // new) or (same table and new). Adding a clause without parentheses changes that
            // grouping.
            if (field.Parent == this.TableInfo && !this.IsNew
                || field.Parent.IsSameTable(this.TableInfo) && this.IsNew) // Is the persisted value known?
            {
                // The field's name goes through the same normalisation as the indexer, so names
                // differing only in case or underscores resolve to the same column.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // When the caller lacks read right on a column, the result is the type's empty
                    // value instead of the stored one. That is 0 for int columns, string.Empty for
                    // text columns and 0d for decimal columns, so the boxed type still matches the
                    // column. Callers cannot tell a hidden value from a real zero or empty string
                    // here; IsPersistedFieldValueKnown tells them apart.
                    case "udappntsmallid": return this._sentries.FieldRight(this._tableInfo.UdappntsmallId).CanDo(EFieldRight.Read) ? this._persistedUdappntsmallId : 0;
                    // The rights lookup uses the FieldInfo from this row's own _tableInfo, not the
                    // field argument. For a new row queried with a FieldInfo from another info
                    // object of the same table, the read right on this row's metadata decides the
                    // answer.
                    case "long01": return this._sentries.FieldRight(this._tableInfo.Long01).CanDo(EFieldRight.Read) ? this._persistedLong01 : 0;
                    // Example: a row loaded with Long02 = 7 and then edited to 9 returns a boxed 7
                    // here while read right is granted. The stored copy of a data column changes
                    // only in OnLoad and OnSavedAsync.
                    case "long02": return this._sentries.FieldRight(this._tableInfo.Long02).CanDo(EFieldRight.Read) ? this._persistedLong02 : 0;
                    case "long03": return this._sentries.FieldRight(this._tableInfo.Long03).CanDo(EFieldRight.Read) ? this._persistedLong03 : 0;
                    case "long04": return this._sentries.FieldRight(this._tableInfo.Long04).CanDo(EFieldRight.Read) ? this._persistedLong04 : 0;
                    case "long05": return this._sentries.FieldRight(this._tableInfo.Long05).CanDo(EFieldRight.Read) ? this._persistedLong05 : 0;
                    case "long06": return this._sentries.FieldRight(this._tableInfo.Long06).CanDo(EFieldRight.Read) ? this._persistedLong06 : 0;
                    case "long07": return this._sentries.FieldRight(this._tableInfo.Long07).CanDo(EFieldRight.Read) ? this._persistedLong07 : 0;
                    case "long08": return this._sentries.FieldRight(this._tableInfo.Long08).CanDo(EFieldRight.Read) ? this._persistedLong08 : 0;
                    case "long09": return this._sentries.FieldRight(this._tableInfo.Long09).CanDo(EFieldRight.Read) ? this._persistedLong09 : 0;
                    case "long10": return this._sentries.FieldRight(this._tableInfo.Long10).CanDo(EFieldRight.Read) ? this._persistedLong10 : 0;
                    case "long11": return this._sentries.FieldRight(this._tableInfo.Long11).CanDo(EFieldRight.Read) ? this._persistedLong11 : 0;
                    case "long12": return this._sentries.FieldRight(this._tableInfo.Long12).CanDo(EFieldRight.Read) ? this._persistedLong12 : 0;
                    case "long13": return this._sentries.FieldRight(this._tableInfo.Long13).CanDo(EFieldRight.Read) ? this._persistedLong13 : 0;
                    case "long14": return this._sentries.FieldRight(this._tableInfo.Long14).CanDo(EFieldRight.Read) ? this._persistedLong14 : 0;
                    case "long15": return this._sentries.FieldRight(this._tableInfo.Long15).CanDo(EFieldRight.Read) ? this._persistedLong15 : 0;
                    case "long16": return this._sentries.FieldRight(this._tableInfo.Long16).CanDo(EFieldRight.Read) ? this._persistedLong16 : 0;
                    case "long17": return this._sentries.FieldRight(this._tableInfo.Long17).CanDo(EFieldRight.Read) ? this._persistedLong17 : 0;
                    case "long18": return this._sentries.FieldRight(this._tableInfo.Long18).CanDo(EFieldRight.Read) ? this._persistedLong18 : 0;
                    case "long19": return this._sentries.FieldRight(this._tableInfo.Long19).CanDo(EFieldRight.Read) ? this._persistedLong19 : 0;
                    case "long20": return this._sentries.FieldRight(this._tableInfo.Long20).CanDo(EFieldRight.Read) ? this._persistedLong20 : 0;
                    // The rights check runs on every call, so asking for many columns repeats the
                    // lookup through _sentries once per column. Nothing is cached on this row.
                    case "long21": return this._sentries.FieldRight(this._tableInfo.Long21).CanDo(EFieldRight.Read) ? this._persistedLong21 : 0;
                    case "long22": return this._sentries.FieldRight(this._tableInfo.Long22).CanDo(EFieldRight.Read) ? this._persistedLong22 : 0;
                    case "long23": return this._sentries.FieldRight(this._tableInfo.Long23).CanDo(EFieldRight.Read) ? this._persistedLong23 : 0;
                    case "long24": return this._sentries.FieldRight(this._tableInfo.Long24).CanDo(EFieldRight.Read) ? this._persistedLong24 : 0;
                    case "long25": return this._sentries.FieldRight(this._tableInfo.Long25).CanDo(EFieldRight.Read) ? this._persistedLong25 : 0;
                    case "long26": return this._sentries.FieldRight(this._tableInfo.Long26).CanDo(EFieldRight.Read) ? this._persistedLong26 : 0;
                    case "long27": return this._sentries.FieldRight(this._tableInfo.Long27).CanDo(EFieldRight.Read) ? this._persistedLong27 : 0;
                    case "long28": return this._sentries.FieldRight(this._tableInfo.Long28).CanDo(EFieldRight.Read) ? this._persistedLong28 : 0;
                    case "long29": return this._sentries.FieldRight(this._tableInfo.Long29).CanDo(EFieldRight.Read) ? this._persistedLong29 : 0;
                    case "long30": return this._sentries.FieldRight(this._tableInfo.Long30).CanDo(EFieldRight.Read) ? this._persistedLong30 : 0;
                    // For a new row the stored copies still hold their initial 0, so a granted
                    // read returns 0 for every int column, whatever was typed into the edited
                    // copy. After SetRowAsNew on a loaded row, the values read before are still
                    // stored and are returned instead.
                    case "long31": return this._sentries.FieldRight(this._tableInfo.Long31).CanDo(EFieldRight.Read) ? this._persistedLong31 : 0;
                    case "long32": return this._sentries.FieldRight(this._tableInfo.Long32).CanDo(EFieldRight.Read) ? this._persistedLong32 : 0;
                    case "long33": return this._sentries.FieldRight(this._tableInfo.Long33).CanDo(EFieldRight.Read) ? this._persistedLong33 : 0;
                    case "long34": return this._sentries.FieldRight(this._tableInfo.Long34).CanDo(EFieldRight.Read) ? this._persistedLong34 : 0;
                    case "long35": return this._sentries.FieldRight(this._tableInfo.Long35).CanDo(EFieldRight.Read) ? this._persistedLong35 : 0;
                    case "long36": return this._sentries.FieldRight(this._tableInfo.Long36).CanDo(EFieldRight.Read) ? this._persistedLong36 : 0;
                    case "long37": return this._sentries.FieldRight(this._tableInfo.Long37).CanDo(EFieldRight.Read) ? this._persistedLong37 : 0;
                    case "long38": return this._sentries.FieldRight(this._tableInfo.Long38).CanDo(EFieldRight.Read) ? this._persistedLong38 : 0;
                    case "long39": return this._sentries.FieldRight(this._tableInfo.Long39).CanDo(EFieldRight.Read) ? this._persistedLong39 : 0;
                    case "long40": return this._sentries.FieldRight(this._tableInfo.Long40).CanDo(EFieldRight.Read) ? this._persistedLong40 : 0;
                    case "long41": return this._sentries.FieldRight(this._tableInfo.Long41).CanDo(EFieldRight.Read) ? this._persistedLong41 : 0;
                    case "long42": return this._sentries.FieldRight(this._tableInfo.Long42).CanDo(EFieldRight.Read) ? this._persistedLong42 : 0;
                    case "long43": return this._sentries.FieldRight(this._tableInfo.Long43).CanDo(EFieldRight.Read) ? this._persistedLong43 : 0;
                    case "long44": return this._sentries.FieldRight(this._tableInfo.Long44).CanDo(EFieldRight.Read) ? this._persistedLong44 : 0;
                    case "long45": return this._sentries.FieldRight(this._tableInfo.Long45).CanDo(EFieldRight.Read) ? this._persistedLong45 : 0;
                    case "long46": return this._sentries.FieldRight(this._tableInfo.Long46).CanDo(EFieldRight.Read) ? this._persistedLong46 : 0;
                    case "long47": return this._sentries.FieldRight(this._tableInfo.Long47).CanDo(EFieldRight.Read) ? this._persistedLong47 : 0;
                    case "long48": return this._sentries.FieldRight(this._tableInfo.Long48).CanDo(EFieldRight.Read) ? this._persistedLong48 : 0;
                    case "long49": return this._sentries.FieldRight(this._tableInfo.Long49).CanDo(EFieldRight.Read) ? this._persistedLong49 : 0;
                    case "long50": return this._sentries.FieldRight(this._tableInfo.Long50).CanDo(EFieldRight.Read) ? this._persistedLong50 : 0;
                    case "long51": return this._sentries.FieldRight(this._tableInfo.Long51).CanDo(EFieldRight.Read) ? this._persistedLong51 : 0;
                    case "long52": return this._sentries.FieldRight(this._tableInfo.Long52).CanDo(EFieldRight.Read) ? this._persistedLong52 : 0;
                    case "long53": return this._sentries.FieldRight(this._tableInfo.Long53).CanDo(EFieldRight.Read) ? this._persistedLong53 : 0;
                    case "long54": return this._sentries.FieldRight(this._tableInfo.Long54).CanDo(EFieldRight.Read) ? this._persistedLong54 : 0;
                    case "long55": return this._sentries.FieldRight(this._tableInfo.Long55).CanDo(EFieldRight.Read) ? this._persistedLong55 : 0;
                    case "long56": return this._sentries.FieldRight(this._tableInfo.Long56).CanDo(EFieldRight.Read) ? this._persistedLong56 : 0;
                    case "long57": return this._sentries.FieldRight(this._tableInfo.Long57).CanDo(EFieldRight.Read) ? this._persistedLong57 : 0;
                    case "long58": return this._sentries.FieldRight(this._tableInfo.Long58).CanDo(EFieldRight.Read) ? this._persistedLong58 : 0;
                    case "long59": return this._sentries.FieldRight(this._tableInfo.Long59).CanDo(EFieldRight.Read) ? this._persistedLong59 : 0;
                    // The boxed type is int, the same type the indexer getter returns for this
                    // column, so one unbox per column serves both paths.
                    case "long60": return this._sentries.FieldRight(this._tableInfo.Long60).CanDo(EFieldRight.Read) ? this._persistedLong60 : 0;
                    // Text columns fall back to string.Empty, never null, when read right is
                    // missing.
                    case "string01": return this._sentries.FieldRight(this._tableInfo.String01).CanDo(EFieldRight.Read) ? this._persistedString01 : string.Empty;
                    // A stored null can come from loading a null reader value or from saving a
                    // null edited text. When the column is readable, that null is returned as
                    // null. Without read right the answer is string.Empty, so a stored null and a
                    // hidden value never look the same.
                    case "string02": return this._sentries.FieldRight(this._tableInfo.String02).CanDo(EFieldRight.Read) ? this._persistedString02 : string.Empty;
                    case "string03": return this._sentries.FieldRight(this._tableInfo.String03).CanDo(EFieldRight.Read) ? this._persistedString03 : string.Empty;
                    case "string04": return this._sentries.FieldRight(this._tableInfo.String04).CanDo(EFieldRight.Read) ? this._persistedString04 : string.Empty;
                    case "string05": return this._sentries.FieldRight(this._tableInfo.String05).CanDo(EFieldRight.Read) ? this._persistedString05 : string.Empty;
                    case "string06": return this._sentries.FieldRight(this._tableInfo.String06).CanDo(EFieldRight.Read) ? this._persistedString06 : string.Empty;
                    case "string07": return this._sentries.FieldRight(this._tableInfo.String07).CanDo(EFieldRight.Read) ? this._persistedString07 : string.Empty;
                    case "string08": return this._sentries.FieldRight(this._tableInfo.String08).CanDo(EFieldRight.Read) ? this._persistedString08 : string.Empty;
                    // The hidden fallback is the shared string.Empty instance. Comparing
                    // references cannot tell a hidden value from a stored empty text either.
                    case "string09": return this._sentries.FieldRight(this._tableInfo.String09).CanDo(EFieldRight.Read) ? this._persistedString09 : string.Empty;
                    case "string10": return this._sentries.FieldRight(this._tableInfo.String10).CanDo(EFieldRight.Read) ? this._persistedString10 : string.Empty;
                    case "string11": return this._sentries.FieldRight(this._tableInfo.String11).CanDo(EFieldRight.Read) ? this._persistedString11 : string.Empty;
                    case "string12": return this._sentries.FieldRight(this._tableInfo.String12).CanDo(EFieldRight.Read) ? this._persistedString12 : string.Empty;
                    case "string13": return this._sentries.FieldRight(this._tableInfo.String13).CanDo(EFieldRight.Read) ? this._persistedString13 : string.Empty;
                    case "string14": return this._sentries.FieldRight(this._tableInfo.String14).CanDo(EFieldRight.Read) ? this._persistedString14 : string.Empty;
                    case "string15": return this._sentries.FieldRight(this._tableInfo.String15).CanDo(EFieldRight.Read) ? this._persistedString15 : string.Empty;
                    case "string16": return this._sentries.FieldRight(this._tableInfo.String16).CanDo(EFieldRight.Read) ? this._persistedString16 : string.Empty;
                    case "string17": return this._sentries.FieldRight(this._tableInfo.String17).CanDo(EFieldRight.Read) ? this._persistedString17 : string.Empty;
                    case "string18": return this._sentries.FieldRight(this._tableInfo.String18).CanDo(EFieldRight.Read) ? this._persistedString18 : string.Empty;
                    case "string19": return this._sentries.FieldRight(this._tableInfo.String19).CanDo(EFieldRight.Read) ? this._persistedString19 : string.Empty;
                    case "string20": return this._sentries.FieldRight(this._tableInfo.String20).CanDo(EFieldRight.Read) ? this._persistedString20 : string.Empty;
                    case "string21": return this._sentries.FieldRight(this._tableInfo.String21).CanDo(EFieldRight.Read) ? this._persistedString21 : string.Empty;
                    case "string22": return this._sentries.FieldRight(this._tableInfo.String22).CanDo(EFieldRight.Read) ? this._persistedString22 : string.Empty;
                    case "string23": return this._sentries.FieldRight(this._tableInfo.String23).CanDo(EFieldRight.Read) ? this._persistedString23 : string.Empty;
                    case "string24": return this._sentries.FieldRight(this._tableInfo.String24).CanDo(EFieldRight.Read) ? this._persistedString24 : string.Empty;
                    case "string25": return this._sentries.FieldRight(this._tableInfo.String25).CanDo(EFieldRight.Read) ? this._persistedString25 : string.Empty;
                    case "string26": return this._sentries.FieldRight(this._tableInfo.String26).CanDo(EFieldRight.Read) ? this._persistedString26 : string.Empty;
                    case "string27": return this._sentries.FieldRight(this._tableInfo.String27).CanDo(EFieldRight.Read) ? this._persistedString27 : string.Empty;
                    case "string28": return this._sentries.FieldRight(this._tableInfo.String28).CanDo(EFieldRight.Read) ? this._persistedString28 : string.Empty;
                    case "string29": return this._sentries.FieldRight(this._tableInfo.String29).CanDo(EFieldRight.Read) ? this._persistedString29 : string.Empty;
                    case "string30": return this._sentries.FieldRight(this._tableInfo.String30).CanDo(EFieldRight.Read) ? this._persistedString30 : string.Empty;
                    case "string31": return this._sentries.FieldRight(this._tableInfo.String31).CanDo(EFieldRight.Read) ? this._persistedString31 : string.Empty;
                    case "string32": return this._sentries.FieldRight(this._tableInfo.String32).CanDo(EFieldRight.Read) ? this._persistedString32 : string.Empty;
                    case "string33": return this._sentries.FieldRight(this._tableInfo.String33).CanDo(EFieldRight.Read) ? this._persistedString33 : string.Empty;
                    case "string34": return this._sentries.FieldRight(this._tableInfo.String34).CanDo(EFieldRight.Read) ? this._persistedString34 : string.Empty;
                    case "string35": return this._sentries.FieldRight(this._tableInfo.String35).CanDo(EFieldRight.Read) ? this._persistedString35 : string.Empty;
                    case "string36": return this._sentries.FieldRight(this._tableInfo.String36).CanDo(EFieldRight.Read) ? this._persistedString36 : string.Empty;
                    case "string37": return this._sentries.FieldRight(this._tableInfo.String37).CanDo(EFieldRight.Read) ? this._persistedString37 : string.Empty;
                    case "string38": return this._sentries.FieldRight(this._tableInfo.String38).CanDo(EFieldRight.Read) ? this._persistedString38 : string.Empty;
                    case "string39": return this._sentries.FieldRight(this._tableInfo.String39).CanDo(EFieldRight.Read) ? this._persistedString39 : string.Empty;
                    case "string40": return this._sentries.FieldRight(this._tableInfo.String40).CanDo(EFieldRight.Read) ? this._persistedString40 : string.Empty;
                    // The literal is 0d and not 0, so a hidden decimal column still boxes as
                    // double. Unboxing a boxed int as double would throw.
                    case "double01": return this._sentries.FieldRight(this._tableInfo.Double01).CanDo(EFieldRight.Read) ? this._persistedDouble01 : 0d;
                    // Example: a stored Double02 of 12.5 comes back as a boxed 12.5 when readable
                    // and as a boxed 0.0 when not. IsPersistedFieldValueKnown answers true and
                    // false for those two cases.
                    case "double02": return this._sentries.FieldRight(this._tableInfo.Double02).CanDo(EFieldRight.Read) ? this._persistedDouble02 : 0d;
                    case "double03": return this._sentries.FieldRight(this._tableInfo.Double03).CanDo(EFieldRight.Read) ? this._persistedDouble03 : 0d;
                    case "double04": return this._sentries.FieldRight(this._tableInfo.Double04).CanDo(EFieldRight.Read) ? this._persistedDouble04 : 0d;
                    case "double05": return this._sentries.FieldRight(this._tableInfo.Double05).CanDo(EFieldRight.Read) ? this._persistedDouble05 : 0d;
                    case "double06": return this._sentries.FieldRight(this._tableInfo.Double06).CanDo(EFieldRight.Read) ? this._persistedDouble06 : 0d;
                    case "double07": return this._sentries.FieldRight(this._tableInfo.Double07).CanDo(EFieldRight.Read) ? this._persistedDouble07 : 0d;
                    case "double08": return this._sentries.FieldRight(this._tableInfo.Double08).CanDo(EFieldRight.Read) ? this._persistedDouble08 : 0d;
                    case "double09": return this._sentries.FieldRight(this._tableInfo.Double09).CanDo(EFieldRight.Read) ? this._persistedDouble09 : 0d;
                    // Double10 closes the switch. Every case above returns, so the default is
                    // reached only for a name outside the 111 columns.
                    case "double10": return this._sentries.FieldRight(this._tableInfo.Double10).CanDo(EFieldRight.Read) ? this._persistedDouble10 : 0d;
                    // A field that passes the table check but has no case here throws.
                    // IsPersistedFieldValueKnown returns false for the same input, so calling that
                    // method first avoids the exception.
                    default: throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            else
                return null;
        }

        /// <summary>
        /// Answers whether GetPersistedFieldValue would return the real stored value. This means
        /// the table check passes and the caller has read right on the column. The table condition
        /// must stay identical to the one in GetPersistedFieldValue so the two methods agree.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // A null field throws NullReferenceException at field.Parent. For a stored row, the
            // first clause needs the very same info object, compared with ==. A FieldInfo from
            // another info object of the same table therefore gets false here, and
            // GetPersistedFieldValue returns null for it, even though the row holds the value.
            if (field.Parent == this.TableInfo && !this.IsNew
                || field.Parent.IsSameTable(this.TableInfo) && this.IsNew) // Is the persisted value known?
            {
                // The name is normalised exactly as in GetPersistedFieldValue, so a given
                // FieldInfo resolves to the same column in both methods and their answers match
                // case by case.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // Example: for a loaded row with id 15, a caller without read right on the key
                    // gets false here, while GetPersistedFieldValue returns a boxed 0 for the same
                    // field.
                    case "udappntsmallid": return this._sentries.FieldRight(this._tableInfo.UdappntsmallId).CanDo(EFieldRight.Read);
                    case "long01": return this._sentries.FieldRight(this._tableInfo.Long01).CanDo(EFieldRight.Read);
                    case "long02": return this._sentries.FieldRight(this._tableInfo.Long02).CanDo(EFieldRight.Read);
                    case "long03": return this._sentries.FieldRight(this._tableInfo.Long03).CanDo(EFieldRight.Read);
                    // For a new row this still answers from read right alone. True means the
                    // stored value is visible; for a new row that is the initial 0, string.Empty
                    // or 0.0, or the older values after SetRowAsNew.
                    case "long04": return this._sentries.FieldRight(this._tableInfo.Long04).CanDo(EFieldRight.Read);
                    case "long05": return this._sentries.FieldRight(this._tableInfo.Long05).CanDo(EFieldRight.Read);
                    case "long06": return this._sentries.FieldRight(this._tableInfo.Long06).CanDo(EFieldRight.Read);
                    case "long07": return this._sentries.FieldRight(this._tableInfo.Long07).CanDo(EFieldRight.Read);
                    case "long08": return this._sentries.FieldRight(this._tableInfo.Long08).CanDo(EFieldRight.Read);
                    case "long09": return this._sentries.FieldRight(this._tableInfo.Long09).CanDo(EFieldRight.Read);
                    case "long10": return this._sentries.FieldRight(this._tableInfo.Long10).CanDo(EFieldRight.Read);
                    case "long11": return this._sentries.FieldRight(this._tableInfo.Long11).CanDo(EFieldRight.Read);
                    case "long12": return this._sentries.FieldRight(this._tableInfo.Long12).CanDo(EFieldRight.Read);
                    case "long13": return this._sentries.FieldRight(this._tableInfo.Long13).CanDo(EFieldRight.Read);
                    case "long14": return this._sentries.FieldRight(this._tableInfo.Long14).CanDo(EFieldRight.Read);
                    case "long15": return this._sentries.FieldRight(this._tableInfo.Long15).CanDo(EFieldRight.Read);
                    case "long16": return this._sentries.FieldRight(this._tableInfo.Long16).CanDo(EFieldRight.Read);
                    case "long17": return this._sentries.FieldRight(this._tableInfo.Long17).CanDo(EFieldRight.Read);
                    case "long18": return this._sentries.FieldRight(this._tableInfo.Long18).CanDo(EFieldRight.Read);
                    case "long19": return this._sentries.FieldRight(this._tableInfo.Long19).CanDo(EFieldRight.Read);
                    case "long20": return this._sentries.FieldRight(this._tableInfo.Long20).CanDo(EFieldRight.Read);
                    case "long21": return this._sentries.FieldRight(this._tableInfo.Long21).CanDo(EFieldRight.Read);
                    case "long22": return this._sentries.FieldRight(this._tableInfo.Long22).CanDo(EFieldRight.Read);
                    case "long23": return this._sentries.FieldRight(this._tableInfo.Long23).CanDo(EFieldRight.Read);
                    case "long24": return this._sentries.FieldRight(this._tableInfo.Long24).CanDo(EFieldRight.Read);
                    case "long25": return this._sentries.FieldRight(this._tableInfo.Long25).CanDo(EFieldRight.Read);
                    case "long26": return this._sentries.FieldRight(this._tableInfo.Long26).CanDo(EFieldRight.Read);
                    case "long27": return this._sentries.FieldRight(this._tableInfo.Long27).CanDo(EFieldRight.Read);
                    case "long28": return this._sentries.FieldRight(this._tableInfo.Long28).CanDo(EFieldRight.Read);
                    case "long29": return this._sentries.FieldRight(this._tableInfo.Long29).CanDo(EFieldRight.Read);
                    case "long30": return this._sentries.FieldRight(this._tableInfo.Long30).CanDo(EFieldRight.Read);
                    case "long31": return this._sentries.FieldRight(this._tableInfo.Long31).CanDo(EFieldRight.Read);
                    case "long32": return this._sentries.FieldRight(this._tableInfo.Long32).CanDo(EFieldRight.Read);
                    case "long33": return this._sentries.FieldRight(this._tableInfo.Long33).CanDo(EFieldRight.Read);
                    case "long34": return this._sentries.FieldRight(this._tableInfo.Long34).CanDo(EFieldRight.Read);
                    case "long35": return this._sentries.FieldRight(this._tableInfo.Long35).CanDo(EFieldRight.Read);
                    case "long36": return this._sentries.FieldRight(this._tableInfo.Long36).CanDo(EFieldRight.Read);
                    case "long37": return this._sentries.FieldRight(this._tableInfo.Long37).CanDo(EFieldRight.Read);
                    case "long38": return this._sentries.FieldRight(this._tableInfo.Long38).CanDo(EFieldRight.Read);
                    case "long39": return this._sentries.FieldRight(this._tableInfo.Long39).CanDo(EFieldRight.Read);
                    case "long40": return this._sentries.FieldRight(this._tableInfo.Long40).CanDo(EFieldRight.Read);
                    case "long41": return this._sentries.FieldRight(this._tableInfo.Long41).CanDo(EFieldRight.Read);
                    case "long42": return this._sentries.FieldRight(this._tableInfo.Long42).CanDo(EFieldRight.Read);
                    case "long43": return this._sentries.FieldRight(this._tableInfo.Long43).CanDo(EFieldRight.Read);
                    case "long44": return this._sentries.FieldRight(this._tableInfo.Long44).CanDo(EFieldRight.Read);
                    case "long45": return this._sentries.FieldRight(this._tableInfo.Long45).CanDo(EFieldRight.Read);
                    case "long46": return this._sentries.FieldRight(this._tableInfo.Long46).CanDo(EFieldRight.Read);
                    case "long47": return this._sentries.FieldRight(this._tableInfo.Long47).CanDo(EFieldRight.Read);
                    case "long48": return this._sentries.FieldRight(this._tableInfo.Long48).CanDo(EFieldRight.Read);
                    case "long49": return this._sentries.FieldRight(this._tableInfo.Long49).CanDo(EFieldRight.Read);
                    case "long50": return this._sentries.FieldRight(this._tableInfo.Long50).CanDo(EFieldRight.Read);
                    case "long51": return this._sentries.FieldRight(this._tableInfo.Long51).CanDo(EFieldRight.Read);
                    case "long52": return this._sentries.FieldRight(this._tableInfo.Long52).CanDo(EFieldRight.Read);
                    case "long53": return this._sentries.FieldRight(this._tableInfo.Long53).CanDo(EFieldRight.Read);
                    case "long54": return this._sentries.FieldRight(this._tableInfo.Long54).CanDo(EFieldRight.Read);
                    case "long55": return this._sentries.FieldRight(this._tableInfo.Long55).CanDo(EFieldRight.Read);
                    case "long56": return this._sentries.FieldRight(this._tableInfo.Long56).CanDo(EFieldRight.Read);
                    case "long57": return this._sentries.FieldRight(this._tableInfo.Long57).CanDo(EFieldRight.Read);
                    case "long58": return this._sentries.FieldRight(this._tableInfo.Long58).CanDo(EFieldRight.Read);
                    case "long59": return this._sentries.FieldRight(this._tableInfo.Long59).CanDo(EFieldRight.Read);
                    case "long60": return this._sentries.FieldRight(this._tableInfo.Long60).CanDo(EFieldRight.Read);
                    // Text columns answer from read right only. A stored null or string.Empty
                    // still counts as known when the right is granted.
                    case "string01": return this._sentries.FieldRight(this._tableInfo.String01).CanDo(EFieldRight.Read);
                    case "string02": return this._sentries.FieldRight(this._tableInfo.String02).CanDo(EFieldRight.Read);
                    case "string03": return this._sentries.FieldRight(this._tableInfo.String03).CanDo(EFieldRight.Read);
                    case "string04": return this._sentries.FieldRight(this._tableInfo.String04).CanDo(EFieldRight.Read);
                    case "string05": return this._sentries.FieldRight(this._tableInfo.String05).CanDo(EFieldRight.Read);
                    case "string06": return this._sentries.FieldRight(this._tableInfo.String06).CanDo(EFieldRight.Read);
                    case "string07": return this._sentries.FieldRight(this._tableInfo.String07).CanDo(EFieldRight.Read);
                    case "string08": return this._sentries.FieldRight(this._tableInfo.String08).CanDo(EFieldRight.Read);
                    case "string09": return this._sentries.FieldRight(this._tableInfo.String09).CanDo(EFieldRight.Read);
                    case "string10": return this._sentries.FieldRight(this._tableInfo.String10).CanDo(EFieldRight.Read);
                    case "string11": return this._sentries.FieldRight(this._tableInfo.String11).CanDo(EFieldRight.Read);
                    case "string12": return this._sentries.FieldRight(this._tableInfo.String12).CanDo(EFieldRight.Read);
                    case "string13": return this._sentries.FieldRight(this._tableInfo.String13).CanDo(EFieldRight.Read);
                    case "string14": return this._sentries.FieldRight(this._tableInfo.String14).CanDo(EFieldRight.Read);
                    case "string15": return this._sentries.FieldRight(this._tableInfo.String15).CanDo(EFieldRight.Read);
                    case "string16": return this._sentries.FieldRight(this._tableInfo.String16).CanDo(EFieldRight.Read);
                    case "string17": return this._sentries.FieldRight(this._tableInfo.String17).CanDo(EFieldRight.Read);
                    case "string18": return this._sentries.FieldRight(this._tableInfo.String18).CanDo(EFieldRight.Read);
                    case "string19": return this._sentries.FieldRight(this._tableInfo.String19).CanDo(EFieldRight.Read);
                    case "string20": return this._sentries.FieldRight(this._tableInfo.String20).CanDo(EFieldRight.Read);
                    case "string21": return this._sentries.FieldRight(this._tableInfo.String21).CanDo(EFieldRight.Read);
                    case "string22": return this._sentries.FieldRight(this._tableInfo.String22).CanDo(EFieldRight.Read);
                    case "string23": return this._sentries.FieldRight(this._tableInfo.String23).CanDo(EFieldRight.Read);
                    case "string24": return this._sentries.FieldRight(this._tableInfo.String24).CanDo(EFieldRight.Read);
                    case "string25": return this._sentries.FieldRight(this._tableInfo.String25).CanDo(EFieldRight.Read);
                    case "string26": return this._sentries.FieldRight(this._tableInfo.String26).CanDo(EFieldRight.Read);
                    case "string27": return this._sentries.FieldRight(this._tableInfo.String27).CanDo(EFieldRight.Read);
                    case "string28": return this._sentries.FieldRight(this._tableInfo.String28).CanDo(EFieldRight.Read);
                    case "string29": return this._sentries.FieldRight(this._tableInfo.String29).CanDo(EFieldRight.Read);
                    case "string30": return this._sentries.FieldRight(this._tableInfo.String30).CanDo(EFieldRight.Read);
                    case "string31": return this._sentries.FieldRight(this._tableInfo.String31).CanDo(EFieldRight.Read);
                    case "string32": return this._sentries.FieldRight(this._tableInfo.String32).CanDo(EFieldRight.Read);
                    case "string33": return this._sentries.FieldRight(this._tableInfo.String33).CanDo(EFieldRight.Read);
                    case "string34": return this._sentries.FieldRight(this._tableInfo.String34).CanDo(EFieldRight.Read);
                    case "string35": return this._sentries.FieldRight(this._tableInfo.String35).CanDo(EFieldRight.Read);
                    case "string36": return this._sentries.FieldRight(this._tableInfo.String36).CanDo(EFieldRight.Read);
                    case "string37": return this._sentries.FieldRight(this._tableInfo.String37).CanDo(EFieldRight.Read);
                    case "string38": return this._sentries.FieldRight(this._tableInfo.String38).CanDo(EFieldRight.Read);
                    case "string39": return this._sentries.FieldRight(this._tableInfo.String39).CanDo(EFieldRight.Read);
                    case "string40": return this._sentries.FieldRight(this._tableInfo.String40).CanDo(EFieldRight.Read);
                    // The answer does not depend on the stored number. A stored 0.0 is known when
                    // readable, which is how callers separate a real zero from a hidden one.
                    case "double01": return this._sentries.FieldRight(this._tableInfo.Double01).CanDo(EFieldRight.Read);
                    case "double02": return this._sentries.FieldRight(this._tableInfo.Double02).CanDo(EFieldRight.Read);
                    case "double03": return this._sentries.FieldRight(this._tableInfo.Double03).CanDo(EFieldRight.Read);
                    case "double04": return this._sentries.FieldRight(this._tableInfo.Double04).CanDo(EFieldRight.Read);
                    case "double05": return this._sentries.FieldRight(this._tableInfo.Double05).CanDo(EFieldRight.Read);
                    case "double06": return this._sentries.FieldRight(this._tableInfo.Double06).CanDo(EFieldRight.Read);
                    case "double07": return this._sentries.FieldRight(this._tableInfo.Double07).CanDo(EFieldRight.Read);
                    case "double08": return this._sentries.FieldRight(this._tableInfo.Double08).CanDo(EFieldRight.Read);
                    case "double09": return this._sentries.FieldRight(this._tableInfo.Double09).CanDo(EFieldRight.Read);
                    case "double10": return this._sentries.FieldRight(this._tableInfo.Double10).CanDo(EFieldRight.Read);
                    // Unlike GetPersistedFieldValue, an unknown column name answers false here
                    // instead of throwing.
                    default: return false;
                }
            }
            else
                return false;
        }
        

        /// <summary>
        /// Rows are created through ClassFactory with or without an index. With an index, the row
        /// takes that index's table info so loading and restrictions use the same metadata. Without
        /// one, it falls back to the shared table info for this table.
        /// </summary>
        protected internal UDAppntSmallRow(UDAppntSmallRowIdxBase idx) : base(idx)
        {
            // With a null idx the row still works: TableInfo and InnerPrimaryKey answer from the
            // shared metadata until a load replaces it. With an index, the row shares the metadata
            // that the index's restriction was built against. Every UDAppntSmallRowIdxBase takes
            // its own metadata from TablesInfo.GetUDAppntSmallTableInfo, the same source used in
            // the else branch.
            if (idx != null)
                this._tableInfo = idx.TableInfo;
            else
                this._tableInfo = TablesInfo.GetUDAppntSmallTableInfo();
        }

        /// <summary>
        /// Goes through ClassFactory and not the constructor, so a registered subclass can be
        /// returned in place of this type. The result is new: persisted id 0, every int and double
        /// 0, every text column string.Empty.
        /// </summary>
        public static UDAppntSmallRow CreateNew()
        {
            // The factory result is cast, so an object of an unrelated type would throw
            // InvalidCastException here. Nothing is loaded. The row is new because its stored id
            // starts at 0, and it is clean because every edited copy starts equal to its stored
            // copy.
            return (UDAppntSmallRow)ClassFactory.Create(typeof(UDAppntSmallRow));
        }

        /// <summary>
        /// Create a new row and load it from the reader when the reader holds its primary key.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="tableInfo"></param>
        /// <returns></returns>
        public static UDAppntSmallRow GetFromReader(SoDataReader reader, UDAppntSmallTableInfo tableInfo)
        {
            // The row is created first so that a reader without a key still yields a usable new
            // row instead of null.
            UDAppntSmallRow row = UDAppntSmallRow.CreateNew();

            // A null key in the reader, such as from an outer join with no match, leaves the row
            // new and unloaded; only a non-null key triggers loading every column. When the key is
            // present, every other column is cast without a null check in OnLoad, so those columns
            // must also be non-null.
            if (reader[tableInfo.UdappntsmallId] != null)
                row.Load(reader, tableInfo);
            // Callers test IsNew on the result rather than comparing it with null. A null key
            // gives a new row; a non-null key gives a loaded row whose stored id comes from the
            // reader.
            return row;
        }


        /// <summary>
        /// Loads the first row matching the caller's restriction and ordering. The attribute
        /// generates a synchronous twin of this method.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<UDAppntSmallRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // A null query throws NullReferenceException. This is the index overload without a
            // handler, which forwards null. The row it returns was created by the factory with
            // query as its index, so it carries the search's metadata.
            return await query.ToUDAppntSmallRowAsync(cancellationToken);
        }
        
        /// <summary>
        /// Loads the row whose primary key equals the given id. When no row matches, the returned
        /// row is still an object and not null; check IsNew to tell whether it was found.
        /// </summary>
        public static async Task<UDAppntSmallRow> GetFromIdxUdappntsmallIdAsync(int udappntsmallId, CancellationToken cancellationToken = default)
        {
            // Example: udappntsmallId 42 builds an index whose restriction compares the key column
            // with 42. No check is made on the id here, so 0 and negative values reach the search
            // unchanged.
            IdxUdappntsmallId index = new IdxUdappntsmallId(udappntsmallId);
            // The index creates the row with itself as idx. The row's constructor therefore takes
            // the index's table info, and the load runs the key restriction.
            return await index.ToUDAppntSmallRowAsync(cancellationToken);
        }
        

        #region Instance Methods

        /// <summary>
        /// Base-class view of the same metadata returned by UDAppntSmallTableInfo, typed as the
        /// general table info.
        /// </summary>
        public override TableInfo TableInfo
        {
            // Returns the same object as the typed UDAppntSmallTableInfo property. After a load it
            // is the info passed to OnLoad; before a load it is whatever the constructor chose.
            get { return this._tableInfo; }
        }

        /// <summary>
        /// A typed view of the same metadata, so callers can reach column FieldInfo members such as
        /// Long01 or String40 without casting TableInfo.
        /// </summary>
        public UDAppntSmallTableInfo UDAppntSmallTableInfo
        {
            get { return this._tableInfo; }
        }

        /// <summary>
        /// Delegates to RowDefaulter, which fills this row's defaults according to the chosen
        /// strategy.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            // The row passes itself and the strategy unchanged and awaits RowDefaulter, so an
            // exception thrown there reaches the caller of this method.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Debug text of the form "UDAppntSmall [New] [Dirty] (id) " followed by each non-empty
        /// text column and ", ". For example, a loaded, unchanged row with id 12, String01 "abc"
        /// and String02 "x" gives "UDAppntSmall (12) abc, x, ". The trailing separator is kept. Int
        /// and decimal columns are not shown.
        /// </summary>
        public override string ToString()
        {
            // The prefix is fixed text, not read from the table info, so it stays the same
            // whichever metadata object the row uses.
            string result = "UDAppntSmall ";
            // Both flags can appear together. A row after SetRowAsNew shows "[New] [Dirty] (-1) ".
            if (this.IsNew)
            {
                // Example: a fresh CreateNew row gives "UDAppntSmall [New] (0) ", because it is
                // new, it is not dirty, and every text column is string.Empty.
                result += "[New] ";
            }

            if (IsDirty)
            {
                // Example: a loaded row with id 9 and only Long01 changed prints "UDAppntSmall
                // [Dirty] (9) " followed by its non-empty texts. The int change itself does not
                // show.
                result += "[Dirty] ";
            }
            // The id shown is the current one, so a row after SetRowAsNew prints -1 here.
            result += "(" + UdappntsmallId.ToString() + ") ";
			


                    // Only string.Empty is skipped. Current values are used, so unsaved edits
                    // appear in the output.
                    if (_currentString01 != string.Empty)
                    {
                        // Example: String01 set to null passes the != test, and null concatenates
                        // as nothing, so the output gains a bare ", " with no text before it.
                        result += _currentString01 + ", ";
                    }
                    if (_currentString02 != string.Empty)
                    {
                        result += _currentString02 + ", ";
                    }
                    if (_currentString03 != string.Empty)
                    {
                        result += _currentString03 + ", ";
                    }
                    if (_currentString04 != string.Empty)
                    {
                        result += _currentString04 + ", ";
                    }
                    if (_currentString05 != string.Empty)
                    {
                        result += _currentString05 + ", ";
                    }
                    // Each text column is tested on its own, and its whole value is appended. A
                    // column holding "a, b" adds a comma that reads like a separator in the
                    // output.
                    if (_currentString06 != string.Empty)
                    {
                        result += _currentString06 + ", ";
                    }
                    if (_currentString07 != string.Empty)
                    {
                        result += _currentString07 + ", ";
                    }
                    if (_currentString08 != string.Empty)
                    {
                        result += _currentString08 + ", ";
                    }
                    if (_currentString09 != string.Empty)
                    {
                        result += _currentString09 + ", ";
                    }
                    if (_currentString10 != string.Empty)
                    {
                        result += _currentString10 + ", ";
                    }
                    // Columns are written in order 01 to 40 without their names, and empty ones
                    // leave no gap. A value's position in the output therefore does not tell which
                    // column it came from.
                    if (_currentString11 != string.Empty)
                    {
                        result += _currentString11 + ", ";
                    }
                    if (_currentString12 != string.Empty)
                    {
                        result += _currentString12 + ", ";
                    }
                    if (_currentString13 != string.Empty)
                    {
                        result += _currentString13 + ", ";
                    }
                    if (_currentString14 != string.Empty)
                    {
                        result += _currentString14 + ", ";
                    }
                    if (_currentString15 != string.Empty)
                    {
                        result += _currentString15 + ", ";
                    }
                    if (_currentString16 != string.Empty)
                    {
                        result += _currentString16 + ", ";
                    }
                    if (_currentString17 != string.Empty)
                    {
                        result += _currentString17 + ", ";
                    }
                    if (_currentString18 != string.Empty)
                    {
                        result += _currentString18 + ", ";
                    }
                    if (_currentString19 != string.Empty)
                    {
                        result += _currentString19 + ", ";
                    }
                    // With all forty text columns filled, the output holds forty values, each
                    // followed by ", ".
                    if (_currentString20 != string.Empty)
                    {
                        result += _currentString20 + ", ";
                    }
                    if (_currentString21 != string.Empty)
                    {
                        result += _currentString21 + ", ";
                    }
                    if (_currentString22 != string.Empty)
                    {
                        result += _currentString22 + ", ";
                    }
                    if (_currentString23 != string.Empty)
                    {
                        result += _currentString23 + ", ";
                    }
                    if (_currentString24 != string.Empty)
                    {
                        result += _currentString24 + ", ";
                    }
                    if (_currentString25 != string.Empty)
                    {
                        result += _currentString25 + ", ";
                    }
                    if (_currentString26 != string.Empty)
                    {
                        result += _currentString26 + ", ";
                    }
                    if (_currentString27 != string.Empty)
                    {
                        result += _currentString27 + ", ";
                    }
                    if (_currentString28 != string.Empty)
                    {
                        result += _currentString28 + ", ";
                    }
                    if (_currentString29 != string.Empty)
                    {
                        result += _currentString29 + ", ";
                    }
                    if (_currentString30 != string.Empty)
                    {
                        result += _currentString30 + ", ";
                    }
                    if (_currentString31 != string.Empty)
                    {
                        result += _currentString31 + ", ";
                    }
                    if (_currentString32 != string.Empty)
                    {
                        result += _currentString32 + ", ";
                    }
                    if (_currentString33 != string.Empty)
                    {
                        result += _currentString33 + ", ";
                    }
                    if (_currentString34 != string.Empty)
                    {
                        result += _currentString34 + ", ";
                    }
                    if (_currentString35 != string.Empty)
                    {
                        result += _currentString35 + ", ";
                    }
                    if (_currentString36 != string.Empty)
                    {
                        result += _currentString36 + ", ";
                    }
                    if (_currentString37 != string.Empty)
                    {
                        result += _currentString37 + ", ";
                    }
                    if (_currentString38 != string.Empty)
                    {
                        result += _currentString38 + ", ";
                    }
                    if (_currentString39 != string.Empty)
                    {
                        result += _currentString39 + ", ";
                    }
                    if (_currentString40 != string.Empty)
                    {
                        result += _currentString40 + ", ";
                    }
                    
            
            // Whitespace such as a single space is not string.Empty, so such a column is listed as
            // " , ".
            return result;
        }

        #endregion Instance Methods




        #region TableRow Implementation


        /// <summary>
        /// Key parameter for statements that target this row. It is built from the current id,
        /// which for a persisted row equals the persisted one because InnerFieldValuePairs refuses
        /// an update when they differ.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            // The value is read from the edited copy. Example: a new row after SetPrimaryKey(50)
            // yields 50 here while its stored id is still 0. Convert.ToInt32 on an int returns the
            // same value.
            get { return S.Parameter(Convert.ToInt32(_currentUdappntsmallId)); }
        }
        protected override FieldInfo InnerPrimaryKey
        {
            // Taken from this row's own metadata, so after a load it is the key FieldInfo of the
            // info object that OnLoad received.
            get { return this._tableInfo.UdappntsmallId; }
        }

        #region Session State Handling

        /// <summary>
        /// A row counts as new exactly when its persisted id is 0. A real record must therefore
        /// never have id 0, or it would be inserted again instead of updated.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                // Example: CreateNew gives stored id 0, so true. A load of id 17 sets it to 17, so
                // false. SetRowAsNew puts it back to 0, so true again.
                return this._persistedUdappntsmallId == 0;
            }
        }

        /// <summary>
        /// Persisted id 0 marks the row as new. The current id of -1 differs from 0, so IsDirty
        /// becomes true and a save will insert. The other columns keep their values and are written
        /// in full by that insert.
        /// </summary>
        public override void SetRowAsNew()
        {
            // Only the key's stored copy is cleared. The other stored copies keep their loaded
            // values, so GetPersistedFieldValue still returns them afterwards.
            this._persistedUdappntsmallId = 0;
            // -1 differs from the stored 0, so this alone makes IsDirty true even when every data
            // column is unchanged. Unless SetPrimaryKey runs afterwards, the insert list then
            // carries -1 as the key.
            this._currentUdappntsmallId = -1;
        }

        /// <summary>
        /// True when any current value differs from its persisted copy. Setting a field back to its
        /// stored value clears the flag again, because nothing records that an edit happened; only
        /// the values are compared. Text columns are compared by content with ==, not by reference.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The && chain stops at the first pair that differs, so the cost depends on where
                // the first change sits. Example: a text stored as "ab" and edited to a separately
                // built "a" + "b" compares equal and is not a change. A double holding NaN in both
                // copies compares unequal, so such a row reads as dirty.
                return !(
                this._currentUdappntsmallId == this._persistedUdappntsmallId 
&& this._currentLong01 == this._persistedLong01 
&& this._currentLong02 == this._persistedLong02 
&& this._currentLong03 == this._persistedLong03 
&& this._currentLong04 == this._persistedLong04 
&& this._currentLong05 == this._persistedLong05 
&& this._currentLong06 == this._persistedLong06 
&& this._currentLong07 == this._persistedLong07 
&& this._currentLong08 == this._persistedLong08 
&& this._currentLong09 == this._persistedLong09 
&& this._currentLong10 == this._persistedLong10 
&& this._currentLong11 == this._persistedLong11 
&& this._currentLong12 == this._persistedLong12 
&& this._currentLong13 == this._persistedLong13 
&& this._currentLong14 == this._persistedLong14 
&& this._currentLong15 == this._persistedLong15 
&& this._currentLong16 == this._persistedLong16 
&& this._currentLong17 == this._persistedLong17 
&& this._currentLong18 == this._persistedLong18 
&& this._currentLong19 == this._persistedLong19 
&& this._currentLong20 == this._persistedLong20 
&& this._currentLong21 == this._persistedLong21 
&& this._currentLong22 == this._persistedLong22 
&& this._currentLong23 == this._persistedLong23 
&& this._currentLong24 == this._persistedLong24 
&& this._currentLong25 == this._persistedLong25 
&& this._currentLong26 == this._persistedLong26 
&& this._currentLong27 == this._persistedLong27 
&& this._currentLong28 == this._persistedLong28 
&& this._currentLong29 == this._persistedLong29 
&& this._currentLong30 == this._persistedLong30 
&& this._currentLong31 == this._persistedLong31 
&& this._currentLong32 == this._persistedLong32 
&& this._currentLong33 == this._persistedLong33 
&& this._currentLong34 == this._persistedLong34 
&& this._currentLong35 == this._persistedLong35 
&& this._currentLong36 == this._persistedLong36 
&& this._currentLong37 == this._persistedLong37 
&& this._currentLong38 == this._persistedLong38 
&& this._currentLong39 == this._persistedLong39 
&& this._currentLong40 == this._persistedLong40 
&& this._currentLong41 == this._persistedLong41 
&& this._currentLong42 == this._persistedLong42 
&& this._currentLong43 == this._persistedLong43 
&& this._currentLong44 == this._persistedLong44 
&& this._currentLong45 == this._persistedLong45 
&& this._currentLong46 == this._persistedLong46 
&& this._currentLong47 == this._persistedLong47 
&& this._currentLong48 == this._persistedLong48 
&& this._currentLong49 == this._persistedLong49 
&& this._currentLong50 == this._persistedLong50 
&& this._currentLong51 == this._persistedLong51 
&& this._currentLong52 == this._persistedLong52 
&& this._currentLong53 == this._persistedLong53 
&& this._currentLong54 == this._persistedLong54 
&& this._currentLong55 == this._persistedLong55 
&& this._currentLong56 == this._persistedLong56 
&& this._currentLong57 == this._persistedLong57 
&& this._currentLong58 == this._persistedLong58 
&& this._currentLong59 == this._persistedLong59 
&& this._currentLong60 == this._persistedLong60 
&& this._currentString01 == this._persistedString01 
&& this._currentString02 == this._persistedString02 
&& this._currentString03 == this._persistedString03 
&& this._currentString04 == this._persistedString04 
&& this._currentString05 == this._persistedString05 
&& this._currentString06 == this._persistedString06 
&& this._currentString07 == this._persistedString07 
&& this._currentString08 == this._persistedString08 
&& this._currentString09 == this._persistedString09 
&& this._currentString10 == this._persistedString10 
&& this._currentString11 == this._persistedString11 
&& this._currentString12 == this._persistedString12 
&& this._currentString13 == this._persistedString13 
&& this._currentString14 == this._persistedString14 
&& this._currentString15 == this._persistedString15 
&& this._currentString16 == this._persistedString16 
&& this._currentString17 == this._persistedString17 
&& this._currentString18 == this._persistedString18 
&& this._currentString19 == this._persistedString19 
&& this._currentString20 == this._persistedString20 
&& this._currentString21 == this._persistedString21 
&& this._currentString22 == this._persistedString22 
&& this._currentString23 == this._persistedString23 
&& this._currentString24 == this._persistedString24 
&& this._currentString25 == this._persistedString25 
&& this._currentString26 == this._persistedString26 
&& this._currentString27 == this._persistedString27 
&& this._currentString28 == this._persistedString28 
&& this._currentString29 == this._persistedString29 
&& this._currentString30 == this._persistedString30 
&& this._currentString31 == this._persistedString31 
&& this._currentString32 == this._persistedString32 
&& this._currentString33 == this._persistedString33 
&& this._currentString34 == this._persistedString34 
&& this._currentString35 == this._persistedString35 
&& this._currentString36 == this._persistedString36 
&& this._currentString37 == this._persistedString37 
&& this._currentString38 == this._persistedString38 
&& this._currentString39 == this._persistedString39 
&& this._currentString40 == this._persistedString40 
&& this._currentDouble01 == this._persistedDouble01 
&& this._currentDouble02 == this._persistedDouble02 
&& this._currentDouble03 == this._persistedDouble03 
&& this._currentDouble04 == this._persistedDouble04 
&& this._currentDouble05 == this._persistedDouble05 
&& this._currentDouble06 == this._persistedDouble06 
&& this._currentDouble07 == this._persistedDouble07 
&& this._currentDouble08 == this._persistedDouble08 
&& this._currentDouble09 == this._persistedDouble09 
&& this._currentDouble10 == this._persistedDouble10 
                );
            }
        }
        #endregion Session State Handling

        /// <summary>
        /// Builds the column-to-value pairs used for the save. For a new row it lists every column,
        /// the key included. For a stored row it lists only the columns whose current value differs
        /// from the persisted one, so an unchanged row yields an empty collection.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // A new collection is built on every read. Building the list leaves no state on
                // the row, and reading the property twice gives two independent collections.
                ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

                // The branch follows the stored id alone. A row loaded with id 8 takes the update
                // branch even when every column has been edited. A row after SetRowAsNew takes the
                // insert branch with its old data.
                if (this.IsNew)
                {
                    // The insert carries the current id. What the id holds at that point depends
                    // on SetPrimaryKey or SetRowAsNew having run before.
                    fieldValuePairs[this._tableInfo.UdappntsmallId] = S.Parameter(this._currentUdappntsmallId);
                    // Every column goes into the insert list, unchanged ones included, so a new
                    // row's initial 0, string.Empty and 0.0 are listed explicitly.
                    fieldValuePairs[this._tableInfo.Long01] = S.Parameter(this._currentLong01);
                    fieldValuePairs[this._tableInfo.Long02] = S.Parameter(this._currentLong02);
                    fieldValuePairs[this._tableInfo.Long03] = S.Parameter(this._currentLong03);
                    fieldValuePairs[this._tableInfo.Long04] = S.Parameter(this._currentLong04);
                    fieldValuePairs[this._tableInfo.Long05] = S.Parameter(this._currentLong05);
                    fieldValuePairs[this._tableInfo.Long06] = S.Parameter(this._currentLong06);
                    fieldValuePairs[this._tableInfo.Long07] = S.Parameter(this._currentLong07);
                    fieldValuePairs[this._tableInfo.Long08] = S.Parameter(this._currentLong08);
                    fieldValuePairs[this._tableInfo.Long09] = S.Parameter(this._currentLong09);
                    fieldValuePairs[this._tableInfo.Long10] = S.Parameter(this._currentLong10);
                    fieldValuePairs[this._tableInfo.Long11] = S.Parameter(this._currentLong11);
                    fieldValuePairs[this._tableInfo.Long12] = S.Parameter(this._currentLong12);
                    // Pairs are keyed by the column FieldInfo from this row's metadata, so the
                    // insert names the columns of the info object the row was created or loaded
                    // with.
                    fieldValuePairs[this._tableInfo.Long13] = S.Parameter(this._currentLong13);
                    fieldValuePairs[this._tableInfo.Long14] = S.Parameter(this._currentLong14);
                    fieldValuePairs[this._tableInfo.Long15] = S.Parameter(this._currentLong15);
                    fieldValuePairs[this._tableInfo.Long16] = S.Parameter(this._currentLong16);
                    fieldValuePairs[this._tableInfo.Long17] = S.Parameter(this._currentLong17);
                    fieldValuePairs[this._tableInfo.Long18] = S.Parameter(this._currentLong18);
                    fieldValuePairs[this._tableInfo.Long19] = S.Parameter(this._currentLong19);
                    fieldValuePairs[this._tableInfo.Long20] = S.Parameter(this._currentLong20);
                    fieldValuePairs[this._tableInfo.Long21] = S.Parameter(this._currentLong21);
                    fieldValuePairs[this._tableInfo.Long22] = S.Parameter(this._currentLong22);
                    fieldValuePairs[this._tableInfo.Long23] = S.Parameter(this._currentLong23);
                    fieldValuePairs[this._tableInfo.Long24] = S.Parameter(this._currentLong24);
                    fieldValuePairs[this._tableInfo.Long25] = S.Parameter(this._currentLong25);
                    fieldValuePairs[this._tableInfo.Long26] = S.Parameter(this._currentLong26);
                    fieldValuePairs[this._tableInfo.Long27] = S.Parameter(this._currentLong27);
                    fieldValuePairs[this._tableInfo.Long28] = S.Parameter(this._currentLong28);
                    fieldValuePairs[this._tableInfo.Long29] = S.Parameter(this._currentLong29);
                    fieldValuePairs[this._tableInfo.Long30] = S.Parameter(this._currentLong30);
                    fieldValuePairs[this._tableInfo.Long31] = S.Parameter(this._currentLong31);
                    fieldValuePairs[this._tableInfo.Long32] = S.Parameter(this._currentLong32);
                    fieldValuePairs[this._tableInfo.Long33] = S.Parameter(this._currentLong33);
                    fieldValuePairs[this._tableInfo.Long34] = S.Parameter(this._currentLong34);
                    fieldValuePairs[this._tableInfo.Long35] = S.Parameter(this._currentLong35);
                    fieldValuePairs[this._tableInfo.Long36] = S.Parameter(this._currentLong36);
                    fieldValuePairs[this._tableInfo.Long37] = S.Parameter(this._currentLong37);
                    fieldValuePairs[this._tableInfo.Long38] = S.Parameter(this._currentLong38);
                    fieldValuePairs[this._tableInfo.Long39] = S.Parameter(this._currentLong39);
                    fieldValuePairs[this._tableInfo.Long40] = S.Parameter(this._currentLong40);
                    fieldValuePairs[this._tableInfo.Long41] = S.Parameter(this._currentLong41);
                    fieldValuePairs[this._tableInfo.Long42] = S.Parameter(this._currentLong42);
                    fieldValuePairs[this._tableInfo.Long43] = S.Parameter(this._currentLong43);
                    fieldValuePairs[this._tableInfo.Long44] = S.Parameter(this._currentLong44);
                    fieldValuePairs[this._tableInfo.Long45] = S.Parameter(this._currentLong45);
                    fieldValuePairs[this._tableInfo.Long46] = S.Parameter(this._currentLong46);
                    fieldValuePairs[this._tableInfo.Long47] = S.Parameter(this._currentLong47);
                    fieldValuePairs[this._tableInfo.Long48] = S.Parameter(this._currentLong48);
                    fieldValuePairs[this._tableInfo.Long49] = S.Parameter(this._currentLong49);
                    fieldValuePairs[this._tableInfo.Long50] = S.Parameter(this._currentLong50);
                    fieldValuePairs[this._tableInfo.Long51] = S.Parameter(this._currentLong51);
                    fieldValuePairs[this._tableInfo.Long52] = S.Parameter(this._currentLong52);
                    fieldValuePairs[this._tableInfo.Long53] = S.Parameter(this._currentLong53);
                    fieldValuePairs[this._tableInfo.Long54] = S.Parameter(this._currentLong54);
                    fieldValuePairs[this._tableInfo.Long55] = S.Parameter(this._currentLong55);
                    fieldValuePairs[this._tableInfo.Long56] = S.Parameter(this._currentLong56);
                    fieldValuePairs[this._tableInfo.Long57] = S.Parameter(this._currentLong57);
                    fieldValuePairs[this._tableInfo.Long58] = S.Parameter(this._currentLong58);
                    fieldValuePairs[this._tableInfo.Long59] = S.Parameter(this._currentLong59);
                    fieldValuePairs[this._tableInfo.Long60] = S.Parameter(this._currentLong60);
                    // Text values are added as they stand, so an edited null enters the insert
                    // list as null, not as string.Empty.
                    fieldValuePairs[this._tableInfo.String01] = S.Parameter(this._currentString01);
                    fieldValuePairs[this._tableInfo.String02] = S.Parameter(this._currentString02);
                    fieldValuePairs[this._tableInfo.String03] = S.Parameter(this._currentString03);
                    fieldValuePairs[this._tableInfo.String04] = S.Parameter(this._currentString04);
                    fieldValuePairs[this._tableInfo.String05] = S.Parameter(this._currentString05);
                    fieldValuePairs[this._tableInfo.String06] = S.Parameter(this._currentString06);
                    fieldValuePairs[this._tableInfo.String07] = S.Parameter(this._currentString07);
                    fieldValuePairs[this._tableInfo.String08] = S.Parameter(this._currentString08);
                    fieldValuePairs[this._tableInfo.String09] = S.Parameter(this._currentString09);
                    fieldValuePairs[this._tableInfo.String10] = S.Parameter(this._currentString10);
                    fieldValuePairs[this._tableInfo.String11] = S.Parameter(this._currentString11);
                    fieldValuePairs[this._tableInfo.String12] = S.Parameter(this._currentString12);
                    fieldValuePairs[this._tableInfo.String13] = S.Parameter(this._currentString13);
                    fieldValuePairs[this._tableInfo.String14] = S.Parameter(this._currentString14);
                    fieldValuePairs[this._tableInfo.String15] = S.Parameter(this._currentString15);
                    fieldValuePairs[this._tableInfo.String16] = S.Parameter(this._currentString16);
                    fieldValuePairs[this._tableInfo.String17] = S.Parameter(this._currentString17);
                    fieldValuePairs[this._tableInfo.String18] = S.Parameter(this._currentString18);
                    fieldValuePairs[this._tableInfo.String19] = S.Parameter(this._currentString19);
                    fieldValuePairs[this._tableInfo.String20] = S.Parameter(this._currentString20);
                    fieldValuePairs[this._tableInfo.String21] = S.Parameter(this._currentString21);
                    fieldValuePairs[this._tableInfo.String22] = S.Parameter(this._currentString22);
                    fieldValuePairs[this._tableInfo.String23] = S.Parameter(this._currentString23);
                    fieldValuePairs[this._tableInfo.String24] = S.Parameter(this._currentString24);
                    fieldValuePairs[this._tableInfo.String25] = S.Parameter(this._currentString25);
                    fieldValuePairs[this._tableInfo.String26] = S.Parameter(this._currentString26);
                    fieldValuePairs[this._tableInfo.String27] = S.Parameter(this._currentString27);
                    fieldValuePairs[this._tableInfo.String28] = S.Parameter(this._currentString28);
                    fieldValuePairs[this._tableInfo.String29] = S.Parameter(this._currentString29);
                    fieldValuePairs[this._tableInfo.String30] = S.Parameter(this._currentString30);
                    fieldValuePairs[this._tableInfo.String31] = S.Parameter(this._currentString31);
                    fieldValuePairs[this._tableInfo.String32] = S.Parameter(this._currentString32);
                    fieldValuePairs[this._tableInfo.String33] = S.Parameter(this._currentString33);
                    fieldValuePairs[this._tableInfo.String34] = S.Parameter(this._currentString34);
                    fieldValuePairs[this._tableInfo.String35] = S.Parameter(this._currentString35);
                    fieldValuePairs[this._tableInfo.String36] = S.Parameter(this._currentString36);
                    fieldValuePairs[this._tableInfo.String37] = S.Parameter(this._currentString37);
                    fieldValuePairs[this._tableInfo.String38] = S.Parameter(this._currentString38);
                    fieldValuePairs[this._tableInfo.String39] = S.Parameter(this._currentString39);
                    fieldValuePairs[this._tableInfo.String40] = S.Parameter(this._currentString40);
                    // Doubles come last. With the key, sixty ints and forty texts before them, the
                    // insert list holds 111 pairs.
                    fieldValuePairs[this._tableInfo.Double01] = S.Parameter(this._currentDouble01);
                    fieldValuePairs[this._tableInfo.Double02] = S.Parameter(this._currentDouble02);
                    fieldValuePairs[this._tableInfo.Double03] = S.Parameter(this._currentDouble03);
                    fieldValuePairs[this._tableInfo.Double04] = S.Parameter(this._currentDouble04);
                    fieldValuePairs[this._tableInfo.Double05] = S.Parameter(this._currentDouble05);
                    fieldValuePairs[this._tableInfo.Double06] = S.Parameter(this._currentDouble06);
                    fieldValuePairs[this._tableInfo.Double07] = S.Parameter(this._currentDouble07);
                    fieldValuePairs[this._tableInfo.Double08] = S.Parameter(this._currentDouble08);
                    fieldValuePairs[this._tableInfo.Double09] = S.Parameter(this._currentDouble09);
                    fieldValuePairs[this._tableInfo.Double10] = S.Parameter(this._currentDouble10);
                    
                }
                else
                {
                    // An update is keyed by the persisted id, so a changed current id cannot be
                    // written and is rejected with an exception rather than silently ignored.
                    if (this._currentUdappntsmallId != this._persistedUdappntsmallId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. UDAppntSmall.UdappntsmallId) should be the same for an SQL UPDATE command!", true);
                    // Only differing columns are added, so an update leaves every other column
                    // exactly as it is in the database.
                    if (this._currentLong01 != this._persistedLong01)
                        fieldValuePairs[this._tableInfo.Long01] = S.Parameter(this._currentLong01);
                    // Example: a stored row with Long02 changed from 3 to 9 and nothing else
                    // yields exactly one pair, Long02 mapped to 9. The key is never added on this
                    // branch, so an update list holds at most 110 pairs.
                    if (this._currentLong02 != this._persistedLong02)
                        fieldValuePairs[this._tableInfo.Long02] = S.Parameter(this._currentLong02);
                    if (this._currentLong03 != this._persistedLong03)
                        fieldValuePairs[this._tableInfo.Long03] = S.Parameter(this._currentLong03);
                    if (this._currentLong04 != this._persistedLong04)
                        fieldValuePairs[this._tableInfo.Long04] = S.Parameter(this._currentLong04);
                    // Each int column has its own test. Unchanged columns are left out entirely
                    // rather than sent with their old value.
                    if (this._currentLong05 != this._persistedLong05)
                        fieldValuePairs[this._tableInfo.Long05] = S.Parameter(this._currentLong05);
                    if (this._currentLong06 != this._persistedLong06)
                        fieldValuePairs[this._tableInfo.Long06] = S.Parameter(this._currentLong06);
                    if (this._currentLong07 != this._persistedLong07)
                        fieldValuePairs[this._tableInfo.Long07] = S.Parameter(this._currentLong07);
                    if (this._currentLong08 != this._persistedLong08)
                        fieldValuePairs[this._tableInfo.Long08] = S.Parameter(this._currentLong08);
                    if (this._currentLong09 != this._persistedLong09)
                        fieldValuePairs[this._tableInfo.Long09] = S.Parameter(this._currentLong09);
                    if (this._currentLong10 != this._persistedLong10)
                        fieldValuePairs[this._tableInfo.Long10] = S.Parameter(this._currentLong10);
                    if (this._currentLong11 != this._persistedLong11)
                        fieldValuePairs[this._tableInfo.Long11] = S.Parameter(this._currentLong11);
                    if (this._currentLong12 != this._persistedLong12)
                        fieldValuePairs[this._tableInfo.Long12] = S.Parameter(this._currentLong12);
                    if (this._currentLong13 != this._persistedLong13)
                        fieldValuePairs[this._tableInfo.Long13] = S.Parameter(this._currentLong13);
                    if (this._currentLong14 != this._persistedLong14)
                        fieldValuePairs[this._tableInfo.Long14] = S.Parameter(this._currentLong14);
                    if (this._currentLong15 != this._persistedLong15)
                        fieldValuePairs[this._tableInfo.Long15] = S.Parameter(this._currentLong15);
                    if (this._currentLong16 != this._persistedLong16)
                        fieldValuePairs[this._tableInfo.Long16] = S.Parameter(this._currentLong16);
                    if (this._currentLong17 != this._persistedLong17)
                        fieldValuePairs[this._tableInfo.Long17] = S.Parameter(this._currentLong17);
                    if (this._currentLong18 != this._persistedLong18)
                        fieldValuePairs[this._tableInfo.Long18] = S.Parameter(this._currentLong18);
                    if (this._currentLong19 != this._persistedLong19)
                        fieldValuePairs[this._tableInfo.Long19] = S.Parameter(this._currentLong19);
                    if (this._currentLong20 != this._persistedLong20)
                        fieldValuePairs[this._tableInfo.Long20] = S.Parameter(this._currentLong20);
                    if (this._currentLong21 != this._persistedLong21)
                        fieldValuePairs[this._tableInfo.Long21] = S.Parameter(this._currentLong21);
                    if (this._currentLong22 != this._persistedLong22)
                        fieldValuePairs[this._tableInfo.Long22] = S.Parameter(this._currentLong22);
                    if (this._currentLong23 != this._persistedLong23)
                        fieldValuePairs[this._tableInfo.Long23] = S.Parameter(this._currentLong23);
                    if (this._currentLong24 != this._persistedLong24)
                        fieldValuePairs[this._tableInfo.Long24] = S.Parameter(this._currentLong24);
                    if (this._currentLong25 != this._persistedLong25)
                        fieldValuePairs[this._tableInfo.Long25] = S.Parameter(this._currentLong25);
                    if (this._currentLong26 != this._persistedLong26)
                        fieldValuePairs[this._tableInfo.Long26] = S.Parameter(this._currentLong26);
                    if (this._currentLong27 != this._persistedLong27)
                        fieldValuePairs[this._tableInfo.Long27] = S.Parameter(this._currentLong27);
                    if (this._currentLong28 != this._persistedLong28)
                        fieldValuePairs[this._tableInfo.Long28] = S.Parameter(this._currentLong28);
                    if (this._currentLong29 != this._persistedLong29)
                        fieldValuePairs[this._tableInfo.Long29] = S.Parameter(this._currentLong29);
                    if (this._currentLong30 != this._persistedLong30)
                        fieldValuePairs[this._tableInfo.Long30] = S.Parameter(this._currentLong30);
                    if (this._currentLong31 != this._persistedLong31)
                        fieldValuePairs[this._tableInfo.Long31] = S.Parameter(this._currentLong31);
                    if (this._currentLong32 != this._persistedLong32)
                        fieldValuePairs[this._tableInfo.Long32] = S.Parameter(this._currentLong32);
                    if (this._currentLong33 != this._persistedLong33)
                        fieldValuePairs[this._tableInfo.Long33] = S.Parameter(this._currentLong33);
                    if (this._currentLong34 != this._persistedLong34)
                        fieldValuePairs[this._tableInfo.Long34] = S.Parameter(this._currentLong34);
                    if (this._currentLong35 != this._persistedLong35)
                        fieldValuePairs[this._tableInfo.Long35] = S.Parameter(this._currentLong35);
                    if (this._currentLong36 != this._persistedLong36)
                        fieldValuePairs[this._tableInfo.Long36] = S.Parameter(this._currentLong36);
                    if (this._currentLong37 != this._persistedLong37)
                        fieldValuePairs[this._tableInfo.Long37] = S.Parameter(this._currentLong37);
                    if (this._currentLong38 != this._persistedLong38)
                        fieldValuePairs[this._tableInfo.Long38] = S.Parameter(this._currentLong38);
                    if (this._currentLong39 != this._persistedLong39)
                        fieldValuePairs[this._tableInfo.Long39] = S.Parameter(this._currentLong39);
                    if (this._currentLong40 != this._persistedLong40)
                        fieldValuePairs[this._tableInfo.Long40] = S.Parameter(this._currentLong40);
                    if (this._currentLong41 != this._persistedLong41)
                        fieldValuePairs[this._tableInfo.Long41] = S.Parameter(this._currentLong41);
                    if (this._currentLong42 != this._persistedLong42)
                        fieldValuePairs[this._tableInfo.Long42] = S.Parameter(this._currentLong42);
                    if (this._currentLong43 != this._persistedLong43)
                        fieldValuePairs[this._tableInfo.Long43] = S.Parameter(this._currentLong43);
                    if (this._currentLong44 != this._persistedLong44)
                        fieldValuePairs[this._tableInfo.Long44] = S.Parameter(this._currentLong44);
                    if (this._currentLong45 != this._persistedLong45)
                        fieldValuePairs[this._tableInfo.Long45] = S.Parameter(this._currentLong45);
                    if (this._currentLong46 != this._persistedLong46)
                        fieldValuePairs[this._tableInfo.Long46] = S.Parameter(this._currentLong46);
                    if (this._currentLong47 != this._persistedLong47)
                        fieldValuePairs[this._tableInfo.Long47] = S.Parameter(this._currentLong47);
                    if (this._currentLong48 != this._persistedLong48)
                        fieldValuePairs[this._tableInfo.Long48] = S.Parameter(this._currentLong48);
                    if (this._currentLong49 != this._persistedLong49)
                        fieldValuePairs[this._tableInfo.Long49] = S.Parameter(this._currentLong49);
                    if (this._currentLong50 != this._persistedLong50)
                        fieldValuePairs[this._tableInfo.Long50] = S.Parameter(this._currentLong50);
                    if (this._currentLong51 != this._persistedLong51)
                        fieldValuePairs[this._tableInfo.Long51] = S.Parameter(this._currentLong51);
                    if (this._currentLong52 != this._persistedLong52)
                        fieldValuePairs[this._tableInfo.Long52] = S.Parameter(this._currentLong52);
                    if (this._currentLong53 != this._persistedLong53)
                        fieldValuePairs[this._tableInfo.Long53] = S.Parameter(this._currentLong53);
                    if (this._currentLong54 != this._persistedLong54)
                        fieldValuePairs[this._tableInfo.Long54] = S.Parameter(this._currentLong54);
                    if (this._currentLong55 != this._persistedLong55)
                        fieldValuePairs[this._tableInfo.Long55] = S.Parameter(this._currentLong55);
                    if (this._currentLong56 != this._persistedLong56)
                        fieldValuePairs[this._tableInfo.Long56] = S.Parameter(this._currentLong56);
                    if (this._currentLong57 != this._persistedLong57)
                        fieldValuePairs[this._tableInfo.Long57] = S.Parameter(this._currentLong57);
                    if (this._currentLong58 != this._persistedLong58)
                        fieldValuePairs[this._tableInfo.Long58] = S.Parameter(this._currentLong58);
                    if (this._currentLong59 != this._persistedLong59)
                        fieldValuePairs[this._tableInfo.Long59] = S.Parameter(this._currentLong59);
                    if (this._currentLong60 != this._persistedLong60)
                        fieldValuePairs[this._tableInfo.Long60] = S.Parameter(this._currentLong60);
                    // Strings compare by content here, as in IsDirty, so giving a text column an
                    // equal string built elsewhere adds no pair.
                    if (this._currentString01 != this._persistedString01)
                        fieldValuePairs[this._tableInfo.String01] = S.Parameter(this._currentString01);
                    if (this._currentString02 != this._persistedString02)
                        fieldValuePairs[this._tableInfo.String02] = S.Parameter(this._currentString02);
                    if (this._currentString03 != this._persistedString03)
                        fieldValuePairs[this._tableInfo.String03] = S.Parameter(this._currentString03);
                    if (this._currentString04 != this._persistedString04)
                        fieldValuePairs[this._tableInfo.String04] = S.Parameter(this._currentString04);
                    if (this._currentString05 != this._persistedString05)
                        fieldValuePairs[this._tableInfo.String05] = S.Parameter(this._currentString05);
                    if (this._currentString06 != this._persistedString06)
                        fieldValuePairs[this._tableInfo.String06] = S.Parameter(this._currentString06);
                    if (this._currentString07 != this._persistedString07)
                        fieldValuePairs[this._tableInfo.String07] = S.Parameter(this._currentString07);
                    if (this._currentString08 != this._persistedString08)
                        fieldValuePairs[this._tableInfo.String08] = S.Parameter(this._currentString08);
                    if (this._currentString09 != this._persistedString09)
                        fieldValuePairs[this._tableInfo.String09] = S.Parameter(this._currentString09);
                    if (this._currentString10 != this._persistedString10)
                        fieldValuePairs[this._tableInfo.String10] = S.Parameter(this._currentString10);
                    if (this._currentString11 != this._persistedString11)
                        fieldValuePairs[this._tableInfo.String11] = S.Parameter(this._currentString11);
                    if (this._currentString12 != this._persistedString12)
                        fieldValuePairs[this._tableInfo.String12] = S.Parameter(this._currentString12);
                    if (this._currentString13 != this._persistedString13)
                        fieldValuePairs[this._tableInfo.String13] = S.Parameter(this._currentString13);
                    if (this._currentString14 != this._persistedString14)
                        fieldValuePairs[this._tableInfo.String14] = S.Parameter(this._currentString14);
                    if (this._currentString15 != this._persistedString15)
                        fieldValuePairs[this._tableInfo.String15] = S.Parameter(this._currentString15);
                    if (this._currentString16 != this._persistedString16)
                        fieldValuePairs[this._tableInfo.String16] = S.Parameter(this._currentString16);
                    if (this._currentString17 != this._persistedString17)
                        fieldValuePairs[this._tableInfo.String17] = S.Parameter(this._currentString17);
                    if (this._currentString18 != this._persistedString18)
                        fieldValuePairs[this._tableInfo.String18] = S.Parameter(this._currentString18);
                    if (this._currentString19 != this._persistedString19)
                        fieldValuePairs[this._tableInfo.String19] = S.Parameter(this._currentString19);
                    if (this._currentString20 != this._persistedString20)
                        fieldValuePairs[this._tableInfo.String20] = S.Parameter(this._currentString20);
                    if (this._currentString21 != this._persistedString21)
                        fieldValuePairs[this._tableInfo.String21] = S.Parameter(this._currentString21);
                    // Example: String22 stored as "" and edited to null differ under !=, so the
                    // update list carries null for that column.
                    if (this._currentString22 != this._persistedString22)
                        fieldValuePairs[this._tableInfo.String22] = S.Parameter(this._currentString22);
                    if (this._currentString23 != this._persistedString23)
                        fieldValuePairs[this._tableInfo.String23] = S.Parameter(this._currentString23);
                    if (this._currentString24 != this._persistedString24)
                        fieldValuePairs[this._tableInfo.String24] = S.Parameter(this._currentString24);
                    if (this._currentString25 != this._persistedString25)
                        fieldValuePairs[this._tableInfo.String25] = S.Parameter(this._currentString25);
                    if (this._currentString26 != this._persistedString26)
                        fieldValuePairs[this._tableInfo.String26] = S.Parameter(this._currentString26);
                    if (this._currentString27 != this._persistedString27)
                        fieldValuePairs[this._tableInfo.String27] = S.Parameter(this._currentString27);
                    if (this._currentString28 != this._persistedString28)
                        fieldValuePairs[this._tableInfo.String28] = S.Parameter(this._currentString28);
                    if (this._currentString29 != this._persistedString29)
                        fieldValuePairs[this._tableInfo.String29] = S.Parameter(this._currentString29);
                    if (this._currentString30 != this._persistedString30)
                        fieldValuePairs[this._tableInfo.String30] = S.Parameter(this._currentString30);
                    if (this._currentString31 != this._persistedString31)
                        fieldValuePairs[this._tableInfo.String31] = S.Parameter(this._currentString31);
                    if (this._currentString32 != this._persistedString32)
                        fieldValuePairs[this._tableInfo.String32] = S.Parameter(this._currentString32);
                    if (this._currentString33 != this._persistedString33)
                        fieldValuePairs[this._tableInfo.String33] = S.Parameter(this._currentString33);
                    if (this._currentString34 != this._persistedString34)
                        fieldValuePairs[this._tableInfo.String34] = S.Parameter(this._currentString34);
                    if (this._currentString35 != this._persistedString35)
                        fieldValuePairs[this._tableInfo.String35] = S.Parameter(this._currentString35);
                    if (this._currentString36 != this._persistedString36)
                        fieldValuePairs[this._tableInfo.String36] = S.Parameter(this._currentString36);
                    if (this._currentString37 != this._persistedString37)
                        fieldValuePairs[this._tableInfo.String37] = S.Parameter(this._currentString37);
                    if (this._currentString38 != this._persistedString38)
                        fieldValuePairs[this._tableInfo.String38] = S.Parameter(this._currentString38);
                    if (this._currentString39 != this._persistedString39)
                        fieldValuePairs[this._tableInfo.String39] = S.Parameter(this._currentString39);
                    if (this._currentString40 != this._persistedString40)
                        fieldValuePairs[this._tableInfo.String40] = S.Parameter(this._currentString40);
                    // Example: Double01 stored as 1.5 and edited to 1.5 adds nothing; edited to
                    // 1.5000001 it adds one pair with that value.
                    if (this._currentDouble01 != this._persistedDouble01)
                        fieldValuePairs[this._tableInfo.Double01] = S.Parameter(this._currentDouble01);
                    if (this._currentDouble02 != this._persistedDouble02)
                        fieldValuePairs[this._tableInfo.Double02] = S.Parameter(this._currentDouble02);
                    if (this._currentDouble03 != this._persistedDouble03)
                        fieldValuePairs[this._tableInfo.Double03] = S.Parameter(this._currentDouble03);
                    if (this._currentDouble04 != this._persistedDouble04)
                        fieldValuePairs[this._tableInfo.Double04] = S.Parameter(this._currentDouble04);
                    if (this._currentDouble05 != this._persistedDouble05)
                        fieldValuePairs[this._tableInfo.Double05] = S.Parameter(this._currentDouble05);
                    if (this._currentDouble06 != this._persistedDouble06)
                        fieldValuePairs[this._tableInfo.Double06] = S.Parameter(this._currentDouble06);
                    if (this._currentDouble07 != this._persistedDouble07)
                        fieldValuePairs[this._tableInfo.Double07] = S.Parameter(this._currentDouble07);
                    if (this._currentDouble08 != this._persistedDouble08)
                        fieldValuePairs[this._tableInfo.Double08] = S.Parameter(this._currentDouble08);
                    if (this._currentDouble09 != this._persistedDouble09)
                        fieldValuePairs[this._tableInfo.Double09] = S.Parameter(this._currentDouble09);
                    if (this._currentDouble10 != this._persistedDouble10)
                        fieldValuePairs[this._tableInfo.Double10] = S.Parameter(this._currentDouble10);
                }

                // For an unchanged stored row this is an empty collection. A changed key never
                // gets here, because the mismatch check above throws first.
                return fieldValuePairs;
            }
        }

        #region ContextCardField Properties

        
			/// <summary>
			/// Read-only from outside. The key changes only through SetPrimaryKey, SetRowAsNew,
			/// loading, or an index updating the row.
			/// </summary>
			public virtual int UdappntsmallId
			{
				get
				{
					// Equal to the stored id after a load. After SetPrimaryKey on a new row it
					// shows the assigned value while IsNew is still true, and after SetRowAsNew it
					// shows -1.
					return this._currentUdappntsmallId;
				}
			}
        
        
        

        
			/// <summary>
			/// Setters write the current value only. The persisted copy stays unchanged until a
			/// successful save, which is what makes IsDirty and the update list reflect the edit.
			/// </summary>
			public virtual int Long01
			{
				// Returns the edited copy, which starts equal to the stored value after a load or
				// a Reset.
				get
				{
					return this._currentLong01;
				}
				set
				{
					
					// Assigning an equal value does nothing, and there is no change notification
					// either way.
					if (this._currentLong01 != value)
					{
						// Example: with Long01 stored as 2, setting 5 makes IsDirty true, and
						// setting 2 again makes it false, since only the values are compared.
						this._currentLong01 = value;
						
					}
				}
			}
        
			/// <summary>
			/// Every column property is virtual, so a subclass produced by ClassFactory can
			/// override it. The indexer and InternalSetValue assign through these properties, so
			/// their writes then go through the override.
			/// </summary>
			public virtual int Long02
			{
				get
				{
					return this._currentLong02;
				}
				set
				{
					
					if (this._currentLong02 != value)
					{
						this._currentLong02 = value;
						
					}
				}
			}
        
			public virtual int Long03
			{
				get
				{
					return this._currentLong03;
				}
				set
				{
					
					if (this._currentLong03 != value)
					{
						this._currentLong03 = value;
						
					}
				}
			}
        
			public virtual int Long04
			{
				get
				{
					return this._currentLong04;
				}
				set
				{
					
					if (this._currentLong04 != value)
					{
						this._currentLong04 = value;
						
					}
				}
			}
        
			public virtual int Long05
			{
				get
				{
					return this._currentLong05;
				}
				set
				{
					
					if (this._currentLong05 != value)
					{
						this._currentLong05 = value;
						
					}
				}
			}
        
			public virtual int Long06
			{
				get
				{
					return this._currentLong06;
				}
				set
				{
					
					if (this._currentLong06 != value)
					{
						this._currentLong06 = value;
						
					}
				}
			}
        
			public virtual int Long07
			{
				get
				{
					return this._currentLong07;
				}
				set
				{
					
					if (this._currentLong07 != value)
					{
						this._currentLong07 = value;
						
					}
				}
			}
        
			public virtual int Long08
			{
				get
				{
					return this._currentLong08;
				}
				set
				{
					
					if (this._currentLong08 != value)
					{
						this._currentLong08 = value;
						
					}
				}
			}
        
			public virtual int Long09
			{
				get
				{
					return this._currentLong09;
				}
				set
				{
					
					if (this._currentLong09 != value)
					{
						this._currentLong09 = value;
						
					}
				}
			}
        
			public virtual int Long10
			{
				get
				{
					return this._currentLong10;
				}
				set
				{
					
					if (this._currentLong10 != value)
					{
						this._currentLong10 = value;
						
					}
				}
			}
        
			public virtual int Long11
			{
				get
				{
					return this._currentLong11;
				}
				set
				{
					
					if (this._currentLong11 != value)
					{
						this._currentLong11 = value;
						
					}
				}
			}
        
			public virtual int Long12
			{
				get
				{
					return this._currentLong12;
				}
				set
				{
					
					if (this._currentLong12 != value)
					{
						this._currentLong12 = value;
						
					}
				}
			}
        
			public virtual int Long13
			{
				get
				{
					return this._currentLong13;
				}
				set
				{
					
					if (this._currentLong13 != value)
					{
						this._currentLong13 = value;
						
					}
				}
			}
        
			public virtual int Long14
			{
				get
				{
					return this._currentLong14;
				}
				set
				{
					
					if (this._currentLong14 != value)
					{
						this._currentLong14 = value;
						
					}
				}
			}
        
			public virtual int Long15
			{
				get
				{
					return this._currentLong15;
				}
				set
				{
					
					if (this._currentLong15 != value)
					{
						this._currentLong15 = value;
						
					}
				}
			}
        
			public virtual int Long16
			{
				get
				{
					return this._currentLong16;
				}
				set
				{
					
					if (this._currentLong16 != value)
					{
						this._currentLong16 = value;
						
					}
				}
			}
        
			public virtual int Long17
			{
				get
				{
					return this._currentLong17;
				}
				set
				{
					
					if (this._currentLong17 != value)
					{
						this._currentLong17 = value;
						
					}
				}
			}
        
			public virtual int Long18
			{
				get
				{
					return this._currentLong18;
				}
				set
				{
					
					if (this._currentLong18 != value)
					{
						this._currentLong18 = value;
						
					}
				}
			}
        
			public virtual int Long19
			{
				get
				{
					return this._currentLong19;
				}
				set
				{
					
					if (this._currentLong19 != value)
					{
						this._currentLong19 = value;
						
					}
				}
			}
        
			public virtual int Long20
			{
				get
				{
					return this._currentLong20;
				}
				set
				{
					
					if (this._currentLong20 != value)
					{
						this._currentLong20 = value;
						
					}
				}
			}
        
			public virtual int Long21
			{
				get
				{
					return this._currentLong21;
				}
				set
				{
					
					if (this._currentLong21 != value)
					{
						this._currentLong21 = value;
						
					}
				}
			}
        
			public virtual int Long22
			{
				get
				{
					return this._currentLong22;
				}
				set
				{
					
					if (this._currentLong22 != value)
					{
						this._currentLong22 = value;
						
					}
				}
			}
        
			public virtual int Long23
			{
				get
				{
					return this._currentLong23;
				}
				set
				{
					
					if (this._currentLong23 != value)
					{
						this._currentLong23 = value;
						
					}
				}
			}
        
			public virtual int Long24
			{
				get
				{
					return this._currentLong24;
				}
				set
				{
					
					if (this._currentLong24 != value)
					{
						this._currentLong24 = value;
						
					}
				}
			}
        
			public virtual int Long25
			{
				get
				{
					return this._currentLong25;
				}
				set
				{
					
					if (this._currentLong25 != value)
					{
						this._currentLong25 = value;
						
					}
				}
			}
        
			public virtual int Long26
			{
				get
				{
					return this._currentLong26;
				}
				set
				{
					
					if (this._currentLong26 != value)
					{
						this._currentLong26 = value;
						
					}
				}
			}
        
			public virtual int Long27
			{
				get
				{
					return this._currentLong27;
				}
				set
				{
					
					if (this._currentLong27 != value)
					{
						this._currentLong27 = value;
						
					}
				}
			}
        
			public virtual int Long28
			{
				get
				{
					return this._currentLong28;
				}
				set
				{
					
					if (this._currentLong28 != value)
					{
						this._currentLong28 = value;
						
					}
				}
			}
        
			public virtual int Long29
			{
				get
				{
					return this._currentLong29;
				}
				set
				{
					
					if (this._currentLong29 != value)
					{
						this._currentLong29 = value;
						
					}
				}
			}
        
			public virtual int Long30
			{
				get
				{
					return this._currentLong30;
				}
				set
				{
					
					if (this._currentLong30 != value)
					{
						this._currentLong30 = value;
						
					}
				}
			}
        
			public virtual int Long31
			{
				get
				{
					return this._currentLong31;
				}
				set
				{
					
					if (this._currentLong31 != value)
					{
						this._currentLong31 = value;
						
					}
				}
			}
        
			public virtual int Long32
			{
				get
				{
					return this._currentLong32;
				}
				set
				{
					
					if (this._currentLong32 != value)
					{
						this._currentLong32 = value;
						
					}
				}
			}
        
			public virtual int Long33
			{
				get
				{
					return this._currentLong33;
				}
				set
				{
					
					if (this._currentLong33 != value)
					{
						this._currentLong33 = value;
						
					}
				}
			}
        
			public virtual int Long34
			{
				get
				{
					return this._currentLong34;
				}
				set
				{
					
					if (this._currentLong34 != value)
					{
						this._currentLong34 = value;
						
					}
				}
			}
        
			public virtual int Long35
			{
				get
				{
					return this._currentLong35;
				}
				set
				{
					
					if (this._currentLong35 != value)
					{
						this._currentLong35 = value;
						
					}
				}
			}
        
			public virtual int Long36
			{
				get
				{
					return this._currentLong36;
				}
				set
				{
					
					if (this._currentLong36 != value)
					{
						this._currentLong36 = value;
						
					}
				}
			}
        
			public virtual int Long37
			{
				get
				{
					return this._currentLong37;
				}
				set
				{
					
					if (this._currentLong37 != value)
					{
						this._currentLong37 = value;
						
					}
				}
			}
        
			public virtual int Long38
			{
				get
				{
					return this._currentLong38;
				}
				set
				{
					
					if (this._currentLong38 != value)
					{
						this._currentLong38 = value;
						
					}
				}
			}
        
			public virtual int Long39
			{
				get
				{
					return this._currentLong39;
				}
				set
				{
					
					if (this._currentLong39 != value)
					{
						this._currentLong39 = value;
						
					}
				}
			}
        
			public virtual int Long40
			{
				get
				{
					return this._currentLong40;
				}
				set
				{
					
					if (this._currentLong40 != value)
					{
						this._currentLong40 = value;
						
					}
				}
			}
        
			public virtual int Long41
			{
				get
				{
					return this._currentLong41;
				}
				set
				{
					
					if (this._currentLong41 != value)
					{
						this._currentLong41 = value;
						
					}
				}
			}
        
			public virtual int Long42
			{
				get
				{
					return this._currentLong42;
				}
				set
				{
					
					if (this._currentLong42 != value)
					{
						this._currentLong42 = value;
						
					}
				}
			}
        
			public virtual int Long43
			{
				get
				{
					return this._currentLong43;
				}
				set
				{
					
					if (this._currentLong43 != value)
					{
						this._currentLong43 = value;
						
					}
				}
			}
        
			public virtual int Long44
			{
				get
				{
					return this._currentLong44;
				}
				set
				{
					
					if (this._currentLong44 != value)
					{
						this._currentLong44 = value;
						
					}
				}
			}
        
			public virtual int Long45
			{
				get
				{
					return this._currentLong45;
				}
				set
				{
					
					if (this._currentLong45 != value)
					{
						this._currentLong45 = value;
						
					}
				}
			}
        
			public virtual int Long46
			{
				get
				{
					return this._currentLong46;
				}
				set
				{
					
					if (this._currentLong46 != value)
					{
						this._currentLong46 = value;
						
					}
				}
			}
        
			public virtual int Long47
			{
				get
				{
					return this._currentLong47;
				}
				set
				{
					
					if (this._currentLong47 != value)
					{
						this._currentLong47 = value;
						
					}
				}
			}
        
			public virtual int Long48
			{
				get
				{
					return this._currentLong48;
				}
				set
				{
					
					if (this._currentLong48 != value)
					{
						this._currentLong48 = value;
						
					}
				}
			}
        
			public virtual int Long49
			{
				get
				{
					return this._currentLong49;
				}
				set
				{
					
					if (this._currentLong49 != value)
					{
						this._currentLong49 = value;
						
					}
				}
			}
        
			public virtual int Long50
			{
				get
				{
					return this._currentLong50;
				}
				set
				{
					
					if (this._currentLong50 != value)
					{
						this._currentLong50 = value;
						
					}
				}
			}
        
			public virtual int Long51
			{
				get
				{
					return this._currentLong51;
				}
				set
				{
					
					if (this._currentLong51 != value)
					{
						this._currentLong51 = value;
						
					}
				}
			}
        
			public virtual int Long52
			{
				get
				{
					return this._currentLong52;
				}
				set
				{
					
					if (this._currentLong52 != value)
					{
						this._currentLong52 = value;
						
					}
				}
			}
        
			public virtual int Long53
			{
				get
				{
					return this._currentLong53;
				}
				set
				{
					
					if (this._currentLong53 != value)
					{
						this._currentLong53 = value;
						
					}
				}
			}
        
			public virtual int Long54
			{
				get
				{
					return this._currentLong54;
				}
				set
				{
					
					if (this._currentLong54 != value)
					{
						this._currentLong54 = value;
						
					}
				}
			}
        
			public virtual int Long55
			{
				get
				{
					return this._currentLong55;
				}
				set
				{
					
					if (this._currentLong55 != value)
					{
						this._currentLong55 = value;
						
					}
				}
			}
        
			public virtual int Long56
			{
				get
				{
					return this._currentLong56;
				}
				set
				{
					
					if (this._currentLong56 != value)
					{
						this._currentLong56 = value;
						
					}
				}
			}
        
			public virtual int Long57
			{
				get
				{
					return this._currentLong57;
				}
				set
				{
					
					if (this._currentLong57 != value)
					{
						this._currentLong57 = value;
						
					}
				}
			}
        
			public virtual int Long58
			{
				get
				{
					return this._currentLong58;
				}
				set
				{
					
					if (this._currentLong58 != value)
					{
						this._currentLong58 = value;
						
					}
				}
			}
        
			public virtual int Long59
			{
				get
				{
					return this._currentLong59;
				}
				set
				{
					
					if (this._currentLong59 != value)
					{
						this._currentLong59 = value;
						
					}
				}
			}
        
			public virtual int Long60
			{
				get
				{
					return this._currentLong60;
				}
				set
				{
					
					if (this._currentLong60 != value)
					{
						this._currentLong60 = value;
						
					}
				}
			}
        
        
        
			/// <summary>
			/// Text setters accept null. Null is not string.Empty, so ToString still lists the
			/// column, and the value differs from a stored empty string, so it counts as a change.
			/// </summary>
			public virtual string String01
			{
				// Returns null after a caller assigned null. Otherwise it returns string.Empty for
				// an untouched new row, or the loaded text.
				get
				{
					return this._currentString01;
				}
				set
				{
					
					// != on strings compares content, so assigning another string object with the
					// same characters leaves both the field and its reference untouched.
					if (this._currentString01 != value)
					{
						this._currentString01 = value;
						
					}
				}
			}
        
			public virtual string String02
			{
				get
				{
					return this._currentString02;
				}
				set
				{
					
					if (this._currentString02 != value)
					{
						this._currentString02 = value;
						
					}
				}
			}
        
			public virtual string String03
			{
				get
				{
					return this._currentString03;
				}
				set
				{
					
					if (this._currentString03 != value)
					{
						this._currentString03 = value;
						
					}
				}
			}
        
			public virtual string String04
			{
				get
				{
					return this._currentString04;
				}
				set
				{
					
					if (this._currentString04 != value)
					{
						this._currentString04 = value;
						
					}
				}
			}
        
			public virtual string String05
			{
				get
				{
					return this._currentString05;
				}
				set
				{
					
					if (this._currentString05 != value)
					{
						this._currentString05 = value;
						
					}
				}
			}
        
			public virtual string String06
			{
				get
				{
					return this._currentString06;
				}
				set
				{
					
					if (this._currentString06 != value)
					{
						this._currentString06 = value;
						
					}
				}
			}
        
			public virtual string String07
			{
				get
				{
					return this._currentString07;
				}
				set
				{
					
					if (this._currentString07 != value)
					{
						this._currentString07 = value;
						
					}
				}
			}
        
			public virtual string String08
			{
				get
				{
					return this._currentString08;
				}
				set
				{
					
					if (this._currentString08 != value)
					{
						this._currentString08 = value;
						
					}
				}
			}
        
			public virtual string String09
			{
				get
				{
					return this._currentString09;
				}
				set
				{
					
					if (this._currentString09 != value)
					{
						this._currentString09 = value;
						
					}
				}
			}
        
			public virtual string String10
			{
				get
				{
					return this._currentString10;
				}
				set
				{
					
					if (this._currentString10 != value)
					{
						this._currentString10 = value;
						
					}
				}
			}
        
			public virtual string String11
			{
				get
				{
					return this._currentString11;
				}
				set
				{
					
					if (this._currentString11 != value)
					{
						this._currentString11 = value;
						
					}
				}
			}
        
			public virtual string String12
			{
				get
				{
					return this._currentString12;
				}
				set
				{
					
					if (this._currentString12 != value)
					{
						this._currentString12 = value;
						
					}
				}
			}
        
			public virtual string String13
			{
				get
				{
					return this._currentString13;
				}
				set
				{
					
					if (this._currentString13 != value)
					{
						this._currentString13 = value;
						
					}
				}
			}
        
			public virtual string String14
			{
				get
				{
					return this._currentString14;
				}
				set
				{
					
					if (this._currentString14 != value)
					{
						this._currentString14 = value;
						
					}
				}
			}
        
			public virtual string String15
			{
				get
				{
					return this._currentString15;
				}
				set
				{
					
					if (this._currentString15 != value)
					{
						this._currentString15 = value;
						
					}
				}
			}
        
			public virtual string String16
			{
				get
				{
					return this._currentString16;
				}
				set
				{
					
					if (this._currentString16 != value)
					{
						this._currentString16 = value;
						
					}
				}
			}
        
			public virtual string String17
			{
				get
				{
					return this._currentString17;
				}
				set
				{
					
					if (this._currentString17 != value)
					{
						this._currentString17 = value;
						
					}
				}
			}
        
			public virtual string String18
			{
				get
				{
					return this._currentString18;
				}
				set
				{
					
					if (this._currentString18 != value)
					{
						this._currentString18 = value;
						
					}
				}
			}
        
			public virtual string String19
			{
				get
				{
					return this._currentString19;
				}
				set
				{
					
					if (this._currentString19 != value)
					{
						this._currentString19 = value;
						
					}
				}
			}
        
			public virtual string String20
			{
				get
				{
					return this._currentString20;
				}
				set
				{
					
					if (this._currentString20 != value)
					{
						this._currentString20 = value;
						
					}
				}
			}
        
			public virtual string String21
			{
				get
				{
					return this._currentString21;
				}
				set
				{
					
					if (this._currentString21 != value)
					{
						this._currentString21 = value;
						
					}
				}
			}
        
			public virtual string String22
			{
				get
				{
					return this._currentString22;
				}
				set
				{
					
					if (this._currentString22 != value)
					{
						this._currentString22 = value;
						
					}
				}
			}
        
			public virtual string String23
			{
				get
				{
					return this._currentString23;
				}
				set
				{
					
					if (this._currentString23 != value)
					{
						this._currentString23 = value;
						
					}
				}
			}
        
			public virtual string String24
			{
				get
				{
					return this._currentString24;
				}
				set
				{
					
					if (this._currentString24 != value)
					{
						this._currentString24 = value;
						
					}
				}
			}
        
			public virtual string String25
			{
				get
				{
					return this._currentString25;
				}
				set
				{
					
					if (this._currentString25 != value)
					{
						this._currentString25 = value;
						
					}
				}
			}
        
			public virtual string String26
			{
				get
				{
					return this._currentString26;
				}
				set
				{
					
					if (this._currentString26 != value)
					{
						this._currentString26 = value;
						
					}
				}
			}
        
			public virtual string String27
			{
				get
				{
					return this._currentString27;
				}
				set
				{
					
					if (this._currentString27 != value)
					{
						this._currentString27 = value;
						
					}
				}
			}
        
			public virtual string String28
			{
				get
				{
					return this._currentString28;
				}
				set
				{
					
					if (this._currentString28 != value)
					{
						this._currentString28 = value;
						
					}
				}
			}
        
			public virtual string String29
			{
				get
				{
					return this._currentString29;
				}
				set
				{
					
					if (this._currentString29 != value)
					{
						this._currentString29 = value;
						
					}
				}
			}
        
			public virtual string String30
			{
				get
				{
					return this._currentString30;
				}
				set
				{
					
					if (this._currentString30 != value)
					{
						this._currentString30 = value;
						
					}
				}
			}
        
			public virtual string String31
			{
				get
				{
					return this._currentString31;
				}
				set
				{
					
					if (this._currentString31 != value)
					{
						this._currentString31 = value;
						
					}
				}
			}
        
			public virtual string String32
			{
				get
				{
					return this._currentString32;
				}
				set
				{
					
					if (this._currentString32 != value)
					{
						this._currentString32 = value;
						
					}
				}
			}
        
			public virtual string String33
			{
				get
				{
					return this._currentString33;
				}
				set
				{
					
					if (this._currentString33 != value)
					{
						this._currentString33 = value;
						
					}
				}
			}
        
			public virtual string String34
			{
				get
				{
					return this._currentString34;
				}
				set
				{
					
					if (this._currentString34 != value)
					{
						this._currentString34 = value;
						
					}
				}
			}
        
			public virtual string String35
			{
				get
				{
					return this._currentString35;
				}
				set
				{
					
					if (this._currentString35 != value)
					{
						this._currentString35 = value;
						
					}
				}
			}
        
			public virtual string String36
			{
				get
				{
					return this._currentString36;
				}
				set
				{
					
					if (this._currentString36 != value)
					{
						this._currentString36 = value;
						
					}
				}
			}
        
			public virtual string String37
			{
				get
				{
					return this._currentString37;
				}
				set
				{
					
					if (this._currentString37 != value)
					{
						this._currentString37 = value;
						
					}
				}
			}
        
			public virtual string String38
			{
				get
				{
					return this._currentString38;
				}
				set
				{
					
					if (this._currentString38 != value)
					{
						this._currentString38 = value;
						
					}
				}
			}
        
			public virtual string String39
			{
				get
				{
					return this._currentString39;
				}
				set
				{
					
					if (this._currentString39 != value)
					{
						this._currentString39 = value;
						
					}
				}
			}
        
			public virtual string String40
			{
				get
				{
					return this._currentString40;
				}
				set
				{
					
					if (this._currentString40 != value)
					{
						this._currentString40 = value;
						
					}
				}
			}
        
        
        
			/// <summary>
			/// Decimal columns are compared with != exactly, so any bit-level difference, even one
			/// from rounding, counts as a change and is written on update.
			/// </summary>
			public virtual double Double01
			{
				// Returns the edited copy, which is 0.0 on a new row.
				get
				{
					return this._currentDouble01;
				}
				set
				{
					
					// NaN never equals itself, so assigning NaN over NaN passes this test and
					// writes NaN again. The visible value is unchanged.
					if (this._currentDouble01 != value)
					{
						this._currentDouble01 = value;
						
					}
				}
			}
        
			public virtual double Double02
			{
				get
				{
					return this._currentDouble02;
				}
				set
				{
					
					if (this._currentDouble02 != value)
					{
						this._currentDouble02 = value;
						
					}
				}
			}
        
			public virtual double Double03
			{
				get
				{
					return this._currentDouble03;
				}
				set
				{
					
					if (this._currentDouble03 != value)
					{
						this._currentDouble03 = value;
						
					}
				}
			}
        
			public virtual double Double04
			{
				get
				{
					return this._currentDouble04;
				}
				set
				{
					
					if (this._currentDouble04 != value)
					{
						this._currentDouble04 = value;
						
					}
				}
			}
        
			public virtual double Double05
			{
				get
				{
					return this._currentDouble05;
				}
				set
				{
					
					if (this._currentDouble05 != value)
					{
						this._currentDouble05 = value;
						
					}
				}
			}
        
			public virtual double Double06
			{
				get
				{
					return this._currentDouble06;
				}
				set
				{
					
					if (this._currentDouble06 != value)
					{
						this._currentDouble06 = value;
						
					}
				}
			}
        
			public virtual double Double07
			{
				get
				{
					return this._currentDouble07;
				}
				set
				{
					
					if (this._currentDouble07 != value)
					{
						this._currentDouble07 = value;
						
					}
				}
			}
        
			public virtual double Double08
			{
				get
				{
					return this._currentDouble08;
				}
				set
				{
					
					if (this._currentDouble08 != value)
					{
						this._currentDouble08 = value;
						
					}
				}
			}
        
			public virtual double Double09
			{
				get
				{
					return this._currentDouble09;
				}
				set
				{
					
					if (this._currentDouble09 != value)
					{
						this._currentDouble09 = value;
						
					}
				}
			}
        
			public virtual double Double10
			{
				get
				{
					return this._currentDouble10;
				}
				set
				{
					
					if (this._currentDouble10 != value)
					{
						this._currentDouble10 = value;
						
					}
				}
			}
        


        #endregion ContextCardField Properties

        #region ContextCardField Members

        /// <summary>
        /// Last known database values. New rows start with 0 for ints and doubles and string.Empty
        /// for text, and IsNew relies on the persisted id staying 0 until a load or a successful
        /// insert.
        /// </summary>
        protected int _persistedUdappntsmallId;
        	/// <summary>
        	/// Sixty int stored copies, Long01 to Long60, with no initialiser, so they are 0 on a
        	/// new row. OnLoad sets each one from the reader, and OnSavedAsync copies the edited
        	/// values in after a successful save.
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
        	/// Text columns start as string.Empty rather than null, so a fresh row compares equal
        	/// to itself and is not reported dirty.
        	/// </summary>
        	protected string _persistedString01 = string.Empty;
        	protected string _persistedString02 = string.Empty;
        	protected string _persistedString03 = string.Empty;
        	protected string _persistedString04 = string.Empty;
        	protected string _persistedString05 = string.Empty;
        	protected string _persistedString06 = string.Empty;
        	protected string _persistedString07 = string.Empty;
        	protected string _persistedString08 = string.Empty;
        	protected string _persistedString09 = string.Empty;
        	protected string _persistedString10 = string.Empty;
        	protected string _persistedString11 = string.Empty;
        	protected string _persistedString12 = string.Empty;
        	protected string _persistedString13 = string.Empty;
        	protected string _persistedString14 = string.Empty;
        	protected string _persistedString15 = string.Empty;
        	protected string _persistedString16 = string.Empty;
        	protected string _persistedString17 = string.Empty;
        	protected string _persistedString18 = string.Empty;
        	protected string _persistedString19 = string.Empty;
        	protected string _persistedString20 = string.Empty;
        	protected string _persistedString21 = string.Empty;
        	protected string _persistedString22 = string.Empty;
        	protected string _persistedString23 = string.Empty;
        	protected string _persistedString24 = string.Empty;
        	protected string _persistedString25 = string.Empty;
        	protected string _persistedString26 = string.Empty;
        	protected string _persistedString27 = string.Empty;
        	protected string _persistedString28 = string.Empty;
        	protected string _persistedString29 = string.Empty;
        	protected string _persistedString30 = string.Empty;
        	protected string _persistedString31 = string.Empty;
        	protected string _persistedString32 = string.Empty;
        	protected string _persistedString33 = string.Empty;
        	protected string _persistedString34 = string.Empty;
        	protected string _persistedString35 = string.Empty;
        	protected string _persistedString36 = string.Empty;
        	protected string _persistedString37 = string.Empty;
        	protected string _persistedString38 = string.Empty;
        	protected string _persistedString39 = string.Empty;
        	protected string _persistedString40 = string.Empty;
        	/// <summary>
        	/// The ten double stored copies start at 0.0, which is what GetPersistedFieldValue
        	/// returns for a readable column of a new row.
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
			/// Values as edited by callers. For a loaded row they start equal to the persisted
			/// copies because OnLoad ends with Reset.
			/// </summary>
			protected int _currentUdappntsmallId;
        	/// <summary>
        	/// The edited int copies also start at 0, matching their stored twins, so a new row is
        	/// not dirty.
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
        	/// The edited text copies start as string.Empty, which ToString skips, so an untouched
        	/// new row lists no texts.
        	/// </summary>
        	protected string _currentString01 = string.Empty;
        	protected string _currentString02 = string.Empty;
        	protected string _currentString03 = string.Empty;
        	protected string _currentString04 = string.Empty;
        	protected string _currentString05 = string.Empty;
        	protected string _currentString06 = string.Empty;
        	protected string _currentString07 = string.Empty;
        	protected string _currentString08 = string.Empty;
        	protected string _currentString09 = string.Empty;
        	protected string _currentString10 = string.Empty;
        	protected string _currentString11 = string.Empty;
        	protected string _currentString12 = string.Empty;
        	protected string _currentString13 = string.Empty;
        	protected string _currentString14 = string.Empty;
        	protected string _currentString15 = string.Empty;
        	protected string _currentString16 = string.Empty;
        	protected string _currentString17 = string.Empty;
        	protected string _currentString18 = string.Empty;
        	protected string _currentString19 = string.Empty;
        	protected string _currentString20 = string.Empty;
        	protected string _currentString21 = string.Empty;
        	protected string _currentString22 = string.Empty;
        	protected string _currentString23 = string.Empty;
        	protected string _currentString24 = string.Empty;
        	protected string _currentString25 = string.Empty;
        	protected string _currentString26 = string.Empty;
        	protected string _currentString27 = string.Empty;
        	protected string _currentString28 = string.Empty;
        	protected string _currentString29 = string.Empty;
        	protected string _currentString30 = string.Empty;
        	protected string _currentString31 = string.Empty;
        	protected string _currentString32 = string.Empty;
        	protected string _currentString33 = string.Empty;
        	protected string _currentString34 = string.Empty;
        	protected string _currentString35 = string.Empty;
        	protected string _currentString36 = string.Empty;
        	protected string _currentString37 = string.Empty;
        	protected string _currentString38 = string.Empty;
        	protected string _currentString39 = string.Empty;
        	protected string _currentString40 = string.Empty;
        	/// <summary>
        	/// The edited doubles start at 0.0 like their stored twins. Validate can change them in
        	/// place through ref.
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
        
        #endregion ContextCardField Members


        #region TableRowBase Overrides

        /// <summary>
        /// Discards edits by copying every persisted value back over the current one, the key
        /// included. Afterwards IsDirty is false. On a row after SetRowAsNew this restores the
        /// current id from -1 to 0.
        /// </summary>
        protected override void Reset()
        {
            
				// Restoring the key too keeps the current and persisted ids equal, which an update
				// requires.
				this._currentUdappntsmallId = this._persistedUdappntsmallId;
            



            
				// Copies run column by column in declaration order. Example: Long01 stored as 3
				// and edited to 7 becomes 3 again, and the update list no longer holds a pair for
				// it.
				this._currentLong01 = this._persistedLong01;
            
				// Reset is protected, so only OnLoad in this class, subclasses or the base class
				// can call it. Outside code cannot discard edits through it.
				this._currentLong02 = this._persistedLong02;
            
				this._currentLong03 = this._persistedLong03;
            
				this._currentLong04 = this._persistedLong04;
            
				this._currentLong05 = this._persistedLong05;
            
				this._currentLong06 = this._persistedLong06;
            
				this._currentLong07 = this._persistedLong07;
            
				this._currentLong08 = this._persistedLong08;
            
				this._currentLong09 = this._persistedLong09;
            
				this._currentLong10 = this._persistedLong10;
            
				this._currentLong11 = this._persistedLong11;
            
				this._currentLong12 = this._persistedLong12;
            
				this._currentLong13 = this._persistedLong13;
            
				this._currentLong14 = this._persistedLong14;
            
				this._currentLong15 = this._persistedLong15;
            
				this._currentLong16 = this._persistedLong16;
            
				this._currentLong17 = this._persistedLong17;
            
				this._currentLong18 = this._persistedLong18;
            
				this._currentLong19 = this._persistedLong19;
            
				this._currentLong20 = this._persistedLong20;
            
				this._currentLong21 = this._persistedLong21;
            
				this._currentLong22 = this._persistedLong22;
            
				this._currentLong23 = this._persistedLong23;
            
				this._currentLong24 = this._persistedLong24;
            
				this._currentLong25 = this._persistedLong25;
            
				this._currentLong26 = this._persistedLong26;
            
				this._currentLong27 = this._persistedLong27;
            
				this._currentLong28 = this._persistedLong28;
            
				this._currentLong29 = this._persistedLong29;
            
				this._currentLong30 = this._persistedLong30;
            
				this._currentLong31 = this._persistedLong31;
            
				this._currentLong32 = this._persistedLong32;
            
				this._currentLong33 = this._persistedLong33;
            
				this._currentLong34 = this._persistedLong34;
            
				this._currentLong35 = this._persistedLong35;
            
				this._currentLong36 = this._persistedLong36;
            
				this._currentLong37 = this._persistedLong37;
            
				this._currentLong38 = this._persistedLong38;
            
				this._currentLong39 = this._persistedLong39;
            
				this._currentLong40 = this._persistedLong40;
            
				this._currentLong41 = this._persistedLong41;
            
				this._currentLong42 = this._persistedLong42;
            
				this._currentLong43 = this._persistedLong43;
            
				this._currentLong44 = this._persistedLong44;
            
				this._currentLong45 = this._persistedLong45;
            
				this._currentLong46 = this._persistedLong46;
            
				this._currentLong47 = this._persistedLong47;
            
				this._currentLong48 = this._persistedLong48;
            
				this._currentLong49 = this._persistedLong49;
            
				this._currentLong50 = this._persistedLong50;
            
				this._currentLong51 = this._persistedLong51;
            
				this._currentLong52 = this._persistedLong52;
            
				this._currentLong53 = this._persistedLong53;
            
				this._currentLong54 = this._persistedLong54;
            
				this._currentLong55 = this._persistedLong55;
            
				this._currentLong56 = this._persistedLong56;
            
				this._currentLong57 = this._persistedLong57;
            
				this._currentLong58 = this._persistedLong58;
            
				this._currentLong59 = this._persistedLong59;
            
				this._currentLong60 = this._persistedLong60;
            
				// Each text copy now shares its reference with the stored field. String content
				// cannot change afterwards, so the two copies stay equal until one of them is
				// reassigned.
				this._currentString01 = this._persistedString01;
            
				this._currentString02 = this._persistedString02;
            
				this._currentString03 = this._persistedString03;
            
				this._currentString04 = this._persistedString04;
            
				this._currentString05 = this._persistedString05;
            
				this._currentString06 = this._persistedString06;
            
				this._currentString07 = this._persistedString07;
            
				this._currentString08 = this._persistedString08;
            
				this._currentString09 = this._persistedString09;
            
				this._currentString10 = this._persistedString10;
            
				this._currentString11 = this._persistedString11;
            
				this._currentString12 = this._persistedString12;
            
				this._currentString13 = this._persistedString13;
            
				this._currentString14 = this._persistedString14;
            
				this._currentString15 = this._persistedString15;
            
				this._currentString16 = this._persistedString16;
            
				this._currentString17 = this._persistedString17;
            
				this._currentString18 = this._persistedString18;
            
				this._currentString19 = this._persistedString19;
            
				this._currentString20 = this._persistedString20;
            
				this._currentString21 = this._persistedString21;
            
				this._currentString22 = this._persistedString22;
            
				this._currentString23 = this._persistedString23;
            
				this._currentString24 = this._persistedString24;
            
				this._currentString25 = this._persistedString25;
            
				this._currentString26 = this._persistedString26;
            
				this._currentString27 = this._persistedString27;
            
				this._currentString28 = this._persistedString28;
            
				this._currentString29 = this._persistedString29;
            
				this._currentString30 = this._persistedString30;
            
				this._currentString31 = this._persistedString31;
            
				this._currentString32 = this._persistedString32;
            
				this._currentString33 = this._persistedString33;
            
				this._currentString34 = this._persistedString34;
            
				this._currentString35 = this._persistedString35;
            
				this._currentString36 = this._persistedString36;
            
				this._currentString37 = this._persistedString37;
            
				this._currentString38 = this._persistedString38;
            
				this._currentString39 = this._persistedString39;
            
				this._currentString40 = this._persistedString40;
            
				// Reset writes the fields directly and calls no property setter, so a subclass
				// override of Double01 or any other column property does not run here.
				this._currentDouble01 = this._persistedDouble01;
            
				this._currentDouble02 = this._persistedDouble02;
            
				this._currentDouble03 = this._persistedDouble03;
            
				this._currentDouble04 = this._persistedDouble04;
            
				this._currentDouble05 = this._persistedDouble05;
            
				this._currentDouble06 = this._persistedDouble06;
            
				this._currentDouble07 = this._persistedDouble07;
            
				this._currentDouble08 = this._persistedDouble08;
            
				this._currentDouble09 = this._persistedDouble09;
            
				// After the last copy every pair matches, so IsDirty is false and the update list
				// of a stored row would be empty.
				this._currentDouble10 = this._persistedDouble10;
            
        }

        /// <summary>
        /// Fills the persisted copies from the reader and then Reset copies them to current, so a
        /// freshly loaded row is not dirty. The table info is replaced first because every lookup
        /// below goes through it.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // A direct cast, so passing table info of another table type throws
            // InvalidCastException before anything is read.
            this._tableInfo = (UDAppntSmallTableInfo)tableInfo;

            
				// Each column is unboxed to its exact type. A DBNull or a value of another numeric
				// type in any column throws, and the row is left partly loaded: the columns read
				// so far are set, the rest keep their old values, and current values have not been
				// reset.
				this._persistedUdappntsmallId = (int)reader[this._tableInfo.UdappntsmallId];
            



            
				// Example: a reader holding a boxed 12 for Long01 sets the stored copy to 12. The
				// edited copy keeps its older value until Reset runs at the end.
				this._persistedLong01 =  (int)reader[this._tableInfo.Long01];
            
				this._persistedLong02 =  (int)reader[this._tableInfo.Long02];
            
				this._persistedLong03 =  (int)reader[this._tableInfo.Long03];
            
				this._persistedLong04 =  (int)reader[this._tableInfo.Long04];
            
				this._persistedLong05 =  (int)reader[this._tableInfo.Long05];
            
				this._persistedLong06 =  (int)reader[this._tableInfo.Long06];
            
				this._persistedLong07 =  (int)reader[this._tableInfo.Long07];
            
				this._persistedLong08 =  (int)reader[this._tableInfo.Long08];
            
				this._persistedLong09 =  (int)reader[this._tableInfo.Long09];
            
				this._persistedLong10 =  (int)reader[this._tableInfo.Long10];
            
				this._persistedLong11 =  (int)reader[this._tableInfo.Long11];
            
				this._persistedLong12 =  (int)reader[this._tableInfo.Long12];
            
				this._persistedLong13 =  (int)reader[this._tableInfo.Long13];
            
				this._persistedLong14 =  (int)reader[this._tableInfo.Long14];
            
				this._persistedLong15 =  (int)reader[this._tableInfo.Long15];
            
				this._persistedLong16 =  (int)reader[this._tableInfo.Long16];
            
				this._persistedLong17 =  (int)reader[this._tableInfo.Long17];
            
				this._persistedLong18 =  (int)reader[this._tableInfo.Long18];
            
				this._persistedLong19 =  (int)reader[this._tableInfo.Long19];
            
				this._persistedLong20 =  (int)reader[this._tableInfo.Long20];
            
				this._persistedLong21 =  (int)reader[this._tableInfo.Long21];
            
				this._persistedLong22 =  (int)reader[this._tableInfo.Long22];
            
				this._persistedLong23 =  (int)reader[this._tableInfo.Long23];
            
				this._persistedLong24 =  (int)reader[this._tableInfo.Long24];
            
				this._persistedLong25 =  (int)reader[this._tableInfo.Long25];
            
				this._persistedLong26 =  (int)reader[this._tableInfo.Long26];
            
				this._persistedLong27 =  (int)reader[this._tableInfo.Long27];
            
				this._persistedLong28 =  (int)reader[this._tableInfo.Long28];
            
				this._persistedLong29 =  (int)reader[this._tableInfo.Long29];
            
				this._persistedLong30 =  (int)reader[this._tableInfo.Long30];
            
				this._persistedLong31 =  (int)reader[this._tableInfo.Long31];
            
				this._persistedLong32 =  (int)reader[this._tableInfo.Long32];
            
				this._persistedLong33 =  (int)reader[this._tableInfo.Long33];
            
				this._persistedLong34 =  (int)reader[this._tableInfo.Long34];
            
				this._persistedLong35 =  (int)reader[this._tableInfo.Long35];
            
				this._persistedLong36 =  (int)reader[this._tableInfo.Long36];
            
				this._persistedLong37 =  (int)reader[this._tableInfo.Long37];
            
				this._persistedLong38 =  (int)reader[this._tableInfo.Long38];
            
				this._persistedLong39 =  (int)reader[this._tableInfo.Long39];
            
				this._persistedLong40 =  (int)reader[this._tableInfo.Long40];
            
				this._persistedLong41 =  (int)reader[this._tableInfo.Long41];
            
				this._persistedLong42 =  (int)reader[this._tableInfo.Long42];
            
				this._persistedLong43 =  (int)reader[this._tableInfo.Long43];
            
				this._persistedLong44 =  (int)reader[this._tableInfo.Long44];
            
				this._persistedLong45 =  (int)reader[this._tableInfo.Long45];
            
				this._persistedLong46 =  (int)reader[this._tableInfo.Long46];
            
				this._persistedLong47 =  (int)reader[this._tableInfo.Long47];
            
				this._persistedLong48 =  (int)reader[this._tableInfo.Long48];
            
				this._persistedLong49 =  (int)reader[this._tableInfo.Long49];
            
				this._persistedLong50 =  (int)reader[this._tableInfo.Long50];
            
				this._persistedLong51 =  (int)reader[this._tableInfo.Long51];
            
				this._persistedLong52 =  (int)reader[this._tableInfo.Long52];
            
				this._persistedLong53 =  (int)reader[this._tableInfo.Long53];
            
				this._persistedLong54 =  (int)reader[this._tableInfo.Long54];
            
				this._persistedLong55 =  (int)reader[this._tableInfo.Long55];
            
				this._persistedLong56 =  (int)reader[this._tableInfo.Long56];
            
				this._persistedLong57 =  (int)reader[this._tableInfo.Long57];
            
				this._persistedLong58 =  (int)reader[this._tableInfo.Long58];
            
				this._persistedLong59 =  (int)reader[this._tableInfo.Long59];
            
				this._persistedLong60 =  (int)reader[this._tableInfo.Long60];
            
				// A null from the reader casts to string without error. The stored text can
				// therefore become null here, and a caller with read right then gets null from
				// GetPersistedFieldValue.
				this._persistedString01 =  (string)reader[this._tableInfo.String01];
            
				this._persistedString02 =  (string)reader[this._tableInfo.String02];
            
				this._persistedString03 =  (string)reader[this._tableInfo.String03];
            
				this._persistedString04 =  (string)reader[this._tableInfo.String04];
            
				this._persistedString05 =  (string)reader[this._tableInfo.String05];
            
				this._persistedString06 =  (string)reader[this._tableInfo.String06];
            
				this._persistedString07 =  (string)reader[this._tableInfo.String07];
            
				this._persistedString08 =  (string)reader[this._tableInfo.String08];
            
				this._persistedString09 =  (string)reader[this._tableInfo.String09];
            
				this._persistedString10 =  (string)reader[this._tableInfo.String10];
            
				this._persistedString11 =  (string)reader[this._tableInfo.String11];
            
				this._persistedString12 =  (string)reader[this._tableInfo.String12];
            
				this._persistedString13 =  (string)reader[this._tableInfo.String13];
            
				this._persistedString14 =  (string)reader[this._tableInfo.String14];
            
				this._persistedString15 =  (string)reader[this._tableInfo.String15];
            
				this._persistedString16 =  (string)reader[this._tableInfo.String16];
            
				this._persistedString17 =  (string)reader[this._tableInfo.String17];
            
				this._persistedString18 =  (string)reader[this._tableInfo.String18];
            
				this._persistedString19 =  (string)reader[this._tableInfo.String19];
            
				this._persistedString20 =  (string)reader[this._tableInfo.String20];
            
				this._persistedString21 =  (string)reader[this._tableInfo.String21];
            
				this._persistedString22 =  (string)reader[this._tableInfo.String22];
            
				this._persistedString23 =  (string)reader[this._tableInfo.String23];
            
				this._persistedString24 =  (string)reader[this._tableInfo.String24];
            
				this._persistedString25 =  (string)reader[this._tableInfo.String25];
            
				this._persistedString26 =  (string)reader[this._tableInfo.String26];
            
				this._persistedString27 =  (string)reader[this._tableInfo.String27];
            
				this._persistedString28 =  (string)reader[this._tableInfo.String28];
            
				this._persistedString29 =  (string)reader[this._tableInfo.String29];
            
				this._persistedString30 =  (string)reader[this._tableInfo.String30];
            
				this._persistedString31 =  (string)reader[this._tableInfo.String31];
            
				this._persistedString32 =  (string)reader[this._tableInfo.String32];
            
				this._persistedString33 =  (string)reader[this._tableInfo.String33];
            
				this._persistedString34 =  (string)reader[this._tableInfo.String34];
            
				this._persistedString35 =  (string)reader[this._tableInfo.String35];
            
				this._persistedString36 =  (string)reader[this._tableInfo.String36];
            
				this._persistedString37 =  (string)reader[this._tableInfo.String37];
            
				this._persistedString38 =  (string)reader[this._tableInfo.String38];
            
				this._persistedString39 =  (string)reader[this._tableInfo.String39];
            
				this._persistedString40 =  (string)reader[this._tableInfo.String40];
            
				// The reader values are written straight into the fields, not through the
				// properties, so property overrides in a subclass do not run while loading.
				this._persistedDouble01 =  (double)reader[this._tableInfo.Double01];
            
				this._persistedDouble02 =  (double)reader[this._tableInfo.Double02];
            
				this._persistedDouble03 =  (double)reader[this._tableInfo.Double03];
            
				this._persistedDouble04 =  (double)reader[this._tableInfo.Double04];
            
				this._persistedDouble05 =  (double)reader[this._tableInfo.Double05];
            
				this._persistedDouble06 =  (double)reader[this._tableInfo.Double06];
            
				this._persistedDouble07 =  (double)reader[this._tableInfo.Double07];
            
				this._persistedDouble08 =  (double)reader[this._tableInfo.Double08];
            
				this._persistedDouble09 =  (double)reader[this._tableInfo.Double09];
            
				this._persistedDouble10 =  (double)reader[this._tableInfo.Double10];
            

            // Must come after all persisted fields are set. Called earlier, current values would
            // hold stale data and the row would report itself dirty.
            this.Reset();
        }

        /// <summary>
        /// Set the primary key for this row.
        /// </summary>
        /// <param name="primaryKey"></param>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current id is set. The persisted id stays 0, so the row remains new until a
            // successful insert copies the key across.
            this._currentUdappntsmallId = primaryKey;
        }

        /// <summary>
        /// Adds nothing to the base save. The override keeps the base behaviour for this row type.
        /// </summary>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // Awaits the base so that its exceptions reach the caller of this override unchanged.
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// After a save, commits the written values as the new persisted state. This is skipped
        /// when the save failed, or when the operation was neither an insert nor an update, so in
        /// those cases the row stays dirty and the next save sends the same changes again.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // After a failed save nothing is copied, not even the key. A new row therefore stays
            // new, and the next save tries an insert again.
            if (bSucceeded)
            {
                // SqlType comes from the base class. Example: a successful update of Long02 from 3
                // to 9 sets the stored Long02 to 9, after which IsDirty is false and the update
                // list is empty.
                if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
                {
                    
						// Copying the key turns a new row into a stored one: IsNew becomes false
						// once the persisted id is non-zero.
						this._persistedUdappntsmallId = this._currentUdappntsmallId;
                    

                    
						// The key copied just above decides IsNew: an edited id of 50 makes the
						// row stored, while an edited id still at 0 keeps it new after a
						// successful insert. All columns are copied, not only those in the save
						// list; for unchanged columns both copies already match.
						this._persistedLong01 = this._currentLong01;
                    
						this._persistedLong02 = this._currentLong02;
                    
						this._persistedLong03 = this._currentLong03;
                    
						this._persistedLong04 = this._currentLong04;
                    
						this._persistedLong05 = this._currentLong05;
                    
						this._persistedLong06 = this._currentLong06;
                    
						this._persistedLong07 = this._currentLong07;
                    
						this._persistedLong08 = this._currentLong08;
                    
						this._persistedLong09 = this._currentLong09;
                    
						this._persistedLong10 = this._currentLong10;
                    
						this._persistedLong11 = this._currentLong11;
                    
						this._persistedLong12 = this._currentLong12;
                    
						this._persistedLong13 = this._currentLong13;
                    
						this._persistedLong14 = this._currentLong14;
                    
						this._persistedLong15 = this._currentLong15;
                    
						this._persistedLong16 = this._currentLong16;
                    
						this._persistedLong17 = this._currentLong17;
                    
						this._persistedLong18 = this._currentLong18;
                    
						this._persistedLong19 = this._currentLong19;
                    
						this._persistedLong20 = this._currentLong20;
                    
						this._persistedLong21 = this._currentLong21;
                    
						this._persistedLong22 = this._currentLong22;
                    
						this._persistedLong23 = this._currentLong23;
                    
						this._persistedLong24 = this._currentLong24;
                    
						this._persistedLong25 = this._currentLong25;
                    
						this._persistedLong26 = this._currentLong26;
                    
						this._persistedLong27 = this._currentLong27;
                    
						this._persistedLong28 = this._currentLong28;
                    
						this._persistedLong29 = this._currentLong29;
                    
						this._persistedLong30 = this._currentLong30;
                    
						this._persistedLong31 = this._currentLong31;
                    
						this._persistedLong32 = this._currentLong32;
                    
						this._persistedLong33 = this._currentLong33;
                    
						this._persistedLong34 = this._currentLong34;
                    
						this._persistedLong35 = this._currentLong35;
                    
						this._persistedLong36 = this._currentLong36;
                    
						this._persistedLong37 = this._currentLong37;
                    
						this._persistedLong38 = this._currentLong38;
                    
						this._persistedLong39 = this._currentLong39;
                    
						this._persistedLong40 = this._currentLong40;
                    
						this._persistedLong41 = this._currentLong41;
                    
						this._persistedLong42 = this._currentLong42;
                    
						this._persistedLong43 = this._currentLong43;
                    
						this._persistedLong44 = this._currentLong44;
                    
						this._persistedLong45 = this._currentLong45;
                    
						this._persistedLong46 = this._currentLong46;
                    
						this._persistedLong47 = this._currentLong47;
                    
						this._persistedLong48 = this._currentLong48;
                    
						this._persistedLong49 = this._currentLong49;
                    
						this._persistedLong50 = this._currentLong50;
                    
						this._persistedLong51 = this._currentLong51;
                    
						this._persistedLong52 = this._currentLong52;
                    
						this._persistedLong53 = this._currentLong53;
                    
						this._persistedLong54 = this._currentLong54;
                    
						this._persistedLong55 = this._currentLong55;
                    
						this._persistedLong56 = this._currentLong56;
                    
						this._persistedLong57 = this._currentLong57;
                    
						this._persistedLong58 = this._currentLong58;
                    
						this._persistedLong59 = this._currentLong59;
                    
						this._persistedLong60 = this._currentLong60;
                    
						// Text copies take the edited reference, null included. An edited null
						// becomes the stored value, and GetPersistedFieldValue returns it when the
						// column is readable.
						this._persistedString01 = this._currentString01;
                    
						this._persistedString02 = this._currentString02;
                    
						this._persistedString03 = this._currentString03;
                    
						this._persistedString04 = this._currentString04;
                    
						this._persistedString05 = this._currentString05;
                    
						this._persistedString06 = this._currentString06;
                    
						this._persistedString07 = this._currentString07;
                    
						this._persistedString08 = this._currentString08;
                    
						this._persistedString09 = this._currentString09;
                    
						this._persistedString10 = this._currentString10;
                    
						this._persistedString11 = this._currentString11;
                    
						this._persistedString12 = this._currentString12;
                    
						this._persistedString13 = this._currentString13;
                    
						this._persistedString14 = this._currentString14;
                    
						this._persistedString15 = this._currentString15;
                    
						this._persistedString16 = this._currentString16;
                    
						this._persistedString17 = this._currentString17;
                    
						this._persistedString18 = this._currentString18;
                    
						this._persistedString19 = this._currentString19;
                    
						this._persistedString20 = this._currentString20;
                    
						this._persistedString21 = this._currentString21;
                    
						this._persistedString22 = this._currentString22;
                    
						this._persistedString23 = this._currentString23;
                    
						this._persistedString24 = this._currentString24;
                    
						this._persistedString25 = this._currentString25;
                    
						this._persistedString26 = this._currentString26;
                    
						this._persistedString27 = this._currentString27;
                    
						this._persistedString28 = this._currentString28;
                    
						this._persistedString29 = this._currentString29;
                    
						this._persistedString30 = this._currentString30;
                    
						this._persistedString31 = this._currentString31;
                    
						this._persistedString32 = this._currentString32;
                    
						this._persistedString33 = this._currentString33;
                    
						this._persistedString34 = this._currentString34;
                    
						this._persistedString35 = this._currentString35;
                    
						this._persistedString36 = this._currentString36;
                    
						this._persistedString37 = this._currentString37;
                    
						this._persistedString38 = this._currentString38;
                    
						this._persistedString39 = this._currentString39;
                    
						this._persistedString40 = this._currentString40;
                    
						this._persistedDouble01 = this._currentDouble01;
                    
						this._persistedDouble02 = this._currentDouble02;
                    
						this._persistedDouble03 = this._currentDouble03;
                    
						this._persistedDouble04 = this._currentDouble04;
                    
						this._persistedDouble05 = this._currentDouble05;
                    
						this._persistedDouble06 = this._currentDouble06;
                    
						this._persistedDouble07 = this._currentDouble07;
                    
						this._persistedDouble08 = this._currentDouble08;
                    
						this._persistedDouble09 = this._currentDouble09;
                    
						this._persistedDouble10 = this._currentDouble10;
                    
                }
            }
            // The base handler runs after the persisted copies are updated, so code it triggers
            // already sees a clean, non-new row.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Hands each current value to the validator by reference, so the validator can replace a
        /// value, for example trimming or clamping it, and the replacement becomes the value that
        /// is saved. Persisted values are not touched. The key is validated like any other column.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            
				// The key is passed by reference too. A validator that changes it on a stored row
				// makes the next update list throw for the key mismatch; on a new row it changes
				// the key the insert will carry.
				rowValidator.ValidateField(ref this._currentUdappntsmallId, this._tableInfo.UdappntsmallId);
            
				// Each call pairs an edited field with its FieldInfo from this row's metadata.
				// Columns are visited in the order key, ints, texts, doubles.
				rowValidator.ValidateField(ref this._currentLong01, this._tableInfo.Long01);
            
				rowValidator.ValidateField(ref this._currentLong02, this._tableInfo.Long02);
            
				rowValidator.ValidateField(ref this._currentLong03, this._tableInfo.Long03);
            
				rowValidator.ValidateField(ref this._currentLong04, this._tableInfo.Long04);
            
				rowValidator.ValidateField(ref this._currentLong05, this._tableInfo.Long05);
            
				rowValidator.ValidateField(ref this._currentLong06, this._tableInfo.Long06);
            
				rowValidator.ValidateField(ref this._currentLong07, this._tableInfo.Long07);
            
				rowValidator.ValidateField(ref this._currentLong08, this._tableInfo.Long08);
            
				rowValidator.ValidateField(ref this._currentLong09, this._tableInfo.Long09);
            
				rowValidator.ValidateField(ref this._currentLong10, this._tableInfo.Long10);
            
				rowValidator.ValidateField(ref this._currentLong11, this._tableInfo.Long11);
            
				rowValidator.ValidateField(ref this._currentLong12, this._tableInfo.Long12);
            
				rowValidator.ValidateField(ref this._currentLong13, this._tableInfo.Long13);
            
				rowValidator.ValidateField(ref this._currentLong14, this._tableInfo.Long14);
            
				rowValidator.ValidateField(ref this._currentLong15, this._tableInfo.Long15);
            
				rowValidator.ValidateField(ref this._currentLong16, this._tableInfo.Long16);
            
				rowValidator.ValidateField(ref this._currentLong17, this._tableInfo.Long17);
            
				rowValidator.ValidateField(ref this._currentLong18, this._tableInfo.Long18);
            
				rowValidator.ValidateField(ref this._currentLong19, this._tableInfo.Long19);
            
				rowValidator.ValidateField(ref this._currentLong20, this._tableInfo.Long20);
            
				rowValidator.ValidateField(ref this._currentLong21, this._tableInfo.Long21);
            
				rowValidator.ValidateField(ref this._currentLong22, this._tableInfo.Long22);
            
				rowValidator.ValidateField(ref this._currentLong23, this._tableInfo.Long23);
            
				rowValidator.ValidateField(ref this._currentLong24, this._tableInfo.Long24);
            
				rowValidator.ValidateField(ref this._currentLong25, this._tableInfo.Long25);
            
				rowValidator.ValidateField(ref this._currentLong26, this._tableInfo.Long26);
            
				rowValidator.ValidateField(ref this._currentLong27, this._tableInfo.Long27);
            
				rowValidator.ValidateField(ref this._currentLong28, this._tableInfo.Long28);
            
				rowValidator.ValidateField(ref this._currentLong29, this._tableInfo.Long29);
            
				rowValidator.ValidateField(ref this._currentLong30, this._tableInfo.Long30);
            
				rowValidator.ValidateField(ref this._currentLong31, this._tableInfo.Long31);
            
				rowValidator.ValidateField(ref this._currentLong32, this._tableInfo.Long32);
            
				rowValidator.ValidateField(ref this._currentLong33, this._tableInfo.Long33);
            
				rowValidator.ValidateField(ref this._currentLong34, this._tableInfo.Long34);
            
				rowValidator.ValidateField(ref this._currentLong35, this._tableInfo.Long35);
            
				rowValidator.ValidateField(ref this._currentLong36, this._tableInfo.Long36);
            
				rowValidator.ValidateField(ref this._currentLong37, this._tableInfo.Long37);
            
				rowValidator.ValidateField(ref this._currentLong38, this._tableInfo.Long38);
            
				rowValidator.ValidateField(ref this._currentLong39, this._tableInfo.Long39);
            
				rowValidator.ValidateField(ref this._currentLong40, this._tableInfo.Long40);
            
				rowValidator.ValidateField(ref this._currentLong41, this._tableInfo.Long41);
            
				rowValidator.ValidateField(ref this._currentLong42, this._tableInfo.Long42);
            
				rowValidator.ValidateField(ref this._currentLong43, this._tableInfo.Long43);
            
				rowValidator.ValidateField(ref this._currentLong44, this._tableInfo.Long44);
            
				rowValidator.ValidateField(ref this._currentLong45, this._tableInfo.Long45);
            
				rowValidator.ValidateField(ref this._currentLong46, this._tableInfo.Long46);
            
				rowValidator.ValidateField(ref this._currentLong47, this._tableInfo.Long47);
            
				rowValidator.ValidateField(ref this._currentLong48, this._tableInfo.Long48);
            
				rowValidator.ValidateField(ref this._currentLong49, this._tableInfo.Long49);
            
				rowValidator.ValidateField(ref this._currentLong50, this._tableInfo.Long50);
            
				rowValidator.ValidateField(ref this._currentLong51, this._tableInfo.Long51);
            
				rowValidator.ValidateField(ref this._currentLong52, this._tableInfo.Long52);
            
				rowValidator.ValidateField(ref this._currentLong53, this._tableInfo.Long53);
            
				rowValidator.ValidateField(ref this._currentLong54, this._tableInfo.Long54);
            
				rowValidator.ValidateField(ref this._currentLong55, this._tableInfo.Long55);
            
				rowValidator.ValidateField(ref this._currentLong56, this._tableInfo.Long56);
            
				rowValidator.ValidateField(ref this._currentLong57, this._tableInfo.Long57);
            
				rowValidator.ValidateField(ref this._currentLong58, this._tableInfo.Long58);
            
				rowValidator.ValidateField(ref this._currentLong59, this._tableInfo.Long59);
            
				rowValidator.ValidateField(ref this._currentLong60, this._tableInfo.Long60);
            
				// Text columns are passed as ref string, so a validator can replace null with
				// string.Empty or shorten a value. The replacement then counts as an edit in
				// IsDirty like any other change.
				rowValidator.ValidateField(ref this._currentString01, this._tableInfo.String01);
            
				rowValidator.ValidateField(ref this._currentString02, this._tableInfo.String02);
            
				rowValidator.ValidateField(ref this._currentString03, this._tableInfo.String03);
            
				rowValidator.ValidateField(ref this._currentString04, this._tableInfo.String04);
            
				rowValidator.ValidateField(ref this._currentString05, this._tableInfo.String05);
            
				rowValidator.ValidateField(ref this._currentString06, this._tableInfo.String06);
            
				rowValidator.ValidateField(ref this._currentString07, this._tableInfo.String07);
            
				rowValidator.ValidateField(ref this._currentString08, this._tableInfo.String08);
            
				rowValidator.ValidateField(ref this._currentString09, this._tableInfo.String09);
            
				rowValidator.ValidateField(ref this._currentString10, this._tableInfo.String10);
            
				rowValidator.ValidateField(ref this._currentString11, this._tableInfo.String11);
            
				rowValidator.ValidateField(ref this._currentString12, this._tableInfo.String12);
            
				rowValidator.ValidateField(ref this._currentString13, this._tableInfo.String13);
            
				rowValidator.ValidateField(ref this._currentString14, this._tableInfo.String14);
            
				rowValidator.ValidateField(ref this._currentString15, this._tableInfo.String15);
            
				rowValidator.ValidateField(ref this._currentString16, this._tableInfo.String16);
            
				rowValidator.ValidateField(ref this._currentString17, this._tableInfo.String17);
            
				rowValidator.ValidateField(ref this._currentString18, this._tableInfo.String18);
            
				rowValidator.ValidateField(ref this._currentString19, this._tableInfo.String19);
            
				rowValidator.ValidateField(ref this._currentString20, this._tableInfo.String20);
            
				rowValidator.ValidateField(ref this._currentString21, this._tableInfo.String21);
            
				rowValidator.ValidateField(ref this._currentString22, this._tableInfo.String22);
            
				rowValidator.ValidateField(ref this._currentString23, this._tableInfo.String23);
            
				rowValidator.ValidateField(ref this._currentString24, this._tableInfo.String24);
            
				rowValidator.ValidateField(ref this._currentString25, this._tableInfo.String25);
            
				rowValidator.ValidateField(ref this._currentString26, this._tableInfo.String26);
            
				rowValidator.ValidateField(ref this._currentString27, this._tableInfo.String27);
            
				rowValidator.ValidateField(ref this._currentString28, this._tableInfo.String28);
            
				rowValidator.ValidateField(ref this._currentString29, this._tableInfo.String29);
            
				rowValidator.ValidateField(ref this._currentString30, this._tableInfo.String30);
            
				rowValidator.ValidateField(ref this._currentString31, this._tableInfo.String31);
            
				rowValidator.ValidateField(ref this._currentString32, this._tableInfo.String32);
            
				rowValidator.ValidateField(ref this._currentString33, this._tableInfo.String33);
            
				rowValidator.ValidateField(ref this._currentString34, this._tableInfo.String34);
            
				rowValidator.ValidateField(ref this._currentString35, this._tableInfo.String35);
            
				rowValidator.ValidateField(ref this._currentString36, this._tableInfo.String36);
            
				rowValidator.ValidateField(ref this._currentString37, this._tableInfo.String37);
            
				rowValidator.ValidateField(ref this._currentString38, this._tableInfo.String38);
            
				rowValidator.ValidateField(ref this._currentString39, this._tableInfo.String39);
            
				rowValidator.ValidateField(ref this._currentString40, this._tableInfo.String40);
            
				// Doubles are handed over as ref double. A changed value is compared with !=
				// against the stored copy afterwards.
				rowValidator.ValidateField(ref this._currentDouble01, this._tableInfo.Double01);
            
				rowValidator.ValidateField(ref this._currentDouble02, this._tableInfo.Double02);
            
				rowValidator.ValidateField(ref this._currentDouble03, this._tableInfo.Double03);
            
				rowValidator.ValidateField(ref this._currentDouble04, this._tableInfo.Double04);
            
				rowValidator.ValidateField(ref this._currentDouble05, this._tableInfo.Double05);
            
				rowValidator.ValidateField(ref this._currentDouble06, this._tableInfo.Double06);
            
				rowValidator.ValidateField(ref this._currentDouble07, this._tableInfo.Double07);
            
				rowValidator.ValidateField(ref this._currentDouble08, this._tableInfo.Double08);
            
				rowValidator.ValidateField(ref this._currentDouble09, this._tableInfo.Double09);
            
				// Nothing is returned, so a rejection has to come from the validator itself. An
				// exception thrown there leaves the later columns unvisited.
				rowValidator.ValidateField(ref this._currentDouble10, this._tableInfo.Double10);
            
        }

        #endregion TableRowBase Overrides
        #endregion TableRow Implementation

        /// <summary>
        /// Synchronous form of GetFromCustomSearchAsync. As there, a search that matches nothing
        /// still returns a row, which is new.
        /// </summary>
        public static UDAppntSmallRow GetFromCustomSearch(CustomSearch query)
        {
            // A null query throws NullReferenceException. The search runs synchronously through
            // the index's own ToUDAppntSmallRow, which forwards a null handler.
            return query.ToUDAppntSmallRow();
        }

        /// <summary>
        /// Base for every way of locating rows in this table. It binds the search to the shared
        /// table info and turns a search into one row or a collection of rows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class UDAppntSmallRowIdxBase: IdxBase<UDAppntSmallTableInfo>
        {
            /// <summary>
            /// Assigning an index to a row variable loads at once, synchronously. Example:
            /// UDAppntSmallRow r = new IdxUdappntsmallId(7); creates and loads the row for key 7. A
            /// null index throws NullReferenceException inside the operator.
            /// </summary>
            public static implicit operator UDAppntSmallRow(UDAppntSmallRowIdxBase pThis)
            {
                return pThis.ToUDAppntSmallRow();
            }

            /// <summary>
            /// The same holds for the collection type: assigning an index to a UDAppntSmallRows
            /// variable builds the collection and loads every match synchronously.
            /// </summary>
            public static implicit operator UDAppntSmallRows(UDAppntSmallRowIdxBase pThis)
            {
                return pThis.ToUDAppntSmallRows();
            }

            /// <summary>
            /// Every index binds to the metadata from TablesInfo.GetUDAppntSmallTableInfo, and a
            /// row built from an index copies idx.TableInfo. Searches and their rows therefore take
            /// metadata from that one source.
            /// </summary>
            protected UDAppntSmallRowIdxBase(): base(TablesInfo.GetUDAppntSmallTableInfo())
            {
            }
			/// <summary>
			/// Kept for existing callers; it returns the same object as TableInfo.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public UDAppntSmallTableInfo UDAppntSmallTableInfo 
			{
				// Reads the inherited TableInfo, which is already typed as UDAppntSmallTableInfo
				// through the generic argument of IdxBase.
				get { return this.TableInfo; }
			}
            
			/// <summary>
			/// The attribute asks the generator for a synchronous counterpart. The body forwards to
			/// the handler overload below.
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<UDAppntSmallRow> ToUDAppntSmallRowAsync(CancellationToken cancellationToken = default)
			{
				// Loads without a handler. The null is passed on as the handler argument.
				return await this.ToUDAppntSmallRowAsync(null, cancellationToken);
			}

			/// <summary>
			/// The handler overload does the work for both single-row forms: create the row with
			/// this index, load it, return it.
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<UDAppntSmallRow> ToUDAppntSmallRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The row is created with this index, so its constructor picks up the index's
				// table info and the load uses this search.
				UDAppntSmallRow row = (UDAppntSmallRow)ClassFactory.Create(typeof(UDAppntSmallRow), this);
				// The handler, when given, is passed to the row load and can take part in it.
				await row.RowLoadAsync(handler, cancellationToken);
				// The object created above is returned once the load completes, whether or not a
				// record was found.
				return row;
			}

			/// <summary>
			/// The collection form without a handler factory; it forwards null to the overload
			/// below.
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<UDAppntSmallRows> ToUDAppntSmallRowsAsync(CancellationToken cancellationToken = default)
			{
				return await this.ToUDAppntSmallRowsAsync(null, cancellationToken);
			}

			/// <summary>
			/// The handler factory is handed unchanged to RowsLoadAsync, which decides how it is
			/// used.
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<UDAppntSmallRows> ToUDAppntSmallRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection keeps this index and uses it to run the search when loading.
				UDAppntSmallRows rows = new UDAppntSmallRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			/// <summary>
			/// Synchronous counterpart of ToUDAppntSmallRowAsync without a handler.
			/// </summary>
			public UDAppntSmallRow ToUDAppntSmallRow()
			{
				// Forwards a null handler, matching the async form without one.
				return ToUDAppntSmallRow(null);
			}

			public UDAppntSmallRow ToUDAppntSmallRow(ITableRowLoadHandler handler)
			{
				// Mirrors the async overload step for step, with a blocking RowLoad in place of
				// the awaited one.
				UDAppntSmallRow row = (UDAppntSmallRow)ClassFactory.Create(typeof(UDAppntSmallRow), this);
				row.RowLoad(handler);
				return row;
			}

			public UDAppntSmallRows ToUDAppntSmallRows()
			{
				return ToUDAppntSmallRows(null);
			}

			public UDAppntSmallRows ToUDAppntSmallRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				// Builds the collection around this index and loads it synchronously with the
				// given handler factory.
				UDAppntSmallRows rows = new UDAppntSmallRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
        }
        /// <summary>
        /// Common parent of the concrete searches: the key lookup and the custom search.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class UDAppntSmallRowIdx: UDAppntSmallRowIdxBase
        {
            /// <summary>
            /// Adds no members. The key search and the custom search derive from it and inherit the
            /// metadata binding.
            /// </summary>
            protected UDAppntSmallRowIdx(): base()
            {
            }

            
        }
        /// <summary>
        /// Search by primary key.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxUdappntsmallId: UDAppntSmallRowIdx
        {
            
            /// <summary>
            /// Id to search for, fixed when the index is constructed.
            /// </summary>
            private int _udappntsmallId;

            /// <summary>
            /// The id is kept as given; 0 and negative values are accepted without a check.
            /// </summary>
            public IdxUdappntsmallId(int udappntsmallId)
            {
                this._udappntsmallId = udappntsmallId;
            }

            /// <summary>
            /// Writes the searched id into the row's current id only. The persisted id is not set
            /// here, so whether the row counts as new still depends on the load result.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((UDAppntSmallRow)(baseRow))._currentUdappntsmallId = this._udappntsmallId;
            }

            /// <summary>
            /// Built anew on each read from the index's metadata and the id fixed at construction.
            /// Example: new IdxUdappntsmallId(42) restricts the search to UdappntsmallId equal to
            /// 42.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Matches the key column against the searched id as a parameter, never as
                    // literal SQL text.
                    return this.TableInfo.UdappntsmallId.Equal(S.Parameter(this._udappntsmallId));
                }
            }
        }
        /// <summary>
        /// Search built from a caller-supplied restriction and ordering.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch: UDAppntSmallRowIdx
        {
            /// <summary>
            /// Null until the caller sets it or calls RestrictionAnd or RestrictionOr. The base
            /// class receives it as-is through InnerRestriction.
            /// </summary>
            private Restriction _restriction;
            /// <summary>
            /// Assigned only in the constructor, so InnerOrderBy and OrderBy return the same
            /// instance for the whole life of the search.
            /// </summary>
            private OrderBy _orderBy;
            

            /// <summary>
            /// Calls the base constructor explicitly, so the search is bound to the shared metadata
            /// before the ordering is made.
            /// </summary>
            public CustomSearch():base()
            {
                // The ordering object exists from construction. The OrderBy property has no
                // setter, so callers add sort columns to this instance rather than replacing it.
                this._orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Does nothing: a custom search has no single key to copy into the row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return this._restriction;
                }
            }

            /// <summary>
            /// Returns the ordering made in the constructor, with whatever sort columns callers
            /// have added through OrderBy.
            /// </summary>
            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return this._orderBy;
                }
            }

            /// <summary>
            /// Setting replaces whatever RestrictionAnd or RestrictionOr built. Setting null clears
            /// it, so the next RestrictionAnd or RestrictionOr adopts its argument.
            /// </summary>
            public Restriction Restriction
            {
                get
                {
                    return this._restriction;
                }
                set
                {
                    this._restriction = value;
                }
            }

            /// <summary>
            /// The live ordering object. Sort columns added through it are what InnerOrderBy hands
            /// on.
            /// </summary>
            public OrderBy OrderBy
            {
                get
                {
                    return this._orderBy;
                }
            }

            /// <summary>
            /// The first call adopts the given restriction instead of combining it with null. Later
            /// calls wrap what is already there, so a mix of And and Or calls nests left to right.
            /// For example, And(a), Or(b), And(c) gives ((a Or b) And c).
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // Example: Restriction set to r, then RestrictionAnd(s), gives r.And(s). A null
                // argument on the first call leaves the restriction null, so the next call adopts
                // its argument again.
                if (this._restriction == null)
                    this._restriction = rightHandSide;
                else
                    this._restriction = this._restriction.And(rightHandSide);
            }

            /// <summary>
            /// Same adoption rule as RestrictionAnd. Or-ing onto an existing restriction widens the
            /// match, so it must be called after the narrowing conditions it is meant to sit
            /// beside.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                
                // Only the null test on the stored restriction chooses between adopting and
                // combining. The argument itself is not checked, and the combining is done by
                // Restriction.Or.
                if (this._restriction == null)
                    this._restriction = rightHandSide;
                else
                    this._restriction = this._restriction.Or(rightHandSide);
            }
        }
    }

}
