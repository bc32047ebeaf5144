/*
 * Reads and writes a person's consent records, each linking a person to a purpose with a source, a
 * legal base and a comment. The key-based methods turn keys into ids through the consent cache
 * from the cache manager, then hand off to the id-based overloads, and the synchronous wrappers
 * block on the async methods. Writes go through GetConsentRowAsync, which loads or creates the row
 * and overwrites its fields; SetConsentAsync then saves it and, for eMarketing consent, copies the
 * withdrawn state into the person's Nomailing field. RemoveConsentAsync does the same copying
 * before it deletes. Reads return ConsentInfo objects carrying purpose, source and legal base keys
 * and names, or one built STORE entry for a person who is not saved yet.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Entities;
using System.Threading;
using ZenreTix.CRM.Cache;
using ZenreTix.Factory;
using ZenreTix.Data.Cache;

namespace ZenreTix.CRM.Entities
{
    /// <summary>
    /// Storage and retrieval of informed consent history
    /// </summary>
    public static class ConsentManagement
    {

        /// <summary>
        /// The synchronous forms of the consent calls, for the callers that are not async.
        /// </summary>
        public static ConsentInfo[] GetConsentInfos(int personId) => GetConsentInfosAsync(personId).GetAwaiter().GetResult();

        /// <summary>
        /// Each wrapper blocks the calling thread until the async call finishes and passes no
        /// cancellation token; GetAwaiter().GetResult() rethrows the task's own exception rather
        /// than wrapping it in an AggregateException.
        /// </summary>
        public static void SetConsent(int personId, string purposeKey, string sourceKey, string legalBaseKey, string comment) => SetConsentAsync(personId, purposeKey, sourceKey, legalBaseKey, comment).GetAwaiter().GetResult();

        public static void SetConsent(int personId, int consentPurposeId, int consentSourceId, int legalBaseId, string comment) => SetConsentAsync(personId, consentPurposeId, consentSourceId, legalBaseId, comment).GetAwaiter().GetResult();

        public static ConsentPersonRow GetConsentRow(int personId, string purposeKey, string sourceKey, string legalBaseKey, string comment) => GetConsentRowAsync(personId, purposeKey, sourceKey, legalBaseKey, comment).GetAwaiter().GetResult();

        public static ConsentPersonRow GetConsentRow(int personId, int consentPurposeId, int consentSourceId, int legalBaseId, string comment) => GetConsentRowAsync(personId, consentPurposeId, consentSourceId, legalBaseId, comment).GetAwaiter().GetResult();

        public static void RemoveConsent(int personId, string purposeKey) => RemoveConsentAsync(personId, purposeKey).GetAwaiter().GetResult();

        public static bool HasConsent(int personId, string purposeKey) => HasConsentAsync(personId, purposeKey).GetAwaiter().GetResult();

        public static async Task<ConsentInfo[]> GetConsentInfosAsync(int personId, CancellationToken cancellationToken = default)
        {
            // Only ids of zero or below take this branch and no database row is read; any positive
            // id goes to GetStoreConsentInfoAsync instead.
            if (personId <= 0) // no consent history for an unsaved person yet, so return the default "STORE" consent information, for backwards compatibility
            {
                string defLegalBaseKey = string.Empty;
                string defSourceKey = "UNKNOWN";

                // The GDPR preference picks the legal base; an empty or blank value falls back to
                // a new, unsaved LegalBaseRow below.
                defLegalBaseKey = await SoPreference.GetStringAsync("GDPR", "GdprDefaultLegalBase", "", cancellationToken);

                // get the framework's default consent definitions
                var consentCache = await ClassFactory
                    .CreateRequired<ICacheManager>()
                    .GetOrCreateAsync<ConsentCache>(cancellationToken);

                // If preference is not set, use the default legal base
                var defaultLegalBase = string.IsNullOrWhiteSpace(defLegalBaseKey)
                    ? LegalBaseRow.CreateNew()
                    : await new LegalBaseRow.IdxKey(defLegalBaseKey).ToLegalBaseRowAsync(cancellationToken);

                // If no key is provided, use the default source, which is "Unknown" at the time of writing
                var source = string.IsNullOrWhiteSpace(defSourceKey)
                    ? ConsentSourceRow.CreateNew()
                    : await new ConsentSourceRow.IdxKey(defSourceKey).ToConsentSourceRowAsync(cancellationToken);

                // The result always has exactly one element, for the STORE purpose, with zero ids
                // and DateTime.MinValue timestamps, so callers can tell it apart from a stored
                // record.
                return new ConsentInfo[] {
                    new ConsentInfo
                    {
                        // Zero here means no ConsentPersonRow backs this entry.
                        ConsentPersonId = 0,
                        ConsentPurposeId = consentCache.GetPurposeIdFromKey("STORE"),
                        Registered = DateTime.MinValue,
                        RegisteredAssociateId = 0,
                        Updated = DateTime.MinValue,
                        UpdatedAssociateId = 0,
                        ConsentPurposeKey = "STORE",
                        ConsentPurposeName = consentCache.GetPurposeNameFromId(consentCache.GetPurposeIdFromKey("STORE")),
                        ConsentSourceId = source.ConsentSourceId,
                        ConsentSourceKey = source.Key,
                        ConsentSourceName = source.Name,
                        LegalBaseId = defaultLegalBase.LegalBaseId,
                        LegalBaseKey = defaultLegalBase.Key,
                        LegalBaseName = defaultLegalBase.Name,
                        Comment = string.Empty
                    }
                };
            }

            // For a saved person, every stored consent is returned, not just STORE, despite the
            // called method's name.
            return await GetStoreConsentInfoAsync(personId, cancellationToken);
        }

        /// <summary>
        /// Builds one joined query over the consent-person table and maps each record to a
        /// ConsentInfo; a person with no consent rows gives an empty array.
        /// </summary>
        public static async Task<ConsentInfo[]> GetStoreConsentInfoAsync(int personId, CancellationToken cancellationToken = default)
        {
            var storeConsentsSelect = S.NewSelect<ConsentPersonTableInfo>(t => t.PersonId.Equal(personId));
            // The purpose is an inner join, so a consent row whose purpose has no match is left
            // out of the result.
            var consentPurposeTableInfo = storeConsentsSelect.JoinRestriction.AddJoin(storeConsentsSelect.Table.ConsentPurposeId_InnerJoin_ConsentPurpose);
            var consentSourceTableInfo = TablesInfo.GetConsentSourceTableInfo();
            // Source and legal base are left outer joins, so consent rows with no matching source
            // or legal base are still returned, just without those keys and names.
            storeConsentsSelect.JoinRestriction.LeftOuterJoin(storeConsentsSelect.Table.ConsentSourceId.Equal(consentSourceTableInfo.ConsentSourceId));
            var legalBaseTableInfo = TablesInfo.GetLegalBaseTableInfo();
            storeConsentsSelect.JoinRestriction.LeftOuterJoin(storeConsentsSelect.Table.LegalBaseId.Equal(legalBaseTableInfo.LegalBaseId));

            // The columns listed here must cover every column read in the Select below, since each
            // value is read from the record by its table column.
            return await storeConsentsSelect.RecordsAsync(
                storeConsentsSelect.Table.ConsentPersonId,
                storeConsentsSelect.Table.ConsentPurposeId,
                storeConsentsSelect.Table.Registered,
                storeConsentsSelect.Table.RegisteredAssociateId,
                storeConsentsSelect.Table.Updated,
                storeConsentsSelect.Table.UpdatedAssociateId,
                consentPurposeTableInfo.Key,
                consentPurposeTableInfo.Name,
                storeConsentsSelect.Table.ConsentSourceId,
                consentSourceTableInfo.Key,
                consentSourceTableInfo.Name,
                storeConsentsSelect.Table.LegalBaseId,
                legalBaseTableInfo.Key,
                legalBaseTableInfo.Name,
                storeConsentsSelect.Table.Comment)
                .Select(
                    r => new ConsentInfo
                    {
                        ConsentPersonId = r.Table.ConsentPersonId[r],
                        ConsentPurposeId = r.Table.ConsentPurposeId[r],
                        Registered = r.Table.Registered[r],
                        RegisteredAssociateId = r.Table.RegisteredAssociateId[r],
                        Updated = r.Table.Updated[r],
                        UpdatedAssociateId = r.Table.UpdatedAssociateId[r],
                        ConsentPurposeKey = consentPurposeTableInfo.Key[r],
                        ConsentPurposeName = consentPurposeTableInfo.Name[r],
                        ConsentSourceId = r.Table.ConsentSourceId[r],
                        ConsentSourceKey = consentSourceTableInfo.Key[r],
                        ConsentSourceName = consentSourceTableInfo.Name[r],
                        LegalBaseId = r.Table.LegalBaseId[r],
                        LegalBaseKey = legalBaseTableInfo.Key[r],
                        LegalBaseName = legalBaseTableInfo.Name[r],
                        Comment = r.Table.Comment[r]
                    })
                .ToArrayAsync(cancellationToken);
        }

        /// <summary>
        /// Example: purposeKey "STORE" becomes the cached STORE id; an unknown non-empty key gives
        /// id 0 and throws below, while a null or empty key passes on as id 0.
        /// </summary>
        public static async Task SetConsentAsync(int personId, string purposeKey, string sourceKey, string legalBaseKey, string comment, CancellationToken cancellationToken = default)
        {
            // obtain the data set from the defaults cache
            var consentCache = await ClassFactory
                .CreateRequired<ICacheManager>()
                .GetOrCreateAsync<ConsentCache>(cancellationToken);

            var consentPurposeId = consentCache.GetPurposeIdFromKey(purposeKey);
            // The source key gets no unknown-key check, so whatever id the cache returns for it is
            // stored as is.
            var consentSourceId = consentCache.GetConsentSourceIdFromKey(sourceKey);
            var legalBaseId = consentCache.GetLegalBaseIdFromKey(legalBaseKey);

            // Zero together with a non-empty key is treated as an unknown key; the checks run
            // before any row is read or saved, so a bad key changes nothing.
            if (consentPurposeId == 0 && !string.IsNullOrEmpty(purposeKey))
            {
                throw new ArgumentException("Unknown consent purpose key " + purposeKey);
            }

            if (legalBaseId == 0 && !string.IsNullOrEmpty(legalBaseKey))
            {
                throw new ArgumentException("Unknown consent legal base key " + legalBaseKey);
            }

            await SetConsentAsync(personId, consentPurposeId, consentSourceId, legalBaseId, comment, cancellationToken);
        }

        /// <summary>
        /// Unlike SetConsentAsync, this overload does not check the resolved ids, so unknown keys
        /// reach the row as the ids the cache returned.
        /// </summary>
        public static async Task<ConsentPersonRow> GetConsentRowAsync(int personId, string purposeKey, string sourceKey, string legalBaseKey, string comment, CancellationToken cancellationToken = default)
        {
            // obtain the data set from the defaults cache
            var consentCache = await ClassFactory
                .CreateRequired<ICacheManager>()
                .GetOrCreateAsync<ConsentCache>(cancellationToken);

            var consentPurposeId = consentCache.GetPurposeIdFromKey(purposeKey);
            var consentSourceId = consentCache.GetConsentSourceIdFromKey(sourceKey);
            var legalBaseId = consentCache.GetLegalBaseIdFromKey(legalBaseKey);

            return await GetConsentRowAsync(personId, consentPurposeId, consentSourceId, legalBaseId, comment, cancellationToken);
        }

        public static async Task SetConsentAsync(int personId, int consentPurposeId, int consentSourceId, int legalBaseId, string comment, CancellationToken cancellationToken = default)
        {
            // Zero and negative ids are rejected here, even though GetConsentRowAsync would build
            // a new row for them.
            if (personId <= 0)
            {
                throw new ArgumentException("SetConsent was called with an invalid person ID: " + personId.ToString());
            }
            var cpr = await GetConsentRowAsync(personId, consentPurposeId, consentSourceId, legalBaseId, comment, cancellationToken);
            // Dirtiness is read before SaveAsync, so it reflects whether the field assignments in
            // GetConsentRowAsync changed anything; an unchanged consent skips the person update.
            var isModified = cpr.IsDirty;

            // The save takes no cancellation token, so once it starts the caller's token does not
            // stop it.
            await cpr.SaveAsync();

            // update secondary fields only if we saved the row
            var consentCache = await ClassFactory
                .CreateRequired<ICacheManager>()
                .GetOrCreateAsync<ConsentCache>(cancellationToken);
            // Both cache values are read whether or not the row changed; they are compared with
            // the ids passed in, not with the saved row.
            var eMarketingPurpose = consentCache.EmarketingId;
            var eMarketingWithdrawnLegalBase = consentCache.WithdrawnBase;
            if (isModified)
            {
                var update = S.NewUpdate();
                var pers = TablesInfo.GetPersonTableInfo();
                update.SetPrimaryKey(pers.PersonId);
                update.SetPrimaryKeyValue(S.Parameter(personId));
                // Only the eMarketing purpose touches Nomailing: legal base equal to the withdrawn
                // base sets it to 1, any other legal base sets it to 0.
                if (consentPurposeId == eMarketingPurpose)
                {
                    if (legalBaseId == eMarketingWithdrawnLegalBase) // withdrawn eMarketing. true.
                    {
                        update.FieldValuePairs.Add(pers.Nomailing, S.Parameter(1));
                    }
                    else
                    {
                        update.FieldValuePairs.Add(pers.Nomailing, S.Parameter(0));
                    }
                }
                // CancellationToken.None means the person update is not cancelled by the caller's
                // token after the consent row has already been saved.
                await update.ExecuteNonQueryAsync(CancellationToken.None);
            }
        }

        /// <summary>
        /// Retrieves an existing or new consent row for the given values. Does not fire off any updates. 
        /// </summary>
        public static async Task<ConsentPersonRow> GetConsentRowAsync(int personId, int consentPurposeId, int consentSourceId, int legalBaseId, string comment, CancellationToken cancellationToken = default)
        {
            var cpSearch = new ConsentPersonRow.CustomSearch();
            cpSearch.RestrictionAnd(cpSearch.TableInfo.PersonId.Equal(personId));
            cpSearch.RestrictionAnd(cpSearch.TableInfo.ConsentPurposeId.Equal(consentPurposeId));
            ConsentPersonRow cpr;
            // No query is made for ids of zero or below; a new, unsaved row is used.
            if (personId > 0)
                cpr = await ConsentPersonRow.GetFromCustomSearchAsync(cpSearch, cancellationToken);
            else
                cpr = ConsentPersonRow.CreateNew();

            // All five fields are overwritten whether the row was found or new, including Comment
            // even when null, and these assignments decide the row's IsDirty state.
            cpr.PersonId = personId;
            cpr.ConsentPurposeId = consentPurposeId;
            cpr.ConsentSourceId = consentSourceId;
            cpr.LegalBaseId = legalBaseId;
            cpr.Comment = comment;
            return cpr;
        }

        /// <summary>
        /// Deletes every consent row the person has for the purpose and returns without error when
        /// none exist.
        /// </summary>
        public static async Task RemoveConsentAsync(int personId, string purposeKey, CancellationToken cancellationToken = default)
        {
            var consentCache = await ClassFactory
                .CreateRequired<ICacheManager>()
                .GetOrCreateAsync<ConsentCache>(cancellationToken);

            var cpSearch = new ConsentPersonRows.CustomSearch();
            // The key is not checked here, so an unknown key just searches with whatever id the
            // cache returns.
            var consentPurposeId = consentCache.GetPurposeIdFromKey(purposeKey);
            var eMarketingPurpose = consentCache.EmarketingId;
            var eMarketingWithdrawnLegalBase = consentCache.WithdrawnBase;
            cpSearch.RestrictionAnd(cpSearch.TableInfo.PersonId.Equal(personId));
            cpSearch.RestrictionAnd(cpSearch.TableInfo.ConsentPurposeId.Equal(consentPurposeId));
            var rows = await ConsentPersonRows.GetFromCustomSearchAsync(cpSearch, cancellationToken);

            foreach (ConsentPersonRow row in rows.OfType<ConsentPersonRow>())
            {
                // Before an eMarketing row is deleted, Nomailing is set from that row's own legal
                // base: 1 if withdrawn, 0 otherwise.
                if (row.ConsentPurposeId == eMarketingPurpose) // eMarketing consent
                {
                    var update = S.NewUpdate();
                    var pers = TablesInfo.GetPersonTableInfo();
                    update.SetPrimaryKey(pers.PersonId);
                    update.SetPrimaryKeyValue(S.Parameter(personId));
                    if (row.LegalBaseId == eMarketingWithdrawnLegalBase) // eMarketing is withdrawn, which means "do not send emails"
                    {
                        update.FieldValuePairs.Add(pers.Nomailing, S.Parameter(1));
                    }
                    else
                    {
                        update.FieldValuePairs.Add(pers.Nomailing, S.Parameter(0));
                    }
                    // This update runs per matching row and before that row's delete, so a failed
                    // delete still leaves the Nomailing change in place.
                    await update.ExecuteNonQueryAsync(cancellationToken);
                }

                await row.DeleteAsync();
            }
        }

        /// <summary>
        /// Example: a STORE row with a positive, non-withdrawn legal base returns true; a row with
        /// legal base 0 or the withdrawn base, or no row at all, returns false.
        /// </summary>
        public static async Task<bool> HasConsentAsync(int personId, string purposeKey, CancellationToken cancellationToken = default)
        {
            var consentCache = await ClassFactory
                .CreateRequired<ICacheManager>()
                .GetOrCreateAsync<ConsentCache>(cancellationToken);

            var purposeId = consentCache.GetPurposeIdFromKey(purposeKey);
            var withdrawnLegalBaseId = consentCache.WithdrawnBase;
            var select = S.NewSelect<ConsentPersonTableInfo>(
                t => t.PersonId.Equal(personId)
                .And(t.ConsentPurposeId.Equal(purposeId))
                .And(t.LegalBaseId.UnEqual(withdrawnLegalBaseId))
                .And(t.LegalBaseId.GreaterThan(0)));

            // Only the existence of a match matters, so one column is enough to select.
            return await select.RecordsAsync(t => t.ConsentPersonId, cancellationToken).AnyAsync(cancellationToken);
        }
    }

    /// <summary>
    /// Flat read model that joins a consent row's ids and audit fields with the keys and names of
    /// its purpose, source and legal base; ValidFrom is not assigned by either read path in
    /// ConsentManagement.
    /// </summary>
    public class ConsentInfo
    {
        public Int32 ConsentPersonId { get; set; }
        public DateTime ValidFrom { get; set; }
        public DateTime Registered { get; set; }
        public Int32 RegisteredAssociateId { get; set; }
        public DateTime Updated { get; set; }
        public Int32 UpdatedAssociateId { get; set; }
        public Int32 LegalBaseId { get; set; }
        public string LegalBaseKey { get; set; }
        public string LegalBaseName { get; set; }
        public Int32 ConsentPurposeId { get; set; }
        public string ConsentPurposeKey { get; set; }
        public string ConsentPurposeName { get; set; }
        public Int32 ConsentSourceId { get; set; }
        public string ConsentSourceKey { get; set; }
        public string ConsentSourceName { get; set; }
        public string Comment { get; set; }
    }
}
