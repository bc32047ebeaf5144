/*
 * Converts quote line data between database reader records, row objects and QuoteLineRecordData,
 * and builds Insert statements from record data. Reads go through FromSelect or FromSelectAsync,
 * which select every column of the quote line table and pass each record to FromRecord.
 * ToRecordData copies a QuoteLineRow into record data without touching the database. ToInsertAsync
 * and ToInsertsAsync both take the table description from TablesInfo.GetQuoteLineTableInfo. When a
 * record's QuoteLineId is zero, they take an id from Sequence and write it back into the record.
 * The Insert objects are only built and returned here; running them is left to the caller.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
namespace ZenreTix.CRM.Rows;


/// <summary>
/// Extensions for QuoteLineRow and QuoteLineRecordData, and related classes.
/// </summary>
[ExcludeFromCodeCoverage]
public static class QuoteLineRecordDataExtensions
{



   /// <summary>
   /// Streams the rows of a quote line select as record data. The mapping is lazy, so nothing is
   /// read or converted until the caller enumerates the result, and the cancellation token is
   /// passed to the underlying record stream.
   /// </summary>
   public static IAsyncEnumerable<QuoteLineRecordData> FromSelectAsync(this TargetedSelect<QuoteLineTableInfo> select,
         CancellationToken cancellationToken = default)
   {
      // Passing select.Table.All asks for every column, because FromRecord indexes the reader by
      // each column of the table and relies on all of them being present in the result.
      return select.RecordsAsync(cancellationToken, select.Table.All).Select(record => record.FromRecord());
   }


   /// <summary>
   /// Builds one QuoteLineRecordData from the reader's current row by looking up each column
   /// through the record's own table description, so it must be called while the reader is
   /// positioned on a row.
   /// </summary>
   public static QuoteLineRecordData FromRecord(this TargetedDataRecord<QuoteLineTableInfo> record)
   {
      var ti = record.Table;
      // Each value is cast straight from object, and unboxing needs the exact stored type: a boxed
      // long in an int column or DBNull in any column makes the cast throw InvalidCastException.
      // Status and UserValueOverride are unboxed to short first and then converted to their enum
      // types, which works whatever the enum's underlying type is.
      return new QuoteLineRecordData
      {
         QuoteLineId = (int)record.Reader[ti.QuoteLineId],
         ERPQuoteLineKey = (string)record.Reader[ti.ERPQuoteLineKey],
         QuoteAlternativeId = (int)record.Reader[ti.QuoteAlternativeId],
         ERPProductKey = (string)record.Reader[ti.ERPProductKey],
         Status = (QuoteStatus)(short)record.Reader[ti.Status],
         Reason = (string)record.Reader[ti.Reason],
         Quantity = (double)record.Reader[ti.Quantity],
         DeliveredQuantity = (double)record.Reader[ti.DeliveredQuantity],
         Rank = (int)record.Reader[ti.Rank],
         Name = (string)record.Reader[ti.Name],
         Description = (string)record.Reader[ti.Description],
         Code = (string)record.Reader[ti.Code],
         QuantityUnit = (string)record.Reader[ti.QuantityUnit],
         PriceUnit = (string)record.Reader[ti.PriceUnit],
         IsSubscription = (short)record.Reader[ti.IsSubscription],
         SubscriptionUnit = (string)record.Reader[ti.SubscriptionUnit],
         SubscriptionQuantity = (double)record.Reader[ti.SubscriptionQuantity],
         SubscriptionStart = (DateTime)record.Reader[ti.SubscriptionStart],
         ItemNumber = (string)record.Reader[ti.ItemNumber],
         Url = (string)record.Reader[ti.Url],
         ProductCategoryKey = (string)record.Reader[ti.ProductCategoryKey],
         ProductFamilyKey = (string)record.Reader[ti.ProductFamilyKey],
         ProductTypeKey = (string)record.Reader[ti.ProductTypeKey],
         Supplier = (string)record.Reader[ti.Supplier],
         SupplierCode = (string)record.Reader[ti.SupplierCode],
         VATInfo = (string)record.Reader[ti.VATInfo],
         VAT = (double)record.Reader[ti.VAT],
         UnitCost = (double)record.Reader[ti.UnitCost],
         UnitMinimumPrice = (double)record.Reader[ti.UnitMinimumPrice],
         UnitListPrice = (double)record.Reader[ti.UnitListPrice],
         ExtraInfo = (string)record.Reader[ti.ExtraInfo],
         ERPDiscountPercent = (double)record.Reader[ti.ERPDiscountPercent],
         ERPDiscountAmount = (double)record.Reader[ti.ERPDiscountAmount],
         DiscountPercent = (double)record.Reader[ti.DiscountPercent],
         DiscountAmount = (double)record.Reader[ti.DiscountAmount],
         UserValueOverride = (ValueOverride)(short)record.Reader[ti.UserValueOverride],
         EarningPercent = (double)record.Reader[ti.EarningPercent],
         EarningAmount = (double)record.Reader[ti.EarningAmount],
         TotalPrice = (double)record.Reader[ti.TotalPrice],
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
   /// Builds one Insert holding a parameter for every quote line column. Before the parameters are
   /// built, the record gets an id from the sequence if it has none. The record is changed in
   /// place, so after awaiting this the caller's object carries the id the Insert will write.
   /// </summary>
   public static async Task<Insert> ToInsertAsync(this QuoteLineRecordData record, CancellationToken cancellationToken = default)
   {
      // The table description here comes from TablesInfo rather than from a select, because this
      // method starts from plain record data.
      var ti = TablesInfo.GetQuoteLineTableInfo();
      var ins = S.NewInsert();
      // Any non-zero id, negative ones included, is kept as given, and only zero counts as
      // unassigned. For example, a record with QuoteLineId 0 gets whatever GetNextAsync returns,
      // say 501, and both the record and the parameter then hold 501.
      record.QuoteLineId = record.QuoteLineId != 0 ? record.QuoteLineId : await Sequence.GetNextAsync(ti, cancellationToken);
      // The column list here must match FromRecord, ToInsertsAsync and ToRecordData. A column
      // added to only some of them is silently dropped on the way in or out.
      ins.FieldValuePairs.Add(ti.QuoteLineId, S.Parameter(record.QuoteLineId));
      ins.FieldValuePairs.Add(ti.ERPQuoteLineKey, S.Parameter(record.ERPQuoteLineKey));
      ins.FieldValuePairs.Add(ti.QuoteAlternativeId, S.Parameter(record.QuoteAlternativeId));
      ins.FieldValuePairs.Add(ti.ERPProductKey, S.Parameter(record.ERPProductKey));
      ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status));
      ins.FieldValuePairs.Add(ti.Reason, S.Parameter(record.Reason));
      ins.FieldValuePairs.Add(ti.Quantity, S.Parameter(record.Quantity));
      ins.FieldValuePairs.Add(ti.DeliveredQuantity, S.Parameter(record.DeliveredQuantity));
      ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank));
      ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
      ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
      ins.FieldValuePairs.Add(ti.Code, S.Parameter(record.Code));
      ins.FieldValuePairs.Add(ti.QuantityUnit, S.Parameter(record.QuantityUnit));
      ins.FieldValuePairs.Add(ti.PriceUnit, S.Parameter(record.PriceUnit));
      // IsSubscription and UpdatedCount are passed with an extra true argument to S.Parameter,
      // unlike the other columns. Keep that argument if these lines are changed or copied.
      ins.FieldValuePairs.Add(ti.IsSubscription, S.Parameter(record.IsSubscription, true));
      ins.FieldValuePairs.Add(ti.SubscriptionUnit, S.Parameter(record.SubscriptionUnit));
      ins.FieldValuePairs.Add(ti.SubscriptionQuantity, S.Parameter(record.SubscriptionQuantity));
      ins.FieldValuePairs.Add(ti.SubscriptionStart, S.Parameter(record.SubscriptionStart));
      ins.FieldValuePairs.Add(ti.ItemNumber, S.Parameter(record.ItemNumber));
      ins.FieldValuePairs.Add(ti.Url, S.Parameter(record.Url));
      ins.FieldValuePairs.Add(ti.ProductCategoryKey, S.Parameter(record.ProductCategoryKey));
      ins.FieldValuePairs.Add(ti.ProductFamilyKey, S.Parameter(record.ProductFamilyKey));
      ins.FieldValuePairs.Add(ti.ProductTypeKey, S.Parameter(record.ProductTypeKey));
      ins.FieldValuePairs.Add(ti.Supplier, S.Parameter(record.Supplier));
      ins.FieldValuePairs.Add(ti.SupplierCode, S.Parameter(record.SupplierCode));
      ins.FieldValuePairs.Add(ti.VATInfo, S.Parameter(record.VATInfo));
      ins.FieldValuePairs.Add(ti.VAT, S.Parameter(record.VAT));
      ins.FieldValuePairs.Add(ti.UnitCost, S.Parameter(record.UnitCost));
      ins.FieldValuePairs.Add(ti.UnitMinimumPrice, S.Parameter(record.UnitMinimumPrice));
      ins.FieldValuePairs.Add(ti.UnitListPrice, S.Parameter(record.UnitListPrice));
      ins.FieldValuePairs.Add(ti.ExtraInfo, S.Parameter(record.ExtraInfo));
      ins.FieldValuePairs.Add(ti.ERPDiscountPercent, S.Parameter(record.ERPDiscountPercent));
      ins.FieldValuePairs.Add(ti.ERPDiscountAmount, S.Parameter(record.ERPDiscountAmount));
      ins.FieldValuePairs.Add(ti.DiscountPercent, S.Parameter(record.DiscountPercent));
      ins.FieldValuePairs.Add(ti.DiscountAmount, S.Parameter(record.DiscountAmount));
      ins.FieldValuePairs.Add(ti.UserValueOverride, S.Parameter(record.UserValueOverride));
      ins.FieldValuePairs.Add(ti.EarningPercent, S.Parameter(record.EarningPercent));
      ins.FieldValuePairs.Add(ti.EarningAmount, S.Parameter(record.EarningAmount));
      ins.FieldValuePairs.Add(ti.TotalPrice, S.Parameter(record.TotalPrice));
      ins.FieldValuePairs.Add(ti.Rights, S.Parameter(record.Rights));
      ins.FieldValuePairs.Add(ti.Rule, S.Parameter(record.Rule));
      ins.FieldValuePairs.Add(ti.ExtraField1, S.Parameter(record.ExtraField1));
      ins.FieldValuePairs.Add(ti.ExtraField2, S.Parameter(record.ExtraField2));
      ins.FieldValuePairs.Add(ti.ExtraField3, S.Parameter(record.ExtraField3));
      ins.FieldValuePairs.Add(ti.ExtraField4, S.Parameter(record.ExtraField4));
      ins.FieldValuePairs.Add(ti.ExtraField5, S.Parameter(record.ExtraField5));
      ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
      ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
      ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
      ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
      ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
      return ins;
   }


   /// <summary>
   /// Builds an Insert for each record in a batch, using one sequence call for every record that
   /// lacks an id instead of one call per record. Inserts are produced lazily as the caller
   /// enumerates, and cancellation flows in through the EnumeratorCancellation attribute.
   /// </summary>
   public static async IAsyncEnumerable<Insert> ToInsertsAsync(this IEnumerable<QuoteLineRecordData> records,
         [System.Runtime.CompilerServices.EnumeratorCancellation] CancellationToken cancellationToken = default)
   {
      // The table description is looked up once and shared by every Insert in the batch.
      var ti = TablesInfo.GetQuoteLineTableInfo();
      // The records are enumerated twice, once here to count and again in the loop. The source
      // must therefore yield the same objects both times, or the ids written in the loop land on
      // objects the caller never sees.
      var count = records.Count(r => r.QuoteLineId == 0);
      // GetNextAsync with a count is used as the first of that many consecutive ids. With no zero
      // ids, the sequence is not called and nextIdStart stays 0 unused.
      var nextIdStart = count > 0 ? await Sequence.GetNextAsync(ti, count, cancellationToken) : 0;
      foreach (var record in records)
      {
         var ins = S.NewInsert();
         // Post-increment hands out the current value, then advances. For example, ids [0, 42, 0,
         // 0, 7] with a block starting at 100 become [100, 42, 101, 102, 7].
         record.QuoteLineId = record.QuoteLineId != 0 ? record.QuoteLineId : nextIdStart++;
         ins.FieldValuePairs.Add(ti.QuoteLineId, S.Parameter(record.QuoteLineId));
         ins.FieldValuePairs.Add(ti.ERPQuoteLineKey, S.Parameter(record.ERPQuoteLineKey));
         ins.FieldValuePairs.Add(ti.QuoteAlternativeId, S.Parameter(record.QuoteAlternativeId));
         ins.FieldValuePairs.Add(ti.ERPProductKey, S.Parameter(record.ERPProductKey));
         ins.FieldValuePairs.Add(ti.Status, S.Parameter(record.Status));
         ins.FieldValuePairs.Add(ti.Reason, S.Parameter(record.Reason));
         ins.FieldValuePairs.Add(ti.Quantity, S.Parameter(record.Quantity));
         ins.FieldValuePairs.Add(ti.DeliveredQuantity, S.Parameter(record.DeliveredQuantity));
         ins.FieldValuePairs.Add(ti.Rank, S.Parameter(record.Rank));
         ins.FieldValuePairs.Add(ti.Name, S.Parameter(record.Name));
         ins.FieldValuePairs.Add(ti.Description, S.Parameter(record.Description));
         ins.FieldValuePairs.Add(ti.Code, S.Parameter(record.Code));
         ins.FieldValuePairs.Add(ti.QuantityUnit, S.Parameter(record.QuantityUnit));
         ins.FieldValuePairs.Add(ti.PriceUnit, S.Parameter(record.PriceUnit));
         ins.FieldValuePairs.Add(ti.IsSubscription, S.Parameter(record.IsSubscription, true));
         ins.FieldValuePairs.Add(ti.SubscriptionUnit, S.Parameter(record.SubscriptionUnit));
         ins.FieldValuePairs.Add(ti.SubscriptionQuantity, S.Parameter(record.SubscriptionQuantity));
         ins.FieldValuePairs.Add(ti.SubscriptionStart, S.Parameter(record.SubscriptionStart));
         ins.FieldValuePairs.Add(ti.ItemNumber, S.Parameter(record.ItemNumber));
         ins.FieldValuePairs.Add(ti.Url, S.Parameter(record.Url));
         ins.FieldValuePairs.Add(ti.ProductCategoryKey, S.Parameter(record.ProductCategoryKey));
         ins.FieldValuePairs.Add(ti.ProductFamilyKey, S.Parameter(record.ProductFamilyKey));
         ins.FieldValuePairs.Add(ti.ProductTypeKey, S.Parameter(record.ProductTypeKey));
         ins.FieldValuePairs.Add(ti.Supplier, S.Parameter(record.Supplier));
         ins.FieldValuePairs.Add(ti.SupplierCode, S.Parameter(record.SupplierCode));
         ins.FieldValuePairs.Add(ti.VATInfo, S.Parameter(record.VATInfo));
         ins.FieldValuePairs.Add(ti.VAT, S.Parameter(record.VAT));
         ins.FieldValuePairs.Add(ti.UnitCost, S.Parameter(record.UnitCost));
         ins.FieldValuePairs.Add(ti.UnitMinimumPrice, S.Parameter(record.UnitMinimumPrice));
         ins.FieldValuePairs.Add(ti.UnitListPrice, S.Parameter(record.UnitListPrice));
         ins.FieldValuePairs.Add(ti.ExtraInfo, S.Parameter(record.ExtraInfo));
         ins.FieldValuePairs.Add(ti.ERPDiscountPercent, S.Parameter(record.ERPDiscountPercent));
         ins.FieldValuePairs.Add(ti.ERPDiscountAmount, S.Parameter(record.ERPDiscountAmount));
         ins.FieldValuePairs.Add(ti.DiscountPercent, S.Parameter(record.DiscountPercent));
         ins.FieldValuePairs.Add(ti.DiscountAmount, S.Parameter(record.DiscountAmount));
         ins.FieldValuePairs.Add(ti.UserValueOverride, S.Parameter(record.UserValueOverride));
         ins.FieldValuePairs.Add(ti.EarningPercent, S.Parameter(record.EarningPercent));
         ins.FieldValuePairs.Add(ti.EarningAmount, S.Parameter(record.EarningAmount));
         ins.FieldValuePairs.Add(ti.TotalPrice, S.Parameter(record.TotalPrice));
         ins.FieldValuePairs.Add(ti.Rights, S.Parameter(record.Rights));
         ins.FieldValuePairs.Add(ti.Rule, S.Parameter(record.Rule));
         ins.FieldValuePairs.Add(ti.ExtraField1, S.Parameter(record.ExtraField1));
         ins.FieldValuePairs.Add(ti.ExtraField2, S.Parameter(record.ExtraField2));
         ins.FieldValuePairs.Add(ti.ExtraField3, S.Parameter(record.ExtraField3));
         ins.FieldValuePairs.Add(ti.ExtraField4, S.Parameter(record.ExtraField4));
         ins.FieldValuePairs.Add(ti.ExtraField5, S.Parameter(record.ExtraField5));
         ins.FieldValuePairs.Add(ti.Registered, S.Parameter(record.Registered));
         ins.FieldValuePairs.Add(ti.RegisteredAssociateId, S.Parameter(record.RegisteredAssociateId));
         ins.FieldValuePairs.Add(ti.Updated, S.Parameter(record.Updated));
         ins.FieldValuePairs.Add(ti.UpdatedAssociateId, S.Parameter(record.UpdatedAssociateId));
         ins.FieldValuePairs.Add(ti.UpdatedCount, S.Parameter(record.UpdatedCount, true));
         // Because each Insert is yielded before the next record is handled, ids are written back
         // only as far as the caller has enumerated. Stopping early leaves later records at 0 even
         // though their ids were already reserved.
         yield return ins;
      }
   }


   /// <summary>
   /// Copies every field of a QuoteLineRow into a new QuoteLineRecordData one to one. There is no
   /// database access and no id assignment, so a row with QuoteLineId 0 stays 0 until one of the
   /// insert builders gives it an id.
   /// </summary>
   public static QuoteLineRecordData ToRecordData(this QuoteLineRow row)
   {
      return new QuoteLineRecordData
      {
         QuoteLineId = row.QuoteLineId,
         ERPQuoteLineKey = row.ERPQuoteLineKey,
         QuoteAlternativeId = row.QuoteAlternativeId,
         ERPProductKey = row.ERPProductKey,
         Status = row.Status,
         Reason = row.Reason,
         Quantity = row.Quantity,
         DeliveredQuantity = row.DeliveredQuantity,
         Rank = row.Rank,
         Name = row.Name,
         Description = row.Description,
         Code = row.Code,
         QuantityUnit = row.QuantityUnit,
         PriceUnit = row.PriceUnit,
         IsSubscription = row.IsSubscription,
         SubscriptionUnit = row.SubscriptionUnit,
         SubscriptionQuantity = row.SubscriptionQuantity,
         SubscriptionStart = row.SubscriptionStart,
         ItemNumber = row.ItemNumber,
         Url = row.Url,
         ProductCategoryKey = row.ProductCategoryKey,
         ProductFamilyKey = row.ProductFamilyKey,
         ProductTypeKey = row.ProductTypeKey,
         Supplier = row.Supplier,
         SupplierCode = row.SupplierCode,
         VATInfo = row.VATInfo,
         VAT = row.VAT,
         UnitCost = row.UnitCost,
         UnitMinimumPrice = row.UnitMinimumPrice,
         UnitListPrice = row.UnitListPrice,
         ExtraInfo = row.ExtraInfo,
         ERPDiscountPercent = row.ERPDiscountPercent,
         ERPDiscountAmount = row.ERPDiscountAmount,
         DiscountPercent = row.DiscountPercent,
         DiscountAmount = row.DiscountAmount,
         UserValueOverride = row.UserValueOverride,
         EarningPercent = row.EarningPercent,
         EarningAmount = row.EarningAmount,
         TotalPrice = row.TotalPrice,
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


   /// <summary>
   /// Synchronous counterpart of FromSelectAsync. As an iterator it reads nothing until enumerated,
   /// and it converts one record at a time through FromRecord as the caller advances.
   /// </summary>
   public static IEnumerable<QuoteLineRecordData> FromSelect(this TargetedSelect<QuoteLineTableInfo> select)
   {
      // All columns are requested for the same reason as in FromSelectAsync: FromRecord reads
      // every one of them.
      foreach (var record in select.Records(select.Table.All))
         yield return record.FromRecord();
   }
}
