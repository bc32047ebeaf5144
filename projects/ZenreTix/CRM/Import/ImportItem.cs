/*
 * One imported row: its raw column values, selection flag, action, entity type and external key,
 * plus a lookup that returns "" for a negative position or a null cell.
 */
namespace ZenreTix.CRM.Import
{
    using ZenreTix.Data;
    using System;

    public class ImportItem
    {
        public string[] Values { get; set; }
        public bool Selected { get; set; }
        public ImportAction Operation { get; set; }
        public ImportEntityType Type { get; set; }
        public string ExternalKey { get; set; }

        public string GetFieldValue(int fieldPosition)
        {
            if (fieldPosition < 0 || Values[fieldPosition] == null)
                return "";
            return Values[fieldPosition];
        }
    }
}
