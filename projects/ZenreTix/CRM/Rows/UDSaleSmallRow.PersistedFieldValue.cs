/*
 * Returns the stored value of one column of a UDSaleSmallRow, chosen by a FieldInfo, and gates
 * each read on the row's field-level read right. It first checks that the field belongs to this
 * row's table, using a different test for new and saved rows. It then normalizes the field's name
 * and dispatches through a switch over 111 known columns: an id, sixty long slots, forty string
 * slots and ten double slots. For each column it asks _sentries whether the matching _tableInfo
 * field may be read, and returns either the _persisted value or a neutral 0 or String.Empty. A
 * field from another table yields null, and an unknown name from the right table raises
 * ArgumentException.
 */
using System;


using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    public partial class UDSaleSmallRow : TableRowBase
    {
        /// <summary>
        /// Overrides the base row's lookup by FieldInfo. The result is boxed into object, so
        /// callers get a numeric value, a string or null, and must cast according to the field they
        /// asked for. A null field fails at the first member access on field.Parent, before any
        /// rights check.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // The ownership test depends on IsNew. A saved row accepts only a field whose Parent
            // compares equal to this.TableInfo, while a new row accepts any field whose Parent
            // reports IsSameTable with it. In the second clause IsSameTable is called before IsNew
            // is read, so it runs on every call where the first clause is false, saved rows
            // included. When neither clause holds, the switch is skipped and the method ends with
            // null.
            if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // This is the id column. Because underscores are removed, a spelling such as
                    // "Udsalesmall_Id" also reaches this case.
                    case "udsalesmallid":
                        // Every numeric case follows this pattern. The read right is looked up for
                        // the row's own _tableInfo field, not for the FieldInfo passed in, and
                        // CanDo(EFieldRight.Read) picks between the _persisted value and 0. The
                        // conditional expression converts the literal 0 to the type of the
                        // _persisted field. A denied read therefore boxes a zero of the same type
                        // as an allowed read, and callers can cast either result the same way.
                        return _sentries.FieldRight(_tableInfo.UdsalesmallId).CanDo(EFieldRight.Read) ? _persistedUdsalesmallId : 0;
                    // Long slots run from long01 to long60 with two-digit suffixes. A name like
                    // "long1", without the leading zero, matches no case and reaches the default,
                    // which throws.
                    case "long01":
                        return _sentries.FieldRight(_tableInfo.Long01).CanDo(EFieldRight.Read) ? _persistedLong01 : 0;
                    case "long02":
                        return _sentries.FieldRight(_tableInfo.Long02).CanDo(EFieldRight.Read) ? _persistedLong02 : 0;
                    case "long03":
                        return _sentries.FieldRight(_tableInfo.Long03).CanDo(EFieldRight.Read) ? _persistedLong03 : 0;
                    case "long04":
                        return _sentries.FieldRight(_tableInfo.Long04).CanDo(EFieldRight.Read) ? _persistedLong04 : 0;
                    case "long05":
                        return _sentries.FieldRight(_tableInfo.Long05).CanDo(EFieldRight.Read) ? _persistedLong05 : 0;
                    case "long06":
                        return _sentries.FieldRight(_tableInfo.Long06).CanDo(EFieldRight.Read) ? _persistedLong06 : 0;
                    case "long07":
                        return _sentries.FieldRight(_tableInfo.Long07).CanDo(EFieldRight.Read) ? _persistedLong07 : 0;
                    case "long08":
                        return _sentries.FieldRight(_tableInfo.Long08).CanDo(EFieldRight.Read) ? _persistedLong08 : 0;
                    case "long09":
                        return _sentries.FieldRight(_tableInfo.Long09).CanDo(EFieldRight.Read) ? _persistedLong09 : 0;
                    // Trace for a saved row whose field is named "Long_10" and whose Parent equals
                    // this.TableInfo: the name becomes "long10", and this case checks the read
                    // right of Long10. It returns _persistedLong10 if the right is granted,
                    // otherwise 0.
                    case "long10":
                        return _sentries.FieldRight(_tableInfo.Long10).CanDo(EFieldRight.Read) ? _persistedLong10 : 0;
                    case "long11":
                        return _sentries.FieldRight(_tableInfo.Long11).CanDo(EFieldRight.Read) ? _persistedLong11 : 0;
                    case "long12":
                        return _sentries.FieldRight(_tableInfo.Long12).CanDo(EFieldRight.Read) ? _persistedLong12 : 0;
                    case "long13":
                        return _sentries.FieldRight(_tableInfo.Long13).CanDo(EFieldRight.Read) ? _persistedLong13 : 0;
                    case "long14":
                        return _sentries.FieldRight(_tableInfo.Long14).CanDo(EFieldRight.Read) ? _persistedLong14 : 0;
                    case "long15":
                        return _sentries.FieldRight(_tableInfo.Long15).CanDo(EFieldRight.Read) ? _persistedLong15 : 0;
                    case "long16":
                        return _sentries.FieldRight(_tableInfo.Long16).CanDo(EFieldRight.Read) ? _persistedLong16 : 0;
                    case "long17":
                        return _sentries.FieldRight(_tableInfo.Long17).CanDo(EFieldRight.Read) ? _persistedLong17 : 0;
                    case "long18":
                        return _sentries.FieldRight(_tableInfo.Long18).CanDo(EFieldRight.Read) ? _persistedLong18 : 0;
                    case "long19":
                        return _sentries.FieldRight(_tableInfo.Long19).CanDo(EFieldRight.Read) ? _persistedLong19 : 0;
                    case "long20":
                        return _sentries.FieldRight(_tableInfo.Long20).CanDo(EFieldRight.Read) ? _persistedLong20 : 0;
                    case "long21":
                        return _sentries.FieldRight(_tableInfo.Long21).CanDo(EFieldRight.Read) ? _persistedLong21 : 0;
                    case "long22":
                        return _sentries.FieldRight(_tableInfo.Long22).CanDo(EFieldRight.Read) ? _persistedLong22 : 0;
                    case "long23":
                        return _sentries.FieldRight(_tableInfo.Long23).CanDo(EFieldRight.Read) ? _persistedLong23 : 0;
                    case "long24":
                        return _sentries.FieldRight(_tableInfo.Long24).CanDo(EFieldRight.Read) ? _persistedLong24 : 0;
                    case "long25":
                        return _sentries.FieldRight(_tableInfo.Long25).CanDo(EFieldRight.Read) ? _persistedLong25 : 0;
                    case "long26":
                        return _sentries.FieldRight(_tableInfo.Long26).CanDo(EFieldRight.Read) ? _persistedLong26 : 0;
                    case "long27":
                        return _sentries.FieldRight(_tableInfo.Long27).CanDo(EFieldRight.Read) ? _persistedLong27 : 0;
                    case "long28":
                        return _sentries.FieldRight(_tableInfo.Long28).CanDo(EFieldRight.Read) ? _persistedLong28 : 0;
                    case "long29":
                        return _sentries.FieldRight(_tableInfo.Long29).CanDo(EFieldRight.Read) ? _persistedLong29 : 0;
                    case "long30":
                        return _sentries.FieldRight(_tableInfo.Long30).CanDo(EFieldRight.Read) ? _persistedLong30 : 0;
                    case "long31":
                        return _sentries.FieldRight(_tableInfo.Long31).CanDo(EFieldRight.Read) ? _persistedLong31 : 0;
                    case "long32":
                        return _sentries.FieldRight(_tableInfo.Long32).CanDo(EFieldRight.Read) ? _persistedLong32 : 0;
                    case "long33":
                        return _sentries.FieldRight(_tableInfo.Long33).CanDo(EFieldRight.Read) ? _persistedLong33 : 0;
                    case "long34":
                        return _sentries.FieldRight(_tableInfo.Long34).CanDo(EFieldRight.Read) ? _persistedLong34 : 0;
                    case "long35":
                        return _sentries.FieldRight(_tableInfo.Long35).CanDo(EFieldRight.Read) ? _persistedLong35 : 0;
                    case "long36":
                        return _sentries.FieldRight(_tableInfo.Long36).CanDo(EFieldRight.Read) ? _persistedLong36 : 0;
                    case "long37":
                        return _sentries.FieldRight(_tableInfo.Long37).CanDo(EFieldRight.Read) ? _persistedLong37 : 0;
                    case "long38":
                        return _sentries.FieldRight(_tableInfo.Long38).CanDo(EFieldRight.Read) ? _persistedLong38 : 0;
                    case "long39":
                        return _sentries.FieldRight(_tableInfo.Long39).CanDo(EFieldRight.Read) ? _persistedLong39 : 0;
                    case "long40":
                        // Every long case has this same shape. Adding a slot needs a new case with
                        // its own _tableInfo member and _persisted field; otherwise the name falls
                        // to the default and throws.
                        return _sentries.FieldRight(_tableInfo.Long40).CanDo(EFieldRight.Read) ? _persistedLong40 : 0;
                    case "long41":
                        return _sentries.FieldRight(_tableInfo.Long41).CanDo(EFieldRight.Read) ? _persistedLong41 : 0;
                    case "long42":
                        return _sentries.FieldRight(_tableInfo.Long42).CanDo(EFieldRight.Read) ? _persistedLong42 : 0;
                    case "long43":
                        return _sentries.FieldRight(_tableInfo.Long43).CanDo(EFieldRight.Read) ? _persistedLong43 : 0;
                    case "long44":
                        return _sentries.FieldRight(_tableInfo.Long44).CanDo(EFieldRight.Read) ? _persistedLong44 : 0;
                    case "long45":
                        return _sentries.FieldRight(_tableInfo.Long45).CanDo(EFieldRight.Read) ? _persistedLong45 : 0;
                    case "long46":
                        return _sentries.FieldRight(_tableInfo.Long46).CanDo(EFieldRight.Read) ? _persistedLong46 : 0;
                    case "long47":
                        return _sentries.FieldRight(_tableInfo.Long47).CanDo(EFieldRight.Read) ? _persistedLong47 : 0;
                    case "long48":
                        return _sentries.FieldRight(_tableInfo.Long48).CanDo(EFieldRight.Read) ? _persistedLong48 : 0;
                    case "long49":
                        return _sentries.FieldRight(_tableInfo.Long49).CanDo(EFieldRight.Read) ? _persistedLong49 : 0;
                    case "long50":
                        return _sentries.FieldRight(_tableInfo.Long50).CanDo(EFieldRight.Read) ? _persistedLong50 : 0;
                    case "long51":
                        return _sentries.FieldRight(_tableInfo.Long51).CanDo(EFieldRight.Read) ? _persistedLong51 : 0;
                    case "long52":
                        return _sentries.FieldRight(_tableInfo.Long52).CanDo(EFieldRight.Read) ? _persistedLong52 : 0;
                    case "long53":
                        return _sentries.FieldRight(_tableInfo.Long53).CanDo(EFieldRight.Read) ? _persistedLong53 : 0;
                    case "long54":
                        return _sentries.FieldRight(_tableInfo.Long54).CanDo(EFieldRight.Read) ? _persistedLong54 : 0;
                    case "long55":
                        return _sentries.FieldRight(_tableInfo.Long55).CanDo(EFieldRight.Read) ? _persistedLong55 : 0;
                    case "long56":
                        return _sentries.FieldRight(_tableInfo.Long56).CanDo(EFieldRight.Read) ? _persistedLong56 : 0;
                    case "long57":
                        return _sentries.FieldRight(_tableInfo.Long57).CanDo(EFieldRight.Read) ? _persistedLong57 : 0;
                    case "long58":
                        return _sentries.FieldRight(_tableInfo.Long58).CanDo(EFieldRight.Read) ? _persistedLong58 : 0;
                    case "long59":
                        return _sentries.FieldRight(_tableInfo.Long59).CanDo(EFieldRight.Read) ? _persistedLong59 : 0;
                    // long60 is the last long slot. "long61" or higher normalizes to a name with
                    // no case and throws rather than returning null, because the table test has
                    // already passed.
                    case "long60":
                        return _sentries.FieldRight(_tableInfo.Long60).CanDo(EFieldRight.Read) ? _persistedLong60 : 0;
                    // String slots use an if with an early return instead of the conditional form,
                    // so a denied read yields String.Empty rather than 0 or null.
                    case "string01":
                        // As in the numeric cases, the right comes from _tableInfo.String01 on
                        // this row, whatever FieldInfo instance was passed.
                        if (!_sentries.FieldRight(_tableInfo.String01).CanDo(EFieldRight.Read))
                            return String.Empty;
                        // When the right is granted, the _persisted string is returned as stored.
                        // The denied branch is the only place where this method substitutes
                        // String.Empty.
                        return _persistedString01;
                    case "string02":
                        if (!_sentries.FieldRight(_tableInfo.String02).CanDo(EFieldRight.Read))
                            return String.Empty;
                        return _persistedString02;
                    case "string03":
                        if (!_sentries.FieldRight(_tableInfo.String03).CanDo(EFieldRight.Read))
                            return String.Empty;
                        return _persistedString03;
                    case "string04":
                        if (!_sentries.FieldRight(_tableInfo.String04).CanDo(EFieldRight.Read))
                            return String.Empty;
                        return _persistedString04;
                    case "string05":
                        if (!_sentries.FieldRight(_tableInfo.String05).CanDo(EFieldRight.Read))
                            return String.Empty;
                        return _persistedString05;
                    case "string06":
                        if (!_sentries.FieldRight(_tableInfo.String06).CanDo(EFieldRight.Read))
                            return String.Empty;
                        return _persistedString06;
                    case "string07":
                        if (!_sentries.FieldRight(_tableInfo.String07).CanDo(EFieldRight.Read))
                            return String.Empty;
                        return _persistedString07;
                    case "string08":
                        if (!_sentries.FieldRight(_tableInfo.String08).CanDo(EFieldRight.Read))
                            return String.Empty;
                        return _persistedString08;
                    // Trace: "STRING_09" lowers invariantly to "string_09", loses its underscore
                    // to become "string09", and lands here. With read denied the caller sees
                    // String.Empty; otherwise it gets _persistedString09.
                    case "string09":
                        if (!_sentries.FieldRight(_tableInfo.String09).CanDo(EFieldRight.Read))
                            return String.Empty;
                        return _persistedString09;
                    case "string10":
                        if (!_sentries.FieldRight(_tableInfo.String10).CanDo(EFieldRight.Read))
                            return String.Empty;
                        return _persistedString10;
                    case "string11":
                        if (!_sentries.FieldRight(_tableInfo.String11).CanDo(EFieldRight.Read))
                            return String.Empty;
                        return _persistedString11;
                    case "string12":
                        if (!_sentries.FieldRight(_tableInfo.String12).CanDo(EFieldRight.Read))
                            return String.Empty;
                        return _persistedString12;
                    case "string13":
                        if (!_sentries.FieldRight(_tableInfo.String13).CanDo(EFieldRight.Read))
                            return String.Empty;
                        return _persistedString13;
                    case "string14":
                        if (!_sentries.FieldRight(_tableInfo.String14).CanDo(EFieldRight.Read))
                            return String.Empty;
                        return _persistedString14;
                    case "string15":
                        if (!_sentries.FieldRight(_tableInfo.String15).CanDo(EFieldRight.Read))
                            return String.Empty;
                        return _persistedString15;
                    case "string16":
                        if (!_sentries.FieldRight(_tableInfo.String16).CanDo(EFieldRight.Read))
                            return String.Empty;
                        return _persistedString16;
                    case "string17":
                        if (!_sentries.FieldRight(_tableInfo.String17).CanDo(EFieldRight.Read))
                            return String.Empty;
                        return _persistedString17;
                    case "string18":
                        if (!_sentries.FieldRight(_tableInfo.String18).CanDo(EFieldRight.Read))
                            return String.Empty;
                        return _persistedString18;
                    case "string19":
                        if (!_sentries.FieldRight(_tableInfo.String19).CanDo(EFieldRight.Read))
                            return String.Empty;
                        return _persistedString19;
                    // The right is checked before the _persisted string is touched, so a denied
                    // read hides a stored value behind String.Empty whether or not that value is
                    // set.
                    case "string20":
                        if (!_sentries.FieldRight(_tableInfo.String20).CanDo(EFieldRight.Read))
                            return String.Empty;
                        return _persistedString20;
                    case "string21":
                        if (!_sentries.FieldRight(_tableInfo.String21).CanDo(EFieldRight.Read))
                            return String.Empty;
                        return _persistedString21;
                    case "string22":
                        if (!_sentries.FieldRight(_tableInfo.String22).CanDo(EFieldRight.Read))
                            return String.Empty;
                        return _persistedString22;
                    case "string23":
                        if (!_sentries.FieldRight(_tableInfo.String23).CanDo(EFieldRight.Read))
                            return String.Empty;
                        return _persistedString23;
                    case "string24":
                        if (!_sentries.FieldRight(_tableInfo.String24).CanDo(EFieldRight.Read))
                            return String.Empty;
                        return _persistedString24;
                    case "string25":
                        if (!_sentries.FieldRight(_tableInfo.String25).CanDo(EFieldRight.Read))
                            return String.Empty;
                        return _persistedString25;
                    case "string26":
                        if (!_sentries.FieldRight(_tableInfo.String26).CanDo(EFieldRight.Read))
                            return String.Empty;
                        return _persistedString26;
                    case "string27":
                        if (!_sentries.FieldRight(_tableInfo.String27).CanDo(EFieldRight.Read))
                            return String.Empty;
                        return _persistedString27;
                    case "string28":
                        if (!_sentries.FieldRight(_tableInfo.String28).CanDo(EFieldRight.Read))
                            return String.Empty;
                        return _persistedString28;
                    case "string29":
                        if (!_sentries.FieldRight(_tableInfo.String29).CanDo(EFieldRight.Read))
                            return String.Empty;
                        return _persistedString29;
                    case "string30":
                        if (!_sentries.FieldRight(_tableInfo.String30).CanDo(EFieldRight.Read))
                            return String.Empty;
                        return _persistedString30;
                    case "string31":
                        if (!_sentries.FieldRight(_tableInfo.String31).CanDo(EFieldRight.Read))
                            return String.Empty;
                        return _persistedString31;
                    case "string32":
                        if (!_sentries.FieldRight(_tableInfo.String32).CanDo(EFieldRight.Read))
                            return String.Empty;
                        return _persistedString32;
                    case "string33":
                        if (!_sentries.FieldRight(_tableInfo.String33).CanDo(EFieldRight.Read))
                            return String.Empty;
                        return _persistedString33;
                    case "string34":
                        if (!_sentries.FieldRight(_tableInfo.String34).CanDo(EFieldRight.Read))
                            return String.Empty;
                        return _persistedString34;
                    case "string35":
                        if (!_sentries.FieldRight(_tableInfo.String35).CanDo(EFieldRight.Read))
                            return String.Empty;
                        return _persistedString35;
                    case "string36":
                        if (!_sentries.FieldRight(_tableInfo.String36).CanDo(EFieldRight.Read))
                            return String.Empty;
                        return _persistedString36;
                    case "string37":
                        if (!_sentries.FieldRight(_tableInfo.String37).CanDo(EFieldRight.Read))
                            return String.Empty;
                        return _persistedString37;
                    case "string38":
                        if (!_sentries.FieldRight(_tableInfo.String38).CanDo(EFieldRight.Read))
                            return String.Empty;
                        return _persistedString38;
                    case "string39":
                        if (!_sentries.FieldRight(_tableInfo.String39).CanDo(EFieldRight.Read))
                            return String.Empty;
                        return _persistedString39;
                    // string40 is the last string slot, so "string41" falls to the default and
                    // throws.
                    case "string40":
                        if (!_sentries.FieldRight(_tableInfo.String40).CanDo(EFieldRight.Read))
                            return String.Empty;
                        return _persistedString40;
                    // Double slots run from double01 to double10. In each denied branch the 0
                    // converts to the type of the _persisted field, so a denied read boxes a zero
                    // of that type rather than an int.
                    case "double01":
                        return _sentries.FieldRight(_tableInfo.Double01).CanDo(EFieldRight.Read) ? _persistedDouble01 : 0;
                    case "double02":
                        return _sentries.FieldRight(_tableInfo.Double02).CanDo(EFieldRight.Read) ? _persistedDouble02 : 0;
                    case "double03":
                        return _sentries.FieldRight(_tableInfo.Double03).CanDo(EFieldRight.Read) ? _persistedDouble03 : 0;
                    case "double04":
                        return _sentries.FieldRight(_tableInfo.Double04).CanDo(EFieldRight.Read) ? _persistedDouble04 : 0;
                    // Trace for a new row whose field is named "double_05" and comes from a table
                    // info that reports IsSameTable: the second table clause passes, and the name
                    // becomes "double05". The result is _persistedDouble05 or a zero of its type,
                    // depending on the read right of Double05.
                    case "double05":
                        return _sentries.FieldRight(_tableInfo.Double05).CanDo(EFieldRight.Read) ? _persistedDouble05 : 0;
                    case "double06":
                        return _sentries.FieldRight(_tableInfo.Double06).CanDo(EFieldRight.Read) ? _persistedDouble06 : 0;
                    case "double07":
                        return _sentries.FieldRight(_tableInfo.Double07).CanDo(EFieldRight.Read) ? _persistedDouble07 : 0;
                    case "double08":
                        return _sentries.FieldRight(_tableInfo.Double08).CanDo(EFieldRight.Read) ? _persistedDouble08 : 0;
                    case "double09":
                        return _sentries.FieldRight(_tableInfo.Double09).CanDo(EFieldRight.Read) ? _persistedDouble09 : 0;
                    // double10 is the last recognized name. Every case above returns, so no case
                    // falls through to the next.
                    case "double10":
                        return _sentries.FieldRight(_tableInfo.Double10).CanDo(EFieldRight.Read) ? _persistedDouble10 : 0;
                    // This is reached only when the field passed the table test but its normalized
                    // name matches none of the 111 cases.
                    default:
                        // The message carries field.Name as given, before lowercasing and
                        // underscore removal, so "Long_61" appears with its original spelling.
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            // This is the result for a field that this row does not own under the rule checked
            // above. null differs from the 0 and String.Empty returned for denied reads, so
            // callers can tell a field from another table apart from a field they may not read.
            return null;
        }
    }
}
