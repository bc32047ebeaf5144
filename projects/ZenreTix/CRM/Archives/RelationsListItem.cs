/*
 * Holds one row of a relation listing, with the ids and names on the active and passive side of a
 * relation, the relation's own name and comment, and an associate id and name. The constructor
 * fills the fields from a data reader by fixed column position 0 to 16, or sets them all to
 * defaults when no reader is given. Every value is read-only after construction and is exposed
 * through a getter.
 */
using System;
using ZenreTix.CRM.Lists;
using ZenreTix.Data;

namespace ZenreTix.CRM.Archives;
public sealed class RelationsListItem : ListItemBase<RelationsList.RelationsListQuery>
{
    // Fields that are populated by query.
    private int _relationId;
    /// <summary>
    /// Each relation has two sides, so there is a pair of fields for each side: the active fields
    /// come from columns 1 to 6 and the passive fields from columns 9 to 14.
    /// </summary>
    private int _activeContactId, _passiveContactId;
    private int _activePersonId, _passivePersonId;
    private int _associate_id;
    /// <summary>
    /// The p1 and c1 fields hold the active side's person and contact names, and p2 and c2 hold the
    /// passive side's. None of these strings are null once the constructor finishes.
    /// </summary>
    private string _p1first, _p1last, _c1name, _c1dept, _relName;
    private string _relComment;
    private string _p2first, _p2last, _c2name, _c2dept;
    private string _name;

    // Properties:
    public int RelationId
    {
        get { return _relationId; }
    }

    public int ActiveContactId
    {
        get { return _activeContactId; }
    }

    public int PassiveContactId
    {
        get { return _passiveContactId; }
    }

    public int ActivePersonId
    {
        get { return _activePersonId; }
    }

    public int PassivePersonId
    {
        get { return _passivePersonId; }
    }

     public int AssociateId
    {
        get { return _associate_id; }
    }

    public string PersonFirstNameActive
    {
        get { return _p1first; }
    }

    public string PersonLastNameActive
    {
        get { return _p1last; }
    }

    public string ContactNameActive
    {
        get { return _c1name; }
    }

    public string ContactDepartmentActive
    {
        get { return _c1dept; }
    }

    public string RelationName
    {
        get { return _relName; }
    }

    public string RelationComment
    {
        get { return _relComment; }
    }

    public string PersonFirstNamePassive
    {
        get { return _p2first; }
    }

    public string PersonLastNamePassive
    {
        get { return _p2last; }
    }

    public string ContactNamePassive
    {
        get { return _c2name; }
    }

        public string ContactDepartmentPassive
    {
        get { return _c2dept; }
    }

    public string AssociateName
    {
        get { return _name; }
    }
    // Constructor
    public RelationsListItem(RelationsList.RelationsListQuery query, SoDataReader reader)
    {
        // With a reader, the current row is read. Without one, the item is left empty: all ids are
        // 0 and all strings are "".
        if (reader != null) {
            Load(query, reader);
        }
        else {
        Initialize();
        }
    }

    // Methods
    protected override void Initialize() 
    {
        _relationId = 0;
        _activeContactId = 0;
        _passiveContactId = 0;
        _activePersonId = 0;
        _passivePersonId = 0;
        _associate_id = 0;
        _p1first = "";
        _p1last = "";
        _c1name = "";
        _c1dept = "";
        _relName = "";
        _relComment = "";
        _p2first = "";
        _p2last = "";
        _c2name = "";
        _c2dept = "";
        _name = "";
    }

    /// <summary>
    /// The columns are read by position, not by name, so the query's column order must match this
    /// layout: 0 relation id, 1–3 active person id and name, 4–6 active contact id, name and
    /// department, 7–8 relation name and comment, 9–11 passive person, 12–14 passive contact, 15–16
    /// associate id and name.
    /// </summary>
    protected override void Load(RelationsList.RelationsListQuery query, SoDataReader reader)
    {
        if (reader != null) {
            // A database NULL becomes 0 for ids and "" for text, the same defaults Initialize
            // uses, so callers never have to check for null or DBNull.
            if (reader[0] != DBNull.Value) {
                // Convert.ToInt32 accepts any numeric column type. For example, a column holding a
                // long value of 42 becomes 42, but a value outside the Int32 range throws
                // OverflowException.
                _relationId = Convert.ToInt32(reader[0]);
            }
            else {
                _relationId = 0;
            }
            if (reader[1] != DBNull.Value) {
                _activePersonId = Convert.ToInt32(reader[1]);
            }
            else {
                _activePersonId = 0;
            }
            if (reader[2] != DBNull.Value) {
                // This is a direct cast, so a text column must really hold a string. A non-null
                // value of any other type throws InvalidCastException.
                _p1first = (string)reader[2];
            }
            else {
                _p1first = "";
            }
            if (reader[3] != DBNull.Value) {
                _p1last = (string)reader[3];
            }
            else {
                _p1last = "";
            }
            if (reader[4] != DBNull.Value) {
                _activeContactId = Convert.ToInt32(reader[4]);
            }
            else {
                _activeContactId = 0;
            }
            if (reader[5] != DBNull.Value) {
                _c1name = (string)reader[5];
            }
            else {
                _c1name = "";
            }
            if (reader[6] != DBNull.Value) {
                _c1dept = (string)reader[6];
            }
            else {
                _c1dept = "";
            }
            if (reader[7] != DBNull.Value) {
                _relName = (string)reader[7];
            }
            else {
                _relName = "";
            }
            if (reader[8] != DBNull.Value) {
                _relComment = (string)reader[8];
            }
            else {
                _relComment = "";
            }
            // In the passive block the person id (column 9) comes before the names, but the
            // contact id (column 12) comes before the contact's name and department. Moving a
            // column in the query shifts every later value into the wrong field.
            if (reader[9] != DBNull.Value) {
                _passivePersonId = Convert.ToInt32(reader[9]);
            }
            else {
                _passivePersonId = 0;
            }
            if (reader[10] != DBNull.Value) {
                _p2first = (string)reader[10];
            }
            else 
            {
                 _p2first = "";
            }
            if (reader[11] != DBNull.Value) {
                        _p2last = (string)reader[11];
                    }
            else {
                _p2last = "";
            }
            if (reader[12] != DBNull.Value) {
                _passiveContactId = Convert.ToInt32(reader[12]);
            }
            else {
                _passiveContactId = 0;
            }
            if (reader[13] != DBNull.Value) {
                _c2name = (string)reader[13];
                    }
            else {
                _c2name = "";
            }
            if (reader[14] != DBNull.Value) {
                _c2dept = (string)reader[14];
            }
            else {
                _c2dept = "";
            }
            if (reader[15] != DBNull.Value) {
                // Columns 15 and 16 are the last ones read. A query that returns fewer columns
                // fails when one of them is accessed.
                _associate_id = Convert.ToInt32(reader[15]);
            }
            else {
                _associate_id = 0;
            }
            if (reader[16] != DBNull.Value) {
                _name = (string)reader[16];
            }
            else {
                _name = "";
            }            
        }
    }
}
