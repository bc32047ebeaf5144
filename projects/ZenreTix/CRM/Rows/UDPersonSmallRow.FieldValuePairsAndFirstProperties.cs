/*
 * Turns one UDPersonSmall row into column-to-parameter pairs for saving, and guards reads and
 * writes of the Long fields with per-column rights checks. Each column has a current value, which
 * the properties read and write, and a persisted value. InnerFieldValuePairs compares the two to
 * decide what goes into a command. For a new row every column is emitted, the key included. For an
 * existing row only columns whose current value differs from the persisted one are emitted, and
 * the key must be unchanged. The Long properties mask their value unless IsSaving is set or the
 * read right is held, and their setters demand the update right before storing a changed value.
 */
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data.DbProvider;
using ZenreTix.Data.SQL;
using ZenreTix.Contracts.DBProviders;
using System.Data.Common;
using ZenreTix.Abstractions;
using ZenreTix.Data;
using ZenreTix.Contracts;
using ZenreTix.Data.ORMapping;
using ZenreTix.Exceptions;
using ZenreTix.Plugins;

namespace ZenreTix.CRM.Rows
{
    public partial class UDPersonSmallRow : TableRowBase
    {
        /// <summary>
        /// Builds the pairs from the backing fields directly, not through the properties, so no
        /// read masking or field-right demand applies here. A new collection is built on every get,
        /// so each read reflects the fields as they are at that moment, and changing the result
        /// does not change the row.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get 
            { 
                // Keys are the column descriptors from _tableInfo and values are parameters
                // wrapping the current fields. Each branch assigns a given column at most once, in
                // this order: key, Long01-60, String01-40, Double01-10.
                var retval = new ArgumentParameterCollection();
                // IsNew picks the insert shape, with every column, or the update shape, with only
                // changed columns. The new-row branch never reads the persisted fields, so their
                // contents do not matter until the row is no longer new.
                if (IsNew)
                {
                    // The key is sent only for a new row, so an insert carries whatever
                    // _currentUdpersonSmallId holds. The update branch never emits the key; it
                    // only requires that the key has not changed.
                    retval[_tableInfo.UdpersonSmallId] = S.Parameter(_currentUdpersonSmallId);
                    // Every column is included whatever its value, so a new row still yields 111
                    // entries: 1 key, 60 Long, 40 String and 10 Double columns. A Long field
                    // holding 0 is written as 0, not skipped.
                    retval[_tableInfo.Long01] = S.Parameter(_currentLong01);
                    retval[_tableInfo.Long02] = S.Parameter(_currentLong02);
                    retval[_tableInfo.Long03] = S.Parameter(_currentLong03);
                    retval[_tableInfo.Long04] = S.Parameter(_currentLong04);
                    retval[_tableInfo.Long05] = S.Parameter(_currentLong05);
                    retval[_tableInfo.Long06] = S.Parameter(_currentLong06);
                    retval[_tableInfo.Long07] = S.Parameter(_currentLong07);
                    retval[_tableInfo.Long08] = S.Parameter(_currentLong08);
                    retval[_tableInfo.Long09] = S.Parameter(_currentLong09);
                    retval[_tableInfo.Long10] = S.Parameter(_currentLong10);
                    retval[_tableInfo.Long11] = S.Parameter(_currentLong11);
                    retval[_tableInfo.Long12] = S.Parameter(_currentLong12);
                    retval[_tableInfo.Long13] = S.Parameter(_currentLong13);
                    retval[_tableInfo.Long14] = S.Parameter(_currentLong14);
                    retval[_tableInfo.Long15] = S.Parameter(_currentLong15);
                    retval[_tableInfo.Long16] = S.Parameter(_currentLong16);
                    retval[_tableInfo.Long17] = S.Parameter(_currentLong17);
                    retval[_tableInfo.Long18] = S.Parameter(_currentLong18);
                    retval[_tableInfo.Long19] = S.Parameter(_currentLong19);
                    retval[_tableInfo.Long20] = S.Parameter(_currentLong20);
                    retval[_tableInfo.Long21] = S.Parameter(_currentLong21);
                    retval[_tableInfo.Long22] = S.Parameter(_currentLong22);
                    retval[_tableInfo.Long23] = S.Parameter(_currentLong23);
                    retval[_tableInfo.Long24] = S.Parameter(_currentLong24);
                    retval[_tableInfo.Long25] = S.Parameter(_currentLong25);
                    retval[_tableInfo.Long26] = S.Parameter(_currentLong26);
                    retval[_tableInfo.Long27] = S.Parameter(_currentLong27);
                    retval[_tableInfo.Long28] = S.Parameter(_currentLong28);
                    retval[_tableInfo.Long29] = S.Parameter(_currentLong29);
                    retval[_tableInfo.Long30] = S.Parameter(_currentLong30);
                    retval[_tableInfo.Long31] = S.Parameter(_currentLong31);
                    retval[_tableInfo.Long32] = S.Parameter(_currentLong32);
                    retval[_tableInfo.Long33] = S.Parameter(_currentLong33);
                    retval[_tableInfo.Long34] = S.Parameter(_currentLong34);
                    // No column is filtered by value in this branch, so a field left at its
                    // initial value is written just like one the caller set.
                    retval[_tableInfo.Long35] = S.Parameter(_currentLong35);
                    retval[_tableInfo.Long36] = S.Parameter(_currentLong36);
                    retval[_tableInfo.Long37] = S.Parameter(_currentLong37);
                    retval[_tableInfo.Long38] = S.Parameter(_currentLong38);
                    retval[_tableInfo.Long39] = S.Parameter(_currentLong39);
                    retval[_tableInfo.Long40] = S.Parameter(_currentLong40);
                    retval[_tableInfo.Long41] = S.Parameter(_currentLong41);
                    retval[_tableInfo.Long42] = S.Parameter(_currentLong42);
                    retval[_tableInfo.Long43] = S.Parameter(_currentLong43);
                    retval[_tableInfo.Long44] = S.Parameter(_currentLong44);
                    retval[_tableInfo.Long45] = S.Parameter(_currentLong45);
                    retval[_tableInfo.Long46] = S.Parameter(_currentLong46);
                    retval[_tableInfo.Long47] = S.Parameter(_currentLong47);
                    retval[_tableInfo.Long48] = S.Parameter(_currentLong48);
                    retval[_tableInfo.Long49] = S.Parameter(_currentLong49);
                    retval[_tableInfo.Long50] = S.Parameter(_currentLong50);
                    retval[_tableInfo.Long51] = S.Parameter(_currentLong51);
                    retval[_tableInfo.Long52] = S.Parameter(_currentLong52);
                    retval[_tableInfo.Long53] = S.Parameter(_currentLong53);
                    retval[_tableInfo.Long54] = S.Parameter(_currentLong54);
                    retval[_tableInfo.Long55] = S.Parameter(_currentLong55);
                    retval[_tableInfo.Long56] = S.Parameter(_currentLong56);
                    retval[_tableInfo.Long57] = S.Parameter(_currentLong57);
                    retval[_tableInfo.Long58] = S.Parameter(_currentLong58);
                    retval[_tableInfo.Long59] = S.Parameter(_currentLong59);
                    retval[_tableInfo.Long60] = S.Parameter(_currentLong60);
                    // String columns are wrapped as they are, with no trimming or filtering here,
                    // so the parameter carries exactly what the field holds.
                    retval[_tableInfo.String01] = S.Parameter(_currentString01);
                    retval[_tableInfo.String02] = S.Parameter(_currentString02);
                    retval[_tableInfo.String03] = S.Parameter(_currentString03);
                    retval[_tableInfo.String04] = S.Parameter(_currentString04);
                    retval[_tableInfo.String05] = S.Parameter(_currentString05);
                    retval[_tableInfo.String06] = S.Parameter(_currentString06);
                    retval[_tableInfo.String07] = S.Parameter(_currentString07);
                    retval[_tableInfo.String08] = S.Parameter(_currentString08);
                    retval[_tableInfo.String09] = S.Parameter(_currentString09);
                    retval[_tableInfo.String10] = S.Parameter(_currentString10);
                    retval[_tableInfo.String11] = S.Parameter(_currentString11);
                    retval[_tableInfo.String12] = S.Parameter(_currentString12);
                    retval[_tableInfo.String13] = S.Parameter(_currentString13);
                    retval[_tableInfo.String14] = S.Parameter(_currentString14);
                    retval[_tableInfo.String15] = S.Parameter(_currentString15);
                    retval[_tableInfo.String16] = S.Parameter(_currentString16);
                    retval[_tableInfo.String17] = S.Parameter(_currentString17);
                    retval[_tableInfo.String18] = S.Parameter(_currentString18);
                    retval[_tableInfo.String19] = S.Parameter(_currentString19);
                    retval[_tableInfo.String20] = S.Parameter(_currentString20);
                    retval[_tableInfo.String21] = S.Parameter(_currentString21);
                    retval[_tableInfo.String22] = S.Parameter(_currentString22);
                    retval[_tableInfo.String23] = S.Parameter(_currentString23);
                    retval[_tableInfo.String24] = S.Parameter(_currentString24);
                    retval[_tableInfo.String25] = S.Parameter(_currentString25);
                    retval[_tableInfo.String26] = S.Parameter(_currentString26);
                    retval[_tableInfo.String27] = S.Parameter(_currentString27);
                    retval[_tableInfo.String28] = S.Parameter(_currentString28);
                    retval[_tableInfo.String29] = S.Parameter(_currentString29);
                    retval[_tableInfo.String30] = S.Parameter(_currentString30);
                    retval[_tableInfo.String31] = S.Parameter(_currentString31);
                    retval[_tableInfo.String32] = S.Parameter(_currentString32);
                    retval[_tableInfo.String33] = S.Parameter(_currentString33);
                    retval[_tableInfo.String34] = S.Parameter(_currentString34);
                    retval[_tableInfo.String35] = S.Parameter(_currentString35);
                    retval[_tableInfo.String36] = S.Parameter(_currentString36);
                    retval[_tableInfo.String37] = S.Parameter(_currentString37);
                    retval[_tableInfo.String38] = S.Parameter(_currentString38);
                    retval[_tableInfo.String39] = S.Parameter(_currentString39);
                    retval[_tableInfo.String40] = S.Parameter(_currentString40);
                    // The ten Double columns close the insert set. A new table column needs a line
                    // here and a matching check in the update branch, or it is missing from one of
                    // the two command shapes.
                    retval[_tableInfo.Double01] = S.Parameter(_currentDouble01);
                    retval[_tableInfo.Double02] = S.Parameter(_currentDouble02);
                    retval[_tableInfo.Double03] = S.Parameter(_currentDouble03);
                    retval[_tableInfo.Double04] = S.Parameter(_currentDouble04);
                    retval[_tableInfo.Double05] = S.Parameter(_currentDouble05);
                    retval[_tableInfo.Double06] = S.Parameter(_currentDouble06);
                    retval[_tableInfo.Double07] = S.Parameter(_currentDouble07);
                    retval[_tableInfo.Double08] = S.Parameter(_currentDouble08);
                    retval[_tableInfo.Double09] = S.Parameter(_currentDouble09);
                    // This is the last insert entry; columns not listed above are absent from a
                    // new-row command even if the table has them.
                    retval[_tableInfo.Double10] = S.Parameter(_currentDouble10);
                }
                else
                {
                    // An existing row keeps its key. If the current id differs from the persisted
                    // one, the getter throws before any pairs are built. Example: persisted 12
                    // with current 15 throws; persisted 12 with current 12 goes on to the change
                    // checks.
                    if (_currentUdpersonSmallId != _persistedUdpersonSmallId)
                    {
                        // Because this throw happens inside a property getter, any code that reads
                        // InnerFieldValuePairs for an existing row must expect this exception, not
                        // just an empty collection.
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. UDPersonSmall.UdpersonSmallId) should be the same for an SQL UPDATE command!", true);                        
                    }
                    // From here on, each column's current value is compared with its persisted
                    // value and added only when they differ. Example: persisted Long03 5 and
                    // current Long03 7, all else equal, gives one entry, Long03 -> 7. An unchanged
                    // row gives an empty collection.
                    if (_currentLong01 != _persistedLong01)
                    {
                        // The parameter holds the new value. The persisted field is not touched
                        // here, so reading this property twice before the persisted values change
                        // yields the same set of changes both times.
                        retval[_tableInfo.Long01] = S.Parameter(_currentLong01);
                    }
                    if (_currentLong02 != _persistedLong02)
                    {
                        retval[_tableInfo.Long02] = S.Parameter(_currentLong02);
                    }
                    if (_currentLong03 != _persistedLong03)
                    {
                        retval[_tableInfo.Long03] = S.Parameter(_currentLong03);
                    }
                    if (_currentLong04 != _persistedLong04)
                    {
                        retval[_tableInfo.Long04] = S.Parameter(_currentLong04);
                    }
                    if (_currentLong05 != _persistedLong05)
                    {
                        retval[_tableInfo.Long05] = S.Parameter(_currentLong05);
                    }
                    if (_currentLong06 != _persistedLong06)
                    {
                        retval[_tableInfo.Long06] = S.Parameter(_currentLong06);
                    }
                    if (_currentLong07 != _persistedLong07)
                    {
                        retval[_tableInfo.Long07] = S.Parameter(_currentLong07);
                    }
                    if (_currentLong08 != _persistedLong08)
                    {
                        retval[_tableInfo.Long08] = S.Parameter(_currentLong08);
                    }
                    if (_currentLong09 != _persistedLong09)
                    {
                        retval[_tableInfo.Long09] = S.Parameter(_currentLong09);
                    }
                    if (_currentLong10 != _persistedLong10)
                    {
                        retval[_tableInfo.Long10] = S.Parameter(_currentLong10);
                    }
                    if (_currentLong11 != _persistedLong11)
                    {
                        retval[_tableInfo.Long11] = S.Parameter(_currentLong11);
                    }
                    if (_currentLong12 != _persistedLong12)
                    {
                        retval[_tableInfo.Long12] = S.Parameter(_currentLong12);
                    }
                    if (_currentLong13 != _persistedLong13)
                    {
                        retval[_tableInfo.Long13] = S.Parameter(_currentLong13);
                    }
                    if (_currentLong14 != _persistedLong14)
                    {
                        retval[_tableInfo.Long14] = S.Parameter(_currentLong14);
                    }
                    // The checks are independent: whether a column is included depends only on its
                    // own pair of fields. Reordering these blocks changes only the order in which
                    // entries are added.
                    if (_currentLong15 != _persistedLong15)
                    {
                        retval[_tableInfo.Long15] = S.Parameter(_currentLong15);
                    }
                    if (_currentLong16 != _persistedLong16)
                    {
                        retval[_tableInfo.Long16] = S.Parameter(_currentLong16);
                    }
                    if (_currentLong17 != _persistedLong17)
                    {
                        retval[_tableInfo.Long17] = S.Parameter(_currentLong17);
                    }
                    if (_currentLong18 != _persistedLong18)
                    {
                        retval[_tableInfo.Long18] = S.Parameter(_currentLong18);
                    }
                    if (_currentLong19 != _persistedLong19)
                    {
                        retval[_tableInfo.Long19] = S.Parameter(_currentLong19);
                    }
                    if (_currentLong20 != _persistedLong20)
                    {
                        retval[_tableInfo.Long20] = S.Parameter(_currentLong20);
                    }
                    if (_currentLong21 != _persistedLong21)
                    {
                        retval[_tableInfo.Long21] = S.Parameter(_currentLong21);
                    }
                    if (_currentLong22 != _persistedLong22)
                    {
                        retval[_tableInfo.Long22] = S.Parameter(_currentLong22);
                    }
                    if (_currentLong23 != _persistedLong23)
                    {
                        retval[_tableInfo.Long23] = S.Parameter(_currentLong23);
                    }
                    if (_currentLong24 != _persistedLong24)
                    {
                        retval[_tableInfo.Long24] = S.Parameter(_currentLong24);
                    }
                    if (_currentLong25 != _persistedLong25)
                    {
                        retval[_tableInfo.Long25] = S.Parameter(_currentLong25);
                    }
                    if (_currentLong26 != _persistedLong26)
                    {
                        retval[_tableInfo.Long26] = S.Parameter(_currentLong26);
                    }
                    if (_currentLong27 != _persistedLong27)
                    {
                        retval[_tableInfo.Long27] = S.Parameter(_currentLong27);
                    }
                    if (_currentLong28 != _persistedLong28)
                    {
                        retval[_tableInfo.Long28] = S.Parameter(_currentLong28);
                    }
                    if (_currentLong29 != _persistedLong29)
                    {
                        retval[_tableInfo.Long29] = S.Parameter(_currentLong29);
                    }
                    if (_currentLong30 != _persistedLong30)
                    {
                        retval[_tableInfo.Long30] = S.Parameter(_currentLong30);
                    }
                    if (_currentLong31 != _persistedLong31)
                    {
                        retval[_tableInfo.Long31] = S.Parameter(_currentLong31);
                    }
                    if (_currentLong32 != _persistedLong32)
                    {
                        retval[_tableInfo.Long32] = S.Parameter(_currentLong32);
                    }
                    if (_currentLong33 != _persistedLong33)
                    {
                        retval[_tableInfo.Long33] = S.Parameter(_currentLong33);
                    }
                    if (_currentLong34 != _persistedLong34)
                    {
                        retval[_tableInfo.Long34] = S.Parameter(_currentLong34);
                    }
                    if (_currentLong35 != _persistedLong35)
                    {
                        retval[_tableInfo.Long35] = S.Parameter(_currentLong35);
                    }
                    if (_currentLong36 != _persistedLong36)
                    {
                        retval[_tableInfo.Long36] = S.Parameter(_currentLong36);
                    }
                    if (_currentLong37 != _persistedLong37)
                    {
                        retval[_tableInfo.Long37] = S.Parameter(_currentLong37);
                    }
                    if (_currentLong38 != _persistedLong38)
                    {
                        retval[_tableInfo.Long38] = S.Parameter(_currentLong38);
                    }
                    if (_currentLong39 != _persistedLong39)
                    {
                        retval[_tableInfo.Long39] = S.Parameter(_currentLong39);
                    }
                    // Pairs are chosen by current difference, not by whether a setter ran. A
                    // column set to a new value and then back to its persisted value drops out
                    // again.
                    if (_currentLong40 != _persistedLong40)
                    {
                        retval[_tableInfo.Long40] = S.Parameter(_currentLong40);
                    }
                    if (_currentLong41 != _persistedLong41)
                    {
                        retval[_tableInfo.Long41] = S.Parameter(_currentLong41);
                    }
                    if (_currentLong42 != _persistedLong42)
                    {
                        retval[_tableInfo.Long42] = S.Parameter(_currentLong42);
                    }
                    if (_currentLong43 != _persistedLong43)
                    {
                        retval[_tableInfo.Long43] = S.Parameter(_currentLong43);
                    }
                    if (_currentLong44 != _persistedLong44)
                    {
                        retval[_tableInfo.Long44] = S.Parameter(_currentLong44);
                    }
                    if (_currentLong45 != _persistedLong45)
                    {
                        retval[_tableInfo.Long45] = S.Parameter(_currentLong45);
                    }
                    if (_currentLong46 != _persistedLong46)
                    {
                        retval[_tableInfo.Long46] = S.Parameter(_currentLong46);
                    }
                    if (_currentLong47 != _persistedLong47)
                    {
                        retval[_tableInfo.Long47] = S.Parameter(_currentLong47);
                    }
                    if (_currentLong48 != _persistedLong48)
                    {
                        retval[_tableInfo.Long48] = S.Parameter(_currentLong48);
                    }
                    if (_currentLong49 != _persistedLong49)
                    {
                        retval[_tableInfo.Long49] = S.Parameter(_currentLong49);
                    }
                    if (_currentLong50 != _persistedLong50)
                    {
                        retval[_tableInfo.Long50] = S.Parameter(_currentLong50);
                    }
                    if (_currentLong51 != _persistedLong51)
                    {
                        retval[_tableInfo.Long51] = S.Parameter(_currentLong51);
                    }
                    if (_currentLong52 != _persistedLong52)
                    {
                        retval[_tableInfo.Long52] = S.Parameter(_currentLong52);
                    }
                    if (_currentLong53 != _persistedLong53)
                    {
                        retval[_tableInfo.Long53] = S.Parameter(_currentLong53);
                    }
                    if (_currentLong54 != _persistedLong54)
                    {
                        retval[_tableInfo.Long54] = S.Parameter(_currentLong54);
                    }
                    if (_currentLong55 != _persistedLong55)
                    {
                        retval[_tableInfo.Long55] = S.Parameter(_currentLong55);
                    }
                    if (_currentLong56 != _persistedLong56)
                    {
                        retval[_tableInfo.Long56] = S.Parameter(_currentLong56);
                    }
                    if (_currentLong57 != _persistedLong57)
                    {
                        retval[_tableInfo.Long57] = S.Parameter(_currentLong57);
                    }
                    if (_currentLong58 != _persistedLong58)
                    {
                        retval[_tableInfo.Long58] = S.Parameter(_currentLong58);
                    }
                    if (_currentLong59 != _persistedLong59)
                    {
                        retval[_tableInfo.Long59] = S.Parameter(_currentLong59);
                    }
                    // Long60 ends the Long checks, which cover the same sixty columns as the
                    // insert branch, so both command shapes stay in step.
                    if (_currentLong60 != _persistedLong60)
                    {
                        retval[_tableInfo.Long60] = S.Parameter(_currentLong60);
                    }
                    // The forty String columns follow the same rule, with a plain != between the
                    // current and persisted fields deciding whether the column is sent.
                    if (_currentString01 != _persistedString01)
                    {
                        retval[_tableInfo.String01] = S.Parameter(_currentString01);
                    }
                    if (_currentString02 != _persistedString02)
                    {
                        retval[_tableInfo.String02] = S.Parameter(_currentString02);
                    }
                    if (_currentString03 != _persistedString03)
                    {
                        retval[_tableInfo.String03] = S.Parameter(_currentString03);
                    }
                    if (_currentString04 != _persistedString04)
                    {
                        retval[_tableInfo.String04] = S.Parameter(_currentString04);
                    }
                    if (_currentString05 != _persistedString05)
                    {
                        retval[_tableInfo.String05] = S.Parameter(_currentString05);
                    }
                    if (_currentString06 != _persistedString06)
                    {
                        retval[_tableInfo.String06] = S.Parameter(_currentString06);
                    }
                    if (_currentString07 != _persistedString07)
                    {
                        retval[_tableInfo.String07] = S.Parameter(_currentString07);
                    }
                    if (_currentString08 != _persistedString08)
                    {
                        retval[_tableInfo.String08] = S.Parameter(_currentString08);
                    }
                    if (_currentString09 != _persistedString09)
                    {
                        retval[_tableInfo.String09] = S.Parameter(_currentString09);
                    }
                    if (_currentString10 != _persistedString10)
                    {
                        retval[_tableInfo.String10] = S.Parameter(_currentString10);
                    }
                    if (_currentString11 != _persistedString11)
                    {
                        retval[_tableInfo.String11] = S.Parameter(_currentString11);
                    }
                    if (_currentString12 != _persistedString12)
                    {
                        retval[_tableInfo.String12] = S.Parameter(_currentString12);
                    }
                    if (_currentString13 != _persistedString13)
                    {
                        retval[_tableInfo.String13] = S.Parameter(_currentString13);
                    }
                    if (_currentString14 != _persistedString14)
                    {
                        retval[_tableInfo.String14] = S.Parameter(_currentString14);
                    }
                    if (_currentString15 != _persistedString15)
                    {
                        retval[_tableInfo.String15] = S.Parameter(_currentString15);
                    }
                    // As with the Long columns, a String column that is unchanged adds nothing, so
                    // an update with no string edits carries no string parameters.
                    if (_currentString16 != _persistedString16)
                    {
                        retval[_tableInfo.String16] = S.Parameter(_currentString16);
                    }
                    if (_currentString17 != _persistedString17)
                    {
                        retval[_tableInfo.String17] = S.Parameter(_currentString17);
                    }
                    if (_currentString18 != _persistedString18)
                    {
                        retval[_tableInfo.String18] = S.Parameter(_currentString18);
                    }
                    if (_currentString19 != _persistedString19)
                    {
                        retval[_tableInfo.String19] = S.Parameter(_currentString19);
                    }
                    if (_currentString20 != _persistedString20)
                    {
                        retval[_tableInfo.String20] = S.Parameter(_currentString20);
                    }
                    if (_currentString21 != _persistedString21)
                    {
                        retval[_tableInfo.String21] = S.Parameter(_currentString21);
                    }
                    if (_currentString22 != _persistedString22)
                    {
                        retval[_tableInfo.String22] = S.Parameter(_currentString22);
                    }
                    if (_currentString23 != _persistedString23)
                    {
                        retval[_tableInfo.String23] = S.Parameter(_currentString23);
                    }
                    if (_currentString24 != _persistedString24)
                    {
                        retval[_tableInfo.String24] = S.Parameter(_currentString24);
                    }
                    if (_currentString25 != _persistedString25)
                    {
                        retval[_tableInfo.String25] = S.Parameter(_currentString25);
                    }
                    if (_currentString26 != _persistedString26)
                    {
                        retval[_tableInfo.String26] = S.Parameter(_currentString26);
                    }
                    if (_currentString27 != _persistedString27)
                    {
                        retval[_tableInfo.String27] = S.Parameter(_currentString27);
                    }
                    if (_currentString28 != _persistedString28)
                    {
                        retval[_tableInfo.String28] = S.Parameter(_currentString28);
                    }
                    if (_currentString29 != _persistedString29)
                    {
                        retval[_tableInfo.String29] = S.Parameter(_currentString29);
                    }
                    if (_currentString30 != _persistedString30)
                    {
                        retval[_tableInfo.String30] = S.Parameter(_currentString30);
                    }
                    if (_currentString31 != _persistedString31)
                    {
                        retval[_tableInfo.String31] = S.Parameter(_currentString31);
                    }
                    if (_currentString32 != _persistedString32)
                    {
                        retval[_tableInfo.String32] = S.Parameter(_currentString32);
                    }
                    if (_currentString33 != _persistedString33)
                    {
                        retval[_tableInfo.String33] = S.Parameter(_currentString33);
                    }
                    if (_currentString34 != _persistedString34)
                    {
                        retval[_tableInfo.String34] = S.Parameter(_currentString34);
                    }
                    if (_currentString35 != _persistedString35)
                    {
                        retval[_tableInfo.String35] = S.Parameter(_currentString35);
                    }
                    if (_currentString36 != _persistedString36)
                    {
                        retval[_tableInfo.String36] = S.Parameter(_currentString36);
                    }
                    if (_currentString37 != _persistedString37)
                    {
                        retval[_tableInfo.String37] = S.Parameter(_currentString37);
                    }
                    if (_currentString38 != _persistedString38)
                    {
                        retval[_tableInfo.String38] = S.Parameter(_currentString38);
                    }
                    if (_currentString39 != _persistedString39)
                    {
                        retval[_tableInfo.String39] = S.Parameter(_currentString39);
                    }
                    if (_currentString40 != _persistedString40)
                    {
                        retval[_tableInfo.String40] = S.Parameter(_currentString40);
                    }
                    // The Double columns are compared by direct != on the stored values, so any
                    // difference, however small, counts as a change and is sent.
                    if (_currentDouble01 != _persistedDouble01)
                    {
                        retval[_tableInfo.Double01] = S.Parameter(_currentDouble01);
                    }
                    if (_currentDouble02 != _persistedDouble02)
                    {
                        retval[_tableInfo.Double02] = S.Parameter(_currentDouble02);
                    }
                    if (_currentDouble03 != _persistedDouble03)
                    {
                        retval[_tableInfo.Double03] = S.Parameter(_currentDouble03);
                    }
                    if (_currentDouble04 != _persistedDouble04)
                    {
                        retval[_tableInfo.Double04] = S.Parameter(_currentDouble04);
                    }
                    if (_currentDouble05 != _persistedDouble05)
                    {
                        retval[_tableInfo.Double05] = S.Parameter(_currentDouble05);
                    }
                    if (_currentDouble06 != _persistedDouble06)
                    {
                        retval[_tableInfo.Double06] = S.Parameter(_currentDouble06);
                    }
                    if (_currentDouble07 != _persistedDouble07)
                    {
                        retval[_tableInfo.Double07] = S.Parameter(_currentDouble07);
                    }
                    if (_currentDouble08 != _persistedDouble08)
                    {
                        retval[_tableInfo.Double08] = S.Parameter(_currentDouble08);
                    }
                    if (_currentDouble09 != _persistedDouble09)
                    {
                        retval[_tableInfo.Double09] = S.Parameter(_currentDouble09);
                    }
                    // Double10 is the last checked column. A column missing from this branch is
                    // never part of an update, whatever value it holds.
                    if (_currentDouble10 != _persistedDouble10)
                    {
                        retval[_tableInfo.Double10] = S.Parameter(_currentDouble10);
                    }
                }
                // Returns the full insert set, the changed-column set, or an empty set for an
                // unchanged existing row. The key-mismatch exception is the only way this getter
                // ends without a collection.
                return retval;
            }
        }
        /// <summary>
        /// The key has no setter and no rights check here, so this property returns the current key
        /// to any caller.
        /// </summary>
        public virtual int UdpersonSmallId
        {
            get
            {
                // This returns the current key, which the update branch above requires to match
                // the persisted key.
                return _currentUdpersonSmallId;
            }
        }
        /// <summary>
        /// Long01 hides its value from callers who lack the read right, and demands the update
        /// right before a change. Long02 to Long06 below repeat this pattern, each with its own
        /// column.
        /// </summary>
        public virtual int Long01
        {
            get
            {
                // While IsSaving is true the read check is skipped, so code running during a save
                // sees the real value even when the user has no read right. Outside a save, a
                // missing read right makes the getter return 0.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long01).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                {
                    // A hidden value comes back as 0, which looks the same as a stored 0, so
                    // callers cannot tell a masked field from a real zero by reading it.
                    return 0;
                }
                // Returns the current value, which may not be saved yet, rather than the persisted
                // one.
                return _currentLong01;
            }
            // Only a real change reaches the rights check. Setting Long01 to 4 when it already
            // holds 4 returns without any demand, even for a caller with no update right.
            set
            {
                if (! (_currentLong01 == value))
                {
                    // The demand runs before the assignment, so if it throws, the field keeps its
                    // old value and InnerFieldValuePairs does not see a change for this column.
                    _sentries.FieldRight(_tableInfo.Long01).DemandRight(ZenreTix.CRM.Security.EFieldRight.Update);
                    // A stored value that differs from the persisted one makes Long01 appear in
                    // the update pairs. Example: persisted 5, set to 9, adds Long01 -> 9. Setting
                    // it back to 5 passes the demand again and removes the entry.
                    _currentLong01 = value;
                    
                }
            }
        }
        /// <summary>
        /// Same masking and demand pattern as Long01. The rights are looked up by the Long02 column
        /// descriptor, so each column checks its own entry.
        /// </summary>
        public virtual int Long02
        {
            get
            {
                // IsSaving is tested first, and && stops there when it is true, so during a save
                // the FieldRight lookup for Long02 is not made at all.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long02).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                {
                    return 0;
                }
                return _currentLong02;
            }
            set
            {
                // The comparison is with the current field, not the persisted one, so writing the
                // same new value again skips the demand after the first write.
                if (! (_currentLong02 == value))
                {
                    // The demand names the Long02 column. A right granted for another Long column
                    // is not what is checked here.
                    _sentries.FieldRight(_tableInfo.Long02).DemandRight(ZenreTix.CRM.Security.EFieldRight.Update);
                    _currentLong02 = value;
                    
                }
            }
        }
        /// <summary>
        /// Long03 repeats the pattern. When copying this block for another column, change the
        /// descriptor in both the getter check and the setter demand, or rights are tested against
        /// the wrong column.
        /// </summary>
        public virtual int Long03
        {
            get
            {
                // Outside a save, a caller without the read right on Long03 gets 0 here, while
                // InnerFieldValuePairs still sends the real value.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long03).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                {
                    return 0;
                }
                return _currentLong03;
            }
            set
            {
                // An equal value leaves both the field and the rights check untouched, so a no-op
                // assignment never fails.
                if (! (_currentLong03 == value))
                {
                    _sentries.FieldRight(_tableInfo.Long03).DemandRight(ZenreTix.CRM.Security.EFieldRight.Update);
                    _currentLong03 = value;
                    
                }
            }
        }
        /// <summary>
        /// Long04 follows the same per-column rights pattern, with 0 as the masked read value.
        /// </summary>
        public virtual int Long04
        {
            get
            {
                // Rights for Long04 are asked for on each read outside a save. Nothing is cached
                // in this getter.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long04).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                {
                    return 0;
                }
                return _currentLong04;
            }
            set
            {
                // Only a differing value moves on to the update demand and the store.
                if (! (_currentLong04 == value))
                {
                    _sentries.FieldRight(_tableInfo.Long04).DemandRight(ZenreTix.CRM.Security.EFieldRight.Update);
                    _currentLong04 = value;
                    
                }
            }
        }
        /// <summary>
        /// Long05 follows the same pattern; its getter and setter both use the Long05 descriptor.
        /// </summary>
        public virtual int Long05
        {
            get
            {
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long05).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                {
                    return 0;
                }
                return _currentLong05;
            }
            set
            {
                // A change is detected against the current value, so setting the field in several
                // steps checks rights once per actual change.
                if (! (_currentLong05 == value))
                {
                    _sentries.FieldRight(_tableInfo.Long05).DemandRight(ZenreTix.CRM.Security.EFieldRight.Update);
                    _currentLong05 = value;
                    
                }
            }
        }
        /// <summary>
        /// Long06 is the last property here and follows the same masking and demand rules as the
        /// Long properties before it.
        /// </summary>
        public virtual int Long06
        {
            get
            {
                // During a save Long06 returns its real value, which keeps reads made while
                // IsSaving is set consistent with the parameters sent.
                if (!IsSaving && !_sentries.FieldRight(_tableInfo.Long06).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                {
                    return 0;
                }
                return _currentLong06;
            }
            set
            {
                if (! (_currentLong06 == value))
                {
                    // A failed demand here, if it throws, leaves _currentLong06 unchanged, so the
                    // column stays out of the next update pairs.
                    _sentries.FieldRight(_tableInfo.Long06).DemandRight(ZenreTix.CRM.Security.EFieldRight.Update);
                    // After this store, _currentLong06 differs from the persisted value unless it
                    // was set back, and that difference is the only thing InnerFieldValuePairs
                    // uses to include the column.
                    _currentLong06 = value;
                    
                }
            }
        }
    }
}
