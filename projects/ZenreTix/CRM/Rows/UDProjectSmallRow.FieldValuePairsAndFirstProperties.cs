/*
 * Lets a row object for the UDProjectSmall table produce the column values to send in an SQL
 * insert or update, and gives guarded read-write access to the first few integer columns. Each
 * column has a pair of fields: a _current value the caller edits and a _persisted value to compare
 * it against. InnerFieldValuePairs walks every pair and uses _tableInfo for the column descriptors
 * and S.Parameter to wrap each value. A new row gets all 111 columns, including the key, and an
 * existing row gets only the columns that changed. The properties check the field rights held in
 * _sentries, except while IsSaving is set.
 */
namespace ZenreTix.CRM.Rows;

using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix;
using ZenreTix.AppServer;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Tables;
using ZenreTix.Diagnostics;
using ZenreTix.SoPerl;
using ZenreTix.Exceptions;

public partial class UDProjectSmallRow
	: TableRowBase
{
	#region code to build the InnerFieldValuePairs collection which is needed for an SQL insert/update

	/// <summary>
	/// Builds the column-to-parameter map from scratch on each read, keyed by the _tableInfo column
	/// descriptor and holding each value wrapped by S.Parameter. The IsNew flag chooses between the
	/// insert shape, which has every column, and the update shape, which has only the changed
	/// columns.
	/// </summary>
	protected override ArgumentParameterCollection InnerFieldValuePairs
	{
		get
		{
			// A fresh collection is made on each get, so changing the returned collection has no
			// effect on the row. Reading the property again after editing a field gives a new
			// result that includes that edit.
			ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

			// For a new row there is no persisted state worth comparing against, so every column
			// is written whether or not its value was ever set. Unset columns go out with whatever
			// their fields hold.
			if(IsNew)
			{
				// The key is part of the insert pairs only, so the current key value is the one
				// the insert sends. The update branch never puts the key in the map and instead
				// checks that it has not changed.
				fieldValuePairs[_tableInfo.UdprojectSmallId] = S.Parameter(_currentUdprojectSmallId);
				// The 60 Long columns come first, numbered 01 to 60, in the same order as their
				// _current fields. Adding or removing a column means changing both this branch and
				// the update branch below.
				fieldValuePairs[_tableInfo.Long01] = S.Parameter(_currentLong01);
				fieldValuePairs[_tableInfo.Long02] = S.Parameter(_currentLong02);
				fieldValuePairs[_tableInfo.Long03] = S.Parameter(_currentLong03);
				fieldValuePairs[_tableInfo.Long04] = S.Parameter(_currentLong04);
				fieldValuePairs[_tableInfo.Long05] = S.Parameter(_currentLong05);
				fieldValuePairs[_tableInfo.Long06] = S.Parameter(_currentLong06);
				fieldValuePairs[_tableInfo.Long07] = S.Parameter(_currentLong07);
				fieldValuePairs[_tableInfo.Long08] = S.Parameter(_currentLong08);
				fieldValuePairs[_tableInfo.Long09] = S.Parameter(_currentLong09);
				fieldValuePairs[_tableInfo.Long10] = S.Parameter(_currentLong10);
				fieldValuePairs[_tableInfo.Long11] = S.Parameter(_currentLong11);
				fieldValuePairs[_tableInfo.Long12] = S.Parameter(_currentLong12);
				fieldValuePairs[_tableInfo.Long13] = S.Parameter(_currentLong13);
				fieldValuePairs[_tableInfo.Long14] = S.Parameter(_currentLong14);
				fieldValuePairs[_tableInfo.Long15] = S.Parameter(_currentLong15);
				fieldValuePairs[_tableInfo.Long16] = S.Parameter(_currentLong16);
				fieldValuePairs[_tableInfo.Long17] = S.Parameter(_currentLong17);
				fieldValuePairs[_tableInfo.Long18] = S.Parameter(_currentLong18);
				fieldValuePairs[_tableInfo.Long19] = S.Parameter(_currentLong19);
				fieldValuePairs[_tableInfo.Long20] = S.Parameter(_currentLong20);
				fieldValuePairs[_tableInfo.Long21] = S.Parameter(_currentLong21);
				fieldValuePairs[_tableInfo.Long22] = S.Parameter(_currentLong22);
				fieldValuePairs[_tableInfo.Long23] = S.Parameter(_currentLong23);
				fieldValuePairs[_tableInfo.Long24] = S.Parameter(_currentLong24);
				fieldValuePairs[_tableInfo.Long25] = S.Parameter(_currentLong25);
				fieldValuePairs[_tableInfo.Long26] = S.Parameter(_currentLong26);
				fieldValuePairs[_tableInfo.Long27] = S.Parameter(_currentLong27);
				fieldValuePairs[_tableInfo.Long28] = S.Parameter(_currentLong28);
				fieldValuePairs[_tableInfo.Long29] = S.Parameter(_currentLong29);
				fieldValuePairs[_tableInfo.Long30] = S.Parameter(_currentLong30);
				fieldValuePairs[_tableInfo.Long31] = S.Parameter(_currentLong31);
				fieldValuePairs[_tableInfo.Long32] = S.Parameter(_currentLong32);
				fieldValuePairs[_tableInfo.Long33] = S.Parameter(_currentLong33);
				fieldValuePairs[_tableInfo.Long34] = S.Parameter(_currentLong34);
				fieldValuePairs[_tableInfo.Long35] = S.Parameter(_currentLong35);
				fieldValuePairs[_tableInfo.Long36] = S.Parameter(_currentLong36);
				fieldValuePairs[_tableInfo.Long37] = S.Parameter(_currentLong37);
				fieldValuePairs[_tableInfo.Long38] = S.Parameter(_currentLong38);
				fieldValuePairs[_tableInfo.Long39] = S.Parameter(_currentLong39);
				fieldValuePairs[_tableInfo.Long40] = S.Parameter(_currentLong40);
				fieldValuePairs[_tableInfo.Long41] = S.Parameter(_currentLong41);
				fieldValuePairs[_tableInfo.Long42] = S.Parameter(_currentLong42);
				fieldValuePairs[_tableInfo.Long43] = S.Parameter(_currentLong43);
				fieldValuePairs[_tableInfo.Long44] = S.Parameter(_currentLong44);
				fieldValuePairs[_tableInfo.Long45] = S.Parameter(_currentLong45);
				fieldValuePairs[_tableInfo.Long46] = S.Parameter(_currentLong46);
				fieldValuePairs[_tableInfo.Long47] = S.Parameter(_currentLong47);
				fieldValuePairs[_tableInfo.Long48] = S.Parameter(_currentLong48);
				fieldValuePairs[_tableInfo.Long49] = S.Parameter(_currentLong49);
				fieldValuePairs[_tableInfo.Long50] = S.Parameter(_currentLong50);
				fieldValuePairs[_tableInfo.Long51] = S.Parameter(_currentLong51);
				fieldValuePairs[_tableInfo.Long52] = S.Parameter(_currentLong52);
				fieldValuePairs[_tableInfo.Long53] = S.Parameter(_currentLong53);
				fieldValuePairs[_tableInfo.Long54] = S.Parameter(_currentLong54);
				fieldValuePairs[_tableInfo.Long55] = S.Parameter(_currentLong55);
				fieldValuePairs[_tableInfo.Long56] = S.Parameter(_currentLong56);
				fieldValuePairs[_tableInfo.Long57] = S.Parameter(_currentLong57);
				fieldValuePairs[_tableInfo.Long58] = S.Parameter(_currentLong58);
				fieldValuePairs[_tableInfo.Long59] = S.Parameter(_currentLong59);
				fieldValuePairs[_tableInfo.Long60] = S.Parameter(_currentLong60);
				// The 40 String columns, 01 to 40, follow the Long columns. Each is wrapped with
				// the same S.Parameter call whatever its value.
				fieldValuePairs[_tableInfo.String01] = S.Parameter(_currentString01);
				fieldValuePairs[_tableInfo.String02] = S.Parameter(_currentString02);
				fieldValuePairs[_tableInfo.String03] = S.Parameter(_currentString03);
				fieldValuePairs[_tableInfo.String04] = S.Parameter(_currentString04);
				fieldValuePairs[_tableInfo.String05] = S.Parameter(_currentString05);
				fieldValuePairs[_tableInfo.String06] = S.Parameter(_currentString06);
				fieldValuePairs[_tableInfo.String07] = S.Parameter(_currentString07);
				fieldValuePairs[_tableInfo.String08] = S.Parameter(_currentString08);
				fieldValuePairs[_tableInfo.String09] = S.Parameter(_currentString09);
				fieldValuePairs[_tableInfo.String10] = S.Parameter(_currentString10);
				fieldValuePairs[_tableInfo.String11] = S.Parameter(_currentString11);
				fieldValuePairs[_tableInfo.String12] = S.Parameter(_currentString12);
				fieldValuePairs[_tableInfo.String13] = S.Parameter(_currentString13);
				fieldValuePairs[_tableInfo.String14] = S.Parameter(_currentString14);
				fieldValuePairs[_tableInfo.String15] = S.Parameter(_currentString15);
				fieldValuePairs[_tableInfo.String16] = S.Parameter(_currentString16);
				fieldValuePairs[_tableInfo.String17] = S.Parameter(_currentString17);
				fieldValuePairs[_tableInfo.String18] = S.Parameter(_currentString18);
				fieldValuePairs[_tableInfo.String19] = S.Parameter(_currentString19);
				fieldValuePairs[_tableInfo.String20] = S.Parameter(_currentString20);
				fieldValuePairs[_tableInfo.String21] = S.Parameter(_currentString21);
				fieldValuePairs[_tableInfo.String22] = S.Parameter(_currentString22);
				fieldValuePairs[_tableInfo.String23] = S.Parameter(_currentString23);
				fieldValuePairs[_tableInfo.String24] = S.Parameter(_currentString24);
				fieldValuePairs[_tableInfo.String25] = S.Parameter(_currentString25);
				fieldValuePairs[_tableInfo.String26] = S.Parameter(_currentString26);
				fieldValuePairs[_tableInfo.String27] = S.Parameter(_currentString27);
				fieldValuePairs[_tableInfo.String28] = S.Parameter(_currentString28);
				fieldValuePairs[_tableInfo.String29] = S.Parameter(_currentString29);
				fieldValuePairs[_tableInfo.String30] = S.Parameter(_currentString30);
				fieldValuePairs[_tableInfo.String31] = S.Parameter(_currentString31);
				fieldValuePairs[_tableInfo.String32] = S.Parameter(_currentString32);
				fieldValuePairs[_tableInfo.String33] = S.Parameter(_currentString33);
				fieldValuePairs[_tableInfo.String34] = S.Parameter(_currentString34);
				fieldValuePairs[_tableInfo.String35] = S.Parameter(_currentString35);
				fieldValuePairs[_tableInfo.String36] = S.Parameter(_currentString36);
				fieldValuePairs[_tableInfo.String37] = S.Parameter(_currentString37);
				fieldValuePairs[_tableInfo.String38] = S.Parameter(_currentString38);
				fieldValuePairs[_tableInfo.String39] = S.Parameter(_currentString39);
				fieldValuePairs[_tableInfo.String40] = S.Parameter(_currentString40);
				// The 10 Double columns, 01 to 10, end the insert map. With them the insert holds
				// 111 entries: the key, 60 Long, 40 String and 10 Double columns.
				fieldValuePairs[_tableInfo.Double01] = S.Parameter(_currentDouble01);
				fieldValuePairs[_tableInfo.Double02] = S.Parameter(_currentDouble02);
				fieldValuePairs[_tableInfo.Double03] = S.Parameter(_currentDouble03);
				fieldValuePairs[_tableInfo.Double04] = S.Parameter(_currentDouble04);
				fieldValuePairs[_tableInfo.Double05] = S.Parameter(_currentDouble05);
				fieldValuePairs[_tableInfo.Double06] = S.Parameter(_currentDouble06);
				fieldValuePairs[_tableInfo.Double07] = S.Parameter(_currentDouble07);
				fieldValuePairs[_tableInfo.Double08] = S.Parameter(_currentDouble08);
				fieldValuePairs[_tableInfo.Double09] = S.Parameter(_currentDouble09);
				fieldValuePairs[_tableInfo.Double10] = S.Parameter(_currentDouble10);
			}
			else
			{
				// The map has no key column, so the key that picks the row to update must be the
				// persisted one. A key edited since the load is rejected here, before any pair is
				// added. For example, a persisted key of 5 and a current key of 6 throws, and
				// nothing is returned.
				if ( _currentUdprojectSmallId != _persistedUdprojectSmallId )
					throw new SoIllegalOperationException("The persisted and current primary key (e.g. UDProjectSmall.UdprojectSmallId) should be the same for an SQL UPDATE command!", true);

				// From here each column is added only when its current value differs from the
				// persisted one. If Long03 alone went from 4 to 7, the map holds the single entry
				// Long03 = 7. If nothing changed, the map comes back empty.
				if(_currentLong01 != _persistedLong01)
					fieldValuePairs[_tableInfo.Long01] = S.Parameter(_currentLong01);
				// Every following check has the same shape as the Long01 check. A column whose
				// value was set back to the persisted value counts as unchanged and is left out.
				if(_currentLong02 != _persistedLong02)
					fieldValuePairs[_tableInfo.Long02] = S.Parameter(_currentLong02);
				if(_currentLong03 != _persistedLong03)
					fieldValuePairs[_tableInfo.Long03] = S.Parameter(_currentLong03);
				if(_currentLong04 != _persistedLong04)
					fieldValuePairs[_tableInfo.Long04] = S.Parameter(_currentLong04);
				if(_currentLong05 != _persistedLong05)
					fieldValuePairs[_tableInfo.Long05] = S.Parameter(_currentLong05);
				if(_currentLong06 != _persistedLong06)
					fieldValuePairs[_tableInfo.Long06] = S.Parameter(_currentLong06);
				if(_currentLong07 != _persistedLong07)
					fieldValuePairs[_tableInfo.Long07] = S.Parameter(_currentLong07);
				if(_currentLong08 != _persistedLong08)
					fieldValuePairs[_tableInfo.Long08] = S.Parameter(_currentLong08);
				if(_currentLong09 != _persistedLong09)
					fieldValuePairs[_tableInfo.Long09] = S.Parameter(_currentLong09);
				if(_currentLong10 != _persistedLong10)
					fieldValuePairs[_tableInfo.Long10] = S.Parameter(_currentLong10);
				if(_currentLong11 != _persistedLong11)
					fieldValuePairs[_tableInfo.Long11] = S.Parameter(_currentLong11);
				if(_currentLong12 != _persistedLong12)
					fieldValuePairs[_tableInfo.Long12] = S.Parameter(_currentLong12);
				if(_currentLong13 != _persistedLong13)
					fieldValuePairs[_tableInfo.Long13] = S.Parameter(_currentLong13);
				if(_currentLong14 != _persistedLong14)
					fieldValuePairs[_tableInfo.Long14] = S.Parameter(_currentLong14);
				if(_currentLong15 != _persistedLong15)
					fieldValuePairs[_tableInfo.Long15] = S.Parameter(_currentLong15);
				if(_currentLong16 != _persistedLong16)
					fieldValuePairs[_tableInfo.Long16] = S.Parameter(_currentLong16);
				if(_currentLong17 != _persistedLong17)
					fieldValuePairs[_tableInfo.Long17] = S.Parameter(_currentLong17);
				if(_currentLong18 != _persistedLong18)
					fieldValuePairs[_tableInfo.Long18] = S.Parameter(_currentLong18);
				if(_currentLong19 != _persistedLong19)
					fieldValuePairs[_tableInfo.Long19] = S.Parameter(_currentLong19);
				if(_currentLong20 != _persistedLong20)
					fieldValuePairs[_tableInfo.Long20] = S.Parameter(_currentLong20);
				if(_currentLong21 != _persistedLong21)
					fieldValuePairs[_tableInfo.Long21] = S.Parameter(_currentLong21);
				if(_currentLong22 != _persistedLong22)
					fieldValuePairs[_tableInfo.Long22] = S.Parameter(_currentLong22);
				if(_currentLong23 != _persistedLong23)
					fieldValuePairs[_tableInfo.Long23] = S.Parameter(_currentLong23);
				if(_currentLong24 != _persistedLong24)
					fieldValuePairs[_tableInfo.Long24] = S.Parameter(_currentLong24);
				if(_currentLong25 != _persistedLong25)
					fieldValuePairs[_tableInfo.Long25] = S.Parameter(_currentLong25);
				if(_currentLong26 != _persistedLong26)
					fieldValuePairs[_tableInfo.Long26] = S.Parameter(_currentLong26);
				if(_currentLong27 != _persistedLong27)
					fieldValuePairs[_tableInfo.Long27] = S.Parameter(_currentLong27);
				if(_currentLong28 != _persistedLong28)
					fieldValuePairs[_tableInfo.Long28] = S.Parameter(_currentLong28);
				if(_currentLong29 != _persistedLong29)
					fieldValuePairs[_tableInfo.Long29] = S.Parameter(_currentLong29);
				if(_currentLong30 != _persistedLong30)
					fieldValuePairs[_tableInfo.Long30] = S.Parameter(_currentLong30);
				if(_currentLong31 != _persistedLong31)
					fieldValuePairs[_tableInfo.Long31] = S.Parameter(_currentLong31);
				if(_currentLong32 != _persistedLong32)
					fieldValuePairs[_tableInfo.Long32] = S.Parameter(_currentLong32);
				if(_currentLong33 != _persistedLong33)
					fieldValuePairs[_tableInfo.Long33] = S.Parameter(_currentLong33);
				if(_currentLong34 != _persistedLong34)
					fieldValuePairs[_tableInfo.Long34] = S.Parameter(_currentLong34);
				if(_currentLong35 != _persistedLong35)
					fieldValuePairs[_tableInfo.Long35] = S.Parameter(_currentLong35);
				if(_currentLong36 != _persistedLong36)
					fieldValuePairs[_tableInfo.Long36] = S.Parameter(_currentLong36);
				if(_currentLong37 != _persistedLong37)
					fieldValuePairs[_tableInfo.Long37] = S.Parameter(_currentLong37);
				if(_currentLong38 != _persistedLong38)
					fieldValuePairs[_tableInfo.Long38] = S.Parameter(_currentLong38);
				if(_currentLong39 != _persistedLong39)
					fieldValuePairs[_tableInfo.Long39] = S.Parameter(_currentLong39);
				if(_currentLong40 != _persistedLong40)
					fieldValuePairs[_tableInfo.Long40] = S.Parameter(_currentLong40);
				if(_currentLong41 != _persistedLong41)
					fieldValuePairs[_tableInfo.Long41] = S.Parameter(_currentLong41);
				if(_currentLong42 != _persistedLong42)
					fieldValuePairs[_tableInfo.Long42] = S.Parameter(_currentLong42);
				if(_currentLong43 != _persistedLong43)
					fieldValuePairs[_tableInfo.Long43] = S.Parameter(_currentLong43);
				if(_currentLong44 != _persistedLong44)
					fieldValuePairs[_tableInfo.Long44] = S.Parameter(_currentLong44);
				if(_currentLong45 != _persistedLong45)
					fieldValuePairs[_tableInfo.Long45] = S.Parameter(_currentLong45);
				if(_currentLong46 != _persistedLong46)
					fieldValuePairs[_tableInfo.Long46] = S.Parameter(_currentLong46);
				if(_currentLong47 != _persistedLong47)
					fieldValuePairs[_tableInfo.Long47] = S.Parameter(_currentLong47);
				if(_currentLong48 != _persistedLong48)
					fieldValuePairs[_tableInfo.Long48] = S.Parameter(_currentLong48);
				if(_currentLong49 != _persistedLong49)
					fieldValuePairs[_tableInfo.Long49] = S.Parameter(_currentLong49);
				if(_currentLong50 != _persistedLong50)
					fieldValuePairs[_tableInfo.Long50] = S.Parameter(_currentLong50);
				if(_currentLong51 != _persistedLong51)
					fieldValuePairs[_tableInfo.Long51] = S.Parameter(_currentLong51);
				if(_currentLong52 != _persistedLong52)
					fieldValuePairs[_tableInfo.Long52] = S.Parameter(_currentLong52);
				if(_currentLong53 != _persistedLong53)
					fieldValuePairs[_tableInfo.Long53] = S.Parameter(_currentLong53);
				if(_currentLong54 != _persistedLong54)
					fieldValuePairs[_tableInfo.Long54] = S.Parameter(_currentLong54);
				if(_currentLong55 != _persistedLong55)
					fieldValuePairs[_tableInfo.Long55] = S.Parameter(_currentLong55);
				if(_currentLong56 != _persistedLong56)
					fieldValuePairs[_tableInfo.Long56] = S.Parameter(_currentLong56);
				if(_currentLong57 != _persistedLong57)
					fieldValuePairs[_tableInfo.Long57] = S.Parameter(_currentLong57);
				if(_currentLong58 != _persistedLong58)
					fieldValuePairs[_tableInfo.Long58] = S.Parameter(_currentLong58);
				if(_currentLong59 != _persistedLong59)
					fieldValuePairs[_tableInfo.Long59] = S.Parameter(_currentLong59);
				if(_currentLong60 != _persistedLong60)
					fieldValuePairs[_tableInfo.Long60] = S.Parameter(_currentLong60);
				// The String columns use the != operator of their field type for the change test,
				// so the result depends on how that type defines inequality.
				if(_currentString01 != _persistedString01)
					fieldValuePairs[_tableInfo.String01] = S.Parameter(_currentString01);
				if(_currentString02 != _persistedString02)
					fieldValuePairs[_tableInfo.String02] = S.Parameter(_currentString02);
				if(_currentString03 != _persistedString03)
					fieldValuePairs[_tableInfo.String03] = S.Parameter(_currentString03);
				if(_currentString04 != _persistedString04)
					fieldValuePairs[_tableInfo.String04] = S.Parameter(_currentString04);
				if(_currentString05 != _persistedString05)
					fieldValuePairs[_tableInfo.String05] = S.Parameter(_currentString05);
				if(_currentString06 != _persistedString06)
					fieldValuePairs[_tableInfo.String06] = S.Parameter(_currentString06);
				if(_currentString07 != _persistedString07)
					fieldValuePairs[_tableInfo.String07] = S.Parameter(_currentString07);
				if(_currentString08 != _persistedString08)
					fieldValuePairs[_tableInfo.String08] = S.Parameter(_currentString08);
				if(_currentString09 != _persistedString09)
					fieldValuePairs[_tableInfo.String09] = S.Parameter(_currentString09);
				if(_currentString10 != _persistedString10)
					fieldValuePairs[_tableInfo.String10] = S.Parameter(_currentString10);
				if(_currentString11 != _persistedString11)
					fieldValuePairs[_tableInfo.String11] = S.Parameter(_currentString11);
				if(_currentString12 != _persistedString12)
					fieldValuePairs[_tableInfo.String12] = S.Parameter(_currentString12);
				if(_currentString13 != _persistedString13)
					fieldValuePairs[_tableInfo.String13] = S.Parameter(_currentString13);
				if(_currentString14 != _persistedString14)
					fieldValuePairs[_tableInfo.String14] = S.Parameter(_currentString14);
				if(_currentString15 != _persistedString15)
					fieldValuePairs[_tableInfo.String15] = S.Parameter(_currentString15);
				if(_currentString16 != _persistedString16)
					fieldValuePairs[_tableInfo.String16] = S.Parameter(_currentString16);
				if(_currentString17 != _persistedString17)
					fieldValuePairs[_tableInfo.String17] = S.Parameter(_currentString17);
				if(_currentString18 != _persistedString18)
					fieldValuePairs[_tableInfo.String18] = S.Parameter(_currentString18);
				if(_currentString19 != _persistedString19)
					fieldValuePairs[_tableInfo.String19] = S.Parameter(_currentString19);
				if(_currentString20 != _persistedString20)
					fieldValuePairs[_tableInfo.String20] = S.Parameter(_currentString20);
				if(_currentString21 != _persistedString21)
					fieldValuePairs[_tableInfo.String21] = S.Parameter(_currentString21);
				if(_currentString22 != _persistedString22)
					fieldValuePairs[_tableInfo.String22] = S.Parameter(_currentString22);
				if(_currentString23 != _persistedString23)
					fieldValuePairs[_tableInfo.String23] = S.Parameter(_currentString23);
				if(_currentString24 != _persistedString24)
					fieldValuePairs[_tableInfo.String24] = S.Parameter(_currentString24);
				if(_currentString25 != _persistedString25)
					fieldValuePairs[_tableInfo.String25] = S.Parameter(_currentString25);
				if(_currentString26 != _persistedString26)
					fieldValuePairs[_tableInfo.String26] = S.Parameter(_currentString26);
				if(_currentString27 != _persistedString27)
					fieldValuePairs[_tableInfo.String27] = S.Parameter(_currentString27);
				if(_currentString28 != _persistedString28)
					fieldValuePairs[_tableInfo.String28] = S.Parameter(_currentString28);
				if(_currentString29 != _persistedString29)
					fieldValuePairs[_tableInfo.String29] = S.Parameter(_currentString29);
				if(_currentString30 != _persistedString30)
					fieldValuePairs[_tableInfo.String30] = S.Parameter(_currentString30);
				if(_currentString31 != _persistedString31)
					fieldValuePairs[_tableInfo.String31] = S.Parameter(_currentString31);
				if(_currentString32 != _persistedString32)
					fieldValuePairs[_tableInfo.String32] = S.Parameter(_currentString32);
				if(_currentString33 != _persistedString33)
					fieldValuePairs[_tableInfo.String33] = S.Parameter(_currentString33);
				if(_currentString34 != _persistedString34)
					fieldValuePairs[_tableInfo.String34] = S.Parameter(_currentString34);
				if(_currentString35 != _persistedString35)
					fieldValuePairs[_tableInfo.String35] = S.Parameter(_currentString35);
				if(_currentString36 != _persistedString36)
					fieldValuePairs[_tableInfo.String36] = S.Parameter(_currentString36);
				if(_currentString37 != _persistedString37)
					fieldValuePairs[_tableInfo.String37] = S.Parameter(_currentString37);
				if(_currentString38 != _persistedString38)
					fieldValuePairs[_tableInfo.String38] = S.Parameter(_currentString38);
				if(_currentString39 != _persistedString39)
					fieldValuePairs[_tableInfo.String39] = S.Parameter(_currentString39);
				if(_currentString40 != _persistedString40)
					fieldValuePairs[_tableInfo.String40] = S.Parameter(_currentString40);
				// The Double columns are tested with != in the same way. A column is sent only
				// when that comparison reports a difference from the persisted value.
				if(_currentDouble01 != _persistedDouble01)
					fieldValuePairs[_tableInfo.Double01] = S.Parameter(_currentDouble01);
				if(_currentDouble02 != _persistedDouble02)
					fieldValuePairs[_tableInfo.Double02] = S.Parameter(_currentDouble02);
				if(_currentDouble03 != _persistedDouble03)
					fieldValuePairs[_tableInfo.Double03] = S.Parameter(_currentDouble03);
				if(_currentDouble04 != _persistedDouble04)
					fieldValuePairs[_tableInfo.Double04] = S.Parameter(_currentDouble04);
				if(_currentDouble05 != _persistedDouble05)
					fieldValuePairs[_tableInfo.Double05] = S.Parameter(_currentDouble05);
				if(_currentDouble06 != _persistedDouble06)
					fieldValuePairs[_tableInfo.Double06] = S.Parameter(_currentDouble06);
				if(_currentDouble07 != _persistedDouble07)
					fieldValuePairs[_tableInfo.Double07] = S.Parameter(_currentDouble07);
				if(_currentDouble08 != _persistedDouble08)
					fieldValuePairs[_tableInfo.Double08] = S.Parameter(_currentDouble08);
				if(_currentDouble09 != _persistedDouble09)
					fieldValuePairs[_tableInfo.Double09] = S.Parameter(_currentDouble09);
				if(_currentDouble10 != _persistedDouble10)
					fieldValuePairs[_tableInfo.Double10] = S.Parameter(_currentDouble10);
			}

			// In the insert case the map has all 111 entries. In the update case it has between
			// zero and 110 entries, because the key column is never included.
			return fieldValuePairs;
		}
	}

	#endregion code to build the InnerFieldValuePairs collection which is needed for an SQL insert/update

	#region get-only properties for primary key fields

	/// <summary>
	/// The key is exposed without a setter and without the field-right check the other properties
	/// make. It always returns _currentUdprojectSmallId, even to a caller with no read right.
	/// </summary>
	public virtual Int32 UdprojectSmallId { get { return _currentUdprojectSmallId; } }

	#endregion get-only properties for primary key fields

	#region get-set properties for normal and identity fields

	/// <summary>
	/// read-write property for _currentLong01
	/// </summary>
	public virtual Int32 Long01
	{
		// Reads are filtered by the read right on the Long01 column. While IsSaving is true the
		// check is skipped, so the real value is available while saving.
		get
		{
			// Without the read right the getter returns 0 instead of failing, and the caller
			// cannot tell a hidden value from a stored 0.
			if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long01).CanDo(EFieldRight.Read))
				return default(Int32);

			// This is reached when saving or when the read right is granted, and gives back the
			// current edited value, not the persisted one.
			return _currentLong01;
		}

		// The write right is demanded only for a real change. Assigning the value the field
		// already holds, say 3 over 3, succeeds even without the write right and leaves the field
		// untouched.
		set
		{
			if(_currentLong01 != value)
			{
				// The right is demanded before the assignment, so if DemandRight throws,
				// _currentLong01 keeps its old value and the update map does not pick up the
				// column.
				_sentries.FieldRight(_tableInfo.Long01).DemandRight(EFieldRight.Write);
				// Changing this field is what makes Long01 differ from _persistedLong01, which is
				// how it gets into the update map.
				_currentLong01 = value;
			}
		}
	}

	/// <summary>
	/// read-write property for _currentLong02
	/// </summary>
	public virtual Int32 Long02
	{
		// Same read rule for Long02: when not saving, the read right on the Long02 column decides
		// whether the real value or 0 comes back.
		get
		{
			// The FieldRight lookup uses the Long02 descriptor from _tableInfo, which is the same
			// key that the update map uses for this column.
			if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long02).CanDo(EFieldRight.Read))
				return default(Int32);

			return _currentLong02;
		}

		// Writing Long02 checks the write right only when the new value differs from
		// _currentLong02.
		set
		{
			if(_currentLong02 != value)
			{
				// The demand comes before the store. A denied write therefore leaves the current
				// value equal to whatever it held before the call.
				_sentries.FieldRight(_tableInfo.Long02).DemandRight(EFieldRight.Write);
				_currentLong02 = value;
			}
		}
	}

	/// <summary>
	/// read-write property for _currentLong03
	/// </summary>
	public virtual Int32 Long03
	{
		// Long03 follows the same pattern. A hidden value reads as 0 outside a save and as the
		// real value during one.
		get
		{
			if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long03).CanDo(EFieldRight.Read))
				return default(Int32);

			return _currentLong03;
		}

		// For example, setting Long03 to 7 when it holds 4 demands the write right and then stores
		// 7. That makes the column differ from its persisted value, so the next update map
		// includes it.
		set
		{
			if(_currentLong03 != value)
			{
				// The right checked is the one for the Long03 column, not a row-wide right, so
				// rights can differ column by column.
				_sentries.FieldRight(_tableInfo.Long03).DemandRight(EFieldRight.Write);
				_currentLong03 = value;
			}
		}
	}

	/// <summary>
	/// read-write property for _currentLong04
	/// </summary>
	public virtual Int32 Long04
	{
		// The Long04 getter returns default(Int32), which is 0, when the read right is missing and
		// no save is running.
		get
		{
			if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long04).CanDo(EFieldRight.Read))
				return default(Int32);

			return _currentLong04;
		}

		// Setting Long04 to the value it already holds skips the rights check entirely and changes
		// nothing.
		set
		{
			if(_currentLong04 != value)
			{
				// Only a value that really changes reaches this demand. Once it passes, the new
				// value is stored in _currentLong04.
				_sentries.FieldRight(_tableInfo.Long04).DemandRight(EFieldRight.Write);
				_currentLong04 = value;
			}
		}
	}

	/// <summary>
	/// read-write property for _currentLong05
	/// </summary>
	public virtual Int32 Long05
	{
		// The Long05 read is gated by the Long05 read right, with the IsSaving bypass so the save
		// path sees the true value.
		get
		{
			if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long05).CanDo(EFieldRight.Read))
				return default(Int32);

			return _currentLong05;
		}

		// A changed value must pass the Long05 write right before it is stored, and the stored
		// value is what the update map later compares against _persistedLong05.
		set
		{
			if(_currentLong05 != value)
			{
				_sentries.FieldRight(_tableInfo.Long05).DemandRight(EFieldRight.Write);
				_currentLong05 = value;
			}
		}
	}

	/// <summary>
	/// read-write property for _currentLong06
	/// </summary>
	public virtual Int32 Long06
	{
		// The Long06 getter follows the same pattern as the others: with no read right and no save
		// in progress it reports 0.
		get
		{
			if(!IsSaving && !_sentries.FieldRight(_tableInfo.Long06).CanDo(EFieldRight.Read))
				return default(Int32);

			return _currentLong06;
		}

		// Setting Long06 demands the write right only on a real change, so setting the same value
		// again never fails.
		set
		{
			if(_currentLong06 != value)
			{
				_sentries.FieldRight(_tableInfo.Long06).DemandRight(EFieldRight.Write);
				// After this store _currentLong06 can differ from _persistedLong06. The next read
				// of InnerFieldValuePairs for an existing row will then include the Long06 column.
				_currentLong06 = value;
			}
		}
	}

	#endregion get-set properties for normal and identity fields
}
