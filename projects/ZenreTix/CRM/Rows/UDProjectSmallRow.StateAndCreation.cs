/*
 * Holds the state of one row of the UDProjectSmall table: an id plus sixty long, forty string and
 * ten double columns, each kept as a persisted copy and a current copy. IsDirty compares every
 * current value with its persisted partner. IsNew looks only at the persisted id, and SetRowAsNew
 * resets both ids so the row reads as unsaved and changed. Rows are made through CreateNew, which
 * goes through the class factory. GetFromReader fills a row from a data reader, and the async
 * getters fetch rows through an index object or a custom-search object. IsPersistedFieldValueKnown
 * gates each column by the caller's read right, and ToString builds a readable summary from the
 * current string values.
 */
namespace ZenreTix.CRM.Rows {
	public partial class UDProjectSmallRow : TableRowBase {
		/// <summary>
		/// Answers whether the stored value of a column may be read for this row. The field must
		/// belong to this row's table: for a saved row its Parent must be this row's TableInfo, and
		/// for a new row any table info for which IsSameTable holds is accepted. The right is then
		/// looked up on the matching member of this row's own _tableInfo, not on the passed field
		/// itself. A field from another table, or a name that matches no case, yields false.
		/// </summary>
		public override bool IsPersistedFieldValueKnown (ZenreTix.Data.SQL.FieldInfo field) {
			// The two branches never overlap, because one needs !IsNew and the other IsNew, so
			// each row state gets exactly one test of table membership.
			if ((field.Parent == TableInfo && !IsNew) ||
				 (field.Parent.IsSameTable (TableInfo) && IsNew)) {
				// The name is lowercased and its underscores are removed, so "Long_01", "LONG01"
				// and "long01" all reach the same case. Every case label must therefore be
				// lowercase with no underscores, or it can never match.
				switch (field.Name.ToLowerInvariant ().Replace ("_", "")) {
					// The key column is gated like any other column: without read right on it,
					// even the id counts as unknown.
					case ("udprojectsmallid"):
						// _sentries.FieldRight returns the right object for a field, and CanDo
						// tests it for Read. The answer is only whether the caller may read the
						// column, not whether a value has been loaded.
						return _sentries.FieldRight (_tableInfo.UdprojectSmallId).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					// Sixty long columns follow, each using the same read test on the matching
					// _tableInfo member. Adding a column needs both a case here and that member on
					// the table info.
					case ("long01"):
						return _sentries.FieldRight (_tableInfo.Long01).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long02"):
						return _sentries.FieldRight (_tableInfo.Long02).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long03"):
						return _sentries.FieldRight (_tableInfo.Long03).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long04"):
						return _sentries.FieldRight (_tableInfo.Long04).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long05"):
						return _sentries.FieldRight (_tableInfo.Long05).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long06"):
						return _sentries.FieldRight (_tableInfo.Long06).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long07"):
						return _sentries.FieldRight (_tableInfo.Long07).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long08"):
						return _sentries.FieldRight (_tableInfo.Long08).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long09"):
						return _sentries.FieldRight (_tableInfo.Long09).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long10"):
						return _sentries.FieldRight (_tableInfo.Long10).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long11"):
						return _sentries.FieldRight (_tableInfo.Long11).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long12"):
						return _sentries.FieldRight (_tableInfo.Long12).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long13"):
						return _sentries.FieldRight (_tableInfo.Long13).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long14"):
						return _sentries.FieldRight (_tableInfo.Long14).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long15"):
						return _sentries.FieldRight (_tableInfo.Long15).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long16"):
						return _sentries.FieldRight (_tableInfo.Long16).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long17"):
						return _sentries.FieldRight (_tableInfo.Long17).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long18"):
						return _sentries.FieldRight (_tableInfo.Long18).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long19"):
						return _sentries.FieldRight (_tableInfo.Long19).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long20"):
						return _sentries.FieldRight (_tableInfo.Long20).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long21"):
						return _sentries.FieldRight (_tableInfo.Long21).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long22"):
						return _sentries.FieldRight (_tableInfo.Long22).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long23"):
						return _sentries.FieldRight (_tableInfo.Long23).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long24"):
						return _sentries.FieldRight (_tableInfo.Long24).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long25"):
						return _sentries.FieldRight (_tableInfo.Long25).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long26"):
						return _sentries.FieldRight (_tableInfo.Long26).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long27"):
						return _sentries.FieldRight (_tableInfo.Long27).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long28"):
						return _sentries.FieldRight (_tableInfo.Long28).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long29"):
						return _sentries.FieldRight (_tableInfo.Long29).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long30"):
						return _sentries.FieldRight (_tableInfo.Long30).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long31"):
						return _sentries.FieldRight (_tableInfo.Long31).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long32"):
						return _sentries.FieldRight (_tableInfo.Long32).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long33"):
						return _sentries.FieldRight (_tableInfo.Long33).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long34"):
						return _sentries.FieldRight (_tableInfo.Long34).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long35"):
						return _sentries.FieldRight (_tableInfo.Long35).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long36"):
						return _sentries.FieldRight (_tableInfo.Long36).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long37"):
						return _sentries.FieldRight (_tableInfo.Long37).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long38"):
						return _sentries.FieldRight (_tableInfo.Long38).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long39"):
						return _sentries.FieldRight (_tableInfo.Long39).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long40"):
						return _sentries.FieldRight (_tableInfo.Long40).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long41"):
						return _sentries.FieldRight (_tableInfo.Long41).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long42"):
						return _sentries.FieldRight (_tableInfo.Long42).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long43"):
						return _sentries.FieldRight (_tableInfo.Long43).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long44"):
						return _sentries.FieldRight (_tableInfo.Long44).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long45"):
						return _sentries.FieldRight (_tableInfo.Long45).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long46"):
						return _sentries.FieldRight (_tableInfo.Long46).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long47"):
						return _sentries.FieldRight (_tableInfo.Long47).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long48"):
						return _sentries.FieldRight (_tableInfo.Long48).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long49"):
						return _sentries.FieldRight (_tableInfo.Long49).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long50"):
						return _sentries.FieldRight (_tableInfo.Long50).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long51"):
						return _sentries.FieldRight (_tableInfo.Long51).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long52"):
						return _sentries.FieldRight (_tableInfo.Long52).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long53"):
						return _sentries.FieldRight (_tableInfo.Long53).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long54"):
						return _sentries.FieldRight (_tableInfo.Long54).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long55"):
						return _sentries.FieldRight (_tableInfo.Long55).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long56"):
						return _sentries.FieldRight (_tableInfo.Long56).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long57"):
						return _sentries.FieldRight (_tableInfo.Long57).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long58"):
						return _sentries.FieldRight (_tableInfo.Long58).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long59"):
						return _sentries.FieldRight (_tableInfo.Long59).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("long60"):
						return _sentries.FieldRight (_tableInfo.Long60).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					// Forty string columns use the same read-right test, keyed by their normalised
					// names.
					case ("string01"):
						return _sentries.FieldRight (_tableInfo.String01).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("string02"):
						return _sentries.FieldRight (_tableInfo.String02).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("string03"):
						return _sentries.FieldRight (_tableInfo.String03).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("string04"):
						return _sentries.FieldRight (_tableInfo.String04).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("string05"):
						return _sentries.FieldRight (_tableInfo.String05).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("string06"):
						return _sentries.FieldRight (_tableInfo.String06).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("string07"):
						return _sentries.FieldRight (_tableInfo.String07).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("string08"):
						return _sentries.FieldRight (_tableInfo.String08).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("string09"):
						return _sentries.FieldRight (_tableInfo.String09).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("string10"):
						return _sentries.FieldRight (_tableInfo.String10).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("string11"):
						return _sentries.FieldRight (_tableInfo.String11).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("string12"):
						return _sentries.FieldRight (_tableInfo.String12).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("string13"):
						return _sentries.FieldRight (_tableInfo.String13).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("string14"):
						return _sentries.FieldRight (_tableInfo.String14).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("string15"):
						return _sentries.FieldRight (_tableInfo.String15).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("string16"):
						return _sentries.FieldRight (_tableInfo.String16).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("string17"):
						return _sentries.FieldRight (_tableInfo.String17).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("string18"):
						return _sentries.FieldRight (_tableInfo.String18).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("string19"):
						return _sentries.FieldRight (_tableInfo.String19).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("string20"):
						return _sentries.FieldRight (_tableInfo.String20).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("string21"):
						return _sentries.FieldRight (_tableInfo.String21).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("string22"):
						return _sentries.FieldRight (_tableInfo.String22).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("string23"):
						return _sentries.FieldRight (_tableInfo.String23).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("string24"):
						return _sentries.FieldRight (_tableInfo.String24).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("string25"):
						return _sentries.FieldRight (_tableInfo.String25).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("string26"):
						return _sentries.FieldRight (_tableInfo.String26).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("string27"):
						return _sentries.FieldRight (_tableInfo.String27).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("string28"):
						return _sentries.FieldRight (_tableInfo.String28).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("string29"):
						return _sentries.FieldRight (_tableInfo.String29).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("string30"):
						return _sentries.FieldRight (_tableInfo.String30).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("string31"):
						return _sentries.FieldRight (_tableInfo.String31).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("string32"):
						return _sentries.FieldRight (_tableInfo.String32).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("string33"):
						return _sentries.FieldRight (_tableInfo.String33).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("string34"):
						return _sentries.FieldRight (_tableInfo.String34).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("string35"):
						return _sentries.FieldRight (_tableInfo.String35).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("string36"):
						return _sentries.FieldRight (_tableInfo.String36).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("string37"):
						return _sentries.FieldRight (_tableInfo.String37).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("string38"):
						return _sentries.FieldRight (_tableInfo.String38).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("string39"):
						return _sentries.FieldRight (_tableInfo.String39).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("string40"):
						return _sentries.FieldRight (_tableInfo.String40).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					// Ten double columns close the switch, again with the Read test.
					case ("double01"):
						return _sentries.FieldRight (_tableInfo.Double01).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("double02"):
						return _sentries.FieldRight (_tableInfo.Double02).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("double03"):
						return _sentries.FieldRight (_tableInfo.Double03).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("double04"):
						return _sentries.FieldRight (_tableInfo.Double04).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("double05"):
						return _sentries.FieldRight (_tableInfo.Double05).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("double06"):
						return _sentries.FieldRight (_tableInfo.Double06).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("double07"):
						return _sentries.FieldRight (_tableInfo.Double07).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("double08"):
						return _sentries.FieldRight (_tableInfo.Double08).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("double09"):
						return _sentries.FieldRight (_tableInfo.Double09).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
					case ("double10"):
						return _sentries.FieldRight (_tableInfo.Double10).CanDo (ZenreTix.CRM.Security.EFieldRight.Read);
				}
			}
			// Reached when the table check fails or when the normalised name matches no case, for
			// example a field named "Other" on this table.
			return false;
		}
		
