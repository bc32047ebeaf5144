/*
 * Builds a snapshot of persons (name fields, phones, emails, current subscription licences and
 * function rights) and sends it to the call-home server through the client from
 * PeriodicCallHomeBase. SyncUser sends an ordinary update for given person ids. ResyncUsers first
 * gathers every person whose associate holds a currently valid subscription licence link of the
 * "zenretix" owner and sends them flagged as a resync, which also carries system users and an
 * external-user count. Both paths go through SyncUsers, which builds the request with
 * CreateSyncRequest and wraps the server reply in a CollectionResult. The static On...TableChange
 * handlers turn a changed row into a person id and queue it on UserSyncEventQueue, whose timer
 * later calls SyncUser.
 */
using System;
using System.Linq;
using System.Timers;
using ZenreTix.CalendarEngine;
using ZenreTix.Contracts.UsageStats;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Threading;
using ZenreTix.Util;

namespace ZenreTix.CallHome
{
    [SoInject("Database")]
    public class UserSync
    {
        /// <summary>
        /// The constructor is protected, so instances come from
        /// ClassFactory.Create&lt;UserSync&gt;(), as UserSyncEventQueue does.
        /// </summary>
        [SoInjectConstructor]
        protected UserSync() { }

        /// <summary>
        /// Sends a non-resync update and discards the returned CollectionResult. Ids with no person
        /// row are dropped in CreateSyncRequest, and an empty array still sends a request with no
        /// persons.
        /// </summary>
        public void SyncUser(params int[] personIds)
        {
            SyncUsers(personIds, false);
        }

        /// <summary>
        /// Collects the person ids of associates holding a licence link valid right now (ValidFrom
        /// &lt;= UtcNow &lt;= ValidTo) to a subscription module of the "zenretix" owner, then sends
        /// them all with isResync true.
        /// </summary>
        public PeriodicCallHomeBase.CollectionResult ResyncUsers()
        {
            var select = S.NewSelect<LicenseAssocLinkTableInfo>();
            // Inner joins chain link to associate (for PersonId), link to module licence (for
            // ExtraFlags) and module licence to module owner (for OwnerName), so links missing any
            // of these rows are not counted.
            var assocTable = select.JoinRestriction.AddJoin<AssociateTableInfo>(select.Table.AssocId_InnerJoin_Associate);
            var moduleTable = select.JoinRestriction.AddJoin<ModuleLicenseTableInfo>(select.Table.ModuleLicenseId_InnerJoin_ModuleLicense);
            var ownerTable = select.JoinRestriction.AddJoin<ModuleOwnerTableInfo>(moduleTable.ModuleOwnerId_InnerJoin_ModuleOwner);
            // Splitting "zenretix.user" on '.' and taking element 0 yields "zenretix", so this
            // restricts to the same owner name that the per-person licence query compares against.
            select.Restriction = ownerTable.OwnerName.Equal("zenretix.user".Split('.')[0])
                                           .And(moduleTable.ExtraFlags.Equal(S.Parameter(License.ModuleLicenseExtraFlags.IsSubscription)))
                                           .And(select.Table.ValidFrom.LessThanOrEqual(DateTime.UtcNow))
                                           .And(select.Table.ValidTo.GreaterThanOrEqual(DateTime.UtcNow));
            var personIds = select.Records(assocTable.PersonId)
                                  .Select(r => assocTable.PersonId[r])
                                  .ToArray();
            return SyncUsers(personIds, true);
        }

        /// <summary>
        /// Sends the request through UserSync2 on a client freshly created by
        /// PeriodicCallHomeBase.CreateClient. The collection is reported as exhaustive with
        /// PointInTime 0, and the server's SuggestedNextCollection is passed through unchanged as
        /// TimeToNextCollection.
        /// </summary>
        private PeriodicCallHomeBase.CollectionResult SyncUsers(int[] personIds, bool isResync)
        {
            var request = CreateSyncRequest(personIds, isResync);
            var client = PeriodicCallHomeBase.CreateClient();
            var result = client.UserSync2(request);
            return new PeriodicCallHomeBase.CollectionResult
            {
                PointInTime = 0,
                TimeToNextCollection = result.SuggestedNextCollection,
                WasThisCollectionExhaustive = true,
                ResultFromServer = result
            };
        }

