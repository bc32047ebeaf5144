/*
 * Supplies the contact table as both the table this contact archive extender extends and the table
 * it joins, fetching it once at construction.
 */
using ZenreTix.CRM.CDLayer;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services.Web;

namespace ZenreTix.CRM.ArchiveLists
{
    public class ContactContactExtender : ContactExtenderBase
    {
        private ContactTableInfo _primaryTable;

        public ContactContactExtender() : this(ContactExtenderBase.Features.All)
        {
        }
        public ContactContactExtender(ContactExtenderBase.Features features) : base(features)
        {
            //contacts
            _primaryTable = ZenreTix.Data.TablesInfo.GetContactTableInfo();
        }

        protected override ContactTableInfo SetJoin()
        {
            // Casts TableToExtend back, so a subclass overriding that property also changes the
            // join table.
            return (ContactTableInfo)TableToExtend;
        }

        public override ZenreTix.Data.SQL.TableInfo TableToExtend
        {
            get
            {
                return _primaryTable;
            }
        }
    }
}