		/// <summary>
		/// Persisted string values start as empty strings, not null. A new row whose current
		/// strings are also untouched therefore compares equal on every string pair in IsDirty.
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
		/// Current string values are the copies that edits change. Each pairs with the persisted
		/// field of the same number in IsDirty, and ToString lists those that are not empty.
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
		/// Used by the system solely.  Not intended for external consumption.
		/// </summary>
		protected internal UDProjectSmallRow (UDProjectSmallRowIdxBase idx) : base (idx) {
			// The index's table info is used when an index is given; otherwise the table info
			// comes from TablesInfo. _tableInfo is set in both cases, which the table info
			// properties and IsPersistedFieldValueKnown depend on.
			if (idx != null) _tableInfo = idx.TableInfo;
			else _tableInfo = ZenreTix.Data.TablesInfo.GetUDProjectSmallTableInfo ();
		}

		/// <summary>
		/// Goes through ClassFactory instead of calling the constructor, which needs an index
		/// argument. The cast throws InvalidCastException if the factory returns an object that is
		/// not a UDProjectSmallRow.
		/// </summary>
		public static UDProjectSmallRow CreateNew( ) {
			return (UDProjectSmallRow)ZenreTix.Factory.ClassFactory.Create(typeof(UDProjectSmallRow));
		}

