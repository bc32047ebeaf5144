/*
 * Before a delete query is generated, this records a history row for the associate being deleted.
 * It acts only when the save's primary key is the associate id. It then selects that associate's
 * fields, left-joined to its person, and maps the first record into a new AssociateHistoryRow. It
 * saves that row, blocking until the async work completes. For saves on any other key this hook
 * does nothing.
 */
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using System;
using System.Data;
using System.Linq;
using ZenreTix.CRM.Rows;
using ZenreTix.Threading;

namespace ZenreTix.Data.Private
{
    class AssociateDeletePlugin : SimpleQueryUpdaterBase
    {
        public AssociateDeletePlugin()
            : base(SqlType.IsDelete)
        {
        }

        protected override void OnBeforeGenerate(PrivateSave orgSave, PrivateSave singleSave)
        {
            AssociateTableInfo ati = TablesInfo.GetAssociateTableInfo();
            // Act only when the delete targets the associate table by its primary key. The key
            // value must be a boxed int for the cast in the select below.
            if (singleSave.InternalPrimaryKey.IsSameField(ati.AssociateId))
            {
                var assocInfoSelect = S.NewSelect<AssociateTableInfo>(
                    new int[] { (int)singleSave.InternalPrimaryKeyValue.Value }
                    );

                var pt = TablesInfo.GetPersonTableInfo();

                // Join in person information if it exists
                var at = assocInfoSelect.Table;
                // A left outer join keeps the associate record even when no person matches, so
                // associates without a person still produce a history row.
                assocInfoSelect.JoinRestriction
                    .LeftOuterJoin(at.PersonId.Equal(pt.PersonId));

                // Return all the data the AssociateHistoryRow object needs
                assocInfoSelect.ReturnFields.Add(new Argument[]{
                    at.AssociateId,
                    at.Name,
                    at.GroupIdx,
                    at.PersonId,
                    at.Type,
                    at.Registered,
                    at.LocationAddress,
                    at.EjUserId,
                    pt.Firstname,
                    pt.MiddleName,
                    pt.Lastname,
                    pt.ContactId
                });

                // The hook returns void, so the async read and save are blocked on here. The
                // history row is therefore written before this hook returns.
                SafeBlockingTasks.SafeBlock(async () => {

                    // At most the first record is mapped. The select is by one id, so if there is
                    // no match the result is null.
                    var t = await assocInfoSelect.RecordsAsync()
                        .Select(r =>
                        {
                            var aHist = AssociateHistoryRow.CreateNew();
                            aHist.AssociateId = at.AssociateId[r];
                            aHist.GroupId = at.GroupIdx[r];
                            aHist.PersonId = at.PersonId[r];
                            aHist.Type = at.Type[r];
                            aHist.OriginalRegistered = at.Registered[r];
                            aHist.LocationAddress = at.LocationAddress[r];
                            aHist.EjUserId = at.EjUserId[r];
                            aHist.Name = at.Name[r];

                            aHist.Firstname = pt.Firstname[r];
                            aHist.MiddleName = pt.MiddleName[r];
                            aHist.Lastname = pt.Lastname[r];
                            aHist.ContactId = pt.ContactId[r];
                            return aHist;
                        }).FirstOrDefaultAsync()
                    ;

                    // If the associate record is no longer there, nothing is saved.
                    if (t != null)
                        await t.SaveAsync();
                });
            }
        }
    }
}