        /// <summary>
        /// Reads each person separately; ids with no person row are skipped, so Persons can be
        /// shorter than personIds. Every found person gets phones and emails. Licences are looked
        /// up only when an associate is linked, and function rights only when at least one licence
        /// was found. On a resync the request also gets SystemUsers and ExternalUserCount.
        /// </summary>
        private UserSyncRequest2 CreateSyncRequest(int[] personIds, bool isThisResync)
        {
            var persons = new System.Collections.Generic.List<UserSyncPerson>(personIds.Length);
            foreach (var personId in personIds)
            {
                var select = S.NewSelect<PersonTableInfo>(personId);
                // The left outer join keeps persons who have no associate; the AssociateId != 0
                // check further down decides whether licences are looked up for them.
                var assocInfo = select.JoinRestriction.AddJoin<AssociateTableInfo>(select.Table.LeftOuterJoin_Associate_PersonId);

                select.ReturnFields.Add(select.Table.PersonId, select.Table.Registered, select.Table.Mrmrs, select.Table.CountryId, select.Table.Rank, select.Table.Title, select.Table.Lastname, select.Table.MiddleName, select.Table.Firstname, select.Table.Salutation);
                select.ReturnFields.Add(assocInfo.Registered, assocInfo.AssociateId);

                // AssociateRegistered uses the associate's Registered date when it is later than
                // TimeConverter.MinDate and otherwise falls back to the person's own Registered
                // date. Licenses and FunctionRights start as empty arrays and IsActiveAssociate as
                // false, so persons that fail the later checks are sent with empty arrays rather
                // than null. FirstOrDefault keeps only the first row and gives null when the
                // person is not found.
                var usp = select
                    .Records()
                    .Select(r => new UserSyncPerson
                        {
                            PersonId = r.Table.PersonId[r],
                            AssociateRegistered = assocInfo.Registered[r] > TimeConverter.MinDate ? assocInfo.Registered[r] : r.Table.Registered[r],
                            MrMrs = r.Table.Mrmrs[r],
                            CountryId = r.Table.CountryId[r],
                            Rank = r.Table.Rank[r],
                            Title = r.Table.Title[r],
                            LastName = r.Table.Lastname[r],
                            MiddleName = r.Table.MiddleName[r],
                            FirstName = r.Table.Firstname[r],
                            AssociateId = assocInfo.AssociateId[r],
                            Salutation = r.Table.Salutation[r],
                            Licenses = new string[0],
                            FunctionRights = new string[0],
                            IsActiveAssociate = false
                        })
                    .FirstOrDefault();

                if (usp != null)
                {
                    // Phones are matched on OwnerId equal to the person id, and Type carries the
                    // raw PtypeIdx value.
                    var phones = S.NewSelect<PhoneTableInfo>(t => t.OwnerId.Equal(personId));
                    usp.Phones = phones.Records(t => { return new Argument[] { t.PhoneId, t.Phone, t.Rank, t.PtypeIdx, t.Description }; }).Select(r =>
                        new UserSyncPhone
                        {
                            PhoneId = r.Table.PhoneId[r],
                            PhoneNo = r.Table.Phone[r],
                            Rank = r.Table.Rank[r],
                            Type = r.Table.PtypeIdx[r],
                            Description = r.Table.Description[r]
                        })
                        .ToArray();

                    var emails = S.NewSelect<EmailTableInfo>(t => t.PersonId.Equal(personId));
                    usp.Emails = emails.Records(t => { return new Argument[] { t.EmailId, t.EmailAddress, t.Rank, t.Description, t.Protocol, t.Type }; }).Select(r =>
                        new UserSyncEmail
                        {
                            EmailId = r.Table.EmailId[r],
                            Address = r.Table.EmailAddress[r],
                            Rank = r.Table.Rank[r],
                            Description = r.Table.Description[r],
                            Protocol = r.Table.Protocol[r],
                            Type = r.Table.Type[r]
                        })
                        .ToArray();

                    // Keeps only links valid now, with LicenseNumber greater than 0, to
                    // subscription modules of the "zenretix" owner. Their module names become
                    // Licenses, and a non-empty list marks the person as an active associate. For
                    // example, with two valid links whose LicenseNumber values are 0 and 5, only
                    // the second module is listed and IsActiveAssociate becomes true.
                    if (usp.AssociateId != 0)
                    {
                        var select2 = S.NewSelect<LicenseAssocLinkTableInfo>(t => t.AssocId.Equal(usp.AssociateId));
                        var moduleTableInfo = select2.JoinRestriction.AddJoin<ModuleLicenseTableInfo>(select2.Table.ModuleLicenseId_InnerJoin_ModuleLicense);
                        var ownerTableInfo = select2.JoinRestriction.AddJoin<ModuleOwnerTableInfo>(moduleTableInfo.ModuleOwnerId_InnerJoin_ModuleOwner);
                        
                        select2.RestrictionAnd(   select2.Table.ValidFrom.LessThanOrEqual(DateTime.UtcNow)
                                             .And(select2.Table.ValidTo.GreaterThanOrEqual(DateTime.UtcNow))
                                             .And(select2.Table.LicenseNumber.GreaterThan(S.Parameter(0u)))
                                             .And(moduleTableInfo.ExtraFlags.Equal(S.Parameter(License.ModuleLicenseExtraFlags.IsSubscription)))
                                             .And(ownerTableInfo.OwnerName.Equal("zenretix"))
                                        );
                        usp.Licenses = select2.Records(moduleTableInfo.ModuleName).Select(r => moduleTableInfo.ModuleName[r]).ToArray();
                        usp.IsActiveAssociate = usp.Licenses.Length > 0;
                    }

                    // Function rights follow user role link to role, then function right role link
                    // to function right, giving the names of the rights granted by the associate's
                    // roles. Inactive associates keep the empty array.
                    if (usp.IsActiveAssociate)
                    {
                        var select3 = S.NewSelect<UserRoleLinkTableInfo>(t => t.AssociateId.Equal(usp.AssociateId));
                        var relTable = TablesInfo.GetFunctionRightRoleLinkTableInfo();
                        // The function right role link table comes from TablesInfo and is joined
                        // explicitly on RoleId, because there is no typed join from the user role
                        // link table to it.
                        select3.JoinRestriction.InnerJoin(select3.Table.RoleId.Equal(relTable.RoleId));
                        var frTable = select3.JoinRestriction.AddJoin<FunctionRightTableInfo>(relTable.FunctionRightId_InnerJoin_FunctionRight);

                        usp.FunctionRights = select3.Records(frTable.Name).Select(r => frTable.Name[r]).ToArray();
                    }

                    persons.Add(usp);
                }
            }
            

            var request = PeriodicCallHomeBase.CreateRequest<UserSyncRequest2>();
            request.IsResync = isThisResync;
            request.Persons = persons.ToArray();

            // Resync only: system users are non-deleted associates of type System that have a
            // "CRM5/PASSWORD" credential valid at the current local time. The query runs inside
            // the scope returned by ThreadManager.BeginIgnoreSentry, which is disposed when the
            // block ends. On a non-resync request, SystemUsers is left as CreateRequest made it.
            if (isThisResync)
            using (ThreadManager.BeginIgnoreSentry())
            {
                var select = S.NewSelect<CredentialsTableInfo>(c=> c.CredentialType.Equal("CRM5/PASSWORD")
                   .And(c.ValidFrom.LessThanOrEqual(DateTime.Now)).And(c.ValidTo.GreaterThanOrEqual(DateTime.Now)));
                var sysAssocs = select.JoinRestriction.AddJoin<AssociateTableInfo>(select.Table.AssociateId_InnerJoin_Associate);
                select.RestrictionAnd(sysAssocs.Type.Equal(AssociateType.System).And(sysAssocs.Deleted.Equal(0)));

                request.SystemUsers = select.Records(sysAssocs.AssociateId, sysAssocs.Name, sysAssocs.Registered)
                                            .Select(r => new UserSyncSystemUser()
                                            {
                                                AssociateId         = sysAssocs.AssociateId[r],
                                                AssociateName       = sysAssocs.Name[r],
                                                AssociateRegistered = sysAssocs.Registered[r]
                                            })
                                            .ToArray();
            }
            
            // Resync only: counts non-deleted ExternalPerson associates that have a currently
            // valid "CRM5/PASSWORD" credential and a licence link to the module and owner named in
            // the split string below.
            if (isThisResync)
            using (ThreadManager.BeginIgnoreSentry())
            {
                var select = S.NewSelect<CredentialsTableInfo>(c => c.CredentialType.Equal("CRM5/PASSWORD")
                   .And(c.ValidFrom.LessThanOrEqual(DateTime.Now)).And(c.ValidTo.GreaterThanOrEqual(DateTime.Now)));
                var restrictionsTable = select.JoinRestriction.AddJoin<AssociateTableInfo>(select.Table.AssociateId_InnerJoin_Associate);
                select.RestrictionAnd(restrictionsTable.Type.Equal(AssociateType.ExternalPerson).And(restrictionsTable.Deleted.Equal(0)));

                var linkTable = TablesInfo.GetLicenseAssocLinkTableInfo();
                // Splitting yields owner "zenretix" at index 0 and module "extern-user-cal" at
                // index 1, used by the two restrictions below.
                var par = "zenretix.extern-user-cal".Split('.');
                // Links the associate to the licence link table on AssociateId = AssocId, then
                // joins module licence and module owner so their names can be restricted.
                select.JoinRestriction.InnerJoin(restrictionsTable.AssociateId.Equal(linkTable.AssocId));
                var moduleTable = select.JoinRestriction.AddJoin<ModuleLicenseTableInfo>(linkTable.ModuleLicenseId_InnerJoin_ModuleLicense);
                var ownerTable = select.JoinRestriction.AddJoin<ModuleOwnerTableInfo>(moduleTable.ModuleOwnerId_InnerJoin_ModuleOwner);

                select.RestrictionAnd(moduleTable.ModuleName.Equal(par[1]));
                select.RestrictionAnd(ownerTable.OwnerName.Equal(par[0]));

                // The COUNT is read as column 0 of the first row, and FirstOrDefault yields 0 if
                // no row comes back.
                request.ExternalUserCount = select.Records(S.FieldExpression.Count(restrictionsTable.AssociateId))
                                                  .Select(r => r.GetInt32(0))
                                                  .FirstOrDefault();
            }

            return request;
        }

