/*
 * Presents person rows in the column layout of an activity or link archive. SetDesiredColumns adds
 * the person columns that the link columns copy from. InnerModifyQuery also returns the person's
 * associate id. InnerPopulateRowFromReader fills text, date and link associate from those person
 * cells, and sets type, completed and icon to fixed values. A featureless PersonContactExtender is
 * attached as a child provider.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Util;
using ZenreTix.Data.SQL;
using System.Collections.Generic;
using System;

namespace ZenreTix.CRM.ArchiveLists
{
    ///<summary>
    /// PersonLink is a pseudo table for doing a link search
    /// used in Creator, so we need to provide all these same columns
    /// from links for creator to be happy
    ///</summary>
    public class PersonLinkExtender : PersonExtenderBase
    {
        /// <summary>
        /// None of these link-style columns is mapped to a database field. Each one is filled per
        /// row in InnerPopulateRowFromReader, either from another column or from a constant.
        /// </summary>
        protected ArchiveColumnInfo _colIcon = new ArchiveColumnInfo("icon", "[SR_ACTIVITYARCHIVE_CATEGORY]", "[SR_ACTIVITYARCHIVE_CATEGORY_TOOLTIP]",
                                                                        "icon", true, true, "3c");
        protected ArchiveColumnInfo _colText = new ArchiveColumnInfo("text", "[SR_ACTIVITYARCHIVE_DESCRIPTION]", "[SR_ACTIVITYARCHIVE_DESCRIPTION_TOOLTIP]",
                                                                        "string", true, true, "60%", "string");
        protected ArchiveColumnInfo _colDate = new ArchiveColumnInfo("date", "[SR_ACTIVITYARCHIVE_STARTDATE]", "[SR_ACTIVITYARCHIVE_STARTDATE_TOOLTIP]",
                                                                        "date", true, true, "10c", "date");
        protected ArchiveColumnInfo _colType = new ArchiveColumnInfo("type", "[SR_ACTIVITYARCHIVE_TYPE]", "[SR_ACTIVITYARCHIVE_TYPE_TOOLTIP]",
                                                                        "string", true, true, "10%", "listAny", "!!ListMissing!!");
        protected ArchiveColumnInfo _colCompleted = new ArchiveColumnInfo("completed", "[SR_ACTIVITYARCHIVE_ISDONE]", "[SR_ACTIVITYARCHIVE_ISDONE_TOOLTIP]",
                                                                        "checkbox", true, true, "4c", "bool");


        /// <summary>
        /// Filled from _colAssociateId only when both columns are present for the row.
        /// </summary>
        protected ArchiveColumnInfo _colLinkAssociateId = new ArchiveColumnInfo("associateId", "[SR_ACTIVITYARCHIVE_ASSOCIATEID]", "[SR_ACTIVITYARCHIVE_ASSOCIATEID_TOOLTIP]",
                                                                               "string", true, true, "10%", "associate");
        // The person's own associate (person.associate_id), which the link associate column shows.
        protected ArchiveColumnInfo _colAssociateId = new ArchiveColumnInfo("personAssociateId", "[SR_ACTIVITYARCHIVE_ASSOCIATEID]", "[SR_ACTIVITYARCHIVE_ASSOCIATEID_TOOLTIP]",
                                                                               "associate", true, false, "8c", "associate");
        /// <summary>
        /// The person features are turned off. Only a PersonContactExtender with no features is
        /// added as a child provider.
        /// </summary>
        public PersonLinkExtender()
            : base(Features.None)
        {
            AddAndInitializeExtensionProvider(new PersonContactExtender(ContactExtenderBase.Features.None), "contact", string.Empty);
        }

        protected override PersonTableInfo SetJoin()
        {
            // No join is added. The cast fails if TableToExtend is not a PersonTableInfo.
            return ((PersonTableInfo)TableToExtend);
        }

        protected override void InnerModifyQuery()
        {
            base.InnerModifyQuery();
            // The link associate overlap below needs this cell to be present in the row data.
            MapSimpleReturnField(_ourTable.AssociateId, _colAssociateId);
        }

        /// <inheritdoc />
        public override void SetDesiredColumns(params string[] columnIds)
        {
            string[] strArray = columnIds;

            // Only the dictionary keys are used later, so each requested id appears once however
            // many link columns pull in the same source.
            Dictionary<string, string> columnDict = CollectionOps.CreateDictionaryFromArray(columnIds, cid => cid);

            // Each requested link column pulls in the person column it copies from. For example, a
            // request for text and date also requests the full-name and updated-date columns. The
            // values are null because only the keys matter.
            if (Array.Find(columnIds, (cid => cid == _colText.Name)) != null)
                columnDict[_colFullName.Name] = null;
            if (Array.Find(columnIds, (cid => cid == _colDate.Name)) != null)
                columnDict[_colUpdatedDate.Name] = null;
            if (Array.Find(columnIds, (cid => cid == _colLinkAssociateId.Name)) != null)
                columnDict[_colAssociateId.Name] = null;
            if (Array.Find(columnIds, (cid => cid == _colLinkAssociateId.Name)) != null)
                columnDict[_colAssociateId.Name] = null;

            // The widened key set, not the original request, is what the base class receives.
            strArray = CollectionOps.DictionaryKeysToArray(columnDict);

            base.SetDesiredColumns(strArray);
        }

        protected override void InnerPopulateRowFromReader(ZenreTix.Data.SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);

            // The copy needs the link column to be wanted and its source cell to be present. When
            // text is wanted, the full-name cell is reused as the text cell.
            if (WantColumnForOutput(_colText)
                && row.ColumnData.ContainsKey(_colFullName.Name))
            {
                // if we asked for text, overlap it with the full name
                ArchiveColumnData ocd = row.ColumnData[_colFullName.Name];
                row.AddOverlappingColumn(_colText.Name, ocd);
            }

            if (WantColumnForOutput(_colDate)
                && row.ColumnData.ContainsKey(_colUpdatedDate.Name))
            {
                // if we asked for date, overlap it with the updated date
                ArchiveColumnData ocd = row.ColumnData[_colUpdatedDate.Name];
                row.AddOverlappingColumn(_colDate.Name, ocd);
            }

            if (WantColumnForOutput(_colLinkAssociateId)
                && row.ColumnData.ContainsKey(_colAssociateId.Name))
            {
                // if we asked for the link associate, overlap it with the associate
                ArchiveColumnData ocd = row.ColumnData[_colAssociateId.Name];
                row.AddOverlappingColumn(_colLinkAssociateId.Name, ocd);
            }

            // Type and completed have no person source, so they always get fixed values: the
            // person resource string and "false".
            if (WantColumnForOutput(_colType))
            {
                row.ColumnData[_colType.Name] = new ArchiveColumnData("[SR_PERSON]");
            }

            if (WantColumnForOutput(_colCompleted))
            {
                row.ColumnData[_colCompleted.Name] = new ArchiveColumnData("false");
            }

            // overload icon for person
            if (WantColumnForOutput(_colIcon))
            {
                // The icon is overlapped with the constant "Person" rather than being read from
                // data.
                row.AddOverlappingColumn(_colIcon.Name, "Person");
            }
        }
    }
}
