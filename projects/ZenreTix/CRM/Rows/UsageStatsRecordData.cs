/*
 * Holds one usage-stats record as ten plain public fields with no behavior, matching the columns
 * UsageStatsRow loads and saves.
 */
namespace ZenreTix.CRM.Rows
{
    public class UsageStatsRecordData
    {
        public int UsageStatsId;
        public int AssocId;
        public int FunctionId;
        public int SubId;
        public uint Uses;
        public int Data1;
        public int Data2;
        public int Data3;
        public int Data4;
        public int Data5;
    }
}
