/*
 * Lists sale stakeholders as member rows, each linking to the stakeholder with its person, contact
 * and role ids. The requested entities decide whether rows for retired persons and stopped
 * contacts are kept.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using ZenreTix;

using ZenreTix.CRM.Database;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Globalization;

namespace ZenreTix.CRM.ArchiveLists
{
    [ArchiveProvider(ProviderName, 1073741823)]
    public class SaleStakeholderProvider : MemberProvider<SaleStakeholderSaleStakeholderExtender>
    {
        /// <summary>
        /// Set in SetDesiredEntities; until then it is false, so retired persons are kept.
        /// </summary>
        bool _dropRetired = false;
        public const string ProviderName = "SaleStakeholder";
        public const string navHint = "salestakeholder";
        public SaleStakeholderProvider() : base(new ArchiveRowTypeInfo("salestakeholder", "Sale Stakeholder", false)) {}

        public override void SetDesiredEntities(params String[] entities)
        {
            base.SetDesiredEntities(entities);

            // Retired persons are dropped unless the retired-person entity is among those
            // requested; AcceptRow reads this flag.
            _dropRetired = System.Array.IndexOf(entities, _retiredPersonEntity) == -1;

            // ACTIVE salestakeholder lists should not include stopped contacts
            BaseExtender.DropStoppedContacts = (System.Array.IndexOf(entities, _stoppedContactEntity) == -1);
        }

        protected override void AddPersonAndContactIds()
        {
            SaleStakeholderTableInfo tableInfo = (SaleStakeholderTableInfo)PrimaryTable;
            // Adds the stakeholder's own person and contact ids to the returned fields.
            this.RootQuery.Query.ReturnFields.Add(tableInfo.PersonId ,tableInfo.ContactId);
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            SaleStakeholderTableInfo tableInfo = (SaleStakeholderTableInfo)PrimaryTable;
            int saleStakeholderId = reader.GetInt32(tableInfo.SaleStakeholderId);
            int personId = reader.GetInt32(tableInfo.PersonId);
            int contactId = reader.GetInt32(tableInfo.ContactId);
            int stakeholderRoleId = reader.GetInt32(tableInfo.StakeholderRoleId);

            // Example: ids 3, 10 and 20 with role 2 give
            // nav=salestakeholder&salestakeholder_id=3&person_id=10&contact_id=20&salestakeholderrole_id=2.
            row.AddLinkHint("nav=" + navHint + "&salestakeholder_id=" + saleStakeholderId +
                                        "&person_id=" + personId + "&contact_id=" + contactId + "&salestakeholderrole_id=" + stakeholderRoleId);
        }

        /// <summary>
        /// Rows without a person are always kept. A row with a person is dropped only when retired
        /// persons are excluded and its Retired value is 1, and any exception while reading the row
        /// keeps it.
        /// </summary>
        protected override bool AcceptRow(SoDataReader reader)
        {
            try
            {
                if (reader.GetInt32("person_id") != 0)
                {
                    if (_dropRetired)
                    {
                        // using static table reference. Did not want to expose everything
                        PersonTableInfo personInfo = TablesInfo.GetPersonTableInfo();

                        if (reader.GetInt32(personInfo.Retired) == 1)
                            return false;
                    }
                }
            }
            catch { return true; }

            return true;
        }
    }
}