        public void SetupTriggers()
        {
        }

        /// <summary>
        /// primaryKey is the changed person's id. It is queued only when AssociateCache reports the
        /// person as an associate, so edits to other persons trigger no sync.
        /// </summary>
        private static void OnPersonTableChange(ZenreTix.Data.Dictionary.SoTable table, SqlType sqlType, int primaryKey, PrivateSave save, SqlCommand orgSqlCommandInner)
        {
            var personService = AssociateCache.GetCurrent();
            if (personService.IsPersonAssociate(primaryKey))
            {
                ClassFactory.Create<UserSyncEventQueue>().AddChangeEvent(primaryKey);
            }
        }

        private static void OnPhoneTableChange(ZenreTix.Data.Dictionary.SoTable table, SqlType sqlType, int primaryKey, PrivateSave save, SqlCommand orgSqlCommandInner)
        {
            // Only phones whose type index is PersonDirectPhone or higher are considered; any other
            // phone yields owner id 0.
            var select = S.NewSelect<PhoneTableInfo>(t => t.PhoneId.Equal(primaryKey).And(t.PtypeIdx.GreaterThanOrEqual(PhoneType.PersonDirectPhone)));
            // FirstOrDefault gives 0 when no phone matches the filter, and that 0 then goes
            // through the IsPersonAssociate check.
            int ownerId = select.Records(t => t.OwnerId).Select(r => r.Table.OwnerId[r]).FirstOrDefault();

            var personService = AssociateCache.GetCurrent();
            if (personService.IsPersonAssociate(ownerId))
            {
                ClassFactory.Create<UserSyncEventQueue>().AddChangeEvent(ownerId);
            }
        }

