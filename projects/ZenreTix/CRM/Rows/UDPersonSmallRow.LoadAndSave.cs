/*
 * Moves one UDPersonSmall row between the database and two parallel sets of fields: persisted
 * values, which mirror what was last read or committed, and current values, which hold edits.
 * OnLoad fills the persisted set straight from a data reader and then calls Reset. SetPrimaryKey
 * writes a database-generated identity into the current id. OnSavedAsync copies every current
 * value over its persisted counterpart once a save succeeds under the SqlType values it accepts.
 * Both save hooks hand off to TableRowBase before or after their own work, so the base class
 * drives the surrounding save sequence.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using System.Data.SqlTypes;
using System.Threading.Tasks;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Util;
using ZenreTix.CRM.ActivityTypes;
using ZenreTix.Util.Logging;
using ZenreTix.Globalization;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// A row in the UDPersonSmall table.
	/// </summary>
	public partial class UDPersonSmallRow : TableRowBase
	{
		/// <summary>
		/// Loads data from a table row.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The cast assumes the caller passes the table info built for this table; any other
			// TableInfo type throws InvalidCastException here before any field is read. The stored
			// _tableInfo supplies every column reference used below, so it must be assigned first.
			_tableInfo = (UDPersonSmallTableInfo)tableInfo;
			// Each column value is unboxed directly to int, so the reader must hand back a boxed
			// int: a boxed long, short or DBNull throws InvalidCastException, and a null reference
			// throws NullReferenceException. In either case the load stops with the fields
			// assigned so far already overwritten and Reset never reached.
			_persistedUdpersonSmallId = (int)reader[_tableInfo.UdpersonSmallId];
			// Sixty integer columns, Long01 through Long60, are read the same way; adding or
			// removing a column means editing this list, the commit list in OnSavedAsync and
			// providing a matching column on the table info.
			_persistedLong01 = (int)reader[_tableInfo.Long01];
			_persistedLong02 = (int)reader[_tableInfo.Long02];
			_persistedLong03 = (int)reader[_tableInfo.Long03];
			_persistedLong04 = (int)reader[_tableInfo.Long04];
			_persistedLong05 = (int)reader[_tableInfo.Long05];
			_persistedLong06 = (int)reader[_tableInfo.Long06];
			_persistedLong07 = (int)reader[_tableInfo.Long07];
			_persistedLong08 = (int)reader[_tableInfo.Long08];
			_persistedLong09 = (int)reader[_tableInfo.Long09];
			_persistedLong10 = (int)reader[_tableInfo.Long10];
			_persistedLong11 = (int)reader[_tableInfo.Long11];
			_persistedLong12 = (int)reader[_tableInfo.Long12];
			_persistedLong13 = (int)reader[_tableInfo.Long13];
			_persistedLong14 = (int)reader[_tableInfo.Long14];
			_persistedLong15 = (int)reader[_tableInfo.Long15];
			_persistedLong16 = (int)reader[_tableInfo.Long16];
			_persistedLong17 = (int)reader[_tableInfo.Long17];
			_persistedLong18 = (int)reader[_tableInfo.Long18];
			_persistedLong19 = (int)reader[_tableInfo.Long19];
			_persistedLong20 = (int)reader[_tableInfo.Long20];
			_persistedLong21 = (int)reader[_tableInfo.Long21];
			_persistedLong22 = (int)reader[_tableInfo.Long22];
			_persistedLong23 = (int)reader[_tableInfo.Long23];
			_persistedLong24 = (int)reader[_tableInfo.Long24];
			_persistedLong25 = (int)reader[_tableInfo.Long25];
			_persistedLong26 = (int)reader[_tableInfo.Long26];
			_persistedLong27 = (int)reader[_tableInfo.Long27];
			_persistedLong28 = (int)reader[_tableInfo.Long28];
			_persistedLong29 = (int)reader[_tableInfo.Long29];
			_persistedLong30 = (int)reader[_tableInfo.Long30];
			_persistedLong31 = (int)reader[_tableInfo.Long31];
			_persistedLong32 = (int)reader[_tableInfo.Long32];
			_persistedLong33 = (int)reader[_tableInfo.Long33];
			_persistedLong34 = (int)reader[_tableInfo.Long34];
			_persistedLong35 = (int)reader[_tableInfo.Long35];
			_persistedLong36 = (int)reader[_tableInfo.Long36];
			_persistedLong37 = (int)reader[_tableInfo.Long37];
			_persistedLong38 = (int)reader[_tableInfo.Long38];
			_persistedLong39 = (int)reader[_tableInfo.Long39];
			_persistedLong40 = (int)reader[_tableInfo.Long40];
			_persistedLong41 = (int)reader[_tableInfo.Long41];
			_persistedLong42 = (int)reader[_tableInfo.Long42];
			_persistedLong43 = (int)reader[_tableInfo.Long43];
			_persistedLong44 = (int)reader[_tableInfo.Long44];
			_persistedLong45 = (int)reader[_tableInfo.Long45];
			_persistedLong46 = (int)reader[_tableInfo.Long46];
			_persistedLong47 = (int)reader[_tableInfo.Long47];
			_persistedLong48 = (int)reader[_tableInfo.Long48];
			_persistedLong49 = (int)reader[_tableInfo.Long49];
			_persistedLong50 = (int)reader[_tableInfo.Long50];
			_persistedLong51 = (int)reader[_tableInfo.Long51];
			_persistedLong52 = (int)reader[_tableInfo.Long52];
			_persistedLong53 = (int)reader[_tableInfo.Long53];
			_persistedLong54 = (int)reader[_tableInfo.Long54];
			_persistedLong55 = (int)reader[_tableInfo.Long55];
			_persistedLong56 = (int)reader[_tableInfo.Long56];
			_persistedLong57 = (int)reader[_tableInfo.Long57];
			_persistedLong58 = (int)reader[_tableInfo.Long58];
			_persistedLong59 = (int)reader[_tableInfo.Long59];
			_persistedLong60 = (int)reader[_tableInfo.Long60];
			// A reference cast, unlike the int unboxing above, lets a null from the reader
			// through, so string fields can end up null; a DBNull or any non-string object still
			// throws InvalidCastException.
			_persistedString01 = (string)reader[_tableInfo.String01];
			_persistedString02 = (string)reader[_tableInfo.String02];
			_persistedString03 = (string)reader[_tableInfo.String03];
			_persistedString04 = (string)reader[_tableInfo.String04];
			_persistedString05 = (string)reader[_tableInfo.String05];
			_persistedString06 = (string)reader[_tableInfo.String06];
			_persistedString07 = (string)reader[_tableInfo.String07];
			_persistedString08 = (string)reader[_tableInfo.String08];
			_persistedString09 = (string)reader[_tableInfo.String09];
			_persistedString10 = (string)reader[_tableInfo.String10];
			_persistedString11 = (string)reader[_tableInfo.String11];
			_persistedString12 = (string)reader[_tableInfo.String12];
			_persistedString13 = (string)reader[_tableInfo.String13];
			_persistedString14 = (string)reader[_tableInfo.String14];
			_persistedString15 = (string)reader[_tableInfo.String15];
			_persistedString16 = (string)reader[_tableInfo.String16];
			_persistedString17 = (string)reader[_tableInfo.String17];
			_persistedString18 = (string)reader[_tableInfo.String18];
			_persistedString19 = (string)reader[_tableInfo.String19];
			_persistedString20 = (string)reader[_tableInfo.String20];
			_persistedString21 = (string)reader[_tableInfo.String21];
			_persistedString22 = (string)reader[_tableInfo.String22];
			_persistedString23 = (string)reader[_tableInfo.String23];
			_persistedString24 = (string)reader[_tableInfo.String24];
			_persistedString25 = (string)reader[_tableInfo.String25];
			_persistedString26 = (string)reader[_tableInfo.String26];
			_persistedString27 = (string)reader[_tableInfo.String27];
			_persistedString28 = (string)reader[_tableInfo.String28];
			_persistedString29 = (string)reader[_tableInfo.String29];
			_persistedString30 = (string)reader[_tableInfo.String30];
			_persistedString31 = (string)reader[_tableInfo.String31];
			_persistedString32 = (string)reader[_tableInfo.String32];
			_persistedString33 = (string)reader[_tableInfo.String33];
			_persistedString34 = (string)reader[_tableInfo.String34];
			_persistedString35 = (string)reader[_tableInfo.String35];
			_persistedString36 = (string)reader[_tableInfo.String36];
			_persistedString37 = (string)reader[_tableInfo.String37];
			_persistedString38 = (string)reader[_tableInfo.String38];
			_persistedString39 = (string)reader[_tableInfo.String39];
			_persistedString40 = (string)reader[_tableInfo.String40];
			// Ten double columns are unboxed as strictly as the integers: a boxed float or
			// decimal, for example, throws rather than converting.
			_persistedDouble01 = (double)reader[_tableInfo.Double01];
			_persistedDouble02 = (double)reader[_tableInfo.Double02];
			_persistedDouble03 = (double)reader[_tableInfo.Double03];
			_persistedDouble04 = (double)reader[_tableInfo.Double04];
			_persistedDouble05 = (double)reader[_tableInfo.Double05];
			_persistedDouble06 = (double)reader[_tableInfo.Double06];
			_persistedDouble07 = (double)reader[_tableInfo.Double07];
			_persistedDouble08 = (double)reader[_tableInfo.Double08];
			_persistedDouble09 = (double)reader[_tableInfo.Double09];
			_persistedDouble10 = (double)reader[_tableInfo.Double10];

			// Reset runs only after every persisted field is filled, so whatever it does with the
			// row state sees the complete loaded values rather than a partial set.
			Reset();
		}

		/// <summary>
		/// Transfers the identity generated by the database
		/// to the row itself.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			// Only the current id is set; the persisted id keeps its old value until OnSavedAsync
			// copies current to persisted, and that copy happens only for the SqlType values it
			// accepts.
			_currentUdpersonSmallId = primaryKey;
		}

		/// <summary>
		/// Called just before the object is persisted to the database.
		/// </summary>
		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			// No row-specific work is done before saving; the override only forwards to
			// TableRowBase, and awaiting it lets any exception from the base step reach the
			// caller.
			await base.OnSaveAsync(batchSave);

		}

		/// <summary>
		/// Called when the database command has completed.
		/// Changed data is committed in this method, if the save was a success.
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			// On failure nothing is committed: the current values keep the unsaved edits and the
			// persisted values keep the last committed state, so the difference between them
			// survives.
			if (bSucceeded)
			{
				// The commit runs only when SqlType is zero or equals IsUpdate; for any other
				// SqlType value the persisted fields are left as they were, even after a
				// successful save.
				if (SqlType == 0 || SqlType == SqlType.IsUpdate)
				{
					// The id is committed first, picking up whatever SetPrimaryKey last stored in
					// the current id; then every column is copied in the same order OnLoad reads
					// them. Example: if Long05 was loaded as 3 and edited to 7, after a successful
					// save that passes the SqlType check both current and persisted Long05 hold 7.
					_persistedUdpersonSmallId = _currentUdpersonSmallId;
					_persistedLong01 = _currentLong01;
					_persistedLong02 = _currentLong02;
					_persistedLong03 = _currentLong03;
					_persistedLong04 = _currentLong04;
					_persistedLong05 = _currentLong05;
					_persistedLong06 = _currentLong06;
					_persistedLong07 = _currentLong07;
					_persistedLong08 = _currentLong08;
					_persistedLong09 = _currentLong09;
					_persistedLong10 = _currentLong10;
					_persistedLong11 = _currentLong11;
					_persistedLong12 = _currentLong12;
					_persistedLong13 = _currentLong13;
					_persistedLong14 = _currentLong14;
					_persistedLong15 = _currentLong15;
					_persistedLong16 = _currentLong16;
					_persistedLong17 = _currentLong17;
					_persistedLong18 = _currentLong18;
					_persistedLong19 = _currentLong19;
					_persistedLong20 = _currentLong20;
					_persistedLong21 = _currentLong21;
					_persistedLong22 = _currentLong22;
					_persistedLong23 = _currentLong23;
					_persistedLong24 = _currentLong24;
					_persistedLong25 = _currentLong25;
					_persistedLong26 = _currentLong26;
					_persistedLong27 = _currentLong27;
					_persistedLong28 = _currentLong28;
					_persistedLong29 = _currentLong29;
					_persistedLong30 = _currentLong30;
					_persistedLong31 = _currentLong31;
					_persistedLong32 = _currentLong32;
					_persistedLong33 = _currentLong33;
					_persistedLong34 = _currentLong34;
					_persistedLong35 = _currentLong35;
					_persistedLong36 = _currentLong36;
					_persistedLong37 = _currentLong37;
					_persistedLong38 = _currentLong38;
					_persistedLong39 = _currentLong39;
					_persistedLong40 = _currentLong40;
					_persistedLong41 = _currentLong41;
					_persistedLong42 = _currentLong42;
					_persistedLong43 = _currentLong43;
					_persistedLong44 = _currentLong44;
					_persistedLong45 = _currentLong45;
					_persistedLong46 = _currentLong46;
					_persistedLong47 = _currentLong47;
					_persistedLong48 = _currentLong48;
					_persistedLong49 = _currentLong49;
					_persistedLong50 = _currentLong50;
					_persistedLong51 = _currentLong51;
					_persistedLong52 = _currentLong52;
					_persistedLong53 = _currentLong53;
					_persistedLong54 = _currentLong54;
					_persistedLong55 = _currentLong55;
					_persistedLong56 = _currentLong56;
					_persistedLong57 = _currentLong57;
					_persistedLong58 = _currentLong58;
					_persistedLong59 = _currentLong59;
					_persistedLong60 = _currentLong60;
					// String references are copied as they are, null included; no trimming or
					// conversion happens on commit.
					_persistedString01 = _currentString01;
					_persistedString02 = _currentString02;
					_persistedString03 = _currentString03;
					_persistedString04 = _currentString04;
					_persistedString05 = _currentString05;
					_persistedString06 = _currentString06;
					_persistedString07 = _currentString07;
					_persistedString08 = _currentString08;
					_persistedString09 = _currentString09;
					_persistedString10 = _currentString10;
					_persistedString11 = _currentString11;
					_persistedString12 = _currentString12;
					_persistedString13 = _currentString13;
					_persistedString14 = _currentString14;
					_persistedString15 = _currentString15;
					_persistedString16 = _currentString16;
					_persistedString17 = _currentString17;
					_persistedString18 = _currentString18;
					_persistedString19 = _currentString19;
					_persistedString20 = _currentString20;
					_persistedString21 = _currentString21;
					_persistedString22 = _currentString22;
					_persistedString23 = _currentString23;
					_persistedString24 = _currentString24;
					_persistedString25 = _currentString25;
					_persistedString26 = _currentString26;
					_persistedString27 = _currentString27;
					_persistedString28 = _currentString28;
					_persistedString29 = _currentString29;
					_persistedString30 = _currentString30;
					_persistedString31 = _currentString31;
					_persistedString32 = _currentString32;
					_persistedString33 = _currentString33;
					_persistedString34 = _currentString34;
					_persistedString35 = _currentString35;
					_persistedString36 = _currentString36;
					_persistedString37 = _currentString37;
					_persistedString38 = _currentString38;
					_persistedString39 = _currentString39;
					_persistedString40 = _currentString40;
					// The double copies close the commit; a column left out of this block would
					// keep its old persisted value after every save.
					_persistedDouble01 = _currentDouble01;
					_persistedDouble02 = _currentDouble02;
					_persistedDouble03 = _currentDouble03;
					_persistedDouble04 = _currentDouble04;
					_persistedDouble05 = _currentDouble05;
					_persistedDouble06 = _currentDouble06;
					_persistedDouble07 = _currentDouble07;
					_persistedDouble08 = _currentDouble08;
					_persistedDouble09 = _currentDouble09;
					_persistedDouble10 = _currentDouble10;
				}
			}

			// The base hook runs after the commit block and whether or not the save succeeded, so
			// base logic that reads the persisted fields already sees the committed values.
			await base.OnSavedAsync(bSucceeded);
		}
	}
}
