/*
 * Represents one UDPersonSmall row as pairs of persisted and current values: an id, 60 longs, 40
 * strings and 10 doubles, of which the 40 string pairs are declared here. Instances come from
 * CreateNew, which asks the class factory for the type. The constructor fixes _tableInfo from an
 * index object or from TablesInfo, and GetFromReader or the async lookups then fill the row. That
 * one _tableInfo is shared by both table-info properties, the primary-key members and the
 * read-right lookups in IsPersistedFieldValueKnown. IsNew looks only at the persisted id, IsDirty
 * compares every current value with its persisted twin, and SetRowAsNew sets both ids so that both
 * flags turn true together.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    public partial class UDPersonSmallRow
    {
        /// <summary>
        /// Determines whether the value of the field is loaded from the database.
        /// </summary>
        /// <param name="field">The FieldInfo to check.</param>
        /// <returns>True if the value of the field has been loaded from the database, false if not.</returns>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            //Check is an UDEF exists on the table the filed belongs to; this is to habdle UDPerson tables with one ID for several tables.
            if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                // Names are normalised before matching: ToLowerInvariant, then every underscore
                // removed, so fields named "Long_01", "LONG01" or "long01" all reach the "long01"
                // case. In the guard above, && binds tighter than ||. A loaded row therefore needs
                // the field's Parent to equal TableInfo itself, while a new row accepts any Parent
                // that IsSameTable reports as the same table. A field that fails both tests never
                // reaches the switch and gets false.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // Each case uses the passed FieldInfo only for its name and looks up the
                    // matching column on this row's own _tableInfo. The answer is whether
                    // _sentries grants Read on that column, not a flag recorded while loading. A
                    // field from another TableInfo instance of the same table on a new row is
                    // therefore checked against this row's column of the same name.
                    case "udpersonsmallid":
                        return _sentries.FieldRight(_tableInfo.UdpersonSmallId).CanDo(EFieldRight.Read);
                    // The long cases run from long01 to long60 with the same shape; a name just
                    // past the range, such as "long61", matches no case and ends in the final
                    // false.
                    case "long01":
                        return _sentries.FieldRight(_tableInfo.Long01).CanDo(EFieldRight.Read);
                    case "long02":
                        return _sentries.FieldRight(_tableInfo.Long02).CanDo(EFieldRight.Read);
                    case "long03":
                        return _sentries.FieldRight(_tableInfo.Long03).CanDo(EFieldRight.Read);
                    case "long04":
                        return _sentries.FieldRight(_tableInfo.Long04).CanDo(EFieldRight.Read);
                    case "long05":
                        return _sentries.FieldRight(_tableInfo.Long05).CanDo(EFieldRight.Read);
                    case "long06":
                        return _sentries.FieldRight(_tableInfo.Long06).CanDo(EFieldRight.Read);
                    case "long07":
                        return _sentries.FieldRight(_tableInfo.Long07).CanDo(EFieldRight.Read);
                    case "long08":
                        return _sentries.FieldRight(_tableInfo.Long08).CanDo(EFieldRight.Read);
                    case "long09":
                        return _sentries.FieldRight(_tableInfo.Long09).CanDo(EFieldRight.Read);
                    case "long10":
                        return _sentries.FieldRight(_tableInfo.Long10).CanDo(EFieldRight.Read);
                    case "long11":
                        return _sentries.FieldRight(_tableInfo.Long11).CanDo(EFieldRight.Read);
                    case "long12":
                        return _sentries.FieldRight(_tableInfo.Long12).CanDo(EFieldRight.Read);
                    case "long13":
                        return _sentries.FieldRight(_tableInfo.Long13).CanDo(EFieldRight.Read);
                    case "long14":
                        return _sentries.FieldRight(_tableInfo.Long14).CanDo(EFieldRight.Read);
                    case "long15":
                        return _sentries.FieldRight(_tableInfo.Long15).CanDo(EFieldRight.Read);
                    case "long16":
                        return _sentries.FieldRight(_tableInfo.Long16).CanDo(EFieldRight.Read);
                    case "long17":
                        return _sentries.FieldRight(_tableInfo.Long17).CanDo(EFieldRight.Read);
                    case "long18":
                        return _sentries.FieldRight(_tableInfo.Long18).CanDo(EFieldRight.Read);
                    case "long19":
                        return _sentries.FieldRight(_tableInfo.Long19).CanDo(EFieldRight.Read);
                    case "long20":
                        return _sentries.FieldRight(_tableInfo.Long20).CanDo(EFieldRight.Read);
                    case "long21":
                        return _sentries.FieldRight(_tableInfo.Long21).CanDo(EFieldRight.Read);
                    case "long22":
                        return _sentries.FieldRight(_tableInfo.Long22).CanDo(EFieldRight.Read);
                    case "long23":
                        return _sentries.FieldRight(_tableInfo.Long23).CanDo(EFieldRight.Read);
                    case "long24":
                        return _sentries.FieldRight(_tableInfo.Long24).CanDo(EFieldRight.Read);
                    case "long25":
                        return _sentries.FieldRight(_tableInfo.Long25).CanDo(EFieldRight.Read);
                    case "long26":
                        return _sentries.FieldRight(_tableInfo.Long26).CanDo(EFieldRight.Read);
                    case "long27":
                        return _sentries.FieldRight(_tableInfo.Long27).CanDo(EFieldRight.Read);
                    case "long28":
                        return _sentries.FieldRight(_tableInfo.Long28).CanDo(EFieldRight.Read);
                    case "long29":
                        return _sentries.FieldRight(_tableInfo.Long29).CanDo(EFieldRight.Read);
                    case "long30":
                        return _sentries.FieldRight(_tableInfo.Long30).CanDo(EFieldRight.Read);
                    case "long31":
                        return _sentries.FieldRight(_tableInfo.Long31).CanDo(EFieldRight.Read);
                    case "long32":
                        return _sentries.FieldRight(_tableInfo.Long32).CanDo(EFieldRight.Read);
                    case "long33":
                        return _sentries.FieldRight(_tableInfo.Long33).CanDo(EFieldRight.Read);
                    case "long34":
                        return _sentries.FieldRight(_tableInfo.Long34).CanDo(EFieldRight.Read);
                    case "long35":
                        return _sentries.FieldRight(_tableInfo.Long35).CanDo(EFieldRight.Read);
                    case "long36":
                        return _sentries.FieldRight(_tableInfo.Long36).CanDo(EFieldRight.Read);
                    case "long37":
                        return _sentries.FieldRight(_tableInfo.Long37).CanDo(EFieldRight.Read);
                    case "long38":
                        return _sentries.FieldRight(_tableInfo.Long38).CanDo(EFieldRight.Read);
                    case "long39":
                        return _sentries.FieldRight(_tableInfo.Long39).CanDo(EFieldRight.Read);
                    case "long40":
                        return _sentries.FieldRight(_tableInfo.Long40).CanDo(EFieldRight.Read);
                    case "long41":
                        return _sentries.FieldRight(_tableInfo.Long41).CanDo(EFieldRight.Read);
                    case "long42":
                        return _sentries.FieldRight(_tableInfo.Long42).CanDo(EFieldRight.Read);
                    case "long43":
                        return _sentries.FieldRight(_tableInfo.Long43).CanDo(EFieldRight.Read);
                    case "long44":
                        return _sentries.FieldRight(_tableInfo.Long44).CanDo(EFieldRight.Read);
                    case "long45":
                        return _sentries.FieldRight(_tableInfo.Long45).CanDo(EFieldRight.Read);
                    case "long46":
                        return _sentries.FieldRight(_tableInfo.Long46).CanDo(EFieldRight.Read);
                    case "long47":
                        return _sentries.FieldRight(_tableInfo.Long47).CanDo(EFieldRight.Read);
                    case "long48":
                        return _sentries.FieldRight(_tableInfo.Long48).CanDo(EFieldRight.Read);
                    case "long49":
                        return _sentries.FieldRight(_tableInfo.Long49).CanDo(EFieldRight.Read);
                    case "long50":
                        return _sentries.FieldRight(_tableInfo.Long50).CanDo(EFieldRight.Read);
                    case "long51":
                        return _sentries.FieldRight(_tableInfo.Long51).CanDo(EFieldRight.Read);
                    case "long52":
                        return _sentries.FieldRight(_tableInfo.Long52).CanDo(EFieldRight.Read);
                    case "long53":
                        return _sentries.FieldRight(_tableInfo.Long53).CanDo(EFieldRight.Read);
                    case "long54":
                        return _sentries.FieldRight(_tableInfo.Long54).CanDo(EFieldRight.Read);
                    case "long55":
                        return _sentries.FieldRight(_tableInfo.Long55).CanDo(EFieldRight.Read);
                    case "long56":
                        return _sentries.FieldRight(_tableInfo.Long56).CanDo(EFieldRight.Read);
                    case "long57":
                        return _sentries.FieldRight(_tableInfo.Long57).CanDo(EFieldRight.Read);
                    case "long58":
                        return _sentries.FieldRight(_tableInfo.Long58).CanDo(EFieldRight.Read);
                    case "long59":
                        return _sentries.FieldRight(_tableInfo.Long59).CanDo(EFieldRight.Read);
                    case "long60":
                        return _sentries.FieldRight(_tableInfo.Long60).CanDo(EFieldRight.Read);
                    // The string cases run from string01 to string40, the same 40 columns that the
                    // _persistedString and _currentString pairs below hold.
                    case "string01":
                        return _sentries.FieldRight(_tableInfo.String01).CanDo(EFieldRight.Read);
                    case "string02":
                        return _sentries.FieldRight(_tableInfo.String02).CanDo(EFieldRight.Read);
                    case "string03":
                        return _sentries.FieldRight(_tableInfo.String03).CanDo(EFieldRight.Read);
                    case "string04":
                        return _sentries.FieldRight(_tableInfo.String04).CanDo(EFieldRight.Read);
                    case "string05":
                        return _sentries.FieldRight(_tableInfo.String05).CanDo(EFieldRight.Read);
                    case "string06":
                        return _sentries.FieldRight(_tableInfo.String06).CanDo(EFieldRight.Read);
                    case "string07":
                        return _sentries.FieldRight(_tableInfo.String07).CanDo(EFieldRight.Read);
                    case "string08":
                        return _sentries.FieldRight(_tableInfo.String08).CanDo(EFieldRight.Read);
                    case "string09":
                        return _sentries.FieldRight(_tableInfo.String09).CanDo(EFieldRight.Read);
                    case "string10":
                        return _sentries.FieldRight(_tableInfo.String10).CanDo(EFieldRight.Read);
                    case "string11":
                        return _sentries.FieldRight(_tableInfo.String11).CanDo(EFieldRight.Read);
                    case "string12":
                        return _sentries.FieldRight(_tableInfo.String12).CanDo(EFieldRight.Read);
                    case "string13":
                        return _sentries.FieldRight(_tableInfo.String13).CanDo(EFieldRight.Read);
                    case "string14":
                        return _sentries.FieldRight(_tableInfo.String14).CanDo(EFieldRight.Read);
                    case "string15":
                        return _sentries.FieldRight(_tableInfo.String15).CanDo(EFieldRight.Read);
                    case "string16":
                        return _sentries.FieldRight(_tableInfo.String16).CanDo(EFieldRight.Read);
                    case "string17":
                        return _sentries.FieldRight(_tableInfo.String17).CanDo(EFieldRight.Read);
                    case "string18":
                        return _sentries.FieldRight(_tableInfo.String18).CanDo(EFieldRight.Read);
                    case "string19":
                        return _sentries.FieldRight(_tableInfo.String19).CanDo(EFieldRight.Read);
                    case "string20":
                        return _sentries.FieldRight(_tableInfo.String20).CanDo(EFieldRight.Read);
                    case "string21":
                        return _sentries.FieldRight(_tableInfo.String21).CanDo(EFieldRight.Read);
                    case "string22":
                        return _sentries.FieldRight(_tableInfo.String22).CanDo(EFieldRight.Read);
                    case "string23":
                        return _sentries.FieldRight(_tableInfo.String23).CanDo(EFieldRight.Read);
                    case "string24":
                        return _sentries.FieldRight(_tableInfo.String24).CanDo(EFieldRight.Read);
                    case "string25":
                        return _sentries.FieldRight(_tableInfo.String25).CanDo(EFieldRight.Read);
                    case "string26":
                        return _sentries.FieldRight(_tableInfo.String26).CanDo(EFieldRight.Read);
                    case "string27":
                        return _sentries.FieldRight(_tableInfo.String27).CanDo(EFieldRight.Read);
                    case "string28":
                        return _sentries.FieldRight(_tableInfo.String28).CanDo(EFieldRight.Read);
                    case "string29":
                        return _sentries.FieldRight(_tableInfo.String29).CanDo(EFieldRight.Read);
                    case "string30":
                        return _sentries.FieldRight(_tableInfo.String30).CanDo(EFieldRight.Read);
                    case "string31":
                        return _sentries.FieldRight(_tableInfo.String31).CanDo(EFieldRight.Read);
                    case "string32":
                        return _sentries.FieldRight(_tableInfo.String32).CanDo(EFieldRight.Read);
                    case "string33":
                        return _sentries.FieldRight(_tableInfo.String33).CanDo(EFieldRight.Read);
                    case "string34":
                        return _sentries.FieldRight(_tableInfo.String34).CanDo(EFieldRight.Read);
                    case "string35":
                        return _sentries.FieldRight(_tableInfo.String35).CanDo(EFieldRight.Read);
                    case "string36":
                        return _sentries.FieldRight(_tableInfo.String36).CanDo(EFieldRight.Read);
                    case "string37":
                        return _sentries.FieldRight(_tableInfo.String37).CanDo(EFieldRight.Read);
                    case "string38":
                        return _sentries.FieldRight(_tableInfo.String38).CanDo(EFieldRight.Read);
                    case "string39":
                        return _sentries.FieldRight(_tableInfo.String39).CanDo(EFieldRight.Read);
                    case "string40":
                        return _sentries.FieldRight(_tableInfo.String40).CanDo(EFieldRight.Read);
                    // Only double01 to double10 exist, the same ten doubles that IsDirty compares;
                    // "double11" would fall through to false.
                    case "double01":
                        return _sentries.FieldRight(_tableInfo.Double01).CanDo(EFieldRight.Read);
                    case "double02":
                        return _sentries.FieldRight(_tableInfo.Double02).CanDo(EFieldRight.Read);
                    case "double03":
                        return _sentries.FieldRight(_tableInfo.Double03).CanDo(EFieldRight.Read);
                    case "double04":
                        return _sentries.FieldRight(_tableInfo.Double04).CanDo(EFieldRight.Read);
                    case "double05":
                        return _sentries.FieldRight(_tableInfo.Double05).CanDo(EFieldRight.Read);
                    case "double06":
                        return _sentries.FieldRight(_tableInfo.Double06).CanDo(EFieldRight.Read);
                    case "double07":
                        return _sentries.FieldRight(_tableInfo.Double07).CanDo(EFieldRight.Read);
                    case "double08":
                        return _sentries.FieldRight(_tableInfo.Double08).CanDo(EFieldRight.Read);
                    case "double09":
                        return _sentries.FieldRight(_tableInfo.Double09).CanDo(EFieldRight.Read);
                    case "double10":
                        return _sentries.FieldRight(_tableInfo.Double10).CanDo(EFieldRight.Read);
                }
            }

            // Reached when the guard fails or when the normalised name matches none of the 111
            // cases (1 id, 60 longs, 40 strings, 10 doubles). No rights lookup is made on this
            // path, so an unknown or misnamed field is reported as not known rather than raising
            // an error.
            return false;
        }

        /// <summary>
        /// Persisted side of each string pair, the value IsDirty treats as stored. All 40 start as
        /// string.Empty, matching the current side, so on a freshly constructed row no string pair
        /// makes IsDirty true until one side is written.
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
        /// Current side of each string pair, also starting as string.Empty. ToString lists the
        /// non-empty ones in order 01 to 40. Any one that differs from its persisted twin makes
        /// IsDirty true, using C#'s ordinal string comparison, so "abc" and "ABC" count as a
        /// change.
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
        /// Being protected internal, this constructor is reachable only from this assembly or from
        /// subclasses, which is why the static helpers below obtain rows through CreateNew rather
        /// than new.
        /// </summary>
        protected internal UDPersonSmallRow(UDPersonSmallRowIdxBase idx)
            : base(idx)
        {
            // A non-null idx supplies its own TableInfo, and that instance becomes the one the ==
            // test in IsPersistedFieldValueKnown compares loaded fields against. A null idx falls
            // back to the table info from TablesInfo.GetUDPersonSmallTableInfo, so _tableInfo is
            // set by either path.
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetUDPersonSmallTableInfo();
        }

        /// <summary>
        /// Returns a blank row from the class factory rather than through the constructor directly;
        /// GetFromReader relies on it for every row it returns.
        /// </summary>
        public static UDPersonSmallRow CreateNew()
        {
            // The factory is given the type and its result is cast back. A non-null object of an
            // unrelated type makes the cast throw InvalidCastException instead of returning a
            // wrong row.
            return (UDPersonSmallRow)ZenreTix.Factory.ClassFactory.Create(typeof(UDPersonSmallRow));
        }

        /// <summary>
        /// Builds one row from the reader's current record, using the caller's tableInfo to locate
        /// columns.
        /// </summary>
        public static UDPersonSmallRow GetFromReader(SoDataReader reader, UDPersonSmallTableInfo tableInfo)
        {
            // The row is created before the reader is inspected, so a row object is returned in
            // every case, never null.
            UDPersonSmallRow result = CreateNew();
            // The id column decides whether the record holds a row. When the reader yields null
            // for it, Load is skipped and the caller gets the blank row from CreateNew. Callers
            // that need to tell "no record" apart must therefore check the returned row itself.
            if (reader[tableInfo.UdpersonSmallId] != null)
            {
                // Load receives the same tableInfo used for the null check, so the id test and the
                // column reads refer to one set of column definitions.
                result.Load(reader, tableInfo);
            }

            // The same variable is returned on both paths, loaded or blank.
            return result;
        }

        /// <summary>
        /// CreateSyncVersion tells the Zomp sync-method generator to emit a synchronous counterpart
        /// of this method. OmitNullableDirective keeps the nullable directive out of the generated
        /// code.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<UDPersonSmallRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            // All query execution and row building happen in ToUDPersonSmallRowAsync; this method
            // only forwards the query and the cancellation token.
            return await query.ToUDPersonSmallRowAsync(cancellationToken);
        }

        /// <summary>
        /// Primary-key lookup. Unlike GetFromCustomSearchAsync it carries no CreateSyncVersion
        /// attribute, so only this async form is declared here.
        /// </summary>
        public static async System.Threading.Tasks.Task<UDPersonSmallRow> GetFromIdxUdpersonSmallIdAsync(int udpersonSmallId, System.Threading.CancellationToken cancellationToken = default)
        {
            // IdxUdpersonSmallId wraps the id as a query object. The same ToUDPersonSmallRowAsync
            // call used by GetFromCustomSearchAsync then turns it into a row, so both lookups
            // share one materialisation path.
            var query = new IdxUdpersonSmallId(udpersonSmallId);
            return await query.ToUDPersonSmallRowAsync(cancellationToken);
        }

        #region base abstract interface
        /// <summary>
        /// Gets the table info for the database table this Row is based on.
        /// </summary>
        /// <value>The table info.</value>
        public override TableInfo TableInfo
        {
            // Returns the same _tableInfo reference as UDPersonSmallTableInfo, typed as the base
            // TableInfo that the base class works with.
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Gets the schema defined table info for the table UDPersonSmall
        /// </summary>
        /// <value>The table info for UDPersonSmall.</value>
        public UDPersonSmallTableInfo UDPersonSmallTableInfo
        {
            // Typed access to the table's columns, such as UdpersonSmallId, without a cast. It
            // cannot differ from TableInfo because both getters read the one field set in the
            // constructor.
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Sets all unset fields to their default values defined in the metadata.
        /// </summary>
        /// <remarks>
        /// Only sets default values; required checks are done during validation.
        /// Override this method if you need more advanced defaulting behavior, or build
        /// that into the metadata.
        ///
        /// <para>This API is experimental and may change in the future.</para>
        /// </remarks>
        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            // All defaulting logic lives in RowDefaulter, which receives this row, the strategy
            // and the token; the row adds no behaviour of its own and simply awaits it.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        #endregion

        #region ToString()
        public override string ToString()
        {
            // Header part: the table name, then "[New] " and "[Dirty] " when those flags hold,
            // then the current id in parentheses. Reading IsDirty here runs the full pair
            // comparison, so building the text is not free on wide rows.
            string returnString = "UDPersonSmall " + (IsNew ? "[New] " : "") + (IsDirty ? "[Dirty] " : "") + "(" + UdpersonSmallId.ToString() + ") ";
            // Each non-empty current string is appended with ", " in field order 01 to 40. For a
            // stored, unchanged row with id 5 where only String01 = "A" and String03 = "B", the
            // result is "UDPersonSmall (5) A, B, ". A null value differs from string.Empty, passes
            // the test and adds just ", ".
            if (_currentString01 != string.Empty) returnString += _currentString01 + ", ";
            if (_currentString02 != string.Empty) returnString += _currentString02 + ", ";
            if (_currentString03 != string.Empty) returnString += _currentString03 + ", ";
            if (_currentString04 != string.Empty) returnString += _currentString04 + ", ";
            if (_currentString05 != string.Empty) returnString += _currentString05 + ", ";
            if (_currentString06 != string.Empty) returnString += _currentString06 + ", ";
            if (_currentString07 != string.Empty) returnString += _currentString07 + ", ";
            if (_currentString08 != string.Empty) returnString += _currentString08 + ", ";
            if (_currentString09 != string.Empty) returnString += _currentString09 + ", ";
            if (_currentString10 != string.Empty) returnString += _currentString10 + ", ";
            if (_currentString11 != string.Empty) returnString += _currentString11 + ", ";
            if (_currentString12 != string.Empty) returnString += _currentString12 + ", ";
            if (_currentString13 != string.Empty) returnString += _currentString13 + ", ";
            if (_currentString14 != string.Empty) returnString += _currentString14 + ", ";
            if (_currentString15 != string.Empty) returnString += _currentString15 + ", ";
            if (_currentString16 != string.Empty) returnString += _currentString16 + ", ";
            if (_currentString17 != string.Empty) returnString += _currentString17 + ", ";
            if (_currentString18 != string.Empty) returnString += _currentString18 + ", ";
            if (_currentString19 != string.Empty) returnString += _currentString19 + ", ";
            if (_currentString20 != string.Empty) returnString += _currentString20 + ", ";
            if (_currentString21 != string.Empty) returnString += _currentString21 + ", ";
            if (_currentString22 != string.Empty) returnString += _currentString22 + ", ";
            if (_currentString23 != string.Empty) returnString += _currentString23 + ", ";
            if (_currentString24 != string.Empty) returnString += _currentString24 + ", ";
            if (_currentString25 != string.Empty) returnString += _currentString25 + ", ";
            if (_currentString26 != string.Empty) returnString += _currentString26 + ", ";
            if (_currentString27 != string.Empty) returnString += _currentString27 + ", ";
            if (_currentString28 != string.Empty) returnString += _currentString28 + ", ";
            if (_currentString29 != string.Empty) returnString += _currentString29 + ", ";
            if (_currentString30 != string.Empty) returnString += _currentString30 + ", ";
            if (_currentString31 != string.Empty) returnString += _currentString31 + ", ";
            if (_currentString32 != string.Empty) returnString += _currentString32 + ", ";
            if (_currentString33 != string.Empty) returnString += _currentString33 + ", ";
            if (_currentString34 != string.Empty) returnString += _currentString34 + ", ";
            if (_currentString35 != string.Empty) returnString += _currentString35 + ", ";
            if (_currentString36 != string.Empty) returnString += _currentString36 + ", ";
            if (_currentString37 != string.Empty) returnString += _currentString37 + ", ";
            if (_currentString38 != string.Empty) returnString += _currentString38 + ", ";
            if (_currentString39 != string.Empty) returnString += _currentString39 + ", ";
            if (_currentString40 != string.Empty) returnString += _currentString40 + ", ";
            // The ", " after the last listed string is kept. With no non-empty strings the text
            // ends with ") " after the id, e.g. "UDPersonSmall [New] [Dirty] (-1) " right after
            // SetRowAsNew on a blank row.
            return returnString;
        }
        #endregion


        // Primary key support below

        // Concrete classes derived from PrimaryKey (e.g. IdxContactId)
        // should hide this protected member and define an UdpersonSmallId property
        // and possibly also an Id property

        /// <summary>
        /// Returns the value of the primary key
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // Uses the current id, not the persisted one, converted with Convert.ToInt32 and
                // handed to S.Parameter. Right after SetRowAsNew this means -1, and after an id is
                // changed in memory it is the new value.
                return S.Parameter(System.Convert.ToInt32(_currentUdpersonSmallId));
            }
        }

        /// <summary>
        /// Retrieves the table's primary key
        /// </summary>
        /// <value>The table's primary key.</value>
        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                // The key column comes from this row's _tableInfo, so it belongs to the same
                // instance chosen in the constructor and used by TableInfo.
                return _tableInfo.UdpersonSmallId;
            }
        }

        #region Dirty & new checking members
        /// <summary>
        /// Determines whether a <see cref="UDPersonSmallRow"/> instance is considered new. (Not yet existing, or not yet saved.)
        /// </summary>
        /// <value>
        /// True if this instance is new; otherwise, false.
        /// </value>
        public override bool IsNew
        {
            get
            {
                // Only the persisted id decides newness, and 0 is the value meaning "never
                // stored". A row whose persisted id is 7 stays not new even if its current id is
                // changed to 9; that change shows up in IsDirty instead.
                return (_persistedUdpersonSmallId == 0);
            }
        }

        /// <summary>
        /// Sets the current row as new.
        /// </summary>
        public override void SetRowAsNew()
        {
            // Zeroing the persisted id is what makes IsNew return true; the other persisted values
            // are left as they were.
            _persistedUdpersonSmallId = 0;
            // Setting the current id to -1 keeps it different from the persisted 0, so IsDirty
            // also returns true at once even if no other field changed. A new row is thereby
            // always reported as both new and dirty.
            _currentUdpersonSmallId = -1;
        }

        /// <summary>
        /// Determines whether this instance has changed since it was loaded from the database.
        /// </summary>
        /// <value>True if any property value has changed; otherwise, false.</value>
        public override bool IsDirty
        {
            get
            {
                // One comparison per pair: the id, Long01–Long60, String01–String40 and
                // Double01–Double10, 111 in all, joined by || so evaluation stops at the first
                // difference. Strings compare by value, so equal text in separate instances is not
                // a change. Doubles use !=, so NaN on either side counts as a change even when
                // both sides are NaN, while 0.0 against -0.0 counts as equal.
                return _currentUdpersonSmallId != _persistedUdpersonSmallId || _currentLong01 != _persistedLong01 || _currentLong02 != _persistedLong02 || _currentLong03 != _persistedLong03 || _currentLong04 != _persistedLong04 || _currentLong05 != _persistedLong05 || _currentLong06 != _persistedLong06 || _currentLong07 != _persistedLong07 || _currentLong08 != _persistedLong08 || _currentLong09 != _persistedLong09 || _currentLong10 != _persistedLong10 || _currentLong11 != _persistedLong11 || _currentLong12 != _persistedLong12 || _currentLong13 != _persistedLong13 || _currentLong14 != _persistedLong14 || _currentLong15 != _persistedLong15 || _currentLong16 != _persistedLong16 || _currentLong17 != _persistedLong17 || _currentLong18 != _persistedLong18 || _currentLong19 != _persistedLong19 || _currentLong20 != _persistedLong20 || _currentLong21 != _persistedLong21 || _currentLong22 != _persistedLong22 || _currentLong23 != _persistedLong23 || _currentLong24 != _persistedLong24 || _currentLong25 != _persistedLong25 || _currentLong26 != _persistedLong26 || _currentLong27 != _persistedLong27 || _currentLong28 != _persistedLong28 || _currentLong29 != _persistedLong29 || _currentLong30 != _persistedLong30 || _currentLong31 != _persistedLong31 || _currentLong32 != _persistedLong32 || _currentLong33 != _persistedLong33 || _currentLong34 != _persistedLong34 || _currentLong35 != _persistedLong35 || _currentLong36 != _persistedLong36 || _currentLong37 != _persistedLong37 || _currentLong38 != _persistedLong38 || _currentLong39 != _persistedLong39 || _currentLong40 != _persistedLong40 || _currentLong41 != _persistedLong41 || _currentLong42 != _persistedLong42 || _currentLong43 != _persistedLong43 || _currentLong44 != _persistedLong44 || _currentLong45 != _persistedLong45 || _currentLong46 != _persistedLong46 || _currentLong47 != _persistedLong47 || _currentLong48 != _persistedLong48 || _currentLong49 != _persistedLong49 || _currentLong50 != _persistedLong50 || _currentLong51 != _persistedLong51 || _currentLong52 != _persistedLong52 || _currentLong53 != _persistedLong53 || _currentLong54 != _persistedLong54 || _currentLong55 != _persistedLong55 || _currentLong56 != _persistedLong56 || _currentLong57 != _persistedLong57 || _currentLong58 != _persistedLong58 || _currentLong59 != _persistedLong59 || _currentLong60 != _persistedLong60 || _currentString01 != _persistedString01 || _currentString02 != _persistedString02 || _currentString03 != _persistedString03 || _currentString04 != _persistedString04 || _currentString05 != _persistedString05 || _currentString06 != _persistedString06 || _currentString07 != _persistedString07 || _currentString08 != _persistedString08 || _currentString09 != _persistedString09 || _currentString10 != _persistedString10 || _currentString11 != _persistedString11 || _currentString12 != _persistedString12 || _currentString13 != _persistedString13 || _currentString14 != _persistedString14 || _currentString15 != _persistedString15 || _currentString16 != _persistedString16 || _currentString17 != _persistedString17 || _currentString18 != _persistedString18 || _currentString19 != _persistedString19 || _currentString20 != _persistedString20 || _currentString21 != _persistedString21 || _currentString22 != _persistedString22 || _currentString23 != _persistedString23 || _currentString24 != _persistedString24 || _currentString25 != _persistedString25 || _currentString26 != _persistedString26 || _currentString27 != _persistedString27 || _currentString28 != _persistedString28 || _currentString29 != _persistedString29 || _currentString30 != _persistedString30 || _currentString31 != _persistedString31 || _currentString32 != _persistedString32 || _currentString33 != _persistedString33 || _currentString34 != _persistedString34 || _currentString35 != _persistedString35 || _currentString36 != _persistedString36 || _currentString37 != _persistedString37 || _currentString38 != _persistedString38 || _currentString39 != _persistedString39 || _currentString40 != _persistedString40 || _currentDouble01 != _persistedDouble01 || _currentDouble02 != _persistedDouble02 || _currentDouble03 != _persistedDouble03 || _currentDouble04 != _persistedDouble04 || _currentDouble05 != _persistedDouble05 || _currentDouble06 != _persistedDouble06 || _currentDouble07 != _persistedDouble07 || _currentDouble08 != _persistedDouble08 || _currentDouble09 != _persistedDouble09 || _currentDouble10 != _persistedDouble10;
            }
        }
        #endregion
    }
}
