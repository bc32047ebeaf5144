using System.Linq;
using ZenreTix.CRM.Sale;
using ZenreTix.Plugins;
using PluginUrlResponse = ZenreTix.CRM.Services.PluginUrlResponse;
using ChangedData = ZenreTix.CRM.Services.ChangedData;
using ChangedDataItem = ZenreTix.CRM.Services.ChangedDataItem;


namespace ZenreTix.Services.Util
{
    /// <summary>
    /// Extension methods for converting basic sdk objects/structs to objects for external consumption (like webservices)
    /// This is the basic "outgoing" converter. If you need to serialize an object, it might be easier to 
    /// build a specific serializable description around the core object. You can then use factories to convert 
    /// that object back to instances of the original object.
    /// </summary>
    public static class ServicesExtensionMethods
    {
        /// <summary>
        /// Converts the result from a Plugin's execution in SO.Plus to a Plugin Response for the Web Service interface.
        /// </summary>
        /// <param name="resp"></param>
        /// <returns></returns>
        public static PluginUrlResponse GetServicesPluginResponse(this PluginResponseInfoWithChanges resp)
        {
            // Each of Added, Updated and Deleted is mapped the same way: a null collection becomes
            // an empty array, never null, so web-service clients can read all three lists without
            // null checks. Each pair's key becomes the table name and its value the record id.
            return new PluginUrlResponse
                       {
                           ErrorCode = resp.ErrorCode,
                           IsOk = resp.IsOk,
                           TechExplanation = resp.TechExplanation,
                           UserExplanation = resp.UserExplanation,
                           Changes = new ChangedData
                                         {
                                             AddedRecords = resp.Added == null ? new ChangedDataItem[] { } : resp.Added.Select(
                                                 a => new ChangedDataItem
                                                          {
                                                              Tablename = a.Key,
                                                              RecordId = a.Value
                                                          }).ToArray(),
                                             UpdatedRecords = resp.Updated == null ? new ChangedDataItem[] { } : resp.Updated.Select(
                                                 a => new ChangedDataItem
                                                          {
                                                              Tablename = a.Key,
                                                              RecordId = a.Value
                                                          }).ToArray(),
                                             DeletedRecords = resp.Deleted == null ? new ChangedDataItem[] { } : resp.Deleted.Select(
                                                 a => new ChangedDataItem
                                                          {
                                                              Tablename = a.Key,
                                                              RecordId = a.Value
                                                          }).ToArray()
                                         },
                           Url = resp.Url
                       };
        }
    }
}
