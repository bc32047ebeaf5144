/*
 * Abstract sub-provider that produces resource participant rows. An AssociateResourceExtender is
 * its only root extender and supplies the primary table. Every column and link it adds is built
 * from the row key, which serves as the associate id.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Tooltips;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    public abstract class ParticipantsResourceProvider : ParticipantsSubProviderBase
    {
        /// <summary>Entity name used when requesting this resource</summary>
        public const string EntityName = "resource";

        protected AssociateResourceExtender _resourceExtender;

        private ArchiveSelect _query;

        /// <summary>
        /// A new single-element list is built on every read, holding only the resource extender.
        /// </summary>
        protected override System.Collections.Generic.List<IArchiveExtender> RootExtenders {
            get {
                return new System.Collections.Generic.List<IArchiveExtender>(1){_resourceExtender};
            }
        }

        public ParticipantsResourceProvider()
        {
            _resourceExtender = new AssociateResourceExtender();
            AddAndInitializeExtensionProvider(_resourceExtender);

            RegisterEntity(new ArchiveRowTypeInfo(EntityName, "[SR_FT_RESOURCE]", false));
            _query = new ArchiveSelect(GetType().Name);
        }

        /// <summary>
        /// Each column is added only when requested, and the row key is used as the associate id
        /// for both id columns.
        /// </summary>
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            if (WantColumnForOutput(_colIcon))
                row.AddOverlappingColumn(_colIcon.Name, EntityName);

            int key = row.RowKey;


            if (WantColumnForOutput("associateId"))
                row.AddOverlappingColumn("associateId", CultureDataFormatter.EncodeInt(key), TooltipProvider.MakeTooltipHint("associate_id", key)).SetRawValue(key);

            if (WantColumnForOutput(_colParticipantAssociateId))
                row.AddOverlappingColumn(_colParticipantAssociateId.Name, CultureDataFormatter.EncodeInt(key), TooltipProvider.MakeTooltipHint("associate_id", key)).SetRawValue(key);

            // Resource rows always report the seen value "Booking_Accepted".
            if (WantColumnForOutput(_colSeen))
                row.AddOverlappingColumn(_colSeen.Name, "Booking_Accepted");


            // Link hints are added whatever columns were requested.
            row.AddLinkHint(LinkHintParticipant);
            row.AddLinkHint("associate_id=" + key);
        }

        public override TableInfo PrimaryTable
        {
            get { return _resourceExtender.TableToExtend; }
        }

        public override ArchiveSelect Query
        {
            get { return _query; }
        }
    }
}
