/*
 * Lists selection members for form submissions. FormSubmissionSelectionMemberExtender supplies the
 * form-submission table and attaches a GenericTargetSelectionMemberExtender as a child provider.
 * That child joins selection-member rows to its parent's table by matching TargetRecordId to the
 * parent's first field, and TargetTableNumber to the parent table's number. When a selectionId
 * restriction is present, the join is also limited to that one selection. The child then maps the
 * member's id, target, contact and person fields as columns and adds a link hint to each row.
 */
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.CRM.SoProviders;
using ZenreTix.CRM.Database;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Extends FormSubmissionExtenderBase with selection members.
    /// </summary>
    public class FormSubmissionSelectionMemberExtender : FormSubmissionExtenderBase
    {
        ///<inheritdoc />
        public FormSubmissionSelectionMemberExtender()
        {
            
            // The child's SetJoin reads Parent.TableToExtend, so its join targets whatever table
            // this extender exposes.
            AddAndInitializeExtensionProvider(new GenericTargetSelectionMemberExtender());
        }

        ///<inheritdoc />
        protected override FormSubmissionTableInfo SetJoin()
        {
            return TablesInfo.GetFormSubmissionTableInfo();
        }
    }

    /// <summary>
    /// Extends SelectionMemberExtenderBase, joining the selection members to the target records of the parent table.
    /// </summary>
    public class GenericTargetSelectionMemberExtender : SelectionMemberExtenderBase
    {
        /// <summary>
        /// Created once in the constructor. Both TableToExtend and SetJoin return this same
        /// instance.
        /// </summary>
        private SelectionMemberTableInfo _primaryTable;

        ///<inheritdoc />
        public GenericTargetSelectionMemberExtender()
        {
            _primaryTable = TablesInfo.GetSelectionMemberTableInfo();
        }

        /// <summary>
        /// Each of these columns is filled in InnerModifyQuery from one field of the selection
        /// member table.
        /// </summary>
        protected ArchiveColumnInfo _colSmId = new ArchiveColumnInfo("selectionMemberId", "SelectionMemberId",
            "SelectionMemberId", "int", true,
            false, "8c", "int");

        protected ArchiveColumnInfo _colTargetTableNumber = new ArchiveColumnInfo("targetTableNumber",
            "TargetTableNumber", "TargetTableNumber",
            "int", true, true, "8c", "int");

        protected ArchiveColumnInfo _colTargetRecordId = new ArchiveColumnInfo("targetRecordId", "TargetRecordId",
            "TargetRecordId", "int", true,
            true, "8c", "int");

        protected ArchiveColumnInfo _colContactId = new ArchiveColumnInfo("contactId", "[SR_CONTACT_ID]",
            "[SR_CONTACT_ID_TOOLTIP]",
            "int", true, true, "8c", "int");


        protected ArchiveColumnInfo _colPersonId = new ArchiveColumnInfo("personId", "[SR_PERSON_ID]",
            "[SR_PERSON_ID_TOOLTIP]",
            "int", true, true, "8c", "int");

        ///<inheritdoc />
        protected override SelectionMemberTableInfo SetJoin()
        {
            TableInfo targetTable = Parent.TableToExtend;

            // If the parent's table has the same type as the selection member table, no join is
            // added and the table is used as it is.
            if (_primaryTable.GetType() != Parent.TableToExtend.GetType())
            {
                // Takes the first integer value of a selectionId restriction. When there is no
                // restriction, the null-conditional and ?? give 0, which picks the unrestricted
                // join below.
                int selId = RestrictionHelper.GetRestriction("selectionId")?.GetIntValue(0) ?? 0;
                if (selId > 0)
                {
                    // For example, with selectionId 42, only members of selection 42 whose
                    // TargetTableNumber equals the parent table's number are joined. Because this
                    // is an inner join, parent rows outside that selection are dropped.
                    RootQuery.Query.JoinRestriction.InnerJoin(targetTable.All[0].Equal(_primaryTable.TargetRecordId),
                        _primaryTable.SelectionId.Equal(S.Parameter(selId))
                        .And(_primaryTable.TargetTableNumber.Equal(S.Parameter(targetTable.Definition.TableNumber))));
                
                }
                else
                {
                    // Without a selection id, every member pointing at the parent table matches. A
                    // parent row then appears once for each selection that contains it.
                    RootQuery.Query.JoinRestriction.InnerJoin(targetTable.All[0].Equal(_primaryTable.TargetRecordId),
                        _primaryTable.TargetTableNumber.Equal(S.Parameter(targetTable.Definition.TableNumber)));
                }   
            }

            return (SelectionMemberTableInfo)TableToExtend;
        }

        ///<inheritdoc />
        protected override void InnerModifyQuery()
        {
            base.InnerModifyQuery();
            // The selection member id is used as the row id and is also returned as its own
            // column.
            MapIdField(_ourTable.SelectionmemberId);
            MapSimpleReturnField(_ourTable.SelectionmemberId, _colSmId);
            MapSimpleReturnField(_ourTable.TargetTableNumber, _colTargetTableNumber);
            MapSimpleReturnField(_ourTable.TargetRecordId, _colTargetRecordId);
            MapSimpleReturnField(_ourTable.ContactId, _colContactId);
            MapSimpleReturnField(_ourTable.PersonId, _colPersonId);
            
        }

        ///<inheritdoc />
        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);

            // Each row gets a link hint carrying its member id, for example selectionmember_id=17.
            row.AddLinkHint("selectionmember_id=" + reader.GetInt32(_ourTable.SelectionmemberId));
        }

        
        public override TableInfo TableToExtend => _primaryTable;
    }
}
