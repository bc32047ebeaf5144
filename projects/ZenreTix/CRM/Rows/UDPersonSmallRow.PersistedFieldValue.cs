/*
 * Returns the value a row of this table last held as persisted, one column at a time, and hides it
 * when the current read rights do not allow it. GetPersistedFieldValue first checks that the
 * requested field belongs to this row's table. It then normalises the field name and picks the
 * matching persisted backing field through a single switch. Before any value is returned,
 * _sentries is asked for the Read right on the matching _tableInfo column, and a zero or empty
 * placeholder takes its place if the right is missing. The method only reads row state (IsNew,
 * TableInfo, _tableInfo, _sentries and the _persisted fields) and writes nothing. The result comes
 * back boxed as object, so callers must cast or unbox it to the column's type.
 */
namespace ZenreTix.CRM.Rows;

using System;
using ZenreTix.Data;
using ZenreTix.CRM;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using ZenreTix.CRM.Data;
public partial class UDPersonSmallRow : TableRowBase
{
#region Protected members

#region Indexers and Field accessors

    /// <summary>
    /// Gets the persisted version of a field.
    /// </summary>
    /// <param name="field"></param>
    /// <returns>The persisted field value as an object</returns>
    /// <exception cref="ArgumentException">Is thrown when the field does not exist on this row.</exception>
    public override object GetPersistedFieldValue(FieldInfo field)
    {
        // Only fields owned by this row's table get an answer, and the test differs by row state.
        // A saved row (IsNew false) needs field.Parent to equal TableInfo under the == operator. A
        // new row instead accepts any parent for which IsSameTable(TableInfo) returns true. Every
        // other field skips the switch and reaches the final return null, so a field from another
        // table yields null rather than the ArgumentException named in the summary. A null field
        // fails earlier, at the field.Parent access, before either test is evaluated.
        if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
        {
            // The name is lowered with the invariant culture and every underscore is removed, so
            // "Long_01", "LONG01" and "long01" all reach the "long01" case. Likewise
            // "UdPerson_Small_Id" becomes "udpersonsmallid". Since all underscores go, even
            // "long_0_1" matches "long01". Any new column needs its case label written in this
            // same lowercase, underscore-free form, or it falls through to default and throws.
            switch (field.Name.ToLowerInvariant().Replace("_", ""))
            {
                // Every case follows one pattern. The Read right is looked up in _sentries using
                // this row's own _tableInfo column, not the field object passed in. So for a new
                // row matched through IsSameTable, the rights still come from this table's column
                // descriptors. With the right granted, the persisted backing value is returned.
                // Without it, a fixed placeholder is returned, so a caller cannot tell a denied
                // read from a stored zero or empty string.
                case "udpersonsmallid":
                    // The id column gets no special treatment: without Read right on it, a saved
                    // row reports its persisted id as 0, exactly as for an ordinary number column.
                    return this._sentries.FieldRight(_tableInfo.UdpersonSmallId).CanDo(EFieldRight.Read) ? this._persistedUdpersonSmallId : 0;
                // The long slots run from 01 to 60 in one block. Each uses the literal 0 as the
                // placeholder when Read is denied. The case labels must stay two-digit ("long01",
                // not "long1") because the name is only lowered and stripped of underscores, never
                // reformatted.
                case "long01":
                    return this._sentries.FieldRight(_tableInfo.Long01).CanDo(EFieldRight.Read) ? this._persistedLong01 : 0;
                case "long02":
                    return this._sentries.FieldRight(_tableInfo.Long02).CanDo(EFieldRight.Read) ? this._persistedLong02 : 0;
                case "long03":
                    return this._sentries.FieldRight(_tableInfo.Long03).CanDo(EFieldRight.Read) ? this._persistedLong03 : 0;
                case "long04":
                    return this._sentries.FieldRight(_tableInfo.Long04).CanDo(EFieldRight.Read) ? this._persistedLong04 : 0;
                case "long05":
                    return this._sentries.FieldRight(_tableInfo.Long05).CanDo(EFieldRight.Read) ? this._persistedLong05 : 0;
                case "long06":
                    return this._sentries.FieldRight(_tableInfo.Long06).CanDo(EFieldRight.Read) ? this._persistedLong06 : 0;
                case "long07":
                    return this._sentries.FieldRight(_tableInfo.Long07).CanDo(EFieldRight.Read) ? this._persistedLong07 : 0;
                case "long08":
                    return this._sentries.FieldRight(_tableInfo.Long08).CanDo(EFieldRight.Read) ? this._persistedLong08 : 0;
                case "long09":
                    return this._sentries.FieldRight(_tableInfo.Long09).CanDo(EFieldRight.Read) ? this._persistedLong09 : 0;
                case "long10":
                    return this._sentries.FieldRight(_tableInfo.Long10).CanDo(EFieldRight.Read) ? this._persistedLong10 : 0;
                case "long11":
                    return this._sentries.FieldRight(_tableInfo.Long11).CanDo(EFieldRight.Read) ? this._persistedLong11 : 0;
                case "long12":
                    return this._sentries.FieldRight(_tableInfo.Long12).CanDo(EFieldRight.Read) ? this._persistedLong12 : 0;
                case "long13":
                    return this._sentries.FieldRight(_tableInfo.Long13).CanDo(EFieldRight.Read) ? this._persistedLong13 : 0;
                case "long14":
                    return this._sentries.FieldRight(_tableInfo.Long14).CanDo(EFieldRight.Read) ? this._persistedLong14 : 0;
                case "long15":
                    return this._sentries.FieldRight(_tableInfo.Long15).CanDo(EFieldRight.Read) ? this._persistedLong15 : 0;
                case "long16":
                    return this._sentries.FieldRight(_tableInfo.Long16).CanDo(EFieldRight.Read) ? this._persistedLong16 : 0;
                case "long17":
                    return this._sentries.FieldRight(_tableInfo.Long17).CanDo(EFieldRight.Read) ? this._persistedLong17 : 0;
                case "long18":
                    return this._sentries.FieldRight(_tableInfo.Long18).CanDo(EFieldRight.Read) ? this._persistedLong18 : 0;
                case "long19":
                    return this._sentries.FieldRight(_tableInfo.Long19).CanDo(EFieldRight.Read) ? this._persistedLong19 : 0;
                case "long20":
                    return this._sentries.FieldRight(_tableInfo.Long20).CanDo(EFieldRight.Read) ? this._persistedLong20 : 0;
                case "long21":
                    return this._sentries.FieldRight(_tableInfo.Long21).CanDo(EFieldRight.Read) ? this._persistedLong21 : 0;
                case "long22":
                    return this._sentries.FieldRight(_tableInfo.Long22).CanDo(EFieldRight.Read) ? this._persistedLong22 : 0;
                case "long23":
                    return this._sentries.FieldRight(_tableInfo.Long23).CanDo(EFieldRight.Read) ? this._persistedLong23 : 0;
                case "long24":
                    return this._sentries.FieldRight(_tableInfo.Long24).CanDo(EFieldRight.Read) ? this._persistedLong24 : 0;
                case "long25":
                    return this._sentries.FieldRight(_tableInfo.Long25).CanDo(EFieldRight.Read) ? this._persistedLong25 : 0;
                case "long26":
                    return this._sentries.FieldRight(_tableInfo.Long26).CanDo(EFieldRight.Read) ? this._persistedLong26 : 0;
                case "long27":
                    return this._sentries.FieldRight(_tableInfo.Long27).CanDo(EFieldRight.Read) ? this._persistedLong27 : 0;
                case "long28":
                    return this._sentries.FieldRight(_tableInfo.Long28).CanDo(EFieldRight.Read) ? this._persistedLong28 : 0;
                case "long29":
                    return this._sentries.FieldRight(_tableInfo.Long29).CanDo(EFieldRight.Read) ? this._persistedLong29 : 0;
                case "long30":
                    return this._sentries.FieldRight(_tableInfo.Long30).CanDo(EFieldRight.Read) ? this._persistedLong30 : 0;
                // Nothing in the switch relies on case order, since each label is a distinct
                // constant string. Slots can be inserted anywhere as long as no label is repeated,
                // which C# rejects at compile time anyway.
                case "long31":
                    return this._sentries.FieldRight(_tableInfo.Long31).CanDo(EFieldRight.Read) ? this._persistedLong31 : 0;
                case "long32":
                    return this._sentries.FieldRight(_tableInfo.Long32).CanDo(EFieldRight.Read) ? this._persistedLong32 : 0;
                case "long33":
                    return this._sentries.FieldRight(_tableInfo.Long33).CanDo(EFieldRight.Read) ? this._persistedLong33 : 0;
                case "long34":
                    return this._sentries.FieldRight(_tableInfo.Long34).CanDo(EFieldRight.Read) ? this._persistedLong34 : 0;
                case "long35":
                    return this._sentries.FieldRight(_tableInfo.Long35).CanDo(EFieldRight.Read) ? this._persistedLong35 : 0;
                case "long36":
                    return this._sentries.FieldRight(_tableInfo.Long36).CanDo(EFieldRight.Read) ? this._persistedLong36 : 0;
                case "long37":
                    return this._sentries.FieldRight(_tableInfo.Long37).CanDo(EFieldRight.Read) ? this._persistedLong37 : 0;
                case "long38":
                    return this._sentries.FieldRight(_tableInfo.Long38).CanDo(EFieldRight.Read) ? this._persistedLong38 : 0;
                case "long39":
                    return this._sentries.FieldRight(_tableInfo.Long39).CanDo(EFieldRight.Read) ? this._persistedLong39 : 0;
                case "long40":
                    return this._sentries.FieldRight(_tableInfo.Long40).CanDo(EFieldRight.Read) ? this._persistedLong40 : 0;
                case "long41":
                    return this._sentries.FieldRight(_tableInfo.Long41).CanDo(EFieldRight.Read) ? this._persistedLong41 : 0;
                case "long42":
                    return this._sentries.FieldRight(_tableInfo.Long42).CanDo(EFieldRight.Read) ? this._persistedLong42 : 0;
                case "long43":
                    return this._sentries.FieldRight(_tableInfo.Long43).CanDo(EFieldRight.Read) ? this._persistedLong43 : 0;
                case "long44":
                    return this._sentries.FieldRight(_tableInfo.Long44).CanDo(EFieldRight.Read) ? this._persistedLong44 : 0;
                case "long45":
                    return this._sentries.FieldRight(_tableInfo.Long45).CanDo(EFieldRight.Read) ? this._persistedLong45 : 0;
                case "long46":
                    return this._sentries.FieldRight(_tableInfo.Long46).CanDo(EFieldRight.Read) ? this._persistedLong46 : 0;
                case "long47":
                    return this._sentries.FieldRight(_tableInfo.Long47).CanDo(EFieldRight.Read) ? this._persistedLong47 : 0;
                case "long48":
                    return this._sentries.FieldRight(_tableInfo.Long48).CanDo(EFieldRight.Read) ? this._persistedLong48 : 0;
                case "long49":
                    return this._sentries.FieldRight(_tableInfo.Long49).CanDo(EFieldRight.Read) ? this._persistedLong49 : 0;
                case "long50":
                    return this._sentries.FieldRight(_tableInfo.Long50).CanDo(EFieldRight.Read) ? this._persistedLong50 : 0;
                case "long51":
                    return this._sentries.FieldRight(_tableInfo.Long51).CanDo(EFieldRight.Read) ? this._persistedLong51 : 0;
                case "long52":
                    return this._sentries.FieldRight(_tableInfo.Long52).CanDo(EFieldRight.Read) ? this._persistedLong52 : 0;
                case "long53":
                    return this._sentries.FieldRight(_tableInfo.Long53).CanDo(EFieldRight.Read) ? this._persistedLong53 : 0;
                case "long54":
                    return this._sentries.FieldRight(_tableInfo.Long54).CanDo(EFieldRight.Read) ? this._persistedLong54 : 0;
                case "long55":
                    return this._sentries.FieldRight(_tableInfo.Long55).CanDo(EFieldRight.Read) ? this._persistedLong55 : 0;
                case "long56":
                    return this._sentries.FieldRight(_tableInfo.Long56).CanDo(EFieldRight.Read) ? this._persistedLong56 : 0;
                case "long57":
                    return this._sentries.FieldRight(_tableInfo.Long57).CanDo(EFieldRight.Read) ? this._persistedLong57 : 0;
                case "long58":
                    return this._sentries.FieldRight(_tableInfo.Long58).CanDo(EFieldRight.Read) ? this._persistedLong58 : 0;
                case "long59":
                    return this._sentries.FieldRight(_tableInfo.Long59).CanDo(EFieldRight.Read) ? this._persistedLong59 : 0;
                // Last long slot. A name such as "Long61" passes the ownership test but matches no
                // label, so it ends in the default branch with an exception, not in a placeholder.
                case "long60":
                    return this._sentries.FieldRight(_tableInfo.Long60).CanDo(EFieldRight.Read) ? this._persistedLong60 : 0;
                // The string slots run from 01 to 40. On a denied read they return string.Empty,
                // so a denied read looks the same to the caller as a stored empty string. Whatever
                // the backing field holds, null included, comes back unchanged only when the right
                // is granted.
                case "string01":
                    return this._sentries.FieldRight(_tableInfo.String01).CanDo(EFieldRight.Read) ? this._persistedString01 : string.Empty;
                case "string02":
                    return this._sentries.FieldRight(_tableInfo.String02).CanDo(EFieldRight.Read) ? this._persistedString02 : string.Empty;
                case "string03":
                    return this._sentries.FieldRight(_tableInfo.String03).CanDo(EFieldRight.Read) ? this._persistedString03 : string.Empty;
                case "string04":
                    return this._sentries.FieldRight(_tableInfo.String04).CanDo(EFieldRight.Read) ? this._persistedString04 : string.Empty;
                case "string05":
                    return this._sentries.FieldRight(_tableInfo.String05).CanDo(EFieldRight.Read) ? this._persistedString05 : string.Empty;
                case "string06":
                    return this._sentries.FieldRight(_tableInfo.String06).CanDo(EFieldRight.Read) ? this._persistedString06 : string.Empty;
                case "string07":
                    return this._sentries.FieldRight(_tableInfo.String07).CanDo(EFieldRight.Read) ? this._persistedString07 : string.Empty;
                case "string08":
                    return this._sentries.FieldRight(_tableInfo.String08).CanDo(EFieldRight.Read) ? this._persistedString08 : string.Empty;
                case "string09":
                    return this._sentries.FieldRight(_tableInfo.String09).CanDo(EFieldRight.Read) ? this._persistedString09 : string.Empty;
                case "string10":
                    return this._sentries.FieldRight(_tableInfo.String10).CanDo(EFieldRight.Read) ? this._persistedString10 : string.Empty;
                case "string11":
                    return this._sentries.FieldRight(_tableInfo.String11).CanDo(EFieldRight.Read) ? this._persistedString11 : string.Empty;
                case "string12":
                    return this._sentries.FieldRight(_tableInfo.String12).CanDo(EFieldRight.Read) ? this._persistedString12 : string.Empty;
                case "string13":
                    return this._sentries.FieldRight(_tableInfo.String13).CanDo(EFieldRight.Read) ? this._persistedString13 : string.Empty;
                case "string14":
                    return this._sentries.FieldRight(_tableInfo.String14).CanDo(EFieldRight.Read) ? this._persistedString14 : string.Empty;
                case "string15":
                    return this._sentries.FieldRight(_tableInfo.String15).CanDo(EFieldRight.Read) ? this._persistedString15 : string.Empty;
                case "string16":
                    return this._sentries.FieldRight(_tableInfo.String16).CanDo(EFieldRight.Read) ? this._persistedString16 : string.Empty;
                case "string17":
                    return this._sentries.FieldRight(_tableInfo.String17).CanDo(EFieldRight.Read) ? this._persistedString17 : string.Empty;
                case "string18":
                    return this._sentries.FieldRight(_tableInfo.String18).CanDo(EFieldRight.Read) ? this._persistedString18 : string.Empty;
                case "string19":
                    return this._sentries.FieldRight(_tableInfo.String19).CanDo(EFieldRight.Read) ? this._persistedString19 : string.Empty;
                case "string20":
                    return this._sentries.FieldRight(_tableInfo.String20).CanDo(EFieldRight.Read) ? this._persistedString20 : string.Empty;
                case "string21":
                    return this._sentries.FieldRight(_tableInfo.String21).CanDo(EFieldRight.Read) ? this._persistedString21 : string.Empty;
                case "string22":
                    return this._sentries.FieldRight(_tableInfo.String22).CanDo(EFieldRight.Read) ? this._persistedString22 : string.Empty;
                case "string23":
                    return this._sentries.FieldRight(_tableInfo.String23).CanDo(EFieldRight.Read) ? this._persistedString23 : string.Empty;
                case "string24":
                    return this._sentries.FieldRight(_tableInfo.String24).CanDo(EFieldRight.Read) ? this._persistedString24 : string.Empty;
                case "string25":
                    return this._sentries.FieldRight(_tableInfo.String25).CanDo(EFieldRight.Read) ? this._persistedString25 : string.Empty;
                case "string26":
                    return this._sentries.FieldRight(_tableInfo.String26).CanDo(EFieldRight.Read) ? this._persistedString26 : string.Empty;
                case "string27":
                    return this._sentries.FieldRight(_tableInfo.String27).CanDo(EFieldRight.Read) ? this._persistedString27 : string.Empty;
                case "string28":
                    return this._sentries.FieldRight(_tableInfo.String28).CanDo(EFieldRight.Read) ? this._persistedString28 : string.Empty;
                case "string29":
                    return this._sentries.FieldRight(_tableInfo.String29).CanDo(EFieldRight.Read) ? this._persistedString29 : string.Empty;
                case "string30":
                    return this._sentries.FieldRight(_tableInfo.String30).CanDo(EFieldRight.Read) ? this._persistedString30 : string.Empty;
                case "string31":
                    return this._sentries.FieldRight(_tableInfo.String31).CanDo(EFieldRight.Read) ? this._persistedString31 : string.Empty;
                case "string32":
                    return this._sentries.FieldRight(_tableInfo.String32).CanDo(EFieldRight.Read) ? this._persistedString32 : string.Empty;
                case "string33":
                    return this._sentries.FieldRight(_tableInfo.String33).CanDo(EFieldRight.Read) ? this._persistedString33 : string.Empty;
                case "string34":
                    return this._sentries.FieldRight(_tableInfo.String34).CanDo(EFieldRight.Read) ? this._persistedString34 : string.Empty;
                case "string35":
                    return this._sentries.FieldRight(_tableInfo.String35).CanDo(EFieldRight.Read) ? this._persistedString35 : string.Empty;
                case "string36":
                    return this._sentries.FieldRight(_tableInfo.String36).CanDo(EFieldRight.Read) ? this._persistedString36 : string.Empty;
                case "string37":
                    return this._sentries.FieldRight(_tableInfo.String37).CanDo(EFieldRight.Read) ? this._persistedString37 : string.Empty;
                case "string38":
                    return this._sentries.FieldRight(_tableInfo.String38).CanDo(EFieldRight.Read) ? this._persistedString38 : string.Empty;
                case "string39":
                    return this._sentries.FieldRight(_tableInfo.String39).CanDo(EFieldRight.Read) ? this._persistedString39 : string.Empty;
                // Last string slot. Past this point only the ten double slots remain before the
                // default branch.
                case "string40":
                    return this._sentries.FieldRight(_tableInfo.String40).CanDo(EFieldRight.Read) ? this._persistedString40 : string.Empty;
                // The double slots run from 01 to 10 and follow the same pattern as the long
                // block, with the literal 0 as the placeholder when the Read right is missing.
                case "double01":
                    return this._sentries.FieldRight(_tableInfo.Double01).CanDo(EFieldRight.Read) ? this._persistedDouble01 : 0;
                case "double02":
                    return this._sentries.FieldRight(_tableInfo.Double02).CanDo(EFieldRight.Read) ? this._persistedDouble02 : 0;
                case "double03":
                    return this._sentries.FieldRight(_tableInfo.Double03).CanDo(EFieldRight.Read) ? this._persistedDouble03 : 0;
                case "double04":
                    return this._sentries.FieldRight(_tableInfo.Double04).CanDo(EFieldRight.Read) ? this._persistedDouble04 : 0;
                case "double05":
                    return this._sentries.FieldRight(_tableInfo.Double05).CanDo(EFieldRight.Read) ? this._persistedDouble05 : 0;
                case "double06":
                    return this._sentries.FieldRight(_tableInfo.Double06).CanDo(EFieldRight.Read) ? this._persistedDouble06 : 0;
                case "double07":
                    return this._sentries.FieldRight(_tableInfo.Double07).CanDo(EFieldRight.Read) ? this._persistedDouble07 : 0;
                case "double08":
                    return this._sentries.FieldRight(_tableInfo.Double08).CanDo(EFieldRight.Read) ? this._persistedDouble08 : 0;
                case "double09":
                    return this._sentries.FieldRight(_tableInfo.Double09).CanDo(EFieldRight.Read) ? this._persistedDouble09 : 0;
                // Last double slot. It is the final valid name before the default branch.
                case "double10":
                    return this._sentries.FieldRight(_tableInfo.Double10).CanDo(EFieldRight.Read) ? this._persistedDouble10 : 0;
                // This branch is reached only after the ownership test has passed. The exception
                // therefore means a name on this table that has no case here. Examples are a
                // column present in the table description but absent from this switch, or a name
                // that differs from a label by more than letter case and underscores. The message
                // carries the original field.Name, not the normalised form, so the caller sees
                // "Long_61" rather than "long61".
                default:
                    throw new ArgumentException("Unknown field: " + field.Name);
            }
        }

        // Reached only when the ownership test fails. Callers then get null instead of a zero or
        // empty placeholder. Because the return type is object, they can tell "not a field of this
        // row" apart from a value hidden by missing rights.
        return null;
    }

#endregion

#endregion
}
