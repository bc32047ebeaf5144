namespace ZenreTix.CRM.Data;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;

/// <summary>
/// A database table object. Represents the table 'invoice' (the table is registered on construction).
/// </summary>
[DatabaseTable("invoice")]
[ExcludeFromCodeCoverage]
public class InvoiceTableInfo : TableInfo
{
    /// <summary>
    /// The C# name is InvoiceId, but the column is "id". Queries use the column string.
    /// </summary>
    [DatabaseField("id")] private readonly Int32FieldInfo _invoiceId;

    /// <summary>
    /// The database table invoice.
    /// </summary>
    public const string DictionaryTableName = "invoice";

    // Note that it is a property instead of a field. This is to avoid the construction-order fiasco
    // where a static Invoice. would be referenced from another singleton.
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
            // Compile-time error because the Obsolete flag is true. This body looks the table up
            // on every call.
            return QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
        }
    }

    /// <summary>
    /// Int32 handle, registered below with type Counter.
    /// </summary>
    [DatabaseField("time_charged")] private readonly Int32FieldInfo _timeCharged;

    /// <summary>
    /// Double handle, registered with type Float.
    /// </summary>
    [DatabaseField("price_charged")] private readonly DoubleFieldInfo _priceCharged;

    /// <summary>
    /// Holds a person key. CustomerId_InnerJoin_Person joins it to person_id.
    /// </summary>
    [DatabaseField("customer_id")] private readonly Int32FieldInfo _customerId;

    /// <summary>
    /// Holds a contact key. CompanyId_InnerJoin_Contact joins it to contact_id.
    /// </summary>
    [DatabaseField("company_id")] private readonly Int32FieldInfo _companyId;

    [DatabaseField("created_at")] private readonly DateTimeFieldInfo _createdAt;

    [DatabaseField("description")] private readonly StringFieldInfo _description;

    /// <summary>
    /// Null until Definition is first read, then holds the cached entry.
    /// </summary>
    SoTable _definition = null;

    object _defLock = new object();

    /// <summary>Full information about the database table. This information object has references to the entire meta-system.</summary>
    public override SoTable Definition
    {
        get
        {
            // Once cached, reads skip both the lock and the lookup.
            if (_definition == null)
            {
                lock (_defLock)
                {
                    // Resolved by the lowercase name "invoice".
                    _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                }
            }
            return _definition;
        }
    }

    internal InvoiceTableInfo()
        : base("invoice")
    {
        // The column string is "id", not "invoice_id", and it must match the attribute above.
        _invoiceId = new Int32FieldInfo(this, FieldDataType.Integer, "id");
        _timeCharged = new Int32FieldInfo(this, FieldDataType.Counter, "time_charged");
        _priceCharged = new DoubleFieldInfo(this, FieldDataType.Float, "price_charged");
        _customerId = new Int32FieldInfo(this, FieldDataType.Integer, "customer_id");
        _companyId = new Int32FieldInfo(this, FieldDataType.Integer, "company_id");
        _createdAt = new DateTimeFieldInfo(this, FieldDataType.Timestamp, "created_at");
        _description = new StringFieldInfo(this, FieldDataType.String, "description");
        // The array must hold all seven handles. A handle left out is not registered with the
        // table.
        RegisterFields(new FieldInfo[] { _invoiceId, _timeCharged, _priceCharged, _customerId, _companyId, _createdAt, _description });
    }

    /// <summary>Represents the database field id of type Integer.</summary>
    public Int32FieldInfo InvoiceId { get => _invoiceId; }

    /// <summary>Represents the database field time_charged of type Counter.</summary>
    public Int32FieldInfo TimeCharged { get => _timeCharged; }

    /// <summary>Represents the database field price_charged of type Float.</summary>
    public DoubleFieldInfo PriceCharged { get => _priceCharged; }

    /// <summary>Represents the database field customer_id of type Integer.</summary>
    public Int32FieldInfo CustomerId { get => _customerId; }

    /// <summary>Represents the database field company_id of type Integer.</summary>
    public Int32FieldInfo CompanyId { get => _companyId; }

    /// <summary>Represents the database field created_at of type Timestamp.</summary>
    public DateTimeFieldInfo CreatedAt { get => _createdAt; }

    /// <summary>Represents the database field description of type String.</summary>
    public StringFieldInfo Description { get => _description; }

    /// <summary>Represents the inner join between tables <see cref="InvoiceTableInfo"/> and <see cref="PersonTableInfo"/> on the ForeignKey customer_id, primary key person_id. (InvoiceTable.CustomerId_InnerJoin_Person)</summary>
    public TargetedInnerJoin<PersonTableInfo> CustomerId_InnerJoin_Person
    {
        get
        {
            var target = TablesInfo.GetPersonTableInfo();
            // Joins customer_id to the person key, so the two column names differ.
            return new TargetedInnerJoin<PersonTableInfo>(CustomerId.Equal(target.PersonId));
        }
    }

    /// <summary>Represents the inner join between tables <see cref="InvoiceTableInfo"/> and <see cref="ContactTableInfo"/> on the ForeignKey company_id, primary key contact_id. (InvoiceTable.CompanyId_InnerJoin_Contact)</summary>
    public TargetedInnerJoin<ContactTableInfo> CompanyId_InnerJoin_Contact
    {
        get
        {
            var target = TablesInfo.GetContactTableInfo();
            // Joins company_id to the contact key, not to a company table.
            return new TargetedInnerJoin<ContactTableInfo>(CompanyId.Equal(target.ContactId));
        }
    }

}
