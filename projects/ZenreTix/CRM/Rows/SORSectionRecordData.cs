/*
 * Plain field container with one value per SORSection column; both text columns start as empty
 * strings and both timestamps as DateTime.MinValue rather than null.
 */
namespace ZenreTix.CRM.Rows
{
    using System;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;

    public class SORSectionRecordData
    {
        public int SORSectionId;
        public int SORTemplateId;
        public System.UInt32 Height;
        public int RegisteredAssociateId;
        public int UpdatedAssociateId;
        public System.Int16 UpdatedCount;
        public string SectionType = string.Empty;
        public string GroupingField = string.Empty;
        public System.DateTime Registered = System.DateTime.MinValue;
        public System.DateTime Updated = System.DateTime.MinValue;
    }
}
