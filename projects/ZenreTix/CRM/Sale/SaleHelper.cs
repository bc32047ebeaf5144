using System;
using System.Threading.Tasks;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;

namespace ZenreTix.CRM.Sale
{
    /// <summary>
    /// Sale work done after a sale is saved.
    /// </summary>
    public static class SaleHelper
    {
        /// <summary>
        /// Keeps the time a sale spends in each stage: one SaleStage time keeping row per sale and
        /// stage holds the minutes spent in that stage so far, and while the sale is in the stage,
        /// when it entered it. Leaving a stage adds the time since then to its minutes.
        /// </summary>
        public static async Task UpdateTimeKeepingAsync(int saleId)
        {
            SaleRow sale = await SaleRow.GetFromIdxSaleIdAsync(saleId);
            if (sale.IsNew)
                return;

            short saleTable = (short)sale.TableInfo.Definition.TableNumber;
            int stage = sale.ProbabilityIdx;
            DateTime now = DateTime.Now;

            TimeKeepingRow current = null;
            foreach (TimeKeepingRow row in await TimeKeepingRows.GetFromIdxOwnerRecordAsync(saleId))
            {
                if (row.OwnerTable != saleTable || row.TimeKeepingType != TimeKeepingType.SaleStage)
                    continue;
                if (row.StateId == stage)
                {
                    current = row;
                }
                else if (row.StartTime != DateTime.MinValue)
                {
                    row.AccumulatedMinutes += (int)(now - row.StartTime).TotalMinutes;
                    row.StartTime = DateTime.MinValue;
                    await row.SaveAsync();
                }
            }

            if (current == null)
            {
                current = TimeKeepingRow.CreateNew();
                current.TimeKeepingType = TimeKeepingType.SaleStage;
                current.OwnerTable = saleTable;
                current.OwnerRecord = saleId;
                current.StateId = stage;
            }
            if (current.StartTime == DateTime.MinValue)
            {
                current.StartTime = now;
                await current.SaveAsync();
            }
        }
    }
}
