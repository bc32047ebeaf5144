
/*
 * Returns the value held in this row's _persisted backing field for one requested field, masked by
 * field-level read rights. GetPersistedFieldValue first checks that the field belongs to this
 * row's table. It then normalizes the field name and dispatches to one of 111 cases: the id, sixty
 * Long columns, forty String columns and ten Double columns. Each case asks _sentries for the
 * right on the matching _tableInfo field and, when Read is not granted, returns a type default in
 * place of the stored value. Fields of another table yield null, while an unrecognized name on a
 * matching table throws.
 */
namespace ZenreTix.CRM.Rows
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using ZenreTix;
    using ZenreTix.Data.SQL;
    using ZenreTix.Data;
    using ZenreTix.CRM.Data;

    public partial class UDProjectSmallRow : TableRowBase
    {
        #pragma warning disable CS0168 // Variable is declared but never used

        /// <summary>
        /// Gives the caller the _persisted value of one field as a boxed object, or a masked
        /// default when the read right is missing. The table check decides between a value and null
        /// before the name is looked at at all. Callers must therefore treat null as "not this
        /// table's field" and not as a stored value; a field whose read is denied comes back as
        /// zero or an empty string, never as null from this path.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // The table test depends on IsNew. For a row that is not new, the field's Parent must
            // be the very same TableInfo instance this row holds (ReferenceEquals), so a field
            // from an equivalent but separate TableInfo object falls through to null. For a new
            // row, passing IsSameTable is enough. Flipping these two branches or dropping either
            // one changes which fields reach the switch.
            if ((object.ReferenceEquals(field.Parent, this.TableInfo) && !this.IsNew) ||
                (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
            {
                // Lower-casing with the invariant culture and removing every underscore makes the
                // match insensitive to case and underscores. For example "Long_07", "LONG07" and
                // "long_0_7" all become "long07". Only exact matches after this step hit a case; a
                // name with extra text such as "Long07x" reaches the default and throws.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // The id case follows the same guard as the numbered columns. The right is
                    // looked up on _tableInfo.UdprojectSmallId, which is this row's own field info
                    // and not the passed field. So for a new row reached through IsSameTable, the
                    // rights come from this row's table description. Without Read the result is
                    // default(int), which is 0.
                    case "udprojectsmallid": return _sentries.FieldRight(_tableInfo.UdprojectSmallId).CanDo(EFieldRight.Read) ? _persistedUdprojectSmallId : default(int);
                    // Trace: for a persisted row with field.Name "Long_01", the name normalizes to
                    // "long01". If _sentries grants Read on _tableInfo.Long01, _persistedLong01 is
                    // returned, boxed. Otherwise default(int), that is 0, is returned, so a denied
                    // read cannot be told apart from a stored zero.
                    case "long01": return _sentries.FieldRight(_tableInfo.Long01).CanDo(EFieldRight.Read) ? _persistedLong01 : default(int);
                    case "long02": return _sentries.FieldRight(_tableInfo.Long02).CanDo(EFieldRight.Read) ? _persistedLong02 : default(int);
                    case "long03": return _sentries.FieldRight(_tableInfo.Long03).CanDo(EFieldRight.Read) ? _persistedLong03 : default(int);
                    case "long04": return _sentries.FieldRight(_tableInfo.Long04).CanDo(EFieldRight.Read) ? _persistedLong04 : default(int);
                    case "long05": return _sentries.FieldRight(_tableInfo.Long05).CanDo(EFieldRight.Read) ? _persistedLong05 : default(int);
                    case "long06": return _sentries.FieldRight(_tableInfo.Long06).CanDo(EFieldRight.Read) ? _persistedLong06 : default(int);
                    case "long07": return _sentries.FieldRight(_tableInfo.Long07).CanDo(EFieldRight.Read) ? _persistedLong07 : default(int);
                    case "long08": return _sentries.FieldRight(_tableInfo.Long08).CanDo(EFieldRight.Read) ? _persistedLong08 : default(int);
                    case "long09": return _sentries.FieldRight(_tableInfo.Long09).CanDo(EFieldRight.Read) ? _persistedLong09 : default(int);
                    case "long10": return _sentries.FieldRight(_tableInfo.Long10).CanDo(EFieldRight.Read) ? _persistedLong10 : default(int);
                    case "long11": return _sentries.FieldRight(_tableInfo.Long11).CanDo(EFieldRight.Read) ? _persistedLong11 : default(int);
                    case "long12": return _sentries.FieldRight(_tableInfo.Long12).CanDo(EFieldRight.Read) ? _persistedLong12 : default(int);
                    case "long13": return _sentries.FieldRight(_tableInfo.Long13).CanDo(EFieldRight.Read) ? _persistedLong13 : default(int);
                    case "long14": return _sentries.FieldRight(_tableInfo.Long14).CanDo(EFieldRight.Read) ? _persistedLong14 : default(int);
                    case "long15": return _sentries.FieldRight(_tableInfo.Long15).CanDo(EFieldRight.Read) ? _persistedLong15 : default(int);
                    case "long16": return _sentries.FieldRight(_tableInfo.Long16).CanDo(EFieldRight.Read) ? _persistedLong16 : default(int);
                    case "long17": return _sentries.FieldRight(_tableInfo.Long17).CanDo(EFieldRight.Read) ? _persistedLong17 : default(int);
                    case "long18": return _sentries.FieldRight(_tableInfo.Long18).CanDo(EFieldRight.Read) ? _persistedLong18 : default(int);
                    case "long19": return _sentries.FieldRight(_tableInfo.Long19).CanDo(EFieldRight.Read) ? _persistedLong19 : default(int);
                    case "long20": return _sentries.FieldRight(_tableInfo.Long20).CanDo(EFieldRight.Read) ? _persistedLong20 : default(int);
                    case "long21": return _sentries.FieldRight(_tableInfo.Long21).CanDo(EFieldRight.Read) ? _persistedLong21 : default(int);
                    case "long22": return _sentries.FieldRight(_tableInfo.Long22).CanDo(EFieldRight.Read) ? _persistedLong22 : default(int);
                    case "long23": return _sentries.FieldRight(_tableInfo.Long23).CanDo(EFieldRight.Read) ? _persistedLong23 : default(int);
                    case "long24": return _sentries.FieldRight(_tableInfo.Long24).CanDo(EFieldRight.Read) ? _persistedLong24 : default(int);
                    case "long25": return _sentries.FieldRight(_tableInfo.Long25).CanDo(EFieldRight.Read) ? _persistedLong25 : default(int);
                    case "long26": return _sentries.FieldRight(_tableInfo.Long26).CanDo(EFieldRight.Read) ? _persistedLong26 : default(int);
                    case "long27": return _sentries.FieldRight(_tableInfo.Long27).CanDo(EFieldRight.Read) ? _persistedLong27 : default(int);
                    case "long28": return _sentries.FieldRight(_tableInfo.Long28).CanDo(EFieldRight.Read) ? _persistedLong28 : default(int);
                    case "long29": return _sentries.FieldRight(_tableInfo.Long29).CanDo(EFieldRight.Read) ? _persistedLong29 : default(int);
                    case "long30": return _sentries.FieldRight(_tableInfo.Long30).CanDo(EFieldRight.Read) ? _persistedLong30 : default(int);
                    // Long01 through Long60 each pair a case label with the _tableInfo field and
                    // _persisted field of the same number. A new column needs all three names
                    // added in step, or the label reads another column's value or rights.
                    case "long31": return _sentries.FieldRight(_tableInfo.Long31).CanDo(EFieldRight.Read) ? _persistedLong31 : default(int);
                    case "long32": return _sentries.FieldRight(_tableInfo.Long32).CanDo(EFieldRight.Read) ? _persistedLong32 : default(int);
                    case "long33": return _sentries.FieldRight(_tableInfo.Long33).CanDo(EFieldRight.Read) ? _persistedLong33 : default(int);
                    case "long34": return _sentries.FieldRight(_tableInfo.Long34).CanDo(EFieldRight.Read) ? _persistedLong34 : default(int);
                    case "long35": return _sentries.FieldRight(_tableInfo.Long35).CanDo(EFieldRight.Read) ? _persistedLong35 : default(int);
                    case "long36": return _sentries.FieldRight(_tableInfo.Long36).CanDo(EFieldRight.Read) ? _persistedLong36 : default(int);
                    case "long37": return _sentries.FieldRight(_tableInfo.Long37).CanDo(EFieldRight.Read) ? _persistedLong37 : default(int);
                    case "long38": return _sentries.FieldRight(_tableInfo.Long38).CanDo(EFieldRight.Read) ? _persistedLong38 : default(int);
                    case "long39": return _sentries.FieldRight(_tableInfo.Long39).CanDo(EFieldRight.Read) ? _persistedLong39 : default(int);
                    case "long40": return _sentries.FieldRight(_tableInfo.Long40).CanDo(EFieldRight.Read) ? _persistedLong40 : default(int);
                    case "long41": return _sentries.FieldRight(_tableInfo.Long41).CanDo(EFieldRight.Read) ? _persistedLong41 : default(int);
                    case "long42": return _sentries.FieldRight(_tableInfo.Long42).CanDo(EFieldRight.Read) ? _persistedLong42 : default(int);
                    case "long43": return _sentries.FieldRight(_tableInfo.Long43).CanDo(EFieldRight.Read) ? _persistedLong43 : default(int);
                    case "long44": return _sentries.FieldRight(_tableInfo.Long44).CanDo(EFieldRight.Read) ? _persistedLong44 : default(int);
                    case "long45": return _sentries.FieldRight(_tableInfo.Long45).CanDo(EFieldRight.Read) ? _persistedLong45 : default(int);
                    case "long46": return _sentries.FieldRight(_tableInfo.Long46).CanDo(EFieldRight.Read) ? _persistedLong46 : default(int);
                    case "long47": return _sentries.FieldRight(_tableInfo.Long47).CanDo(EFieldRight.Read) ? _persistedLong47 : default(int);
                    case "long48": return _sentries.FieldRight(_tableInfo.Long48).CanDo(EFieldRight.Read) ? _persistedLong48 : default(int);
                    case "long49": return _sentries.FieldRight(_tableInfo.Long49).CanDo(EFieldRight.Read) ? _persistedLong49 : default(int);
                    case "long50": return _sentries.FieldRight(_tableInfo.Long50).CanDo(EFieldRight.Read) ? _persistedLong50 : default(int);
                    case "long51": return _sentries.FieldRight(_tableInfo.Long51).CanDo(EFieldRight.Read) ? _persistedLong51 : default(int);
                    case "long52": return _sentries.FieldRight(_tableInfo.Long52).CanDo(EFieldRight.Read) ? _persistedLong52 : default(int);
                    case "long53": return _sentries.FieldRight(_tableInfo.Long53).CanDo(EFieldRight.Read) ? _persistedLong53 : default(int);
                    case "long54": return _sentries.FieldRight(_tableInfo.Long54).CanDo(EFieldRight.Read) ? _persistedLong54 : default(int);
                    case "long55": return _sentries.FieldRight(_tableInfo.Long55).CanDo(EFieldRight.Read) ? _persistedLong55 : default(int);
                    case "long56": return _sentries.FieldRight(_tableInfo.Long56).CanDo(EFieldRight.Read) ? _persistedLong56 : default(int);
                    case "long57": return _sentries.FieldRight(_tableInfo.Long57).CanDo(EFieldRight.Read) ? _persistedLong57 : default(int);
                    case "long58": return _sentries.FieldRight(_tableInfo.Long58).CanDo(EFieldRight.Read) ? _persistedLong58 : default(int);
                    case "long59": return _sentries.FieldRight(_tableInfo.Long59).CanDo(EFieldRight.Read) ? _persistedLong59 : default(int);
                    case "long60": return _sentries.FieldRight(_tableInfo.Long60).CanDo(EFieldRight.Read) ? _persistedLong60 : default(int);
                    // String columns return string.Empty when Read is denied, using an early
                    // return instead of the conditional operator used by the numeric cases. When
                    // Read is granted, _persistedString01 is returned exactly as held, so any null
                    // or empty value stored there passes through unchanged.
                    case "string01": if (!_sentries.FieldRight(_tableInfo.String01).CanDo(EFieldRight.Read)) return string.Empty; return _persistedString01;
                    case "string02": if (!_sentries.FieldRight(_tableInfo.String02).CanDo(EFieldRight.Read)) return string.Empty; return _persistedString02;
                    case "string03": if (!_sentries.FieldRight(_tableInfo.String03).CanDo(EFieldRight.Read)) return string.Empty; return _persistedString03;
                    case "string04": if (!_sentries.FieldRight(_tableInfo.String04).CanDo(EFieldRight.Read)) return string.Empty; return _persistedString04;
                    case "string05": if (!_sentries.FieldRight(_tableInfo.String05).CanDo(EFieldRight.Read)) return string.Empty; return _persistedString05;
                    case "string06": if (!_sentries.FieldRight(_tableInfo.String06).CanDo(EFieldRight.Read)) return string.Empty; return _persistedString06;
                    case "string07": if (!_sentries.FieldRight(_tableInfo.String07).CanDo(EFieldRight.Read)) return string.Empty; return _persistedString07;
                    case "string08": if (!_sentries.FieldRight(_tableInfo.String08).CanDo(EFieldRight.Read)) return string.Empty; return _persistedString08;
                    case "string09": if (!_sentries.FieldRight(_tableInfo.String09).CanDo(EFieldRight.Read)) return string.Empty; return _persistedString09;
                    case "string10": if (!_sentries.FieldRight(_tableInfo.String10).CanDo(EFieldRight.Read)) return string.Empty; return _persistedString10;
                    case "string11": if (!_sentries.FieldRight(_tableInfo.String11).CanDo(EFieldRight.Read)) return string.Empty; return _persistedString11;
                    case "string12": if (!_sentries.FieldRight(_tableInfo.String12).CanDo(EFieldRight.Read)) return string.Empty; return _persistedString12;
                    case "string13": if (!_sentries.FieldRight(_tableInfo.String13).CanDo(EFieldRight.Read)) return string.Empty; return _persistedString13;
                    case "string14": if (!_sentries.FieldRight(_tableInfo.String14).CanDo(EFieldRight.Read)) return string.Empty; return _persistedString14;
                    case "string15": if (!_sentries.FieldRight(_tableInfo.String15).CanDo(EFieldRight.Read)) return string.Empty; return _persistedString15;
                    case "string16": if (!_sentries.FieldRight(_tableInfo.String16).CanDo(EFieldRight.Read)) return string.Empty; return _persistedString16;
                    case "string17": if (!_sentries.FieldRight(_tableInfo.String17).CanDo(EFieldRight.Read)) return string.Empty; return _persistedString17;
                    case "string18": if (!_sentries.FieldRight(_tableInfo.String18).CanDo(EFieldRight.Read)) return string.Empty; return _persistedString18;
                    case "string19": if (!_sentries.FieldRight(_tableInfo.String19).CanDo(EFieldRight.Read)) return string.Empty; return _persistedString19;
                    case "string20": if (!_sentries.FieldRight(_tableInfo.String20).CanDo(EFieldRight.Read)) return string.Empty; return _persistedString20;
                    // String01 through String40 follow one pattern: each case checks the right on
                    // the matching _tableInfo.StringNN and returns the matching
                    // _persistedStringNN. As with the numeric cases, a denied read and an empty
                    // stored string give the same result.
                    case "string21": if (!_sentries.FieldRight(_tableInfo.String21).CanDo(EFieldRight.Read)) return string.Empty; return _persistedString21;
                    case "string22": if (!_sentries.FieldRight(_tableInfo.String22).CanDo(EFieldRight.Read)) return string.Empty; return _persistedString22;
                    case "string23": if (!_sentries.FieldRight(_tableInfo.String23).CanDo(EFieldRight.Read)) return string.Empty; return _persistedString23;
                    case "string24": if (!_sentries.FieldRight(_tableInfo.String24).CanDo(EFieldRight.Read)) return string.Empty; return _persistedString24;
                    case "string25": if (!_sentries.FieldRight(_tableInfo.String25).CanDo(EFieldRight.Read)) return string.Empty; return _persistedString25;
                    case "string26": if (!_sentries.FieldRight(_tableInfo.String26).CanDo(EFieldRight.Read)) return string.Empty; return _persistedString26;
                    case "string27": if (!_sentries.FieldRight(_tableInfo.String27).CanDo(EFieldRight.Read)) return string.Empty; return _persistedString27;
                    case "string28": if (!_sentries.FieldRight(_tableInfo.String28).CanDo(EFieldRight.Read)) return string.Empty; return _persistedString28;
                    case "string29": if (!_sentries.FieldRight(_tableInfo.String29).CanDo(EFieldRight.Read)) return string.Empty; return _persistedString29;
                    case "string30": if (!_sentries.FieldRight(_tableInfo.String30).CanDo(EFieldRight.Read)) return string.Empty; return _persistedString30;
                    case "string31": if (!_sentries.FieldRight(_tableInfo.String31).CanDo(EFieldRight.Read)) return string.Empty; return _persistedString31;
                    case "string32": if (!_sentries.FieldRight(_tableInfo.String32).CanDo(EFieldRight.Read)) return string.Empty; return _persistedString32;
                    case "string33": if (!_sentries.FieldRight(_tableInfo.String33).CanDo(EFieldRight.Read)) return string.Empty; return _persistedString33;
                    case "string34": if (!_sentries.FieldRight(_tableInfo.String34).CanDo(EFieldRight.Read)) return string.Empty; return _persistedString34;
                    case "string35": if (!_sentries.FieldRight(_tableInfo.String35).CanDo(EFieldRight.Read)) return string.Empty; return _persistedString35;
                    case "string36": if (!_sentries.FieldRight(_tableInfo.String36).CanDo(EFieldRight.Read)) return string.Empty; return _persistedString36;
                    case "string37": if (!_sentries.FieldRight(_tableInfo.String37).CanDo(EFieldRight.Read)) return string.Empty; return _persistedString37;
                    case "string38": if (!_sentries.FieldRight(_tableInfo.String38).CanDo(EFieldRight.Read)) return string.Empty; return _persistedString38;
                    case "string39": if (!_sentries.FieldRight(_tableInfo.String39).CanDo(EFieldRight.Read)) return string.Empty; return _persistedString39;
                    case "string40": if (!_sentries.FieldRight(_tableInfo.String40).CanDo(EFieldRight.Read)) return string.Empty; return _persistedString40;
                    // Double columns fall back to default(double), which is 0.0, when Read is
                    // denied. The value is boxed as a double, unlike the Long cases, whose denied
                    // default is a boxed int. Code that unboxes the result must cast to the
                    // matching type.
                    case "double01": return _sentries.FieldRight(_tableInfo.Double01).CanDo(EFieldRight.Read) ? _persistedDouble01 : default(double);
                    case "double02": return _sentries.FieldRight(_tableInfo.Double02).CanDo(EFieldRight.Read) ? _persistedDouble02 : default(double);
                    case "double03": return _sentries.FieldRight(_tableInfo.Double03).CanDo(EFieldRight.Read) ? _persistedDouble03 : default(double);
                    case "double04": return _sentries.FieldRight(_tableInfo.Double04).CanDo(EFieldRight.Read) ? _persistedDouble04 : default(double);
                    case "double05": return _sentries.FieldRight(_tableInfo.Double05).CanDo(EFieldRight.Read) ? _persistedDouble05 : default(double);
                    // Double01 through Double10 are the last group. Each ties its label to the
                    // same-numbered _tableInfo field for the rights check and the same-numbered
                    // _persisted field for the value.
                    case "double06": return _sentries.FieldRight(_tableInfo.Double06).CanDo(EFieldRight.Read) ? _persistedDouble06 : default(double);
                    case "double07": return _sentries.FieldRight(_tableInfo.Double07).CanDo(EFieldRight.Read) ? _persistedDouble07 : default(double);
                    case "double08": return _sentries.FieldRight(_tableInfo.Double08).CanDo(EFieldRight.Read) ? _persistedDouble08 : default(double);
                    case "double09": return _sentries.FieldRight(_tableInfo.Double09).CanDo(EFieldRight.Read) ? _persistedDouble09 : default(double);
                    case "double10": return _sentries.FieldRight(_tableInfo.Double10).CanDo(EFieldRight.Read) ? _persistedDouble10 : default(double);
                    // Only reached after the table check has passed, so an unknown name on a field
                    // of this table is treated as an error instead of returning null. The message
                    // uses the original field.Name, not the normalized key, so it shows
                    // underscores and casing exactly as the caller passed them.
                    default: throw new System.ArgumentException("Unknown field: " + field.Name);
                }
            }
            // Reached when the field fails the table check. This happens with a field of another
            // table, or with a not-new row whose field's Parent is a different TableInfo instance.
            // Because no case runs here, no rights lookup happens and no exception is thrown, even
            // for a name the switch would not recognize.
            return null;
        }
    }
}