        private static void OnEmailTableChange(ZenreTix.Data.Dictionary.SoTable table, SqlType sqlType, int primaryKey, PrivateSave save, SqlCommand orgSqlCommandInner)
        {
            // Emails with PersonId 0 are excluded, so an email not linked to a person yields 0
            // from FirstOrDefault.
            var select = S.NewSelect<EmailTableInfo>(t => t.EmailId.Equal(primaryKey).And(t.PersonId.UnEqual(0)));
            int personId = select.Records(t => t.PersonId).Select(r => r.Table.PersonId[r]).FirstOrDefault();

            var personService = AssociateCache.GetCurrent();
            if (personService.IsPersonAssociate(personId))
            {
                ClassFactory.Create<UserSyncEventQueue>().AddChangeEvent(personId);
            }
        }

        /// <summary>
        /// primaryKey is an associate id. It is mapped to its person id and queued without checking
        /// IsPersonAssociate.
        /// </summary>
        private static void OnAssociateTableChange(ZenreTix.Data.Dictionary.SoTable table, SqlType sqlType, int primaryKey, PrivateSave save, SqlCommand orgSqlCommandInner)
        {
            var personService = AssociateCache.GetCurrent();
            int personId = personService.GetAssociatePersonId(primaryKey);
            ClassFactory.Create<UserSyncEventQueue>().AddChangeEvent(personId);
        }

