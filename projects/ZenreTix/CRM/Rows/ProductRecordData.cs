/*
 * Holds one product table row as a mutable set of public fields and converts it between database
 * reader records, parameterized insert statements and ProductRow objects. FromSelectAsync streams
 * records from a select over all product columns and maps each one through FromRecord.
 * ToInsertAsync and ToInsertsAsync build one Insert per record, first replacing a zero ProductId
 * with a value from the product table's sequence and writing that id back into the record.
 * ToRecordData copies a ProductRow field by field. The class fields, the reader casts, the insert
 * pairs and the row copy all name the same columns, so a new column has to be added in each of
 * them.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// A plain data carrier with no logic of its own. String fields default to empty, DateTime fields
/// to DateTime.MinValue and numeric fields to zero, so a new instance never holds null strings
/// unless a caller assigns one.
/// </summary>
[ExcludeFromCodeCoverage]
public class ProductRecordData
{
    /// <summary>
    /// Zero means the id is not assigned yet. Both insert builders replace a zero with a sequence
    /// value and keep any other value, including a negative one, as it is.
    /// </summary>
    public int                      ProductId;
    public string                   ERPProductKey = string.Empty;
    public int                      PriceListId;
    public string                   Name = string.Empty;
    public string                   Description = string.Empty;
    public string                   Code = string.Empty;
    public string                   QuantityUnit = string.Empty;
    public string                   PriceUnit = string.Empty;
    /// <summary>
    /// Kept as a short rather than a bool. In the insert builders this field, InAssortment and
    /// UpdatedCount are the only ones bound with the extra true argument to S.Parameter.
    /// </summary>
    public short                    IsSubscription;
    public string                   SubscriptionUnit = string.Empty;
    public double                   DefaultSubscriptionQuantity;
    public string                   ItemNumber = string.Empty;
    public string                   Url = string.Empty;
    public string                   ProductCategoryKey = string.Empty;
    public string                   ProductFamilyKey = string.Empty;
    public string                   ProductTypeKey = string.Empty;
    public string                   VATInfo = string.Empty;
    public double                   VAT;
    public double                   UnitCost;
    public double                   UnitMinimumPrice;
    public double                   UnitListPrice;
    public string                   ExtraInfo = string.Empty;
    public short                    InAssortment;
    public string                   Supplier = string.Empty;
    public string                   SupplierCode = string.Empty;
    public string                   Rights = string.Empty;
    public string                   Rule = string.Empty;
    public string                   ExtraField1 = string.Empty;
    public string                   ExtraField2 = string.Empty;
    public string                   ExtraField3 = string.Empty;
    public string                   ExtraField4 = string.Empty;
    public string                   ExtraField5 = string.Empty;
    /// <summary>
    /// Neither insert builder stamps this field or Updated, so a record whose dates were never set
    /// is written with DateTime.MinValue.
    /// </summary>
    public DateTime                 Registered = DateTime.MinValue;
    public int                      RegisteredAssociateId;
    public DateTime                 Updated = DateTime.MinValue;
    public int                      UpdatedAssociateId;
    public short                    UpdatedCount;
}

[ExcludeFromCodeCoverage]
public static partial class ProductRecordDataExtensions
{
    /// <summary>
    /// A source generator from the Zomp.SyncMethodGenerator library builds a synchronous
    /// counterpart of this method from its body. The result is lazy: nothing is read until the
    /// caller starts enumerating, and each record is mapped as it arrives.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static IAsyncEnumerable<ProductRecordData> FromSelectAsync(this TargetedSelect<ProductTableInfo> select,
                                                                      CancellationToken cancellationToken = default)
    {
        // FromRecord reads every product column, so the select is asked for the table's full
        // column list rather than whatever columns it was built with.
        return select.RecordsAsync  (cancellationToken
                                   , select.Table.All)
                     .Select        (record => record.FromRecord());
    }

    /// <summary>
    /// Every column is cast straight to its field type, with no null or conversion handling. The
    /// reader must therefore supply exactly these types for every column of the record.
    /// </summary>
    public static ProductRecordData FromRecord(this TargetedDataRecord<ProductTableInfo> record)
    {
        // The columns are looked up through the record's own table info, so they are the same
        // column objects the select was built with.
        var ti = record.Table;
        return new ProductRecordData()
        {
            ProductId = (int)record.Reader[ti.ProductId],
            ERPProductKey = (string)record.Reader[ti.ERPProductKey],
            PriceListId = (int)record.Reader[ti.PriceListId],
            Name = (string)record.Reader[ti.Name],
            Description = (string)record.Reader[ti.Description],
            Code = (string)record.Reader[ti.Code],
            QuantityUnit = (string)record.Reader[ti.QuantityUnit],
            PriceUnit = (string)record.Reader[ti.PriceUnit],
            IsSubscription = (short)record.Reader[ti.IsSubscription],
            SubscriptionUnit = (string)record.Reader[ti.SubscriptionUnit],
            DefaultSubscriptionQuantity = (double)record.Reader[ti.DefaultSubscriptionQuantity],
            ItemNumber = (string)record.Reader[ti.ItemNumber],
            Url = (string)record.Reader[ti.Url],
            ProductCategoryKey = (string)record.Reader[ti.ProductCategoryKey],
            ProductFamilyKey = (string)record.Reader[ti.ProductFamilyKey],
            ProductTypeKey = (string)record.Reader[ti.ProductTypeKey],
            VATInfo = (string)record.Reader[ti.VATInfo],
            VAT = (double)record.Reader[ti.VAT],
            UnitCost = (double)record.Reader[ti.UnitCost],
            UnitMinimumPrice = (double)record.Reader[ti.UnitMinimumPrice],
            UnitListPrice = (double)record.Reader[ti.UnitListPrice],
            ExtraInfo = (string)record.Reader[ti.ExtraInfo],
            InAssortment = (short)record.Reader[ti.InAssortment],
            Supplier = (string)record.Reader[ti.Supplier],
            SupplierCode = (string)record.Reader[ti.SupplierCode],
            Rights = (string)record.Reader[ti.Rights],
            Rule = (string)record.Reader[ti.Rule],
            ExtraField1 = (string)record.Reader[ti.ExtraField1],
            ExtraField2 = (string)record.Reader[ti.ExtraField2],
            ExtraField3 = (string)record.Reader[ti.ExtraField3],
            ExtraField4 = (string)record.Reader[ti.ExtraField4],
            ExtraField5 = (string)record.Reader[ti.ExtraField5],
            Registered = (DateTime)record.Reader[ti.Registered],
            RegisteredAssociateId = (int)record.Reader[ti.RegisteredAssociateId],
            Updated = (DateTime)record.Reader[ti.Updated],
            UpdatedAssociateId = (int)record.Reader[ti.UpdatedAssociateId],
            UpdatedCount = (short)record.Reader[ti.UpdatedCount],
        };
    }

    /// <summary>
    /// Builds the insert but does not run it. As a side effect it may change record.ProductId, so
    /// the caller can read the new key from the record afterwards. Each call that needs an id makes
    /// its own sequence request, so batches should use ToInsertsAsync.
    /// </summary>
    public static async Task<Insert> ToInsertAsync(this ProductRecordData record,
                                                   CancellationToken      cancellationToken = default)
    {
        // There is no select to take the table from here, so the table info comes from the shared
        // lookup, as it does in ToInsertsAsync.
        var ti = TablesInfo.GetProductTableInfo();
        var ins = S.NewInsert();

        // For example, a record with ProductId 0 gets whatever the sequence returns next, say 501,
        // and then keeps 501. A record with ProductId 42 keeps 42 and no sequence call is made.
        record.ProductId = record.ProductId == 0
                           ? await Sequence.GetNextAsync(ti, cancellationToken)
                           : record.ProductId;

        // One column and parameter pair per field, in the same order as the class declares them.
        // ToInsertsAsync repeats this exact list, so the two have to be kept in step.
        ins.FieldValuePairs.Add(ti.ProductId,                      S.Parameter(record.ProductId));
        ins.FieldValuePairs.Add(ti.ERPProductKey,                  S.Parameter(record.ERPProductKey));
        ins.FieldValuePairs.Add(ti.PriceListId,                    S.Parameter(record.PriceListId));
        ins.FieldValuePairs.Add(ti.Name,                           S.Parameter(record.Name));
        ins.FieldValuePairs.Add(ti.Description,                    S.Parameter(record.Description));
        ins.FieldValuePairs.Add(ti.Code,                           S.Parameter(record.Code));
        ins.FieldValuePairs.Add(ti.QuantityUnit,                   S.Parameter(record.QuantityUnit));
        ins.FieldValuePairs.Add(ti.PriceUnit,                      S.Parameter(record.PriceUnit));
        // The extra true argument is passed only for the three short columns: IsSubscription,
        // InAssortment and UpdatedCount.
        ins.FieldValuePairs.Add(ti.IsSubscription,                 S.Parameter(record.IsSubscription, true));
        ins.FieldValuePairs.Add(ti.SubscriptionUnit,               S.Parameter(record.SubscriptionUnit));
        ins.FieldValuePairs.Add(ti.DefaultSubscriptionQuantity,    S.Parameter(record.DefaultSubscriptionQuantity));
        ins.FieldValuePairs.Add(ti.ItemNumber,                     S.Parameter(record.ItemNumber));
        ins.FieldValuePairs.Add(ti.Url,                            S.Parameter(record.Url));
        ins.FieldValuePairs.Add(ti.ProductCategoryKey,             S.Parameter(record.ProductCategoryKey));
        ins.FieldValuePairs.Add(ti.ProductFamilyKey,               S.Parameter(record.ProductFamilyKey));
        ins.FieldValuePairs.Add(ti.ProductTypeKey,                 S.Parameter(record.ProductTypeKey));
        ins.FieldValuePairs.Add(ti.VATInfo,                        S.Parameter(record.VATInfo));
        ins.FieldValuePairs.Add(ti.VAT,                            S.Parameter(record.VAT));
        ins.FieldValuePairs.Add(ti.UnitCost,                       S.Parameter(record.UnitCost));
        ins.FieldValuePairs.Add(ti.UnitMinimumPrice,               S.Parameter(record.UnitMinimumPrice));
        ins.FieldValuePairs.Add(ti.UnitListPrice,                  S.Parameter(record.UnitListPrice));
        ins.FieldValuePairs.Add(ti.ExtraInfo,                      S.Parameter(record.ExtraInfo));
        ins.FieldValuePairs.Add(ti.InAssortment,                   S.Parameter(record.InAssortment, true));
        ins.FieldValuePairs.Add(ti.Supplier,                       S.Parameter(record.Supplier));
        ins.FieldValuePairs.Add(ti.SupplierCode,                   S.Parameter(record.SupplierCode));
        ins.FieldValuePairs.Add(ti.Rights,                         S.Parameter(record.Rights));
        ins.FieldValuePairs.Add(ti.Rule,                           S.Parameter(record.Rule));
        ins.FieldValuePairs.Add(ti.ExtraField1,                    S.Parameter(record.ExtraField1));
        ins.FieldValuePairs.Add(ti.ExtraField2,                    S.Parameter(record.ExtraField2));
        ins.FieldValuePairs.Add(ti.ExtraField3,                    S.Parameter(record.ExtraField3));
        ins.FieldValuePairs.Add(ti.ExtraField4,                    S.Parameter(record.ExtraField4));
        ins.FieldValuePairs.Add(ti.ExtraField5,                    S.Parameter(record.ExtraField5));
        ins.FieldValuePairs.Add(ti.Registered,                     S.Parameter(record.Registered));
        ins.FieldValuePairs.Add(ti.RegisteredAssociateId,          S.Parameter(record.RegisteredAssociateId));
        ins.FieldValuePairs.Add(ti.Updated,                        S.Parameter(record.Updated));
        ins.FieldValuePairs.Add(ti.UpdatedAssociateId,             S.Parameter(record.UpdatedAssociateId));
        ins.FieldValuePairs.Add(ti.UpdatedCount,                   S.Parameter(record.UpdatedCount, true));

        // Running the returned Insert is the caller's job. The id written back above stays in the
        // record even if the insert is never run.
        return ins;
    }

    /// <summary>
    /// The batch form of ToInsertAsync. It reserves every missing id with a single sequence call
    /// and then yields one Insert per record. Because this is an async iterator, nothing runs until
    /// the caller starts enumerating, including the count and the sequence request.
    /// </summary>
    public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<ProductRecordData> records,
                                                                [EnumeratorCancellation] CancellationToken
                                                                cancellationToken = default)
    {
        // The table info is fetched once and reused for every insert in the batch.
        var ti = TablesInfo.GetProductTableInfo();

        // Get all ids at once.
        var count = records.Count(r => r.ProductId == 0);
        // The value returned is used as the first of count consecutive ids. For records with ids
        // 0, 7 and 0, count is 2; if the sequence returns 100, the records get 100, 7 and 101.
        // When count is 0, no sequence call is made and id stays 0 without being used.
        var id = count > 0
                     ? await Sequence.GetNextAsync(ti, count, cancellationToken)
                     : 0;

        // records is enumerated twice, once by Count and once here. The source must yield the same
        // record objects with the same ids both times, or the reserved block will not match the
        // zero-id records this loop sees.
        foreach (var record in records)
        {
            // The post-increment hands out the current id and then moves on to the next one, so
            // ids follow the order of the records in the sequence.
            record.ProductId = record.ProductId == 0 ? id++ : record.ProductId;

            // Each record gets a fresh Insert, because a yielded insert may still be in use by the
            // caller while the next one is built.
            var ins = S.NewInsert();
            ins.FieldValuePairs.Add(ti.ProductId,                      S.Parameter(record.ProductId));
            ins.FieldValuePairs.Add(ti.ERPProductKey,                  S.Parameter(record.ERPProductKey));
            ins.FieldValuePairs.Add(ti.PriceListId,                    S.Parameter(record.PriceListId));
            ins.FieldValuePairs.Add(ti.Name,                           S.Parameter(record.Name));
            ins.FieldValuePairs.Add(ti.Description,                    S.Parameter(record.Description));
            ins.FieldValuePairs.Add(ti.Code,                           S.Parameter(record.Code));
            ins.FieldValuePairs.Add(ti.QuantityUnit,                   S.Parameter(record.QuantityUnit));
            ins.FieldValuePairs.Add(ti.PriceUnit,                      S.Parameter(record.PriceUnit));
            ins.FieldValuePairs.Add(ti.IsSubscription,                 S.Parameter(record.IsSubscription, true));
            ins.FieldValuePairs.Add(ti.SubscriptionUnit,               S.Parameter(record.SubscriptionUnit));
            ins.FieldValuePairs.Add(ti.DefaultSubscriptionQuantity,    S.Parameter(record.DefaultSubscriptionQuantity));
            ins.FieldValuePairs.Add(ti.ItemNumber,                     S.Parameter(record.ItemNumber));
            ins.FieldValuePairs.Add(ti.Url,                            S.Parameter(record.Url));
            ins.FieldValuePairs.Add(ti.ProductCategoryKey,             S.Parameter(record.ProductCategoryKey));
            ins.FieldValuePairs.Add(ti.ProductFamilyKey,               S.Parameter(record.ProductFamilyKey));
            ins.FieldValuePairs.Add(ti.ProductTypeKey,                 S.Parameter(record.ProductTypeKey));
            ins.FieldValuePairs.Add(ti.VATInfo,                        S.Parameter(record.VATInfo));
            ins.FieldValuePairs.Add(ti.VAT,                            S.Parameter(record.VAT));
            ins.FieldValuePairs.Add(ti.UnitCost,                       S.Parameter(record.UnitCost));
            ins.FieldValuePairs.Add(ti.UnitMinimumPrice,               S.Parameter(record.UnitMinimumPrice));
            ins.FieldValuePairs.Add(ti.UnitListPrice,                  S.Parameter(record.UnitListPrice));
            ins.FieldValuePairs.Add(ti.ExtraInfo,                      S.Parameter(record.ExtraInfo));
            ins.FieldValuePairs.Add(ti.InAssortment,                   S.Parameter(record.InAssortment, true));
            ins.FieldValuePairs.Add(ti.Supplier,                       S.Parameter(record.Supplier));
            ins.FieldValuePairs.Add(ti.SupplierCode,                   S.Parameter(record.SupplierCode));
            ins.FieldValuePairs.Add(ti.Rights,                         S.Parameter(record.Rights));
            ins.FieldValuePairs.Add(ti.Rule,                           S.Parameter(record.Rule));
            ins.FieldValuePairs.Add(ti.ExtraField1,                    S.Parameter(record.ExtraField1));
            ins.FieldValuePairs.Add(ti.ExtraField2,                    S.Parameter(record.ExtraField2));
            ins.FieldValuePairs.Add(ti.ExtraField3,                    S.Parameter(record.ExtraField3));
            ins.FieldValuePairs.Add(ti.ExtraField4,                    S.Parameter(record.ExtraField4));
            ins.FieldValuePairs.Add(ti.ExtraField5,                    S.Parameter(record.ExtraField5));
            ins.FieldValuePairs.Add(ti.Registered,                     S.Parameter(record.Registered));
            ins.FieldValuePairs.Add(ti.RegisteredAssociateId,          S.Parameter(record.RegisteredAssociateId));
            ins.FieldValuePairs.Add(ti.Updated,                        S.Parameter(record.Updated));
            ins.FieldValuePairs.Add(ti.UpdatedAssociateId,             S.Parameter(record.UpdatedAssociateId));
            ins.FieldValuePairs.Add(ti.UpdatedCount,                   S.Parameter(record.UpdatedCount, true));

            // The ProductId is assigned before the yield. If the caller stops early, the records
            // it never reached keep ProductId 0, while the block of ids was already requested for
            // them.
            yield return ins;
        }
    }

    /// <summary>
    /// A pure in-memory copy with no database or sequence access, and ProductId is carried over as
    /// it is, even when it is zero. String fields are assigned by reference, and a null row throws
    /// a NullReferenceException on the first field read.
    /// </summary>
    public static ProductRecordData ToRecordData(this ProductRow row)
    {
        return new ProductRecordData()
        {
            ProductId = row.ProductId,
            ERPProductKey = row.ERPProductKey,
            PriceListId = row.PriceListId,
            Name = row.Name,
            Description = row.Description,
            Code = row.Code,
            QuantityUnit = row.QuantityUnit,
            PriceUnit = row.PriceUnit,
            IsSubscription = row.IsSubscription,
            SubscriptionUnit = row.SubscriptionUnit,
            DefaultSubscriptionQuantity = row.DefaultSubscriptionQuantity,
            ItemNumber = row.ItemNumber,
            Url = row.Url,
            ProductCategoryKey = row.ProductCategoryKey,
            ProductFamilyKey = row.ProductFamilyKey,
            ProductTypeKey = row.ProductTypeKey,
            VATInfo = row.VATInfo,
            VAT = row.VAT,
            UnitCost = row.UnitCost,
            UnitMinimumPrice = row.UnitMinimumPrice,
            UnitListPrice = row.UnitListPrice,
            ExtraInfo = row.ExtraInfo,
            InAssortment = row.InAssortment,
            Supplier = row.Supplier,
            SupplierCode = row.SupplierCode,
            Rights = row.Rights,
            Rule = row.Rule,
            ExtraField1 = row.ExtraField1,
            ExtraField2 = row.ExtraField2,
            ExtraField3 = row.ExtraField3,
            ExtraField4 = row.ExtraField4,
            ExtraField5 = row.ExtraField5,
            Registered = row.Registered,
            RegisteredAssociateId = row.RegisteredAssociateId,
            Updated = row.Updated,
            UpdatedAssociateId = row.UpdatedAssociateId,
            UpdatedCount = row.UpdatedCount,
        };
    }
}