		/// <summary>
		/// Builds one row from the reader's current record, using the given table info to locate
		/// the columns. Because CreateNew runs first, the result is never null even when nothing is
		/// loaded.
		/// </summary>
		public static UDProjectSmallRow GetFromReader (ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.UDProjectSmallTableInfo tableInfo) {
			UDProjectSmallRow row = CreateNew ();
			// A record whose id column reads as null is not loaded, so the caller gets the
			// untouched row from CreateNew. Load is only reached when an id value is present.
			if (reader[tableInfo.UdprojectSmallId] != null) {
				row.Load (reader, tableInfo);
			}
			return row;
		}

		/// <summary>
		/// The attribute has the Zomp sync method generator emit a synchronous counterpart of this
		/// method. The lookup and the cancellation handling happen in the query's
		/// ToUDProjectSmallRowAsync.
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion (OmitNullableDirective = true)]
		public static async System.Threading.Tasks.Task<UDProjectSmallRow> GetFromCustomSearchAsync (UDProjectSmallRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default) {
			return await query.ToUDProjectSmallRowAsync (cancellationToken);
		}

		/// <summary>
		/// Wraps the id in the primary-key index object and lets that object fetch the row. For
		/// example, an id of 42 builds IdxUdprojectSmallId(42) and awaits its
		/// ToUDProjectSmallRowAsync.
		/// </summary>
		public static async System.Threading.Tasks.Task<UDProjectSmallRow> GetFromIdxUdprojectSmallIdAsync (int udprojectSmallId, System.Threading.CancellationToken cancellationToken = default) {
			UDProjectSmallRow.IdxUdprojectSmallId idx = new UDProjectSmallRow.IdxUdprojectSmallId (udprojectSmallId);
			return await idx.ToUDProjectSmallRowAsync (cancellationToken);
		}