        private static void OnUserRoleLinkTableChange(ZenreTix.Data.Dictionary.SoTable table, SqlType sqlType, int primaryKey, PrivateSave save, SqlCommand orgSqlCommandInner)
        {
            // Matches primaryKey against AssociateId on non-zero rows only. The id found, or 0 if
            // none, is mapped to a person id and queued.
            var select = S.NewSelect<UserRoleLinkTableInfo>(t => t.AssociateId.Equal(primaryKey).And(t.AssociateId.UnEqual(0)));
            int associateId = select.Records(t => t.AssociateId).Select(r => r.Table.AssociateId[r]).FirstOrDefault();

            var personService = AssociateCache.GetCurrent();
            ClassFactory.Create<UserSyncEventQueue>().AddChangeEvent(personService.GetAssociatePersonId(associateId));
        }

        private static void OnLicenseAssocLinkTableChange(ZenreTix.Data.Dictionary.SoTable table, SqlType sqlType, int primaryKey, PrivateSave save, SqlCommand orgSqlCommandInner)
        {
            // Matches primaryKey against AssocId on non-zero rows only. The id found, or 0 if
            // none, is mapped to a person id and queued.
            var select = S.NewSelect<LicenseAssocLinkTableInfo>(t => t.AssocId.Equal(primaryKey).And(t.AssocId.UnEqual(0)));
            int associateId = select.Records(t => t.AssocId).Select(r => r.Table.AssocId[r]).FirstOrDefault();

            var personService = AssociateCache.GetCurrent();
            ClassFactory.Create<UserSyncEventQueue>().AddChangeEvent(personService.GetAssociatePersonId(associateId));
        }

        private static void OnFunctionRightRoleLinkTableChange(ZenreTix.Data.Dictionary.SoTable table, SqlType sqlType, int primaryKey, PrivateSave save, SqlCommand orgSqlCommandInner)
        {
            // Looks up a licence link whose AssocId equals primaryKey, the same query as the
            // licence-link handler, and queues that associate's person id.
            var select = S.NewSelect<LicenseAssocLinkTableInfo>(t => t.AssocId.Equal(primaryKey).And(t.AssocId.UnEqual(0)));
            int associateId = select.Records(t => t.AssocId).Select(r => r.Table.AssocId[r]).FirstOrDefault();

            var personService = AssociateCache.GetCurrent();
            ClassFactory.Create<UserSyncEventQueue>().AddChangeEvent(personService.GetAssociatePersonId(associateId));
        }
    }
}
