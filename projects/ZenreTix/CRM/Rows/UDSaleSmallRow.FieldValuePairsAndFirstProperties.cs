/*
 * Builds the column-to-parameter set used to save a UDSaleSmall row, and exposes the first typed
 * field properties that feed it. For a new row, InnerFieldValuePairs emits every column, key
 * included. For an existing row it first rejects a changed key, then emits only the columns whose
 * current value differs from the persisted one. The Long01–Long06 properties read and write the
 * same _current fields that the pair builder compares. Reads are masked by per-field read rights
 * except while IsSaving is set, and writes are gated by write rights only when the value actually
 * changes. A successful setter change is therefore what makes a column appear in the next update's
 * pair set.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	public partial class UDSaleSmallRow : TableRowBase
	{
		/// <summary>
		/// Each key is a column descriptor from _tableInfo and each value is the S.Parameter wrap
		/// of the matching _current field. Which columns appear depends on IsNew. A new row
		/// contributes 111 entries: the key, Long01–Long60, String01–String40 and
		/// Double01–Double10. An existing row contributes only the columns it has changed since
		/// load, and possibly none.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				// A new collection is built on every read, so callers never share one and nothing
				// carries over from an earlier save. Reading the property twice repeats the full
				// construction or comparison.
				ArgumentParameterCollection col = new ArgumentParameterCollection();

				// A new row has no persisted state to diff against, so every column is written,
				// including those still at their initial values.
				if (IsNew)
				{
					// The key column is added only in this branch. The update branch below never
					// adds it and only checks that it has not moved.
					col[_tableInfo.UdsalesmallId] = S.Parameter(_currentUdsalesmallId);
					// The sixty Long columns follow in numeric order, each assigned exactly once
					// from its _current field. The persisted values are not consulted here.
					col[_tableInfo.Long01] = S.Parameter(_currentLong01);
					col[_tableInfo.Long02] = S.Parameter(_currentLong02);
					col[_tableInfo.Long03] = S.Parameter(_currentLong03);
					col[_tableInfo.Long04] = S.Parameter(_currentLong04);
					col[_tableInfo.Long05] = S.Parameter(_currentLong05);
					col[_tableInfo.Long06] = S.Parameter(_currentLong06);
					col[_tableInfo.Long07] = S.Parameter(_currentLong07);
					col[_tableInfo.Long08] = S.Parameter(_currentLong08);
					col[_tableInfo.Long09] = S.Parameter(_currentLong09);
					col[_tableInfo.Long10] = S.Parameter(_currentLong10);
					col[_tableInfo.Long11] = S.Parameter(_currentLong11);
					col[_tableInfo.Long12] = S.Parameter(_currentLong12);
					col[_tableInfo.Long13] = S.Parameter(_currentLong13);
					col[_tableInfo.Long14] = S.Parameter(_currentLong14);
					col[_tableInfo.Long15] = S.Parameter(_currentLong15);
					col[_tableInfo.Long16] = S.Parameter(_currentLong16);
					col[_tableInfo.Long17] = S.Parameter(_currentLong17);
					col[_tableInfo.Long18] = S.Parameter(_currentLong18);
					col[_tableInfo.Long19] = S.Parameter(_currentLong19);
					col[_tableInfo.Long20] = S.Parameter(_currentLong20);
					col[_tableInfo.Long21] = S.Parameter(_currentLong21);
					col[_tableInfo.Long22] = S.Parameter(_currentLong22);
					col[_tableInfo.Long23] = S.Parameter(_currentLong23);
					col[_tableInfo.Long24] = S.Parameter(_currentLong24);
					col[_tableInfo.Long25] = S.Parameter(_currentLong25);
					col[_tableInfo.Long26] = S.Parameter(_currentLong26);
					col[_tableInfo.Long27] = S.Parameter(_currentLong27);
					col[_tableInfo.Long28] = S.Parameter(_currentLong28);
					col[_tableInfo.Long29] = S.Parameter(_currentLong29);
					col[_tableInfo.Long30] = S.Parameter(_currentLong30);
					col[_tableInfo.Long31] = S.Parameter(_currentLong31);
					col[_tableInfo.Long32] = S.Parameter(_currentLong32);
					col[_tableInfo.Long33] = S.Parameter(_currentLong33);
					col[_tableInfo.Long34] = S.Parameter(_currentLong34);
					col[_tableInfo.Long35] = S.Parameter(_currentLong35);
					col[_tableInfo.Long36] = S.Parameter(_currentLong36);
					col[_tableInfo.Long37] = S.Parameter(_currentLong37);
					col[_tableInfo.Long38] = S.Parameter(_currentLong38);
					col[_tableInfo.Long39] = S.Parameter(_currentLong39);
					col[_tableInfo.Long40] = S.Parameter(_currentLong40);
					col[_tableInfo.Long41] = S.Parameter(_currentLong41);
					col[_tableInfo.Long42] = S.Parameter(_currentLong42);
					col[_tableInfo.Long43] = S.Parameter(_currentLong43);
					col[_tableInfo.Long44] = S.Parameter(_currentLong44);
					col[_tableInfo.Long45] = S.Parameter(_currentLong45);
					col[_tableInfo.Long46] = S.Parameter(_currentLong46);
					col[_tableInfo.Long47] = S.Parameter(_currentLong47);
					col[_tableInfo.Long48] = S.Parameter(_currentLong48);
					col[_tableInfo.Long49] = S.Parameter(_currentLong49);
					col[_tableInfo.Long50] = S.Parameter(_currentLong50);
					col[_tableInfo.Long51] = S.Parameter(_currentLong51);
					col[_tableInfo.Long52] = S.Parameter(_currentLong52);
					col[_tableInfo.Long53] = S.Parameter(_currentLong53);
					col[_tableInfo.Long54] = S.Parameter(_currentLong54);
					col[_tableInfo.Long55] = S.Parameter(_currentLong55);
					col[_tableInfo.Long56] = S.Parameter(_currentLong56);
					col[_tableInfo.Long57] = S.Parameter(_currentLong57);
					col[_tableInfo.Long58] = S.Parameter(_currentLong58);
					col[_tableInfo.Long59] = S.Parameter(_currentLong59);
					col[_tableInfo.Long60] = S.Parameter(_currentLong60);
					// The forty String columns come next, again one assignment per column straight
					// from the current values.
					col[_tableInfo.String01] = S.Parameter(_currentString01);
					col[_tableInfo.String02] = S.Parameter(_currentString02);
					col[_tableInfo.String03] = S.Parameter(_currentString03);
					col[_tableInfo.String04] = S.Parameter(_currentString04);
					col[_tableInfo.String05] = S.Parameter(_currentString05);
					col[_tableInfo.String06] = S.Parameter(_currentString06);
					col[_tableInfo.String07] = S.Parameter(_currentString07);
					col[_tableInfo.String08] = S.Parameter(_currentString08);
					col[_tableInfo.String09] = S.Parameter(_currentString09);
					col[_tableInfo.String10] = S.Parameter(_currentString10);
					col[_tableInfo.String11] = S.Parameter(_currentString11);
					col[_tableInfo.String12] = S.Parameter(_currentString12);
					col[_tableInfo.String13] = S.Parameter(_currentString13);
					col[_tableInfo.String14] = S.Parameter(_currentString14);
					col[_tableInfo.String15] = S.Parameter(_currentString15);
					col[_tableInfo.String16] = S.Parameter(_currentString16);
					col[_tableInfo.String17] = S.Parameter(_currentString17);
					col[_tableInfo.String18] = S.Parameter(_currentString18);
					col[_tableInfo.String19] = S.Parameter(_currentString19);
					col[_tableInfo.String20] = S.Parameter(_currentString20);
					col[_tableInfo.String21] = S.Parameter(_currentString21);
					col[_tableInfo.String22] = S.Parameter(_currentString22);
					col[_tableInfo.String23] = S.Parameter(_currentString23);
					col[_tableInfo.String24] = S.Parameter(_currentString24);
					col[_tableInfo.String25] = S.Parameter(_currentString25);
					col[_tableInfo.String26] = S.Parameter(_currentString26);
					col[_tableInfo.String27] = S.Parameter(_currentString27);
					col[_tableInfo.String28] = S.Parameter(_currentString28);
					col[_tableInfo.String29] = S.Parameter(_currentString29);
					col[_tableInfo.String30] = S.Parameter(_currentString30);
					col[_tableInfo.String31] = S.Parameter(_currentString31);
					col[_tableInfo.String32] = S.Parameter(_currentString32);
					col[_tableInfo.String33] = S.Parameter(_currentString33);
					col[_tableInfo.String34] = S.Parameter(_currentString34);
					col[_tableInfo.String35] = S.Parameter(_currentString35);
					col[_tableInfo.String36] = S.Parameter(_currentString36);
					col[_tableInfo.String37] = S.Parameter(_currentString37);
					col[_tableInfo.String38] = S.Parameter(_currentString38);
					col[_tableInfo.String39] = S.Parameter(_currentString39);
					col[_tableInfo.String40] = S.Parameter(_currentString40);
					// The ten Double columns close the new-row set, making 1 + 60 + 40 + 10 = 111
					// entries in all.
					col[_tableInfo.Double01] = S.Parameter(_currentDouble01);
					col[_tableInfo.Double02] = S.Parameter(_currentDouble02);
					col[_tableInfo.Double03] = S.Parameter(_currentDouble03);
					col[_tableInfo.Double04] = S.Parameter(_currentDouble04);
					col[_tableInfo.Double05] = S.Parameter(_currentDouble05);
					col[_tableInfo.Double06] = S.Parameter(_currentDouble06);
					col[_tableInfo.Double07] = S.Parameter(_currentDouble07);
					col[_tableInfo.Double08] = S.Parameter(_currentDouble08);
					col[_tableInfo.Double09] = S.Parameter(_currentDouble09);
					col[_tableInfo.Double10] = S.Parameter(_currentDouble10);
				}
				else
				{
					// An existing row whose key field differs from the loaded key is rejected
					// before any column is compared, so no partial pair set is returned. For
					// example, a row loaded with key 42 whose current key is 43 throws here and
					// returns no collection.
					if (_currentUdsalesmallId != _persistedUdsalesmallId)
					{
						throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. UDSaleSmall.UdsalesmallId) should be the same for an SQL UPDATE command!", true);
					}

					// Update rule for every column below: a column is included only when its
					// current value differs from its persisted value. For example, if persisted
					// Long01 is 5 and the setter writes 7, Long01 is sent as 7. If the setter
					// later writes 5 back, Long01 is omitted again, because the comparison is
					// against the persisted value, not against the edit history.
					if (_currentLong01 != _persistedLong01)
					{
						col[_tableInfo.Long01] = S.Parameter(_currentLong01);
					}

					if (_currentLong02 != _persistedLong02)
					{
						col[_tableInfo.Long02] = S.Parameter(_currentLong02);
					}

					if (_currentLong03 != _persistedLong03)
					{
						col[_tableInfo.Long03] = S.Parameter(_currentLong03);
					}

					if (_currentLong04 != _persistedLong04)
					{
						col[_tableInfo.Long04] = S.Parameter(_currentLong04);
					}

					if (_currentLong05 != _persistedLong05)
					{
						col[_tableInfo.Long05] = S.Parameter(_currentLong05);
					}

					if (_currentLong06 != _persistedLong06)
					{
						col[_tableInfo.Long06] = S.Parameter(_currentLong06);
					}

					if (_currentLong07 != _persistedLong07)
					{
						col[_tableInfo.Long07] = S.Parameter(_currentLong07);
					}

					if (_currentLong08 != _persistedLong08)
					{
						col[_tableInfo.Long08] = S.Parameter(_currentLong08);
					}

					if (_currentLong09 != _persistedLong09)
					{
						col[_tableInfo.Long09] = S.Parameter(_currentLong09);
					}

					// Long10 through Long60 repeat the same comparison, each against its own
					// persisted field, so several changed columns yield several entries in one
					// collection.
					if (_currentLong10 != _persistedLong10)
					{
						col[_tableInfo.Long10] = S.Parameter(_currentLong10);
					}

					if (_currentLong11 != _persistedLong11)
					{
						col[_tableInfo.Long11] = S.Parameter(_currentLong11);
					}

					if (_currentLong12 != _persistedLong12)
					{
						col[_tableInfo.Long12] = S.Parameter(_currentLong12);
					}

					if (_currentLong13 != _persistedLong13)
					{
						col[_tableInfo.Long13] = S.Parameter(_currentLong13);
					}

					if (_currentLong14 != _persistedLong14)
					{
						col[_tableInfo.Long14] = S.Parameter(_currentLong14);
					}

					if (_currentLong15 != _persistedLong15)
					{
						col[_tableInfo.Long15] = S.Parameter(_currentLong15);
					}

					if (_currentLong16 != _persistedLong16)
					{
						col[_tableInfo.Long16] = S.Parameter(_currentLong16);
					}

					if (_currentLong17 != _persistedLong17)
					{
						col[_tableInfo.Long17] = S.Parameter(_currentLong17);
					}

					if (_currentLong18 != _persistedLong18)
					{
						col[_tableInfo.Long18] = S.Parameter(_currentLong18);
					}

					if (_currentLong19 != _persistedLong19)
					{
						col[_tableInfo.Long19] = S.Parameter(_currentLong19);
					}

					if (_currentLong20 != _persistedLong20)
					{
						col[_tableInfo.Long20] = S.Parameter(_currentLong20);
					}

					if (_currentLong21 != _persistedLong21)
					{
						col[_tableInfo.Long21] = S.Parameter(_currentLong21);
					}

					if (_currentLong22 != _persistedLong22)
					{
						col[_tableInfo.Long22] = S.Parameter(_currentLong22);
					}

					if (_currentLong23 != _persistedLong23)
					{
						col[_tableInfo.Long23] = S.Parameter(_currentLong23);
					}

					if (_currentLong24 != _persistedLong24)
					{
						col[_tableInfo.Long24] = S.Parameter(_currentLong24);
					}

					if (_currentLong25 != _persistedLong25)
					{
						col[_tableInfo.Long25] = S.Parameter(_currentLong25);
					}

					if (_currentLong26 != _persistedLong26)
					{
						col[_tableInfo.Long26] = S.Parameter(_currentLong26);
					}

					if (_currentLong27 != _persistedLong27)
					{
						col[_tableInfo.Long27] = S.Parameter(_currentLong27);
					}

					if (_currentLong28 != _persistedLong28)
					{
						col[_tableInfo.Long28] = S.Parameter(_currentLong28);
					}

					if (_currentLong29 != _persistedLong29)
					{
						col[_tableInfo.Long29] = S.Parameter(_currentLong29);
					}

					if (_currentLong30 != _persistedLong30)
					{
						col[_tableInfo.Long30] = S.Parameter(_currentLong30);
					}

					if (_currentLong31 != _persistedLong31)
					{
						col[_tableInfo.Long31] = S.Parameter(_currentLong31);
					}

					if (_currentLong32 != _persistedLong32)
					{
						col[_tableInfo.Long32] = S.Parameter(_currentLong32);
					}

					if (_currentLong33 != _persistedLong33)
					{
						col[_tableInfo.Long33] = S.Parameter(_currentLong33);
					}

					if (_currentLong34 != _persistedLong34)
					{
						col[_tableInfo.Long34] = S.Parameter(_currentLong34);
					}

					if (_currentLong35 != _persistedLong35)
					{
						col[_tableInfo.Long35] = S.Parameter(_currentLong35);
					}

					if (_currentLong36 != _persistedLong36)
					{
						col[_tableInfo.Long36] = S.Parameter(_currentLong36);
					}

					if (_currentLong37 != _persistedLong37)
					{
						col[_tableInfo.Long37] = S.Parameter(_currentLong37);
					}

					if (_currentLong38 != _persistedLong38)
					{
						col[_tableInfo.Long38] = S.Parameter(_currentLong38);
					}

					if (_currentLong39 != _persistedLong39)
					{
						col[_tableInfo.Long39] = S.Parameter(_currentLong39);
					}

					if (_currentLong40 != _persistedLong40)
					{
						col[_tableInfo.Long40] = S.Parameter(_currentLong40);
					}

					if (_currentLong41 != _persistedLong41)
					{
						col[_tableInfo.Long41] = S.Parameter(_currentLong41);
					}

					if (_currentLong42 != _persistedLong42)
					{
						col[_tableInfo.Long42] = S.Parameter(_currentLong42);
					}

					if (_currentLong43 != _persistedLong43)
					{
						col[_tableInfo.Long43] = S.Parameter(_currentLong43);
					}

					if (_currentLong44 != _persistedLong44)
					{
						col[_tableInfo.Long44] = S.Parameter(_currentLong44);
					}

					if (_currentLong45 != _persistedLong45)
					{
						col[_tableInfo.Long45] = S.Parameter(_currentLong45);
					}

					if (_currentLong46 != _persistedLong46)
					{
						col[_tableInfo.Long46] = S.Parameter(_currentLong46);
					}

					if (_currentLong47 != _persistedLong47)
					{
						col[_tableInfo.Long47] = S.Parameter(_currentLong47);
					}

					if (_currentLong48 != _persistedLong48)
					{
						col[_tableInfo.Long48] = S.Parameter(_currentLong48);
					}

					if (_currentLong49 != _persistedLong49)
					{
						col[_tableInfo.Long49] = S.Parameter(_currentLong49);
					}

					if (_currentLong50 != _persistedLong50)
					{
						col[_tableInfo.Long50] = S.Parameter(_currentLong50);
					}

					if (_currentLong51 != _persistedLong51)
					{
						col[_tableInfo.Long51] = S.Parameter(_currentLong51);
					}

					if (_currentLong52 != _persistedLong52)
					{
						col[_tableInfo.Long52] = S.Parameter(_currentLong52);
					}

					if (_currentLong53 != _persistedLong53)
					{
						col[_tableInfo.Long53] = S.Parameter(_currentLong53);
					}

					if (_currentLong54 != _persistedLong54)
					{
						col[_tableInfo.Long54] = S.Parameter(_currentLong54);
					}

					if (_currentLong55 != _persistedLong55)
					{
						col[_tableInfo.Long55] = S.Parameter(_currentLong55);
					}

					if (_currentLong56 != _persistedLong56)
					{
						col[_tableInfo.Long56] = S.Parameter(_currentLong56);
					}

					if (_currentLong57 != _persistedLong57)
					{
						col[_tableInfo.Long57] = S.Parameter(_currentLong57);
					}

					if (_currentLong58 != _persistedLong58)
					{
						col[_tableInfo.Long58] = S.Parameter(_currentLong58);
					}

					if (_currentLong59 != _persistedLong59)
					{
						col[_tableInfo.Long59] = S.Parameter(_currentLong59);
					}

					if (_currentLong60 != _persistedLong60)
					{
						col[_tableInfo.Long60] = S.Parameter(_currentLong60);
					}

					// The String columns use the same current-versus-persisted test with the !=
					// operator of their field type, and contribute an entry only on a difference.
					if (_currentString01 != _persistedString01)
					{
						col[_tableInfo.String01] = S.Parameter(_currentString01);
					}

					if (_currentString02 != _persistedString02)
					{
						col[_tableInfo.String02] = S.Parameter(_currentString02);
					}

					if (_currentString03 != _persistedString03)
					{
						col[_tableInfo.String03] = S.Parameter(_currentString03);
					}

					if (_currentString04 != _persistedString04)
					{
						col[_tableInfo.String04] = S.Parameter(_currentString04);
					}

					if (_currentString05 != _persistedString05)
					{
						col[_tableInfo.String05] = S.Parameter(_currentString05);
					}

					if (_currentString06 != _persistedString06)
					{
						col[_tableInfo.String06] = S.Parameter(_currentString06);
					}

					if (_currentString07 != _persistedString07)
					{
						col[_tableInfo.String07] = S.Parameter(_currentString07);
					}

					if (_currentString08 != _persistedString08)
					{
						col[_tableInfo.String08] = S.Parameter(_currentString08);
					}

					if (_currentString09 != _persistedString09)
					{
						col[_tableInfo.String09] = S.Parameter(_currentString09);
					}

					if (_currentString10 != _persistedString10)
					{
						col[_tableInfo.String10] = S.Parameter(_currentString10);
					}

					if (_currentString11 != _persistedString11)
					{
						col[_tableInfo.String11] = S.Parameter(_currentString11);
					}

					if (_currentString12 != _persistedString12)
					{
						col[_tableInfo.String12] = S.Parameter(_currentString12);
					}

					if (_currentString13 != _persistedString13)
					{
						col[_tableInfo.String13] = S.Parameter(_currentString13);
					}

					if (_currentString14 != _persistedString14)
					{
						col[_tableInfo.String14] = S.Parameter(_currentString14);
					}

					if (_currentString15 != _persistedString15)
					{
						col[_tableInfo.String15] = S.Parameter(_currentString15);
					}

					// As with the other String columns, an unchanged String16 is left out entirely
					// rather than sent with its old value.
					if (_currentString16 != _persistedString16)
					{
						col[_tableInfo.String16] = S.Parameter(_currentString16);
					}

					if (_currentString17 != _persistedString17)
					{
						col[_tableInfo.String17] = S.Parameter(_currentString17);
					}

					if (_currentString18 != _persistedString18)
					{
						col[_tableInfo.String18] = S.Parameter(_currentString18);
					}

					if (_currentString19 != _persistedString19)
					{
						col[_tableInfo.String19] = S.Parameter(_currentString19);
					}

					if (_currentString20 != _persistedString20)
					{
						col[_tableInfo.String20] = S.Parameter(_currentString20);
					}

					if (_currentString21 != _persistedString21)
					{
						col[_tableInfo.String21] = S.Parameter(_currentString21);
					}

					if (_currentString22 != _persistedString22)
					{
						col[_tableInfo.String22] = S.Parameter(_currentString22);
					}

					if (_currentString23 != _persistedString23)
					{
						col[_tableInfo.String23] = S.Parameter(_currentString23);
					}

					if (_currentString24 != _persistedString24)
					{
						col[_tableInfo.String24] = S.Parameter(_currentString24);
					}

					if (_currentString25 != _persistedString25)
					{
						col[_tableInfo.String25] = S.Parameter(_currentString25);
					}

					if (_currentString26 != _persistedString26)
					{
						col[_tableInfo.String26] = S.Parameter(_currentString26);
					}

					if (_currentString27 != _persistedString27)
					{
						col[_tableInfo.String27] = S.Parameter(_currentString27);
					}

					if (_currentString28 != _persistedString28)
					{
						col[_tableInfo.String28] = S.Parameter(_currentString28);
					}

					if (_currentString29 != _persistedString29)
					{
						col[_tableInfo.String29] = S.Parameter(_currentString29);
					}

					if (_currentString30 != _persistedString30)
					{
						col[_tableInfo.String30] = S.Parameter(_currentString30);
					}

					if (_currentString31 != _persistedString31)
					{
						col[_tableInfo.String31] = S.Parameter(_currentString31);
					}

					if (_currentString32 != _persistedString32)
					{
						col[_tableInfo.String32] = S.Parameter(_currentString32);
					}

					if (_currentString33 != _persistedString33)
					{
						col[_tableInfo.String33] = S.Parameter(_currentString33);
					}

					if (_currentString34 != _persistedString34)
					{
						col[_tableInfo.String34] = S.Parameter(_currentString34);
					}

					if (_currentString35 != _persistedString35)
					{
						col[_tableInfo.String35] = S.Parameter(_currentString35);
					}

					if (_currentString36 != _persistedString36)
					{
						col[_tableInfo.String36] = S.Parameter(_currentString36);
					}

					if (_currentString37 != _persistedString37)
					{
						col[_tableInfo.String37] = S.Parameter(_currentString37);
					}

					if (_currentString38 != _persistedString38)
					{
						col[_tableInfo.String38] = S.Parameter(_currentString38);
					}

					if (_currentString39 != _persistedString39)
					{
						col[_tableInfo.String39] = S.Parameter(_currentString39);
					}

					if (_currentString40 != _persistedString40)
					{
						col[_tableInfo.String40] = S.Parameter(_currentString40);
					}

					// The Double columns follow the same rule, and only those that differ from
					// their persisted values are added.
					if (_currentDouble01 != _persistedDouble01)
					{
						col[_tableInfo.Double01] = S.Parameter(_currentDouble01);
					}

					if (_currentDouble02 != _persistedDouble02)
					{
						col[_tableInfo.Double02] = S.Parameter(_currentDouble02);
					}

					if (_currentDouble03 != _persistedDouble03)
					{
						col[_tableInfo.Double03] = S.Parameter(_currentDouble03);
					}

					if (_currentDouble04 != _persistedDouble04)
					{
						col[_tableInfo.Double04] = S.Parameter(_currentDouble04);
					}

					if (_currentDouble05 != _persistedDouble05)
					{
						col[_tableInfo.Double05] = S.Parameter(_currentDouble05);
					}

					if (_currentDouble06 != _persistedDouble06)
					{
						col[_tableInfo.Double06] = S.Parameter(_currentDouble06);
					}

					if (_currentDouble07 != _persistedDouble07)
					{
						col[_tableInfo.Double07] = S.Parameter(_currentDouble07);
					}

					if (_currentDouble08 != _persistedDouble08)
					{
						col[_tableInfo.Double08] = S.Parameter(_currentDouble08);
					}

					if (_currentDouble09 != _persistedDouble09)
					{
						col[_tableInfo.Double09] = S.Parameter(_currentDouble09);
					}

					// Double10 is the last column checked. If nothing differed, the collection is
					// still empty when control reaches the return.
					if (_currentDouble10 != _persistedDouble10)
					{
						col[_tableInfo.Double10] = S.Parameter(_currentDouble10);
					}

				}

				// For an existing row with no changes, an empty collection is returned. For a new
				// row it always holds the full 111 entries.
				return col;
			}
		}

		/// <summary>
		/// Exposes the current key with no field-right check, unlike the Long properties, so it
		/// stays readable where those would be masked to zero. This declaration has no setter.
		/// </summary>
		public virtual int UdsalesmallId
		{
			get { return _currentUdsalesmallId; }
		}

		/// <summary>
		/// Wraps _currentLong01 with the per-field rights held in _sentries. Rights are looked up
		/// by the same _tableInfo.Long01 descriptor that InnerFieldValuePairs uses as the
		/// collection key.
		/// </summary>
		public virtual int Long01
		{
			get
			{
				// While IsSaving is true the read right is skipped and the real value comes back.
				// Otherwise a missing read right yields 0 rather than an error, so a caller cannot
				// tell a masked value from a stored 0.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long01).CanDo(EFieldRight.Read))
				{
					return default(int);
				}
				return _currentLong01;
			}
			set
			{
				// The change test comes before the rights demand, so assigning the value the field
				// already holds needs no write right and never reaches DemandRight.
				if (_currentLong01 != value)
				{
					// DemandRight runs before the assignment. If it fails by throwing, the field
					// keeps its old value and the column stays out of the update pair set.
					_sentries.FieldRight(_tableInfo.Long01).DemandRight(EFieldRight.Write);
					// This assignment is the only step here that alters what InnerFieldValuePairs
					// sees for Long01. The persisted copy is left untouched, so the difference is
					// detected at save time.
					_currentLong01 = value;
				}
			}
		}

		/// <summary>
		/// Same read-mask and write-gate pattern as Long01, applied to _currentLong02 with the
		/// Long02 field right.
		/// </summary>
		public virtual int Long02
		{
			get
			{
				// Without read right and outside a save, this returns 0 while _currentLong02 keeps
				// its real value for the pair builder.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long02).CanDo(EFieldRight.Read))
				{
					return default(int);
				}
				return _currentLong02;
			}
			set
			{
				// An unchanged assignment is skipped before any rights check, so rewriting a value
				// loaded from storage is always allowed.
				if (_currentLong02 != value)
				{
					_sentries.FieldRight(_tableInfo.Long02).DemandRight(EFieldRight.Write);
					_currentLong02 = value;
				}
			}
		}

		/// <summary>
		/// Same pattern again over _currentLong03, keyed by _tableInfo.Long03 for both the rights
		/// lookup and the update comparison.
		/// </summary>
		public virtual int Long03
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long03).CanDo(EFieldRight.Read))
				{
					return default(int);
				}
				return _currentLong03;
			}
			set
			{
				if (_currentLong03 != value)
				{
					// The write right is checked per column, so a caller may be able to change
					// Long03 while being refused on another Long column.
					_sentries.FieldRight(_tableInfo.Long03).DemandRight(EFieldRight.Write);
					_currentLong03 = value;
				}
			}
		}

		/// <summary>
		/// Long04 follows the same read mask and change-gated write demand over _currentLong04.
		/// </summary>
		public virtual int Long04
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long04).CanDo(EFieldRight.Read))
				{
					return default(int);
				}
				return _currentLong04;
			}
			set
			{
				if (_currentLong04 != value)
				{
					// Only a real change reaches this demand, and only a change that passes it
					// marks Long04 for the next update.
					_sentries.FieldRight(_tableInfo.Long04).DemandRight(EFieldRight.Write);
					_currentLong04 = value;
				}
			}
		}

		/// <summary>
		/// Long05 applies the same rules to _currentLong05 with the Long05 field right.
		/// </summary>
		public virtual int Long05
		{
			get
			{
				// The IsSaving bypass applies to Long05 just as to the others, so the value
				// returned during a save is the stored one.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long05).CanDo(EFieldRight.Read))
				{
					return default(int);
				}
				return _currentLong05;
			}
			set
			{
				if (_currentLong05 != value)
				{
					_sentries.FieldRight(_tableInfo.Long05).DemandRight(EFieldRight.Write);
					_currentLong05 = value;
				}
			}
		}

		/// <summary>
		/// Long06 is the last property here and uses the same pattern over _currentLong06 and the
		/// Long06 field right.
		/// </summary>
		public virtual int Long06
		{
			get
			{
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long06).CanDo(EFieldRight.Read))
				{
					return default(int);
				}
				return _currentLong06;
			}
			set
			{
				if (_currentLong06 != value)
				{
					_sentries.FieldRight(_tableInfo.Long06).DemandRight(EFieldRight.Write);
					// After this assignment _currentLong06 differs from _persistedLong06, so the
					// update branch will include Long06 with the new value.
					_currentLong06 = value;
				}
			}
		}

	}
}
