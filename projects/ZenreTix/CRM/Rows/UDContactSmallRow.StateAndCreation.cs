/*
 * Tracks, for one row of the UDContactSmall table, a persisted and a current copy of each of forty
 * string columns, and compares those pairs, together with the id, sixty long and ten double pairs,
 * to decide whether the row is dirty. The constructor fixes the table-info object that every later
 * field lookup, read-permission check and primary-key property uses. Rows come from the class
 * factory: blank, filled from a data reader, or fetched asynchronously through a custom search or
 * a primary-key index. The identity pair drives row state: a persisted id of zero means new, and
 * SetRowAsNew resets the pair so that the row reports both new and dirty.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.DTO;
using ZenreTix.ExtensionMethods;
using ZenreTix.Util;
using ZenreTix.Globalization;
using ZenreTix.Factory;
using ZenreTix.Helpers;

namespace ZenreTix.CRM.Rows
{
    public partial class UDContactSmallRow : TableRowBase
    {
        /// <summary>
        /// Answers whether the caller may see the stored value of a given column. The field must
        /// belong to this row's table, and the matching column must grant Read through the row's
        /// _sentries rights. A true answer needs a table match, a recognized name and the right
        /// together; anything else gives false.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // A saved row accepts only the exact table-info object it was built with, compared by
            // reference. A new row also accepts a different table-info object that IsSameTable
            // reports as the same table. So a field whose Parent is another instance of this table
            // passes only while the persisted id is still zero.
            if ((field.Parent == _tableInfo && !IsNew) || (field.Parent.IsSameTable(_tableInfo) && IsNew))
            {
                // Names are lowercased with the invariant culture and stripped of underscores
                // before matching, so "Long_01", "LONG01" and "long01" all land on the same case.
                // The labels below are written in that normalized form, and any column added here
                // must be too.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "udcontactsmallid":
                        // The right is looked up on this row's own table-info field, not on the
                        // field passed in. For a new row matched through IsSameTable, the answer
                        // therefore reflects the rights of _tableInfo's column with that name.
                        return _sentries.FieldRight(_tableInfo.UdcontactSmallId).CanDo((EFieldRight.Read));
                    // Sixty integer columns, Long01 through Long60, are each checked the same way.
                    // The numbering is two-digit, so a name normalizing to "long1" matches no case
                    // and falls through to false.
                    case "long01":
                        return _sentries.FieldRight(_tableInfo.Long01).CanDo((EFieldRight.Read));
                    case "long02":
                        return _sentries.FieldRight(_tableInfo.Long02).CanDo((EFieldRight.Read));
                    case "long03":
                        return _sentries.FieldRight(_tableInfo.Long03).CanDo((EFieldRight.Read));
                    case "long04":
                        return _sentries.FieldRight(_tableInfo.Long04).CanDo((EFieldRight.Read));
                    case "long05":
                        return _sentries.FieldRight(_tableInfo.Long05).CanDo((EFieldRight.Read));
                    case "long06":
                        return _sentries.FieldRight(_tableInfo.Long06).CanDo((EFieldRight.Read));
                    case "long07":
                        return _sentries.FieldRight(_tableInfo.Long07).CanDo((EFieldRight.Read));
                    case "long08":
                        return _sentries.FieldRight(_tableInfo.Long08).CanDo((EFieldRight.Read));
                    case "long09":
                        return _sentries.FieldRight(_tableInfo.Long09).CanDo((EFieldRight.Read));
                    case "long10":
                        return _sentries.FieldRight(_tableInfo.Long10).CanDo((EFieldRight.Read));
                    case "long11":
                        return _sentries.FieldRight(_tableInfo.Long11).CanDo((EFieldRight.Read));
                    case "long12":
                        return _sentries.FieldRight(_tableInfo.Long12).CanDo((EFieldRight.Read));
                    case "long13":
                        return _sentries.FieldRight(_tableInfo.Long13).CanDo((EFieldRight.Read));
                    case "long14":
                        return _sentries.FieldRight(_tableInfo.Long14).CanDo((EFieldRight.Read));
                    case "long15":
                        return _sentries.FieldRight(_tableInfo.Long15).CanDo((EFieldRight.Read));
                    case "long16":
                        return _sentries.FieldRight(_tableInfo.Long16).CanDo((EFieldRight.Read));
                    case "long17":
                        return _sentries.FieldRight(_tableInfo.Long17).CanDo((EFieldRight.Read));
                    case "long18":
                        return _sentries.FieldRight(_tableInfo.Long18).CanDo((EFieldRight.Read));
                    case "long19":
                        return _sentries.FieldRight(_tableInfo.Long19).CanDo((EFieldRight.Read));
                    case "long20":
                        return _sentries.FieldRight(_tableInfo.Long20).CanDo((EFieldRight.Read));
                    case "long21":
                        return _sentries.FieldRight(_tableInfo.Long21).CanDo((EFieldRight.Read));
                    case "long22":
                        return _sentries.FieldRight(_tableInfo.Long22).CanDo((EFieldRight.Read));
                    case "long23":
                        return _sentries.FieldRight(_tableInfo.Long23).CanDo((EFieldRight.Read));
                    case "long24":
                        return _sentries.FieldRight(_tableInfo.Long24).CanDo((EFieldRight.Read));
                    case "long25":
                        return _sentries.FieldRight(_tableInfo.Long25).CanDo((EFieldRight.Read));
                    case "long26":
                        return _sentries.FieldRight(_tableInfo.Long26).CanDo((EFieldRight.Read));
                    case "long27":
                        return _sentries.FieldRight(_tableInfo.Long27).CanDo((EFieldRight.Read));
                    case "long28":
                        return _sentries.FieldRight(_tableInfo.Long28).CanDo((EFieldRight.Read));
                    case "long29":
                        return _sentries.FieldRight(_tableInfo.Long29).CanDo((EFieldRight.Read));
                    case "long30":
                        return _sentries.FieldRight(_tableInfo.Long30).CanDo((EFieldRight.Read));
                    case "long31":
                        return _sentries.FieldRight(_tableInfo.Long31).CanDo((EFieldRight.Read));
                    case "long32":
                        return _sentries.FieldRight(_tableInfo.Long32).CanDo((EFieldRight.Read));
                    case "long33":
                        return _sentries.FieldRight(_tableInfo.Long33).CanDo((EFieldRight.Read));
                    case "long34":
                        return _sentries.FieldRight(_tableInfo.Long34).CanDo((EFieldRight.Read));
                    case "long35":
                        return _sentries.FieldRight(_tableInfo.Long35).CanDo((EFieldRight.Read));
                    case "long36":
                        return _sentries.FieldRight(_tableInfo.Long36).CanDo((EFieldRight.Read));
                    case "long37":
                        return _sentries.FieldRight(_tableInfo.Long37).CanDo((EFieldRight.Read));
                    case "long38":
                        return _sentries.FieldRight(_tableInfo.Long38).CanDo((EFieldRight.Read));
                    case "long39":
                        return _sentries.FieldRight(_tableInfo.Long39).CanDo((EFieldRight.Read));
                    case "long40":
                        return _sentries.FieldRight(_tableInfo.Long40).CanDo((EFieldRight.Read));
                    case "long41":
                        return _sentries.FieldRight(_tableInfo.Long41).CanDo((EFieldRight.Read));
                    case "long42":
                        return _sentries.FieldRight(_tableInfo.Long42).CanDo((EFieldRight.Read));
                    case "long43":
                        return _sentries.FieldRight(_tableInfo.Long43).CanDo((EFieldRight.Read));
                    case "long44":
                        return _sentries.FieldRight(_tableInfo.Long44).CanDo((EFieldRight.Read));
                    case "long45":
                        return _sentries.FieldRight(_tableInfo.Long45).CanDo((EFieldRight.Read));
                    case "long46":
                        return _sentries.FieldRight(_tableInfo.Long46).CanDo((EFieldRight.Read));
                    case "long47":
                        return _sentries.FieldRight(_tableInfo.Long47).CanDo((EFieldRight.Read));
                    case "long48":
                        return _sentries.FieldRight(_tableInfo.Long48).CanDo((EFieldRight.Read));
                    case "long49":
                        return _sentries.FieldRight(_tableInfo.Long49).CanDo((EFieldRight.Read));
                    case "long50":
                        return _sentries.FieldRight(_tableInfo.Long50).CanDo((EFieldRight.Read));
                    case "long51":
                        return _sentries.FieldRight(_tableInfo.Long51).CanDo((EFieldRight.Read));
                    case "long52":
                        return _sentries.FieldRight(_tableInfo.Long52).CanDo((EFieldRight.Read));
                    case "long53":
                        return _sentries.FieldRight(_tableInfo.Long53).CanDo((EFieldRight.Read));
                    case "long54":
                        return _sentries.FieldRight(_tableInfo.Long54).CanDo((EFieldRight.Read));
                    case "long55":
                        return _sentries.FieldRight(_tableInfo.Long55).CanDo((EFieldRight.Read));
                    case "long56":
                        return _sentries.FieldRight(_tableInfo.Long56).CanDo((EFieldRight.Read));
                    case "long57":
                        return _sentries.FieldRight(_tableInfo.Long57).CanDo((EFieldRight.Read));
                    case "long58":
                        return _sentries.FieldRight(_tableInfo.Long58).CanDo((EFieldRight.Read));
                    case "long59":
                        return _sentries.FieldRight(_tableInfo.Long59).CanDo((EFieldRight.Read));
                    case "long60":
                        return _sentries.FieldRight(_tableInfo.Long60).CanDo((EFieldRight.Read));
                    // Forty string columns, String01 through String40, follow the same pattern as
                    // the long columns.
                    case "string01":
                        return _sentries.FieldRight(_tableInfo.String01).CanDo((EFieldRight.Read));
                    case "string02":
                        return _sentries.FieldRight(_tableInfo.String02).CanDo((EFieldRight.Read));
                    case "string03":
                        return _sentries.FieldRight(_tableInfo.String03).CanDo((EFieldRight.Read));
                    case "string04":
                        return _sentries.FieldRight(_tableInfo.String04).CanDo((EFieldRight.Read));
                    case "string05":
                        return _sentries.FieldRight(_tableInfo.String05).CanDo((EFieldRight.Read));
                    case "string06":
                        return _sentries.FieldRight(_tableInfo.String06).CanDo((EFieldRight.Read));
                    case "string07":
                        return _sentries.FieldRight(_tableInfo.String07).CanDo((EFieldRight.Read));
                    case "string08":
                        return _sentries.FieldRight(_tableInfo.String08).CanDo((EFieldRight.Read));
                    case "string09":
                        return _sentries.FieldRight(_tableInfo.String09).CanDo((EFieldRight.Read));
                    case "string10":
                        return _sentries.FieldRight(_tableInfo.String10).CanDo((EFieldRight.Read));
                    case "string11":
                        return _sentries.FieldRight(_tableInfo.String11).CanDo((EFieldRight.Read));
                    case "string12":
                        return _sentries.FieldRight(_tableInfo.String12).CanDo((EFieldRight.Read));
                    case "string13":
                        return _sentries.FieldRight(_tableInfo.String13).CanDo((EFieldRight.Read));
                    case "string14":
                        return _sentries.FieldRight(_tableInfo.String14).CanDo((EFieldRight.Read));
                    case "string15":
                        return _sentries.FieldRight(_tableInfo.String15).CanDo((EFieldRight.Read));
                    case "string16":
                        return _sentries.FieldRight(_tableInfo.String16).CanDo((EFieldRight.Read));
                    case "string17":
                        return _sentries.FieldRight(_tableInfo.String17).CanDo((EFieldRight.Read));
                    case "string18":
                        return _sentries.FieldRight(_tableInfo.String18).CanDo((EFieldRight.Read));
                    case "string19":
                        return _sentries.FieldRight(_tableInfo.String19).CanDo((EFieldRight.Read));
                    case "string20":
                        return _sentries.FieldRight(_tableInfo.String20).CanDo((EFieldRight.Read));
                    case "string21":
                        return _sentries.FieldRight(_tableInfo.String21).CanDo((EFieldRight.Read));
                    case "string22":
                        return _sentries.FieldRight(_tableInfo.String22).CanDo((EFieldRight.Read));
                    case "string23":
                        return _sentries.FieldRight(_tableInfo.String23).CanDo((EFieldRight.Read));
                    case "string24":
                        return _sentries.FieldRight(_tableInfo.String24).CanDo((EFieldRight.Read));
                    case "string25":
                        return _sentries.FieldRight(_tableInfo.String25).CanDo((EFieldRight.Read));
                    case "string26":
                        return _sentries.FieldRight(_tableInfo.String26).CanDo((EFieldRight.Read));
                    case "string27":
                        return _sentries.FieldRight(_tableInfo.String27).CanDo((EFieldRight.Read));
                    case "string28":
                        return _sentries.FieldRight(_tableInfo.String28).CanDo((EFieldRight.Read));
                    case "string29":
                        return _sentries.FieldRight(_tableInfo.String29).CanDo((EFieldRight.Read));
                    case "string30":
                        return _sentries.FieldRight(_tableInfo.String30).CanDo((EFieldRight.Read));
                    case "string31":
                        return _sentries.FieldRight(_tableInfo.String31).CanDo((EFieldRight.Read));
                    case "string32":
                        return _sentries.FieldRight(_tableInfo.String32).CanDo((EFieldRight.Read));
                    case "string33":
                        return _sentries.FieldRight(_tableInfo.String33).CanDo((EFieldRight.Read));
                    case "string34":
                        return _sentries.FieldRight(_tableInfo.String34).CanDo((EFieldRight.Read));
                    case "string35":
                        return _sentries.FieldRight(_tableInfo.String35).CanDo((EFieldRight.Read));
                    case "string36":
                        return _sentries.FieldRight(_tableInfo.String36).CanDo((EFieldRight.Read));
                    case "string37":
                        return _sentries.FieldRight(_tableInfo.String37).CanDo((EFieldRight.Read));
                    case "string38":
                        return _sentries.FieldRight(_tableInfo.String38).CanDo((EFieldRight.Read));
                    case "string39":
                        return _sentries.FieldRight(_tableInfo.String39).CanDo((EFieldRight.Read));
                    case "string40":
                        return _sentries.FieldRight(_tableInfo.String40).CanDo((EFieldRight.Read));
                    // Ten floating-point columns, Double01 through Double10, close the list; no
                    // other column name is recognized by this switch.
                    case "double01":
                        return _sentries.FieldRight(_tableInfo.Double01).CanDo((EFieldRight.Read));
                    case "double02":
                        return _sentries.FieldRight(_tableInfo.Double02).CanDo((EFieldRight.Read));
                    case "double03":
                        return _sentries.FieldRight(_tableInfo.Double03).CanDo((EFieldRight.Read));
                    case "double04":
                        return _sentries.FieldRight(_tableInfo.Double04).CanDo((EFieldRight.Read));
                    case "double05":
                        return _sentries.FieldRight(_tableInfo.Double05).CanDo((EFieldRight.Read));
                    case "double06":
                        return _sentries.FieldRight(_tableInfo.Double06).CanDo((EFieldRight.Read));
                    case "double07":
                        return _sentries.FieldRight(_tableInfo.Double07).CanDo((EFieldRight.Read));
                    case "double08":
                        return _sentries.FieldRight(_tableInfo.Double08).CanDo((EFieldRight.Read));
                    case "double09":
                        return _sentries.FieldRight(_tableInfo.Double09).CanDo((EFieldRight.Read));
                    case "double10":
                        return _sentries.FieldRight(_tableInfo.Double10).CanDo((EFieldRight.Read));
                }
            }
            // Reached for a field of another table, a failed new/saved table check, or a name
            // outside the switch; callers get false rather than an exception in each of these
            // cases.
            return false;
        }

        /// <summary>
        /// Persisted copies of the forty string columns, the baseline that IsDirty compares the
        /// current copies against. They start as string.Empty rather than null, matching the
        /// current copies' starting value.
        /// </summary>
        protected string _persistedString01 = string.Empty; protected string _persistedString02 = string.Empty; protected string _persistedString03 = string.Empty; protected string _persistedString04 = string.Empty; protected string _persistedString05 = string.Empty; protected string _persistedString06 = string.Empty; protected string _persistedString07 = string.Empty; protected string _persistedString08 = string.Empty; protected string _persistedString09 = string.Empty; protected string _persistedString10 = string.Empty; protected string _persistedString11 = string.Empty; protected string _persistedString12 = string.Empty; protected string _persistedString13 = string.Empty; protected string _persistedString14 = string.Empty; protected string _persistedString15 = string.Empty; protected string _persistedString16 = string.Empty; protected string _persistedString17 = string.Empty; protected string _persistedString18 = string.Empty; protected string _persistedString19 = string.Empty; protected string _persistedString20 = string.Empty; protected string _persistedString21 = string.Empty; protected string _persistedString22 = string.Empty; protected string _persistedString23 = string.Empty; protected string _persistedString24 = string.Empty; protected string _persistedString25 = string.Empty; protected string _persistedString26 = string.Empty; protected string _persistedString27 = string.Empty; protected string _persistedString28 = string.Empty; protected string _persistedString29 = string.Empty; protected string _persistedString30 = string.Empty; protected string _persistedString31 = string.Empty; protected string _persistedString32 = string.Empty; protected string _persistedString33 = string.Empty; protected string _persistedString34 = string.Empty; protected string _persistedString35 = string.Empty; protected string _persistedString36 = string.Empty; protected string _persistedString37 = string.Empty; protected string _persistedString38 = string.Empty; protected string _persistedString39 = string.Empty; protected string _persistedString40 = string.Empty;
        /// <summary>
        /// Working values of the same forty columns, the ones ToString prints and IsDirty checks.
        /// Because both copies start as string.Empty, a freshly constructed row shows no difference
        /// in its string columns.
        /// </summary>
        protected string _currentString01 = string.Empty; protected string _currentString02 = string.Empty; protected string _currentString03 = string.Empty; protected string _currentString04 = string.Empty; protected string _currentString05 = string.Empty; protected string _currentString06 = string.Empty; protected string _currentString07 = string.Empty; protected string _currentString08 = string.Empty; protected string _currentString09 = string.Empty; protected string _currentString10 = string.Empty; protected string _currentString11 = string.Empty; protected string _currentString12 = string.Empty; protected string _currentString13 = string.Empty; protected string _currentString14 = string.Empty; protected string _currentString15 = string.Empty; protected string _currentString16 = string.Empty; protected string _currentString17 = string.Empty; protected string _currentString18 = string.Empty; protected string _currentString19 = string.Empty; protected string _currentString20 = string.Empty; protected string _currentString21 = string.Empty; protected string _currentString22 = string.Empty; protected string _currentString23 = string.Empty; protected string _currentString24 = string.Empty; protected string _currentString25 = string.Empty; protected string _currentString26 = string.Empty; protected string _currentString27 = string.Empty; protected string _currentString28 = string.Empty; protected string _currentString29 = string.Empty; protected string _currentString30 = string.Empty; protected string _currentString31 = string.Empty; protected string _currentString32 = string.Empty; protected string _currentString33 = string.Empty; protected string _currentString34 = string.Empty; protected string _currentString35 = string.Empty; protected string _currentString36 = string.Empty; protected string _currentString37 = string.Empty; protected string _currentString38 = string.Empty; protected string _currentString39 = string.Empty; protected string _currentString40 = string.Empty;

        #region Constructors and Factory Methods
        
        /// <summary>
        /// Takes an optional index object and hands it to the base class. It also fixes _tableInfo,
        /// which every field lookup, permission check and primary-key property in this class reads.
        /// </summary>
        protected internal UDContactSmallRow(UDContactSmallRowIdxBase idx) : base(idx) 
        {
            // With no index, the table info comes from the shared TablesInfo lookup; with one, the
            // index's own TableInfo is used. A row built from an index therefore stays bound to
            // that index's table-info object, which is what the reference comparison in
            // IsPersistedFieldValueKnown tests against.
            _tableInfo = idx == null ? TablesInfo.GetUDContactSmallTableInfo() : idx.TableInfo;

        }


        /// <summary>
        /// Returns a blank row. The constructor is protected internal, so code outside the assembly
        /// that does not derive from this class must use this method or the other factory methods.
        /// </summary>
        public static UDContactSmallRow CreateNew()
        {
            // Construction goes through ClassFactory by type instead of calling the constructor.
            // Whatever the factory returns for this type must be a UDContactSmallRow or derive
            // from it, or the cast throws InvalidCastException.
            return (UDContactSmallRow)ClassFactory.Create(typeof(UDContactSmallRow));
        }

        /// <summary>
        /// Builds a row for the current record of a data reader, using the given table info to name
        /// the columns.
        /// </summary>
        public static UDContactSmallRow GetFromReader(SoDataReader reader, UDContactSmallTableInfo tableInfo)
        {
            UDContactSmallRow row = CreateNew();
            // A null primary-key column leaves the freshly created row unloaded. Callers still
            // receive a row object in that case and must tell it apart by its state, not by a null
            // check.
            if (reader[tableInfo.UdcontactSmallId] != null)
            {
                // The caller's table info, not the row's own _tableInfo, is the one handed to
                // Load.
                row.Load(reader, tableInfo);
            }

            return row;
        }
        #endregion
        #region Static Search Methods

        /// <summary>
        /// creates an associated row from a CustomSearch.  Should you wish to use one.
        /// </summary>
        /// <param name="query">Source search query</param>
        /// <returns>Returns a single Row</returns>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<UDContactSmallRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // Turning the search result into a row is left to the query's
            // ToUDContactSmallRowAsync, with the cancellation token passed straight through.
            return await query.ToUDContactSmallRowAsync(cancellationToken);
        }

		/// <summary>
		/// Fetches a row by its primary key. The id is wrapped in an IdxUdcontactSmallId index, and
		/// the index converts itself into a row.
		/// </summary>
		public static async Task<UDContactSmallRow> GetFromIdxUdcontactSmallIdAsync(int udcontactSmallId, CancellationToken cancellationToken = default) 
		{
			IdxUdcontactSmallId search = new IdxUdcontactSmallId(udcontactSmallId);
			return await search.ToUDContactSmallRowAsync(cancellationToken);
		}

        #endregion
        /// <summary>
        /// Base-class view of the table info. It is the same object that the
        /// UDContactSmallTableInfo property returns with its specific type.
        /// </summary>
        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }


        /// <summary>
        /// Typed access to the same _tableInfo field, letting callers reach table-specific columns
        /// such as UdcontactSmallId or String01 without casting.
        /// </summary>
        public UDContactSmallTableInfo UDContactSmallTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Filling in default values is delegated entirely to RowDefaulter with the given strategy
        /// and token.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
       }

        /// <summary>
        /// Builds a short label from the state flags, the id and each non-empty current string
        /// column, in order from 01 to 40.
        /// </summary>
        public override string ToString()
        {
            string result = "UDContactSmall ";
            // Flags come first. A row just reset by SetRowAsNew shows both "[New] " and "[Dirty]
            // ", since its persisted and current ids are then 0 and -1.
            if (this.IsNew) result = result + "[New] ";
            if (this.IsDirty) result = result + "[Dirty] ";
            // Worked example: a saved, unchanged row whose id reads 7, with String01 "Acme",
            // String03 "Oslo" and all other strings empty, gives "UDContactSmall (7) Acme, Oslo,
            // ". The trailing comma and space are kept.
            result = result + "(" + UdcontactSmallId.ToString() + ") ";

            // Each column is tested only against string.Empty. A null current value passes the
            // test, and because concatenating null adds nothing, it contributes a bare ", ".
            if (_currentString01 != string.Empty) result = result + _currentString01 + ", ";
            if (_currentString02 != string.Empty) result = result + _currentString02 + ", ";
            if (_currentString03 != string.Empty) result = result + _currentString03 + ", ";
            if (_currentString04 != string.Empty) result = result + _currentString04 + ", ";
            if (_currentString05 != string.Empty) result = result + _currentString05 + ", ";
            if (_currentString06 != string.Empty) result = result + _currentString06 + ", ";
            if (_currentString07 != string.Empty) result = result + _currentString07 + ", ";
            if (_currentString08 != string.Empty) result = result + _currentString08 + ", ";
            if (_currentString09 != string.Empty) result = result + _currentString09 + ", ";
            if (_currentString10 != string.Empty) result = result + _currentString10 + ", ";
            if (_currentString11 != string.Empty) result = result + _currentString11 + ", ";
            if (_currentString12 != string.Empty) result = result + _currentString12 + ", ";
            if (_currentString13 != string.Empty) result = result + _currentString13 + ", ";
            if (_currentString14 != string.Empty) result = result + _currentString14 + ", ";
            if (_currentString15 != string.Empty) result = result + _currentString15 + ", ";
            if (_currentString16 != string.Empty) result = result + _currentString16 + ", ";
            if (_currentString17 != string.Empty) result = result + _currentString17 + ", ";
            if (_currentString18 != string.Empty) result = result + _currentString18 + ", ";
            if (_currentString19 != string.Empty) result = result + _currentString19 + ", ";
            if (_currentString20 != string.Empty) result = result + _currentString20 + ", ";
            if (_currentString21 != string.Empty) result = result + _currentString21 + ", ";
            if (_currentString22 != string.Empty) result = result + _currentString22 + ", ";
            if (_currentString23 != string.Empty) result = result + _currentString23 + ", ";
            if (_currentString24 != string.Empty) result = result + _currentString24 + ", ";
            if (_currentString25 != string.Empty) result = result + _currentString25 + ", ";
            if (_currentString26 != string.Empty) result = result + _currentString26 + ", ";
            if (_currentString27 != string.Empty) result = result + _currentString27 + ", ";
            if (_currentString28 != string.Empty) result = result + _currentString28 + ", ";
            if (_currentString29 != string.Empty) result = result + _currentString29 + ", ";
            if (_currentString30 != string.Empty) result = result + _currentString30 + ", ";
            if (_currentString31 != string.Empty) result = result + _currentString31 + ", ";
            if (_currentString32 != string.Empty) result = result + _currentString32 + ", ";
            if (_currentString33 != string.Empty) result = result + _currentString33 + ", ";
            if (_currentString34 != string.Empty) result = result + _currentString34 + ", ";
            if (_currentString35 != string.Empty) result = result + _currentString35 + ", ";
            if (_currentString36 != string.Empty) result = result + _currentString36 + ", ";
            if (_currentString37 != string.Empty) result = result + _currentString37 + ", ";
            if (_currentString38 != string.Empty) result = result + _currentString38 + ", ";
            if (_currentString39 != string.Empty) result = result + _currentString39 + ", ";
            if (_currentString40 != string.Empty) result = result + _currentString40 + ", ";

            return result;
        }

        #region Internal Properties and methods
        /// <summary>
        /// Supplies the primary key as a query parameter built from the current id, not the
        /// persisted one. After SetRowAsNew, this parameter therefore carries -1.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                return S.Parameter(Convert.ToInt32(_currentUdcontactSmallId));
            }
        }

        /// <summary>
        /// Names the primary-key column for the base class: the UdcontactSmallId field of the row's
        /// own table info, the same column whose value InnerPrimaryKeyValue supplies.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.UdcontactSmallId; }
        }

        /// <summary>
        /// A row counts as new exactly while its persisted id is zero. Only the persisted copy is
        /// read, so changing the current id never changes this answer.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                return (_persistedUdcontactSmallId == 0);
            }
        }

        /// <summary>
        /// Marks the row as unsaved. Only the id pair is reset; every other current and persisted
        /// column value stays as it is.
        /// </summary>
        public override void SetRowAsNew()
        {
            // Zeroing the persisted id makes IsNew return true.
            _persistedUdcontactSmallId = 0;
            // Setting the current id to -1 makes it differ from the persisted zero, so IsDirty
            // reports true even when no other column changed. Without this step, a row whose other
            // columns equal their persisted copies would look clean.
            _currentUdcontactSmallId = -1;
        }

        /// <summary>
        /// True as soon as any current/persisted pair differs. The pairs are checked in order,
        /// stopping at the first difference: the id, then sixty longs, forty strings and ten
        /// doubles.
        /// </summary>
        public override Boolean IsDirty
        {
            get
            {
                // Strings compare by value through the string != operator, so equal text in
                // different instances is not dirty, while null against empty is. Doubles use !=,
                // under which NaN differs from itself, so a NaN held in both copies still reads as
                // dirty. A column added to the table must also be added to this chain, or changes
                // to it go unnoticed.
                if ((_currentUdcontactSmallId != _persistedUdcontactSmallId) || (_currentLong01 != _persistedLong01) || (_currentLong02 != _persistedLong02) || (_currentLong03 != _persistedLong03) || (_currentLong04 != _persistedLong04) || (_currentLong05 != _persistedLong05) || (_currentLong06 != _persistedLong06) || (_currentLong07 != _persistedLong07) || (_currentLong08 != _persistedLong08) || (_currentLong09 != _persistedLong09) || (_currentLong10 != _persistedLong10) || (_currentLong11 != _persistedLong11) || (_currentLong12 != _persistedLong12) || (_currentLong13 != _persistedLong13) || (_currentLong14 != _persistedLong14) || (_currentLong15 != _persistedLong15) || (_currentLong16 != _persistedLong16) || (_currentLong17 != _persistedLong17) || (_currentLong18 != _persistedLong18) || (_currentLong19 != _persistedLong19) || (_currentLong20 != _persistedLong20) || (_currentLong21 != _persistedLong21) || (_currentLong22 != _persistedLong22) || (_currentLong23 != _persistedLong23) || (_currentLong24 != _persistedLong24) || (_currentLong25 != _persistedLong25) || (_currentLong26 != _persistedLong26) || (_currentLong27 != _persistedLong27) || (_currentLong28 != _persistedLong28) || (_currentLong29 != _persistedLong29) || (_currentLong30 != _persistedLong30) || (_currentLong31 != _persistedLong31) || (_currentLong32 != _persistedLong32) || (_currentLong33 != _persistedLong33) || (_currentLong34 != _persistedLong34) || (_currentLong35 != _persistedLong35) || (_currentLong36 != _persistedLong36) || (_currentLong37 != _persistedLong37) || (_currentLong38 != _persistedLong38) || (_currentLong39 != _persistedLong39) || (_currentLong40 != _persistedLong40) || (_currentLong41 != _persistedLong41) || (_currentLong42 != _persistedLong42) || (_currentLong43 != _persistedLong43) || (_currentLong44 != _persistedLong44) || (_currentLong45 != _persistedLong45) || (_currentLong46 != _persistedLong46) || (_currentLong47 != _persistedLong47) || (_currentLong48 != _persistedLong48) || (_currentLong49 != _persistedLong49) || (_currentLong50 != _persistedLong50) || (_currentLong51 != _persistedLong51) || (_currentLong52 != _persistedLong52) || (_currentLong53 != _persistedLong53) || (_currentLong54 != _persistedLong54) || (_currentLong55 != _persistedLong55) || (_currentLong56 != _persistedLong56) || (_currentLong57 != _persistedLong57) || (_currentLong58 != _persistedLong58) || (_currentLong59 != _persistedLong59) || (_currentLong60 != _persistedLong60) || (_currentString01 != _persistedString01) || (_currentString02 != _persistedString02) || (_currentString03 != _persistedString03) || (_currentString04 != _persistedString04) || (_currentString05 != _persistedString05) || (_currentString06 != _persistedString06) || (_currentString07 != _persistedString07) || (_currentString08 != _persistedString08) || (_currentString09 != _persistedString09) || (_currentString10 != _persistedString10) || (_currentString11 != _persistedString11) || (_currentString12 != _persistedString12) || (_currentString13 != _persistedString13) || (_currentString14 != _persistedString14) || (_currentString15 != _persistedString15) || (_currentString16 != _persistedString16) || (_currentString17 != _persistedString17) || (_currentString18 != _persistedString18) || (_currentString19 != _persistedString19) || (_currentString20 != _persistedString20) || (_currentString21 != _persistedString21) || (_currentString22 != _persistedString22) || (_currentString23 != _persistedString23) || (_currentString24 != _persistedString24) || (_currentString25 != _persistedString25) || (_currentString26 != _persistedString26) || (_currentString27 != _persistedString27) || (_currentString28 != _persistedString28) || (_currentString29 != _persistedString29) || (_currentString30 != _persistedString30) || (_currentString31 != _persistedString31) || (_currentString32 != _persistedString32) || (_currentString33 != _persistedString33) || (_currentString34 != _persistedString34) || (_currentString35 != _persistedString35) || (_currentString36 != _persistedString36) || (_currentString37 != _persistedString37) || (_currentString38 != _persistedString38) || (_currentString39 != _persistedString39) || (_currentString40 != _persistedString40) || (_currentDouble01 != _persistedDouble01) || (_currentDouble02 != _persistedDouble02) || (_currentDouble03 != _persistedDouble03) || (_currentDouble04 != _persistedDouble04) || (_currentDouble05 != _persistedDouble05) || (_currentDouble06 != _persistedDouble06) || (_currentDouble07 != _persistedDouble07) || (_currentDouble08 != _persistedDouble08) || (_currentDouble09 != _persistedDouble09) || (_currentDouble10 != _persistedDouble10))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        #endregion Internal Properties and methods

    }
}
