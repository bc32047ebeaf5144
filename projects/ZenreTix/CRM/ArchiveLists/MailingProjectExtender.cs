/*
 * Joins the project table to a mailing query on the mailing's ProjectId. The parameterless
 * constructor enables all project features; the other constructor lets the caller choose them.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.SoProviders;
using ZenreTix.CRM.Database;
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Extends MailingsExtenderBase with ProjectExtenderBase.
    /// </summary>
    public class MailingProjectExtender : ProjectExtenderBase
    {
        /// <inheritdoc />
        public MailingProjectExtender(Features features) : base(features)
        {

        }

        /// <inheritdoc />
        public MailingProjectExtender() : base(Features.All)
        {

        }

        /// <inheritdoc />
        protected override ProjectTableInfo SetJoin()
        {
            ProjectTableInfo newTable = TablesInfo.GetProjectTableInfo();

            // The parent's table must be an SShipmentTableInfo, or this cast throws.
            SShipmentTableInfo shipmentTable = (SShipmentTableInfo) Parent.TableToExtend;
            SetLeftOuterOrInnerJoin(shipmentTable.ProjectId.Equal(newTable.ProjectId));

            return newTable;
        }
    }
}
