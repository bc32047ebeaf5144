namespace ZenreTix.CRM.Data;

using System;
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;

/// <summary>
/// A database table object. Represents the table 'IntentHeadingLink' (the table is registered on construction).
/// </summary>
[DatabaseTable("IntentHeadingLink")]
[ExcludeFromCodeCoverage]
public class IntentHeadingLinkTableInfo : TableInfo
{
    /// <summary>
    /// Column handle for the row key. The attribute name must match the string in the constructor.
    /// </summary>
    [DatabaseField("intentheadinglink_id")] private readonly Int32FieldInfo _intentheadinglinkId;

    /// <summary>
    /// The database table IntentHeadingLink.
    /// </summary>
    public const string DictionaryTableName = "IntentHeadingLink";

    // Note that it is a property instead of a field. This is to avoid the construction-order fiasco
    // where a static IntentHeadingLink. would be referenced from another singleton.
    /// <summary>Gets the dictionary table definition.</summary>
    public int DictionaryTableNumber { get => Definition.TableNumber; }

    /// <summary>
    /// Full information about the database table. This information object has references to the entire meta-system.
    /// </summary>
    [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
    public static SoTable RuntimeDefinition
    {
        get
        {
            // Errors at compile time because the Obsolete flag is true. This body repeats the
            // dictionary lookup on every call, without caching.
            return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
        }
    }

    [DatabaseField("intent_id")] private readonly Int32FieldInfo _intentId;

    /// <summary>
    /// Links a row to a heading. HeadingId_InnerJoin_Heading pairs it with the heading key.
    /// </summary>
    [DatabaseField("heading_id")] private readonly Int32FieldInfo _headingId;

    [DatabaseField("registered")] private readonly DateTimeFieldInfo _registered;

    [DatabaseField("registered_associate_id")] private readonly Int32FieldInfo _registeredAssociateId;

    [DatabaseField("updated")] private readonly DateTimeFieldInfo _updated;

    [DatabaseField("updated_associate_id")] private readonly Int32FieldInfo _updatedAssociateId;

    /// <summary>
    /// Unsigned 16-bit handle, covering values 0 to 65535.
    /// </summary>
    [DatabaseField("updatedCount")] private readonly UInt16FieldInfo _updatedCount;

    /// <summary>
    /// Null until Definition is first read, then holds the cached dictionary entry.
    /// </summary>
    SoTable _definition = null;

    object _defLock = new object();

    /// <summary>Full information about the database table. This information object has references to the entire meta-system.</summary>
    public override SoTable Definition
    {
        get
        {
            // After the first lookup, reads skip both the lock and QuadaDor.
            if (_definition == null)
            {
                lock (_defLock)
                {
                    // Resolved by DictionaryTableName, so the constant must match the dictionary's
                    // table name.
                    _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                }
            }
            // DictionaryTableNumber reads through here, so its first use also triggers the lookup.
            return _definition;
        }
    }

    /// <summary>
    /// Internal constructor, so tables are created within this assembly.
    /// </summary>
    internal IntentHeadingLinkTableInfo()
        : base("IntentHeadingLink")
    {
        _intentheadinglinkId = new Int32FieldInfo(this, FieldDataType.Integer, "intentheadinglink_id");
        _intentId = new Int32FieldInfo(this, FieldDataType.Integer, "intent_id");
        _headingId = new Int32FieldInfo(this, FieldDataType.Integer, "heading_id");
        _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
        _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "registered_associate_id");
        _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
        _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Integer, "updated_associate_id");
        _updatedCount = new UInt16FieldInfo(this, FieldDataType.SmallInt, "updatedCount");
        // The array must list every handle created above. Any handle left out is not registered
        // with the table.
        RegisterFields(new FieldInfo[] { _intentheadinglinkId, _intentId, _headingId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount });
    }

    /// <summary>Represents the database field intentheadinglink_id of type Integer.</summary>
    public Int32FieldInfo IntentheadinglinkId { get => _intentheadinglinkId; }

    /// <summary>Represents the database field intent_id of type Integer.</summary>
    public Int32FieldInfo IntentId { get => _intentId; }

    /// <summary>Represents the database field heading_id of type Integer.</summary>
    public Int32FieldInfo HeadingId { get => _headingId; }

    /// <summary>Represents the database field registered of type DateTime.</summary>
    public DateTimeFieldInfo Registered { get => _registered; }

    /// <summary>Represents the database field registered_associate_id of type Integer.</summary>
    public Int32FieldInfo RegisteredAssociateId { get => _registeredAssociateId; }

    /// <summary>Represents the database field updated of type DateTime.</summary>
    public DateTimeFieldInfo Updated { get => _updated; }

    /// <summary>Represents the database field updated_associate_id of type Integer.</summary>
    public Int32FieldInfo UpdatedAssociateId { get => _updatedAssociateId; }

    /// <summary>Represents the database field updatedCount of type SmallInt.</summary>
    public UInt16FieldInfo UpdatedCount { get => _updatedCount; }

    /// <summary>Represents the inner join between tables <see cref="IntentHeadingLinkTableInfo"/> and <see cref="IntentTableInfo"/> on the ForeignKey intent_id, primary key intent_id. (IntentHeadingLinkTable.IntentId_InnerJoin_Intent)</summary>
    public TargetedInnerJoin<IntentTableInfo> IntentId_InnerJoin_Intent
    {
        get
        {
            // Fetches the target on each read and returns a new join each time.
            var target = TablesInfo.GetIntentTableInfo();
            return new TargetedInnerJoin<IntentTableInfo>(IntentId.Equal(target.IntentId));
        }
    }

    /// <summary>Represents the inner join between tables <see cref="IntentHeadingLinkTableInfo"/> and <see cref="HeadingTableInfo"/> on the ForeignKey heading_id, primary key heading_id. (IntentHeadingLinkTable.HeadingId_InnerJoin_Heading)</summary>
    public TargetedInnerJoin<HeadingTableInfo> HeadingId_InnerJoin_Heading
    {
        get
        {
            var target = TablesInfo.GetHeadingTableInfo();
            // heading_id joins heading_id. Here the column names on both sides agree.
            return new TargetedInnerJoin<HeadingTableInfo>(HeadingId.Equal(target.HeadingId));
        }
    }

    /// <summary>Represents the inner join between tables <see cref="IntentHeadingLinkTableInfo"/> and <see cref="AssociateTableInfo"/> on the ForeignKey registered_associate_id, primary key associate_id. (IntentHeadingLinkTable.RegisteredAssociateId_InnerJoin_Associate)</summary>
    public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
    {
        get
        {
            var target = TablesInfo.GetAssociateTableInfo();
            return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(target.AssociateId));
        }
    }

    /// <summary>Represents the inner join between tables <see cref="IntentHeadingLinkTableInfo"/> and <see cref="AssociateTableInfo"/> on the ForeignKey updated_associate_id, primary key associate_id. (IntentHeadingLinkTable.UpdatedAssociateId_InnerJoin_Associate)</summary>
    public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
    {
        get
        {
            // Targets the same associate table as the registered join. Only the source column
            // differs.
            var target = TablesInfo.GetAssociateTableInfo();
            return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(target.AssociateId));
        }
    }

}
