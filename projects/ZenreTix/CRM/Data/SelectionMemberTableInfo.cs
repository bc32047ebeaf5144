/*
 * Describes the selectionmember table for the query layer. The constructor creates six column
 * descriptors and registers them with the TableInfo base. Definition caches the table's SoTable
 * after it is first read. Three inner joins link this table's columns to the selection, contact
 * and person tables. Two restrictions filter on contact_id or selection_id. The first read of
 * Definition or DictionaryTableNumber is what looks the table up in the current QuadaDor
 * dictionary.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data;

[DatabaseTable("selectionmember")]
[ExcludeFromCodeCoverage]
#pragma warning disable 1591
public class SelectionMemberTableInfo : TableInfo
{
    /// <summary>
    /// Each attribute repeats the column string given to the matching constructor call below, so a
    /// renamed column has to change in both places.
    /// </summary>
    [DatabaseField("selectionmember_id")] private readonly Int32FieldInfo _selectionmemberId;
    [DatabaseField("selection_id")] private readonly Int32FieldInfo _selectionId;
    [DatabaseField("contact_id")] private readonly Int32FieldInfo _contactId;
    [DatabaseField("person_id")] private readonly Int32FieldInfo _personId;
    [DatabaseField("targetTableNumber")] private readonly UInt16FieldInfo _targetTableNumber;
    [DatabaseField("targetRecordId")] private readonly Int32FieldInfo _targetRecordId;

    internal SelectionMemberTableInfo() : base(DictionaryTableName)
    {
        _selectionmemberId = new Int32FieldInfo(this, FieldDataType.Long, "selectionmember_id");
        _selectionId = new Int32FieldInfo(this, FieldDataType.Long, "selection_id");
        _contactId = new Int32FieldInfo(this, FieldDataType.Long, "contact_id");
        _personId = new Int32FieldInfo(this, FieldDataType.Long, "person_id");
        // targetTableNumber pairs UInt16FieldInfo with FieldDataType.AnsiChar, the same pairing
        // SelectionTableInfo uses for its column of that name.
        _targetTableNumber = new UInt16FieldInfo(this, FieldDataType.AnsiChar, "targetTableNumber");
        _targetRecordId = new Int32FieldInfo(this, FieldDataType.Long, "targetRecordId");

        RegisterFields(_selectionmemberId, _selectionId, _contactId, _personId, _targetTableNumber, _targetRecordId);
    }

    public int DictionaryTableNumber => Definition.TableNumber;
    public const string DictionaryTableName = "selectionmember";

    /// <summary>
    /// The error flag is true, so any reference to this member fails to compile. It does the same
    /// lookup as Definition, but without caching.
    /// </summary>
    [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
    public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

    private object _defLock = new();
    private SoTable _definition;

    public override SoTable Definition
    {
        get
        {
            // The null test runs outside the lock and the lookup inside it. Once _definition is
            // set, later reads return the cached SoTable without taking the lock.
            if (_definition is null)
            {
                lock (_defLock)
                    _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }

            return _definition;
        }
    }

    public Int32FieldInfo SelectionmemberId => _selectionmemberId;
    public Int32FieldInfo SelectionId => _selectionId;
    public Int32FieldInfo ContactId => _contactId;
    public Int32FieldInfo PersonId => _personId;
    public UInt16FieldInfo TargetTableNumber => _targetTableNumber;
    public Int32FieldInfo TargetRecordId => _targetRecordId;

    public TargetedInnerJoin<SelectionTableInfo> SelectionId_InnerJoin_Selection
    {
        get
        {
            // Each read fetches the selection table info and builds a new join that equates this
            // table's selection_id with SelectionTableInfo.SelectionId.
            var t = TablesInfo.GetSelectionTableInfo();
            return new TargetedInnerJoin<SelectionTableInfo>(SelectionId.Equal(t.SelectionId));
        }
    }

    public TargetedInnerJoin<ContactTableInfo> ContactId_InnerJoin_Contact
    {
        get
        {
            var t = TablesInfo.GetContactTableInfo();
            return new TargetedInnerJoin<ContactTableInfo>(ContactId.Equal(t.ContactId));
        }
    }

    public TargetedInnerJoin<PersonTableInfo> PersonId_InnerJoin_Person
    {
        get
        {
            var t = TablesInfo.GetPersonTableInfo();
            return new TargetedInnerJoin<PersonTableInfo>(PersonId.Equal(t.PersonId));
        }
    }

    /// <summary>
    /// Matches rows whose contact_id equals contactId, with the value passed through S.Parameter.
    /// </summary>
    public Restriction IdxContactId(int contactId)
        => ContactId.Equal(S.Parameter(contactId));

    public Restriction IdxSelectionId(int selectionId)
        => SelectionId.Equal(S.Parameter(selectionId));
}
#pragma warning restore 1591