		/// <summary>
		/// Base-typed view of _tableInfo. The table check in IsPersistedFieldValueKnown compares
		/// field parents against it.
		/// </summary>
		public override ZenreTix.Data.SQL.TableInfo TableInfo {
			get {
				return _tableInfo;
			}
		}
		/// <summary>
		/// Returns the same object as TableInfo, but typed, so callers can reach named column
		/// members such as UdprojectSmallId or String01 without a cast.
		/// </summary>
		public ZenreTix.CRM.Data.UDProjectSmallTableInfo UDProjectSmallTableInfo {
			get {
				return _tableInfo;
			}
		}

		/// <summary>
		/// Hands the row and the chosen strategy to RowDefaulter.SetDefaultsAsync and passes the
		/// cancellation token through unchanged.
		/// </summary>
		public override async System.Threading.Tasks.Task SetDefaultsAsync (DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default) {
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// Builds a summary of the table name, [New] and [Dirty] markers, the id in parentheses,
		/// then each non-empty current string followed by ", ". For a saved row with id 7, an
		/// edited String01 of "Alpha" and a String03 of "Beta", it gives "UDProjectSmall [Dirty]
		/// (7) Alpha, Beta, ". The trailing separator stays, and long and double columns never
		/// appear. Reading IsDirty here walks the column pairs until one differs.
		/// </summary>
		public override string ToString () {
			string s = "UDProjectSmall ";
			if (IsNew)
				s += "[New] ";
			if (IsDirty)
				s += "[Dirty] ";
			// Reads the UdprojectSmallId property rather than the _currentUdprojectSmallId field
			// directly.
			s += "(" + UdprojectSmallId.ToString () + ") ";

			// A null string passes this test, since null differs from string.Empty. Concatenating
			// null adds nothing, so only ", " is appended for it.
			if (_currentString01 != string.Empty)
				s += _currentString01 + ", ";

			if (_currentString02 != string.Empty)
				s += _currentString02 + ", ";

			if (_currentString03 != string.Empty)
				s += _currentString03 + ", ";

			if (_currentString04 != string.Empty)
				s += _currentString04 + ", ";

			if (_currentString05 != string.Empty)
				s += _currentString05 + ", ";

			if (_currentString06 != string.Empty)
				s += _currentString06 + ", ";

			if (_currentString07 != string.Empty)
				s += _currentString07 + ", ";

			if (_currentString08 != string.Empty)
				s += _currentString08 + ", ";

			if (_currentString09 != string.Empty)
				s += _currentString09 + ", ";

			if (_currentString10 != string.Empty)
				s += _currentString10 + ", ";

			if (_currentString11 != string.Empty)
				s += _currentString11 + ", ";

			if (_currentString12 != string.Empty)
				s += _currentString12 + ", ";

			if (_currentString13 != string.Empty)
				s += _currentString13 + ", ";

			if (_currentString14 != string.Empty)
				s += _currentString14 + ", ";

			if (_currentString15 != string.Empty)
				s += _currentString15 + ", ";

			if (_currentString16 != string.Empty)
				s += _currentString16 + ", ";

			if (_currentString17 != string.Empty)
				s += _currentString17 + ", ";

			if (_currentString18 != string.Empty)
				s += _currentString18 + ", ";

			if (_currentString19 != string.Empty)
				s += _currentString19 + ", ";

			if (_currentString20 != string.Empty)
				s += _currentString20 + ", ";

			if (_currentString21 != string.Empty)
				s += _currentString21 + ", ";

			if (_currentString22 != string.Empty)
				s += _currentString22 + ", ";

			if (_currentString23 != string.Empty)
				s += _currentString23 + ", ";

			if (_currentString24 != string.Empty)
				s += _currentString24 + ", ";

			if (_currentString25 != string.Empty)
				s += _currentString25 + ", ";

			if (_currentString26 != string.Empty)
				s += _currentString26 + ", ";

			if (_currentString27 != string.Empty)
				s += _currentString27 + ", ";

			if (_currentString28 != string.Empty)
				s += _currentString28 + ", ";

			if (_currentString29 != string.Empty)
				s += _currentString29 + ", ";

			if (_currentString30 != string.Empty)
				s += _currentString30 + ", ";

			if (_currentString31 != string.Empty)
				s += _currentString31 + ", ";

			if (_currentString32 != string.Empty)
				s += _currentString32 + ", ";

			if (_currentString33 != string.Empty)
				s += _currentString33 + ", ";

			if (_currentString34 != string.Empty)
				s += _currentString34 + ", ";

			if (_currentString35 != string.Empty)
				s += _currentString35 + ", ";

			if (_currentString36 != string.Empty)
				s += _currentString36 + ", ";

			if (_currentString37 != string.Empty)
				s += _currentString37 + ", ";

			if (_currentString38 != string.Empty)
				s += _currentString38 + ", ";

			if (_currentString39 != string.Empty)
				s += _currentString39 + ", ";

			if (_currentString40 != string.Empty)
				s += _currentString40 + ", ";


		// Each += allocates a new string, so a row with all forty strings set builds over forty
		// intermediate strings.
		return s;
		}

		/// <summary>
		/// Wraps the current id, not the persisted one, in a SQL parameter via S.Parameter. After
		/// SetRowAsNew it therefore yields a parameter holding -1.
		/// </summary>
		protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue { 
			get {
				return ZenreTix.Data.S.Parameter(System.Convert.ToInt32(_currentUdprojectSmallId));
			}
		}

		/// <summary>
		/// The column that pairs with InnerPrimaryKeyValue: the key field of this row's table info.
		/// </summary>
		protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey {
			get {
				return _tableInfo.UdprojectSmallId;
			}
		}

		/// <summary>
		/// A row counts as new exactly when its persisted id is 0. The current id plays no part, so
		/// changing _currentUdprojectSmallId alone never changes IsNew.
		/// </summary>
		public override bool IsNew { 
			get {
				return _persistedUdprojectSmallId == 0;
			}
		}

		/// <summary>
		/// Forces the row back to the unsaved state while the other columns keep their values. The
		/// persisted id of 0 makes IsNew true. The current id of -1 differs from it, so IsDirty's
		/// first test fires and the row also reads as dirty.
		/// </summary>
		public override void SetRowAsNew () {
			_persistedUdprojectSmallId = 0;
			_currentUdprojectSmallId = -1;
		}


		/// <summary>
		/// Walks every column pair in a fixed order: id first, then longs, strings and doubles. It
		/// returns true at the first current value that differs from its persisted one, and false
		/// only when all 111 pairs match. The result is recomputed on each read, with no cached
		/// flag.
		/// </summary>
		public override bool IsDirty {
			get {
				// Checked first, so a row just reset by SetRowAsNew (0 against -1) returns here
				// without looking at the other columns.
				if (_currentUdprojectSmallId != _persistedUdprojectSmallId) return true;

				// Long columns 01 to 60 compare by value, one pair per test.
				if (_currentLong01 != _persistedLong01) return true;

				if (_currentLong02 != _persistedLong02) return true;

				if (_currentLong03 != _persistedLong03) return true;

				if (_currentLong04 != _persistedLong04) return true;

				if (_currentLong05 != _persistedLong05) return true;

				if (_currentLong06 != _persistedLong06) return true;

				if (_currentLong07 != _persistedLong07) return true;

				if (_currentLong08 != _persistedLong08) return true;

				if (_currentLong09 != _persistedLong09) return true;

				if (_currentLong10 != _persistedLong10) return true;

				if (_currentLong11 != _persistedLong11) return true;

				if (_currentLong12 != _persistedLong12) return true;

				if (_currentLong13 != _persistedLong13) return true;

				if (_currentLong14 != _persistedLong14) return true;

				if (_currentLong15 != _persistedLong15) return true;

				if (_currentLong16 != _persistedLong16) return true;

				if (_currentLong17 != _persistedLong17) return true;

				if (_currentLong18 != _persistedLong18) return true;

				if (_currentLong19 != _persistedLong19) return true;

				if (_currentLong20 != _persistedLong20) return true;

				if (_currentLong21 != _persistedLong21) return true;

				if (_currentLong22 != _persistedLong22) return true;

				if (_currentLong23 != _persistedLong23) return true;

				if (_currentLong24 != _persistedLong24) return true;

				if (_currentLong25 != _persistedLong25) return true;

				if (_currentLong26 != _persistedLong26) return true;

				if (_currentLong27 != _persistedLong27) return true;

				if (_currentLong28 != _persistedLong28) return true;

				if (_currentLong29 != _persistedLong29) return true;

				if (_currentLong30 != _persistedLong30) return true;

				if (_currentLong31 != _persistedLong31) return true;

				if (_currentLong32 != _persistedLong32) return true;

				if (_currentLong33 != _persistedLong33) return true;

				if (_currentLong34 != _persistedLong34) return true;

				if (_currentLong35 != _persistedLong35) return true;

				if (_currentLong36 != _persistedLong36) return true;

				if (_currentLong37 != _persistedLong37) return true;

				if (_currentLong38 != _persistedLong38) return true;

				if (_currentLong39 != _persistedLong39) return true;

				if (_currentLong40 != _persistedLong40) return true;

				if (_currentLong41 != _persistedLong41) return true;

				if (_currentLong42 != _persistedLong42) return true;

				if (_currentLong43 != _persistedLong43) return true;

				if (_currentLong44 != _persistedLong44) return true;

				if (_currentLong45 != _persistedLong45) return true;

				if (_currentLong46 != _persistedLong46) return true;

				if (_currentLong47 != _persistedLong47) return true;

				if (_currentLong48 != _persistedLong48) return true;

				if (_currentLong49 != _persistedLong49) return true;

				if (_currentLong50 != _persistedLong50) return true;

				if (_currentLong51 != _persistedLong51) return true;

				if (_currentLong52 != _persistedLong52) return true;

				if (_currentLong53 != _persistedLong53) return true;

				if (_currentLong54 != _persistedLong54) return true;

				if (_currentLong55 != _persistedLong55) return true;

				if (_currentLong56 != _persistedLong56) return true;

				if (_currentLong57 != _persistedLong57) return true;

				if (_currentLong58 != _persistedLong58) return true;

				if (_currentLong59 != _persistedLong59) return true;

				if (_currentLong60 != _persistedLong60) return true;

				// For strings, != compares contents, not references. A current and persisted value
				// that are both "abc" as separate objects do not make the row dirty, but null
				// against "" does.
				if (_currentString01 != _persistedString01) return true;

				if (_currentString02 != _persistedString02) return true;

				if (_currentString03 != _persistedString03) return true;

				if (_currentString04 != _persistedString04) return true;

				if (_currentString05 != _persistedString05) return true;

				if (_currentString06 != _persistedString06) return true;

				if (_currentString07 != _persistedString07) return true;

				if (_currentString08 != _persistedString08) return true;

				if (_currentString09 != _persistedString09) return true;

				if (_currentString10 != _persistedString10) return true;

				if (_currentString11 != _persistedString11) return true;

				if (_currentString12 != _persistedString12) return true;

				if (_currentString13 != _persistedString13) return true;

				if (_currentString14 != _persistedString14) return true;

				if (_currentString15 != _persistedString15) return true;

				if (_currentString16 != _persistedString16) return true;

				if (_currentString17 != _persistedString17) return true;

				if (_currentString18 != _persistedString18) return true;

				if (_currentString19 != _persistedString19) return true;

				if (_currentString20 != _persistedString20) return true;

				if (_currentString21 != _persistedString21) return true;

				if (_currentString22 != _persistedString22) return true;

				if (_currentString23 != _persistedString23) return true;

				if (_currentString24 != _persistedString24) return true;

				if (_currentString25 != _persistedString25) return true;

				if (_currentString26 != _persistedString26) return true;

				if (_currentString27 != _persistedString27) return true;

				if (_currentString28 != _persistedString28) return true;

				if (_currentString29 != _persistedString29) return true;

				if (_currentString30 != _persistedString30) return true;

				if (_currentString31 != _persistedString31) return true;

				if (_currentString32 != _persistedString32) return true;

				if (_currentString33 != _persistedString33) return true;

				if (_currentString34 != _persistedString34) return true;

				if (_currentString35 != _persistedString35) return true;

				if (_currentString36 != _persistedString36) return true;

				if (_currentString37 != _persistedString37) return true;

				if (_currentString38 != _persistedString38) return true;

				if (_currentString39 != _persistedString39) return true;

				if (_currentString40 != _persistedString40) return true;

				// Double columns compare with exact floating-point inequality. A current value
				// computed as 0.1 + 0.2 against a persisted 0.3 counts as a change.
				if (_currentDouble01 != _persistedDouble01) return true;

				if (_currentDouble02 != _persistedDouble02) return true;

				if (_currentDouble03 != _persistedDouble03) return true;

				if (_currentDouble04 != _persistedDouble04) return true;

				if (_currentDouble05 != _persistedDouble05) return true;

				if (_currentDouble06 != _persistedDouble06) return true;

				if (_currentDouble07 != _persistedDouble07) return true;

				if (_currentDouble08 != _persistedDouble08) return true;

				if (_currentDouble09 != _persistedDouble09) return true;

				if (_currentDouble10 != _persistedDouble10) return true;

				// Reached only when every pair, from the id through Double10, matched.
				return false;
			}
		}
	}
}
