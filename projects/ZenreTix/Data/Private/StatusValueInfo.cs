/*
 * Holds one status row, reading definition id, value id and need-update count from reader columns
 * 0, 1 and 2.
 */
namespace ZenreTix.Data.Private
{
    internal class StatusValueInfo
    {
        public int StatusDefId;
        public int StatusValueId;
        public int NumNeedUpdate;

        public StatusValueInfo(SoDataReader reader)
        {
            StatusDefId = reader.GetInt32(0);
            StatusValueId = reader.GetInt32(1);
            NumNeedUpdate = reader.GetInt32(2);
        }
    }
}
