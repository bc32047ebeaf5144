/*
 * Exposes the CRM database as one side of an ERP sync connection by converting Contact, Person and
 * Project entities to and from ErpSyncActor objects, with fields chosen by mappings stored in the
 * ErpField and ErpConnectionActorType tables. Reads load entities and pass them through
 * SoEntityToErpSyncActor, which builds fields with the GenerateFieldsFrom* methods and attaches
 * the matching ErpInternalKey id. Writes go back through CreateActor or ErpSyncActorToSoEntity and
 * the Set*ValuesFromActor methods, and SaveActors then logs changed values to ErpSyncLogRows.
 * GetUpdatedActors finds changes by comparing entity update times with MostRecentTimestamp strings
 * kept on ErpInternalKey rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Exceptions;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Collections;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Implementation.BL;
using ZenreTix.FeatureToggles;
using Contact = ZenreTix.CRM.Entities.Contact;
using Person = ZenreTix.CRM.Entities.Person;
using Project = ZenreTix.CRM.Entities.Project;

namespace ZenreTix.ErpSync
{
    [SoInject("Database")]
    public class CrmConnectionHandlerFacade : ConnectionHandlerFacadeBase
    {
        /// <summary>
        /// Owner contact id of the CompanyRow found by SetOwnerContactId. It is assigned only when
        /// that lookup finds a row with a positive OwnerContactId, so it stays 0 if none was ever
        /// found and keeps an earlier value if a later lookup fails. SetContactValuesFromActor
        /// compares contacts against it before writing a name.
        /// </summary>
        private int ownerContactId;

        /// <summary>
        /// The constructor is private and marked SoInjectConstructor, so instances come from
        /// ClassFactory.Create as in OpenConnection. Each instance passes a fresh Guid to the base
        /// and looks up the owner contact at once; the result of that lookup is ignored here, and
        /// TestConnection can repeat it.
        /// </summary>
        [SoInjectConstructor]
        private CrmConnectionHandlerFacade()
            : base(Guid.NewGuid())
        {
            SetOwnerContactId();
        }

        #region ConectionHandlerFacadeBase Property Overrides

        /// <summary>
        /// For CrmConnections, idForHandlerFacade is set to a Guid when CrmConnectionHandlerFacade is created. Reuses the same Guid for CrmConnectionHandlerFacades. 
        /// </summary>
        public override Guid ConnectionId
        {
            get
            {
                return this._ConnectionId;
            }
            protected set
            {
                this._ConnectionId = value;
            }
        }

        /// <summary>
        /// CrmConnectionHandlerFacades has no ErpConnectionId since there is no connection in the ConnectionTable matching to this.
        /// Setter exists so it is possible to use the Connection Manager with CrmConnectionHandlerFacade.
        /// </summary>
        public override int ErpConnectionId { get { return 0; } protected set { if (this._ConnectionId.Equals(Guid.Empty)) { this._ConnectionId = Guid.NewGuid(); } } }

        #endregion

        #region ConectionHandlerFacadeBase Method Overrides

        #region Config methods

        /// <summary>
        /// No config needed for CrmConnection, so this method has no implementation.
        /// </summary>
        /// <returns></returns>
        protected override FieldMetadataInfo[] GetConfigData()
        {
            throw new NotImplementedException("No config data supported or needed for CRM connections");
        }
        /// <summary>
        /// No config needed for CrmConnection, so this method has no implementation.
        /// </summary>
        /// <returns></returns>
        public override PluginResponseInfo SaveConnection(Dictionary<string, string> connectionInfo)
        {
            throw new NotImplementedException("Connection saving not supported (and not needed) for CRM connections");
        }

        /// <summary>
        /// TestConnection does nothing attempts to set the OwnerContactId property
        /// </summary>
        /// <returns></returns>
        public override PluginResponseInfo TestConnection()
        {
            // Success depends only on SetOwnerContactId. Because that method reports the field
            // rather than the current lookup, a facade that found its owner contact earlier still
            // reports IsOk true even if the current search returns nothing.
            PluginResponseInfo pR = new PluginResponseInfo();

            if (SetOwnerContactId())
            { pR.IsOk = true; }
            else
            {
                pR.IsOk = false;
                pR.UserExplanation = "SO TestConnection failed";
                pR.TechExplanation = "Could not connect, or could not find owner contact ID in ZenreTix database. TestConnection failed!";
            }

            return pR;
        }

        /// <summary>
        /// Runs an unrestricted CompanyRow.CustomSearch and reads OwnerContactId from the row it
        /// returns. The IsNew check treats a row that was not loaded from the database as no
        /// result, and an owner id of 0 or less is ignored, leaving the field unchanged.
        /// </summary>
        private bool SetOwnerContactId()
        {
            System.Diagnostics.Debug.WriteLine("Method SetOwnerContactId in CrmConnectionHandlerFacade is called.");
            ZenreTix.CRM.Rows.CompanyRow.CustomSearch cs = new CompanyRow.CustomSearch();
            ZenreTix.CRM.Rows.CompanyRow comp = CompanyRow.GetFromCustomSearch(cs);
            System.Diagnostics.Debug.WriteLine("CompanyRow created, CompanyId is: " + comp.CompanyId.ToString());
            System.Diagnostics.Debug.WriteLine("... ContactRow created within that, CardId: " + comp.OwnerContactId.ToString());

            if (!comp.IsNew && comp.OwnerContactId > 0)
            {
                System.Diagnostics.Debug.WriteLine("TableRow was not empty and contains the OwnerContactId: " + comp.OwnerContactId.ToString());
                ownerContactId = comp.OwnerContactId;
            }

            // Returns whether the field holds a positive id, which may come from this call or an
            // earlier successful one.
            return ownerContactId > 0;
        }

        /// <summary>
        /// Returns every ErpActorType name. For any name whose CRM mapping is not Contact, Person
        /// or Project, GetSupportedActorTypeFields returns null.
        /// </summary>
        public override string[] GetSupportedActorTypes()
        {
            return Enum.GetNames(typeof(ErpActorType));
        }

        public override FieldMetadataInfo[] GetSupportedActorTypeFields(ErpActorType actorType)
        {
            // ActorHelper maps the ERP-side type to a CRM type. Only Contact, Person and Project
            // have field key lists, so Sale, Unknown or any other mapping yields null rather than
            // an empty array, and callers must check for that.
            CrmActorType crmType = ActorHelper.GetDefaultActortypeMapping(actorType);

            switch (crmType)
            {
                case CrmActorType.Contact:
                    return ContactFieldKeys.GetFields();
                case CrmActorType.Person:
                    return PersonFieldKeys.GetFields();
                case CrmActorType.Project:
                    return ProjectFieldKeys.GetFields();
                default:
                    return null;
            }
        }
        #endregion

        #region actors

        /// <summary>
        /// Fetches actors for given CRM keys.
        /// </summary>
        /// <param name="CrmKeys">CRM keys of actors to fetch. Note that extKeyId can not be used to fetch actors.</param>
        /// <returns></returns>
        public override ErpSyncActor[] GetActors(ErpActorType actorType, string[] CrmKeys)
        {
            System.Diagnostics.Debug.WriteLine("Method GetActors in CrmConnectionHandlerFacade is called.");
            List<ErpSyncActor> actors = new List<ErpSyncActor>();
            // The CRM type is mapped once and applies to every key in CrmKeys; all keys are taken
            // to be record ids of that one type.
            CrmActorType crmType = ActorHelper.GetDefaultActortypeMapping(actorType);

            foreach (string key in CrmKeys)
            {
                int id = 0;
                // Keys that fail int.TryParse are skipped without error, so the result can be
                // shorter than CrmKeys and its positions do not line up with the input.
                if (int.TryParse(key, out id))
                {
                    ErpSyncActor actor = null;

                    // A continue inside this switch moves on to the next key of the foreach. Sale
                    // and unmapped types therefore produce nothing, and a null conversion result
                    // is skipped instead of being added.
                    switch (crmType)
                    {
                        case CrmActorType.Sale:
                            continue;

                        case CrmActorType.Contact:
                            Contact cEnt = Contact.GetFromIdxContactId(id);
                            actor = SoEntityToErpSyncActor(cEnt);
                            if (actor == null) { continue; }
                            actors.Add(actor);
                            break;

                        case CrmActorType.Person:
                            Person pEnt = Person.GetFromIdxPersonId(id);
                            actor = SoEntityToErpSyncActor(pEnt);
                            if (actor == null) { continue; }
                            actors.Add(actor);
                            break;

                        case CrmActorType.Project:
                            Project prEnt = Project.GetFromIdxProjectId(id);
                            actor = actor = SoEntityToErpSyncActor(prEnt);
                            if (actor == null) { continue; }
                            actors.Add(actor);
                            break;

                        default:
                            continue;
                    }

                }
            }
            return actors.ToArray();
        }

        public override ErpSyncActor[] SearchActors(ErpActorType actorType, string searchText)
        {
            return SearchActors(actorType, searchText, null);
        }

        public override ErpSyncActor[] SearchActors(ErpActorType actorType, string searchText, string[] fieldKeys)
        {
            System.Diagnostics.Debug.WriteLine("Method SearchActors in CrmConnectionHandlerFacade is called.");
            List<ErpSyncActor> actors = new List<ErpSyncActor>();
            CrmActorType crmType = ActorHelper.GetDefaultActortypeMapping(actorType);

            // Conditions are combined with RestrictionOr, so an entity matches when any one of the
            // listed columns is Like the search text. The text is passed in unchanged, so any
            // wildcard pattern has to be part of searchText already. Contacts are matched on name,
            // department and OrgNr; persons on first and last name; projects on name only.
            switch (crmType)
            {
                case CrmActorType.Contact:
                    ContactCollection.CustomSearch csCmp = new ContactCollection.CustomSearch();
                    
                    csCmp.RestrictionOr(csCmp.TableInfo.Name.Like(S.Parameter(searchText)));
                    csCmp.RestrictionOr(csCmp.TableInfo.Department.Like(S.Parameter(searchText)));
                    csCmp.RestrictionOr(csCmp.TableInfo.OrgNr.Like(S.Parameter(searchText)));

                    ContactCollection crmComp = csCmp.ToContactCollection();
                    // Null conversions are filtered out before AddRange. Sale, and any type not
                    // listed in the switch, leaves the list empty, so an empty array is returned.
                    actors.AddRange(crmComp.ToArray().Select(r => SoEntityToErpSyncActor(r)).Where(r => r != null));
                    break;

                case CrmActorType.Person:
                    PersonCollection.CustomSearch csPrs = new PersonCollection.CustomSearch();
                    csPrs.RestrictionOr(csPrs.TableInfo.Firstname.Like(S.Parameter(searchText)));
                    csPrs.RestrictionOr(csPrs.TableInfo.Lastname.Like(S.Parameter(searchText)));

                    PersonCollection crmPrs = csPrs.ToPersonCollection();
                    actors.AddRange(crmPrs.ToArray().Select(r => SoEntityToErpSyncActor(r)).Where(r => r != null));
                    break;

                case CrmActorType.Project:
                    ProjectCollection.CustomSearch csPrj = new ProjectCollection.CustomSearch();
                    csPrj.RestrictionOr(csPrj.TableInfo.Name.Like(S.Parameter(searchText)));
                    ProjectCollection crmPrj = csPrj.ToProjectCollection();
                    actors.AddRange(crmPrj.ToArray().Select(r => SoEntityToErpSyncActor(r)).Where(r => r != null));
                    break;

                case CrmActorType.Sale:
                    break;
            }

            return actors.ToArray();
        }

        public override ErpSyncActor[] SearchActorByParent(ErpActorType actorType, string searchText, ErpActorType parentActorType, string parentActorErpKey)
        {
            System.Diagnostics.Debug.WriteLine("Method SearchActorByParent in CrmConnectionHandlerFacade is called.");
            throw new NotImplementedException("Not supported yet");
        }

        public override ErpSyncActor CreateActor(ErpSyncActor act, ErpActorType actorType)
        {
            System.Diagnostics.Debug.WriteLine("Method CreateActor in CrmConnectionHandlerFacade is called.");
            ErpSyncActor savedActor = null;
            CrmActorType crmType = ActorHelper.GetDefaultActortypeMapping(actorType);

            // Each branch creates a new entity and copies the actor's mapped field values with
            // noBlankValues false, so empty values are written too. It then saves and converts the
            // saved entity back, so the result carries the new record id and table id, plus the
            // internal key id that GetInternalKey finds (0 when none).
            switch (crmType)
            {
                case CrmActorType.Contact:
                    Contact cEnt = Contact.CreateNew();
                    SetContactValuesFromActor(act, ref cEnt);
                    cEnt.Save();
                    savedActor = SoEntityToErpSyncActor(cEnt);
                    break;

                case CrmActorType.Person:
                    Person pEnt = Person.CreateNew();
                    SetPersonValuesFromActor(act, ref pEnt);
                    pEnt.Save();
                    savedActor = SoEntityToErpSyncActor(pEnt);
                    break;

                case CrmActorType.Project:
                    Project prEnt = Project.CreateNew();
                    SetProjectValuesFromActor(act, ref prEnt);
                    prEnt.Save();
                    savedActor = SoEntityToErpSyncActor(prEnt);
                    break;

                case CrmActorType.Sale:
                    break;
            }

            // For Sale or any unmapped type, savedActor stays null. That null is passed on and
            // returned to the caller. SaveActorTimestamp in this class only writes debug output,
            // so nothing is stored for it.
            SaveActorTimestamp(savedActor);
            return savedActor;
        }

        public override ErpSyncActor[] SaveActors(ErpSyncActor[] actors)
        {
            // Delegates with noBlankValues false, so empty incoming values overwrite existing CRM
            // values.
            return SaveActors(actors, false);
        }

        public override ErpSyncActor[] SaveActors(ErpSyncActor[] actors, bool noBlankValues)
        {
            // Snapshots the current CRM state of every actor that already names a CRM record,
            // before anything is saved. The change log below compares against these snapshots;
            // read after the saves, they would show no differences. Actors missing CrmTableId or
            // CrmRecordId, or whose table maps to no supported type, get no snapshot and therefore
            // no log rows.
            var oldValues = new List<ErpSyncActor>();
            foreach (ErpSyncActor act in actors) 
            {
                if (act.CrmTableId != 0 && act.CrmRecordId != 0)
                {
                    var oldAct = GetActor(act.CrmRecordId, act.CrmTableId);
                    if (oldAct != null) { oldValues.Add(oldAct); } 
                }
            }

            List<ErpSyncActor> savedActors = new List<ErpSyncActor>();
            foreach (ErpSyncActor act in actors)
            {
                // Applies to actors owned by a different connection that have an internal key. The
                // owner connection is opened through ErpConnectionHandlerFacade using the actor's
                // owner Guid. If it returns null, the actor keeps all its fields.
                if (act.OwnerConnectionID != Guid.Empty && act.OwnerConnectionID != this.ConnectionId && act.ErpInternalKeyId > 0)
                {
                    ErpConnectionHandlerFacade ownerConnection = ErpConnectionHandlerFacade.OpenConnection(act.OwnerConnectionID);
                    if (ownerConnection != null)
                    {
                        // Considers only the owner's fields that have a CRM key and are not
                        // SyncToCrm. The matching field is removed from the incoming actor by CRM
                        // key. For example, with owner fields X (SyncToCrm true) and Y (false),
                        // only Y is dropped, so the CRM value behind Y is left untouched. The
                        // removal changes the caller's actor objects, and the log loop below sees
                        // the reduced field set.
                        foreach (string fld in ownerConnection.GetFieldsByInternalKeyId(act.ErpInternalKeyId).Cast<ErpSyncActorField>().Where(f => !f.SyncToCrm && !string.IsNullOrWhiteSpace(f.CrmFieldKey)).Select(f => f.CrmFieldKey))
                        {
                            ErpSyncActorField thisField = act.FieldValues.GetByCrmFieldKey(fld);
                            if (thisField != null) { act.FieldValues.Remove(thisField); }
                        }
                    }
                }

                // The CRM type comes from the actor's ErpInternalKey row, not from its CrmTableId.
                // ErpSyncActorToSoEntity then loads the record that row names, so this path only
                // updates records that already have an internal key link. Sale, Unknown and any
                // other type leave retAct null, and that actor is left out of the result.
                CrmActorType type = GetCrmActorTypeFromInternalKeyId(act.ErpInternalKeyId);
                ErpSyncActor retAct = null;
                switch (type)
                {
                    case CrmActorType.Contact:
                        Contact cEnt = (Contact)ErpSyncActorToSoEntity(act, noBlankValues);
                        cEnt.Save();
                        retAct = SoEntityToErpSyncActor(cEnt);
                        break;

                    case CrmActorType.Person:
                        Person pEnt = (Person)ErpSyncActorToSoEntity(act, noBlankValues);
                        pEnt.Save();
                        retAct = SoEntityToErpSyncActor(pEnt);
                        break;

                    case CrmActorType.Project:
                        Project prEnt = (Project)ErpSyncActorToSoEntity(act, noBlankValues);
                        prEnt.Save();
                        retAct = SoEntityToErpSyncActor(prEnt);
                        break;
                }

                // Only actors that were converted and saved are returned and timestamped. The
                // returned objects are fresh conversions of the saved entities, not the input
                // actors.
                if (retAct != null)
                {
                    savedActors.Add(retAct);
                    SaveActorTimestamp(retAct);
                }
            }

            // Log changes made by ERP integration so we can show it in the Sync Results Window
            ErpExternalKeyTableInfo extKeyTbl = TablesInfo.GetErpExternalKeyTableInfo();
            ErpConnectionTableInfo connTbl = TablesInfo.GetErpConnectionTableInfo();

            // Get external key ids for each Actor
            var q = S.NewSelect("GetExternalKeyIds");
            q.ReturnFields.Add(extKeyTbl.ErpExternalKeyId, extKeyTbl.ErpInternalKeyId);
            q.JoinRestriction.InnerJoin(extKeyTbl.ErpConnectionId.Equal(connTbl.ErpConnectionId));
            // Keeps ErpExternalKey rows whose internal key is one of the input actors' ids and
            // whose connection, joined through ErpConnectionId, has a ConnectionId among the
            // actors' owner Guids compared as strings. The restriction is built from all input
            // actors, including any that were not saved.
            q.Restriction = extKeyTbl.ErpInternalKeyId.In(actors.Select(r => r.ErpInternalKeyId).ToArray()).And(connTbl.ConnectionId.In(actors.Select(r => r.OwnerConnectionID.ToString()).Distinct().ToArray()));
            // ToArray reads the results once into pairs of external and internal key ids. The
            // per-actor lookups below then search this array.
            var ids = q.ExecuteReader().Select(r => new { externalKeyId = r.GetInt32(extKeyTbl.ErpExternalKeyId), internalKeyId = r.GetInt32(extKeyTbl.ErpInternalKeyId) }).ToArray();
            
            // Create log rows
            var syncLogRows = ErpSyncLogRows.CreateNew();
            foreach (var act in actors)
            {
                // FirstOrDefault gives 0 when no external key exists for the actor, and 0 means no
                // logging. If an internal key has rows for several connections, the first pair
                // returned is used.
                int extKeyId = ids
                    .Where(e => e.internalKeyId == act.ErpInternalKeyId)
                    .Select(e => e.externalKeyId)
                    .FirstOrDefault();

                if (extKeyId != 0)
                {
                    // The snapshot is matched by internal key id. Ids of 0 are excluded, so
                    // unlinked actors never pick up a snapshot.
                    ErpSyncActor preOpsAct = oldValues.Where(a => a.ErpInternalKeyId > 0 && a.ErpInternalKeyId == act.ErpInternalKeyId).FirstOrDefault();
                    if (preOpsAct != null)
                    {
                        foreach (ErpSyncActorField fld in act.FieldValues)
                        {
                            ErpSyncActorField oldFld = null;

                            // Each incoming field is matched to a snapshot field by CrmFieldKey
                            // first, and by ErpFieldKey only when that finds nothing, so fields
                            // without a CRM key can still be compared. A field with no counterpart
                            // in the snapshot is not logged.
                            if (!string.IsNullOrWhiteSpace(fld.CrmFieldKey)) { oldFld = preOpsAct.FieldValues.GetByCrmFieldKey(fld.CrmFieldKey); }
                            if (oldFld == null && !string.IsNullOrWhiteSpace(fld.ErpFieldKey)) { oldFld = preOpsAct.FieldValues.GetByErpFieldKey(fld.ErpFieldKey); }

                            if (oldFld != null)
                            {
                                // The string != operator compares values ordinally and
                                // case-sensitively: "A" to "a" logs a row, "A" to "A" does not.
                                // Snapshot values come from GenerateFieldsFrom*, which turns null
                                // into an empty string, so an incoming null still counts as
                                // different from an empty snapshot value.
                                if (oldFld.FieldValue != fld.FieldValue)
                                {
                                    var row = syncLogRows.AddNew();
                                    row.ErpExternalKeyId = extKeyId;
                                    // Each key falls back to the snapshot's key when the incoming
                                    // field lacks it, so a log row carries both the ERP and the
                                    // CRM key whenever either side has it. TargetIsCrm is 1
                                    // because these values were written into CRM.
                                    row.ErpFieldKey = !string.IsNullOrWhiteSpace(fld.ErpFieldKey) ? fld.ErpFieldKey : oldFld.ErpFieldKey;
                                    row.CrmFieldKey = !string.IsNullOrWhiteSpace(fld.CrmFieldKey) ? fld.CrmFieldKey : oldFld.CrmFieldKey;
                                    row.OldValue = oldFld.FieldValue;
                                    row.NewValue = fld.FieldValue;
                                    row.TargetIsCrm = (short)1;
                                }
                            }
                        }
                    }
                }
            }

            // Saved in one call, and only when at least one difference was found, so a sync with
            // no differences writes no log rows.
            if (syncLogRows.Count > 0) { syncLogRows.Save(); }

            return savedActors.ToArray();
        }

        #endregion

        #region lists

        public override Dictionary<string, string> GetList(string listName)
        {
            throw new NotImplementedException();
        }

        #endregion

        #region changes

        public override ErpSyncActor[] GetUpdatedActors()
        {
            System.Diagnostics.Debug.WriteLine("Method GetUpdatedActors in CrmConnectionHandlerFacade is called at " + DateTime.Now.ToString());
            var updatedActors = new List<ErpSyncActor>();

            // MostRecentEntityUpdate is the newest stored timestamp across all ErpInternalKey
            // rows. The window is therefore shared by all actor types rather than tracked per
            // table.
            var lastUpd = MostRecentEntityUpdate;
            var keyTbl = TablesInfo.GetErpInternalKeyTableInfo();
            // DateTime.MinValue means no row holds a timestamp yet. In that case only the single
            // contact with the latest Updated value among contacts joined to ErpInternalKey by
            // record id is returned. The timestamp loop below then stores its LastModified, which
            // gives the next call a starting point.
            if (lastUpd == DateTime.MinValue)
            {
                // If no actors have been saved in the connection, grab last saved actor from db and work forward from there.
                var cs = new ContactRow.CustomSearch();
                cs.OrderBy.Add(cs.TableInfo.Updated, OrderBySortType.DESC);
                cs.JoinRestriction.InnerJoin(cs.TableInfo.ContactId.Equal(keyTbl.RecordId));
                // The row found by the search is reloaded as a full Contact entity by its id
                // before conversion.
                var crmActor = Contact.GetFromIdxContactId(ContactRow.GetFromCustomSearch(cs).ContactId);
                updatedActors.Add(SoEntityToErpSyncActor(crmActor));
            }
            else
            {
                // Each query inner-joins the entity table to ErpInternalKey on record id and
                // restricts TableId to that entity's table number, so only records already linked
                // for sync are considered. GreaterThanOrEqual includes records updated exactly at
                // lastUpd. Those are the ones whose timestamp is already stored, and the loop
                // below drops them again when nothing has changed.
                var ca = new ContactCollection.CustomSearch();
                ca.JoinRestriction.InnerJoin(ca.TableInfo.ContactId.Equal(keyTbl.RecordId));
                ca.RestrictionAnd(keyTbl.TableId.Equal(S.Parameter(GetTableIdFromCrmActorType(CrmActorType.Contact))));
                ca.RestrictionAnd(ca.TableInfo.Updated.GreaterThanOrEqual(S.Parameter(lastUpd)));
                var crmActors = ca.ToContactCollection();
                // The converted actors carry their internal key ids, which the loop below uses to
                // find stored timestamps.
                updatedActors.AddRange(crmActors.ToArray().Select(r => SoEntityToErpSyncActor(r)));

                var cp = new PersonCollection.CustomSearch();
                cp.JoinRestriction.InnerJoin(cp.TableInfo.PersonId.Equal(keyTbl.RecordId));
                cp.RestrictionAnd(keyTbl.TableId.Equal(S.Parameter(GetTableIdFromCrmActorType(CrmActorType.Person))));
                cp.RestrictionAnd(cp.TableInfo.Updated.GreaterThanOrEqual(S.Parameter(lastUpd)));
                var crmPers = cp.ToPersonCollection();
                updatedActors.AddRange(crmPers.ToArray().Select(r => SoEntityToErpSyncActor(r)));

                var cpr = new ProjectCollection.CustomSearch();
                cpr.JoinRestriction.InnerJoin(cpr.TableInfo.ProjectId.Equal(keyTbl.RecordId));
                cpr.RestrictionAnd(keyTbl.TableId.Equal(S.Parameter(GetTableIdFromCrmActorType(CrmActorType.Project))));
                cpr.RestrictionAnd(cpr.TableInfo.Updated.GreaterThanOrEqual(S.Parameter(lastUpd)));
                var crmPrs = cpr.ToProjectCollection();
                updatedActors.AddRange(crmPrs.ToArray().Select(r => SoEntityToErpSyncActor(r)));
            }

            // Check if any actors already exists in the ErpInternalKey table
            // and update their timestamp in the database before returning
            foreach (var g in updatedActors.Select(a => a.ErpInternalKeyId).ToArray().Batch(1000))
            {
                // The ids were copied with ToArray before batching, so removing actors from
                // updatedActors inside this loop does not disturb the enumeration. Each
                // Batch(1000) group becomes one IN list of parameters, which keeps the parameter
                // count per query bounded by the group size.
                var ids = g.Select(r => S.Parameter(r)).ToArray();

                ErpInternalKeyRows rows = ErpInternalKeyRows.GetFromCustomSearch(new ErpInternalKeyRows.CustomSearch
                {
                    Restriction = keyTbl.ErpInternalKeyId.In(ids)
                });

                // An actor whose LastModified string equals the stored MostRecentTimestamp is
                // unchanged since its last sync and is removed from the result. Otherwise the new
                // value is stored at once, so a repeat call with no further edits drops it.
                // Example: a contact returned with timestamp T stores T; the next call finds it
                // again through >= but removes it because both strings are T.
                foreach (ErpInternalKeyRow intKey in rows)
                {
                    ErpSyncActor act = updatedActors
                        .Where(a => a.ErpInternalKeyId == intKey.ErpInternalKeyId)
                        .FirstOrDefault();

                    if (act != null)
                    {
                        if (act.LastModified == intKey.MostRecentTimestamp)
                        {
                            updatedActors.Remove(act);
                        }
                        else
                        {
                            intKey.MostRecentTimestamp = act.LastModified;
                            intKey.Save();
                        }
                    }
                }
            }

            return updatedActors.ToArray();
        }
        
        #endregion

        #region timestamps

        /// <summary>
        /// CreateActor and SaveActors call this after every save; here those calls only produce
        /// debug output. Timestamps are written instead by SaveConnectionTimestamp and
        /// GetUpdatedActors.
        /// </summary>
        public override void SaveActorTimestamp(ErpSyncActor act)
        {
            System.Diagnostics.Debug.WriteLine("Method SaveActorTimestamp in CrmConnectionHandlerFacade is called.");
            // Does nothing for crm connections;
        }

        public override void SaveConnectionTimestamp(ErpSyncActor act)
        {
            System.Diagnostics.Debug.WriteLine("Method SaveConnectionTimestamp in CrmConnectionHandlerFacade is called.");
            // Stores the actor's LastModified on its ErpInternalKey row, so GetUpdatedActors
            // treats that exact timestamp as already synced. Actors without an internal key, or
            // with an empty LastModified, are ignored.
            if (act.ErpInternalKeyId > 0 && !string.IsNullOrEmpty(act.LastModified))
            {
                ErpInternalKeyRow rwInternalKey = ErpInternalKeyRow.GetFromIdxErpInternalKeyId(act.ErpInternalKeyId);
                if (rwInternalKey != null)
                {
                    rwInternalKey.MostRecentTimestamp = act.LastModified;
                    rwInternalKey.Save();
                }
            }
        }

        public override Dictionary<string, string> GetListItems(string listName, string[] listItemKeys)
        {
            throw new NotImplementedException();
        }

        #endregion

        #endregion

        #region Public static methods

        /// <summary>
        /// Opens a new connection to CRM database. TestConnection() should be called to make sure connection works
        /// </summary>
        /// <returns></returns>
        public static CrmConnectionHandlerFacade OpenConnection()
        {
            // The instance is created first, which runs the owner contact lookup. It is added to
            // the ConnectionManager only when Connections does not already contain it, and it is
            // returned in both cases.
            CrmConnectionHandlerFacade csh = ClassFactory.Create<CrmConnectionHandlerFacade>();
            ConnectionManager cm = ClassFactory.Create<ConnectionManager>();
            if (!cm.Connections.Contains(csh)) { cm.AddConnection(csh); }

            return csh;
        }

        public static int GetTableIdFromCrmActorType(CrmActorType crmActTp)
        {
            // Looks up the entity's dictionary table name in QuadaDor.GetCurrent().Dictionary on
            // every call and returns its TableNumber. Unknown and any other value give 0.
            // GetCrmActorTypeFromTableId is the inverse over the same four types.
            switch (crmActTp)
            {
                case CrmActorType.Contact:
                    return QuadaDor.GetCurrent().Dictionary[ContactTableInfo.DictionaryTableName]
                        .TableNumber;

                case CrmActorType.Person:
                    return QuadaDor.GetCurrent().Dictionary[PersonTableInfo.DictionaryTableName]
                        .TableNumber;

                case CrmActorType.Project:
                    return QuadaDor.GetCurrent().Dictionary[ProjectTableInfo.DictionaryTableName]
                        .TableNumber;

                case CrmActorType.Sale:
                    return QuadaDor.GetCurrent().Dictionary[SaleTableInfo.DictionaryTableName]
                        .TableNumber;

                default:
                    return 0;
            }
        }

        public static CrmActorType GetCrmActorTypeFromTableId(int tableId)
        {
            // Compares tableId with each known table number in turn and returns the first match. A
            // number outside the four gives CrmActorType.Unknown, which GetActor turns into null.
            if (tableId == QuadaDor.GetCurrent().Dictionary[ContactTableInfo.DictionaryTableName].TableNumber)
            {
                return CrmActorType.Contact;
            }
            
            if (tableId == QuadaDor.GetCurrent().Dictionary[PersonTableInfo.DictionaryTableName].TableNumber)
            {
                return CrmActorType.Person;
            }

            if (tableId == QuadaDor.GetCurrent().Dictionary[ProjectTableInfo.DictionaryTableName].TableNumber)
            {
                return CrmActorType.Project;
            }

            if (tableId == QuadaDor.GetCurrent().Dictionary[SaleTableInfo.DictionaryTableName].TableNumber)
            {
                return CrmActorType.Sale;
            }

            return CrmActorType.Unknown;
        }

        public static CrmActorType GetCrmActorTypeFromInternalKeyId(int internalKeyId)
        {
            // Loads the ErpInternalKey row for the id and classifies its TableId the same way
            // GetCrmActorTypeFromTableId does. SaveActors uses the result to choose how each actor
            // is saved.
            ErpInternalKeyRow erpKeyTbl = ErpInternalKeyRow.GetFromIdxErpInternalKeyId(internalKeyId);

            if (erpKeyTbl.TableId == QuadaDor.GetCurrent().Dictionary[ContactTableInfo.DictionaryTableName].TableNumber)
            {
                return CrmActorType.Contact;
            }

            if (erpKeyTbl.TableId == QuadaDor.GetCurrent().Dictionary[PersonTableInfo.DictionaryTableName].TableNumber)
            {
                return CrmActorType.Person;
            }

            if (erpKeyTbl.TableId == QuadaDor.GetCurrent().Dictionary[ProjectTableInfo.DictionaryTableName].TableNumber)
            {
                return CrmActorType.Project;
            }

            if (erpKeyTbl.TableId == QuadaDor.GetCurrent().Dictionary[SaleTableInfo.DictionaryTableName].TableNumber)
            {
                return CrmActorType.Sale;
            }

            return CrmActorType.Unknown;
        }

        public static int GetInternalKey(int recordId, int tableId)
        {
            ErpInternalKeyTableInfo keyTbl = TablesInfo.GetErpInternalKeyTableInfo();
            Select q = S.NewSelect("GetInternalKeyId");
            q.ReturnFields.Add(keyTbl.ErpInternalKeyId);
            q.RestrictionAnd(keyTbl.RecordId.Equal(S.Parameter(recordId)));
            q.RestrictionAnd(keyTbl.TableId.Equal(S.Parameter(tableId)));

            // FirstOrDefault over the int ids returns 0 when no row matches both record id and
            // table id; the rest of this class treats 0 as not linked.
            return q.ExecuteReader().Select(r => r.GetInt32(keyTbl.ErpInternalKeyId)).FirstOrDefault();
        }

        public ErpSyncActor GetActor(int recordId, int tableId)
        {
            // Dispatches on the table's actor type and converts the loaded entity; Sale and
            // Unknown tables return null. SaveActors calls this to snapshot current values before
            // writing.
            switch (GetCrmActorTypeFromTableId(tableId))
            {
                case CrmActorType.Contact:
                    return SoEntityToErpSyncActor(Contact.GetFromIdxContactId(recordId));

                case CrmActorType.Person:
                    return SoEntityToErpSyncActor(Person.GetFromIdxPersonId(recordId));

                case CrmActorType.Project:
                    return SoEntityToErpSyncActor(Project.GetFromIdxProjectId(recordId));

                default:
                    return null;
            }
        }

        #endregion

        private DateTime MostRecentEntityUpdate
        {
            get
            {
                // Orders ErpInternalKey rows by MostRecentTimestamp, newest first. Timestamps
                // written by this class use the "s" format, whose fixed-width yyyy-MM-ddTHH:mm:ss
                // text sorts in time order.
                ErpInternalKeyRow.CustomSearch cs = new ErpInternalKeyRow.CustomSearch();
                cs.OrderBy.Add(cs.TableInfo.MostRecentTimestamp, OrderBySortType.DESC);
                ErpInternalKeyRow mostRecentEntity = ErpInternalKeyRow.GetFromCustomSearch(cs);

                // A missing row, an unsaved row or an empty timestamp gives DateTime.MinValue,
                // which GetUpdatedActors reads as no sync history yet.
                if (mostRecentEntity == null || mostRecentEntity.IsNew || string.IsNullOrEmpty(mostRecentEntity.MostRecentTimestamp))
                {
                    return DateTime.MinValue;
                }

                // A timestamp that CultureDataFormatter cannot parse is only reported to debug
                // output. The getter then returns the fixed DateTime built below rather than
                // MinValue, so GetUpdatedActors takes its full-query branch with that lower bound.
                try
                {
                    return CultureDataFormatter.ParseEncodedDate(mostRecentEntity.MostRecentTimestamp);
                }
                catch (Exception x)
                {
                    System.Diagnostics.Debug.WriteLine("Exception: " + x.Message);
                }

                return new DateTime(1970, 1, 1, 0, 0, 0);
            }
        }

        private ErpSyncActor SoEntityToErpSyncActor(EntityBase soEnt)
        {
            ErpSyncActor actor = new ErpSyncActor();
            // Every actor built here is stamped with this facade's ConnectionId as owner.
            // SaveActors compares that owner id to decide whether another connection's field
            // restrictions apply.
            actor.OwnerConnectionID = this.ConnectionId;
            int tblId = 0;
            int recordId = 0;
            DateTime updDate = DateTime.MinValue;

            // Only Contact, Person and Project are accepted; any other EntityBase subtype throws
            // SoException. The table number is narrowed to short, the same cast
            // ErpSyncActorToSoEntity applies when it matches ErpInternalKey TableId values.
            if (soEnt is Contact)
            {
                Contact crmCont = (Contact)soEnt;
                recordId = crmCont.ContactId;
                tblId = (short)QuadaDor.GetCurrent().Dictionary[ContactTableInfo.DictionaryTableName].TableNumber;
                updDate = crmCont.Updated;

                // If the contact registration date is after last updated date, use it as updated
                if (crmCont.Registered > crmCont.Updated) { updDate = crmCont.Registered; }

                actor.FieldValues.AddRange(GenerateFieldsFromContact(crmCont));
            }
            else if (soEnt is Person)
            {
                Person crmPerson = (Person)soEnt;
                recordId = crmPerson.PersonId;
                tblId = (short)QuadaDor.GetCurrent().Dictionary[PersonTableInfo.DictionaryTableName].TableNumber;
                updDate = crmPerson.Updated;

                // If the person registration date is after last updated date, use it as updated
                if (crmPerson.Registered > crmPerson.Updated) { updDate = crmPerson.Registered; }

                actor.FieldValues.AddRange(GenerateFieldsFromPerson(crmPerson));

                // Persons also carry their contact as parent. The parent's table number comes from
                // GetTableIdFromCrmActorType, without the short cast used for CrmTableId.
                actor.ParentCrmRecordId = crmPerson.Contact.ContactId;
                actor.ParentCrmTableId = GetTableIdFromCrmActorType(CrmActorType.Contact);
            }
            else if (soEnt is Project)
            {
                Project crmProj = (Project)soEnt;
                recordId = crmProj.ProjectId;
                tblId = (short)QuadaDor.GetCurrent().Dictionary[ProjectTableInfo.DictionaryTableName].TableNumber;
                updDate = crmProj.Updated;

                // If the project registration date is after last updated date, use it as updated
                if (crmProj.Registered > crmProj.Updated) { updDate = crmProj.Registered; }

                actor.FieldValues.AddRange(GenerateFieldsFromProject(crmProj));
            }
            else
            {
                throw new SoException("Can not translate unsupported actor type " + soEnt.GetType().ToString(), true);
            }

            actor.CrmRecordId = recordId;
            actor.CrmTableId = tblId;

            // GetInternalKey returns 0 when no ErpInternalKey row links this record and table.
            // ErpSyncActorToSoEntity, SaveConnectionTimestamp and the change log in SaveActors all
            // treat 0 as unlinked.
            actor.ErpInternalKeyId = GetInternalKey(actor.CrmRecordId, actor.CrmTableId);

            // The "s" format gives sortable yyyy-MM-ddTHH:mm:ss text without fractions or offset,
            // so two loads of an unchanged entity produce equal strings. GetUpdatedActors relies
            // on that equality.
            actor.LastModified = updDate.ToString("s");
            
            return actor;
        }

        private ErpSyncActorFieldCollection GenerateFieldsFromContact(Contact cont)
        {
            ErpSyncActorFieldCollection retVals = new ErpSyncActorFieldCollection();

            ErpFieldTableInfo erpFtbl = TablesInfo.GetErpFieldTableInfo();

            // GetMappedFieldKeys returns distinct (CrmFieldKey, SyncToCrm, SyncToErp) rows for
            // contacts across all connections, so one key can appear several times with different
            // flags. The GetByCrmFieldKey check keeps only the first such row and its flags. Keys
            // that ContactFieldKeys does not know are skipped.
            foreach(ISoDataRecord keyRow in GetMappedFieldKeys(CrmActorType.Contact))
            {
                string key = keyRow.GetString(erpFtbl.CrmFieldKey);
                if (!string.IsNullOrEmpty(key) && retVals.GetByCrmFieldKey(key) == null)
                {
                    FieldMetadataInfo fldInfo = ContactFieldKeys.GetField(key);
                    if (fldInfo != null)
                    { 
                        ErpSyncActorField retVal = new ErpSyncActorField();
                        retVal.CrmFieldKey = key;
                        // The sync flags are read as integers, and only the value 1 counts as
                        // true.
                        retVal.SyncToCrm = keyRow.GetInt32(erpFtbl.SyncToCrm) == 1;
                        retVal.SyncToErp = keyRow.GetInt32(erpFtbl.SyncToErp) == 1;
                        retVal.FieldInfo = fldInfo;

                        //default
                        retVal.ListReference = "";
                        retVal.CrmListItemId = 0;
                        
                        // The value is chosen by comparing the key with each known field key in
                        // turn. Collections such as emails, faxes, phones and URLs contribute only
                        // their first row, and an empty collection gives an empty string.
                        if (key == ContactFieldKeys.CONTACTID.FieldKey) {
                            retVal.FieldValue = cont.ContactId.ToString();
                        } else if (key == ContactFieldKeys.COUNTRY.FieldKey) {
                            // Country is written as its Abbrev3 code, the same code
                            // SetContactValuesFromActor searches for when writing back. An unsaved
                            // country row gives an empty string.
                            retVal.FieldValue = (!cont.Country.IsNew ? cont.Country.Abbrev3 : "");
                        } else if (key == ContactFieldKeys.DEPARTMENT.FieldKey) {
                            retVal.FieldValue = cont.Department;
                        } else if (key == ContactFieldKeys.EMAIL.FieldKey) {
                            retVal.FieldValue = (cont.Emails.Count > 0 ? cont.Emails.ToArray().FirstOrDefault().EmailAddress
                                                                       : "");
                        } else if (key == ContactFieldKeys.FAX.FieldKey) { 
                            retVal.FieldValue = (cont.Faxes.Count > 0 ? cont.Faxes.ToArray().FirstOrDefault().Phone
                                                                      : "");
                        } else if (key == ContactFieldKeys.NAME.FieldKey) {
                            retVal.FieldValue = cont.Name;
                        } else if (key == ContactFieldKeys.NOMAILING.FieldKey) {
                            // Nomailing and Xstop go through CultureDataFormatter.EncodeInt, so
                            // the write path can read them back with ParseEncodedInt.
                            retVal.FieldValue = CultureDataFormatter.EncodeInt(cont.Nomailing);
                        } else if (key == ContactFieldKeys.NUMBER1.FieldKey) {
                            retVal.FieldValue = cont.Number1;
                        } else if (key == ContactFieldKeys.NUMBER2.FieldKey) { 
                            retVal.FieldValue = cont.Number2; 
                        } else if (key == ContactFieldKeys.PHONE.FieldKey) {
                            retVal.FieldValue = (cont.Phones.Count > 0 ? cont.Phones.ToArray().FirstOrDefault().Phone
                                                                       : "");
                        } else if (key == ContactFieldKeys.POSTALAD1.FieldKey) {
                            retVal.FieldValue = cont.PostalAddress.Address1;
                        } else if (key == ContactFieldKeys.POSTALAD2.FieldKey) {
                            retVal.FieldValue = cont.PostalAddress.Address2;
                        } else if (key == ContactFieldKeys.POSTALAD3.FieldKey) {
                            retVal.FieldValue = cont.PostalAddress.Address3;
                        } else if (key == ContactFieldKeys.POSTALCITY.FieldKey) {
                            retVal.FieldValue = cont.PostalAddress.City;
                        } else if (key == ContactFieldKeys.POSTALCOUNTY.FieldKey) {
                            retVal.FieldValue = cont.PostalAddress.County;
                        } else if (key == ContactFieldKeys.POSTALSTATE.FieldKey) {
                            retVal.FieldValue = cont.PostalAddress.State;
                        } else if (key == ContactFieldKeys.POSTALZIP.FieldKey) {
                            retVal.FieldValue = cont.PostalAddress.Zipcode;
                        } else if (key == ContactFieldKeys.STREETAD1.FieldKey) {
                            retVal.FieldValue = cont.StreetAddress.Address1;
                        } else if (key == ContactFieldKeys.STREETAD2.FieldKey) {
                            retVal.FieldValue = cont.StreetAddress.Address2;
                        } else if (key == ContactFieldKeys.STREETAD3.FieldKey) {
                            retVal.FieldValue = cont.StreetAddress.Address3;
                        } else if (key == ContactFieldKeys.STREETCITY.FieldKey) {
                            retVal.FieldValue = cont.StreetAddress.City;
                        } else if (key == ContactFieldKeys.STREETCOUNTY.FieldKey) {
                            retVal.FieldValue = cont.StreetAddress.County;
                        } else if (key == ContactFieldKeys.STREETSTATE.FieldKey) {
                            retVal.FieldValue = cont.StreetAddress.State;
                        } else if (key == ContactFieldKeys.STREETZIP.FieldKey) {
                            retVal.FieldValue = cont.StreetAddress.Zipcode;
                        } else if (key == ContactFieldKeys.URL.FieldKey) {
                            retVal.FieldValue = (cont.Urls.Count > 0 ? cont.Urls.ToArray().FirstOrDefault().UrlAddress
                                                                     : "");
                        } else if (key == ContactFieldKeys.VATNO.FieldKey) {
                            retVal.FieldValue = cont.OrgNr;
                        } else if (key == ContactFieldKeys.XSTOP.FieldKey) {
                            retVal.FieldValue = CultureDataFormatter.EncodeInt(cont.Xstop);
                        } else if (key == ContactFieldKeys.BUSINESS.FieldKey) {   
                            // List-backed fields set three things: the display name as FieldValue,
                            // the item id as CrmListItemId, and the list name with CONTACT_
                            // removed as ListReference. The write path needs a positive id and a
                            // non-blank reference before it applies such a value. A null business
                            // leaves FieldValue null, which becomes an empty string further down.
                            if (cont.Business != null)
                            {
                                retVal.FieldValue = cont.Business.Name;
                                retVal.CrmListItemId = cont.Business.BusinessId;
                                retVal.ListReference = ContactFieldKeys.BUSINESS.ListName.Replace("CONTACT_", "");
                            }
                        } else if (key == ContactFieldKeys.CATEGORY.FieldKey) {   
                            if (cont.Category != null)
                            {
                                retVal.FieldValue = cont.Category.Name;
                                retVal.CrmListItemId = cont.Category.CategoryId;
                                retVal.ListReference = ContactFieldKeys.CATEGORY.ListName.Replace("CONTACT_", "");
                            }
                        } else if (key == ContactFieldKeys.OURCONTACT.FieldKey) {   
                            if (cont.Associate != null)
                            {
                                // The displayed value is the full name of the associate's person,
                                // while the id kept is the AssociateId. SetContactValuesFromActor
                                // uses that AssociateId to look up AssociateRow.
                                retVal.FieldValue = PersonNameFormatter.GetFullName(Person.GetFromIdxPersonId(cont.Associate.PersonId));
                                retVal.CrmListItemId = cont.Associate.AssociateId;
                                retVal.ListReference = ContactFieldKeys.OURCONTACT.ListName.Replace("CONTACT_", "");
                            }
                        } else if (key.StartsWith("UDEF_")) {                           
                            // The text left after removing UDEF_ is used as the prog id; for
                            // example, a key UDEF_abc gives abc. A null stored value leaves the
                            // field empty.
                            string udfp = key.Replace("UDEF_", "");
                            UserDefinedFieldInfo udfInfo = UserDefinedFieldInfoImplementation.GetUserDefinedFieldFromProgId(udfp, UDefType.Contact);
                            object udfValue = cont.UdefHelper.GetValue(udfp);
                            if (udfValue != null)
                            {
                                // When the field has an MdoListName, the stored value is treated
                                // as a list item id. A value such as 42 parses, the list lookup
                                // supplies the item's name (or empty when no item is found), and
                                // CrmListItemId becomes 42. A value that does not parse leaves
                                // FieldValue empty and CrmListItemId 0. Fields without a list are
                                // encoded with CultureDataFormatter.Encode.
                                if (udfInfo != null && !string.IsNullOrWhiteSpace(udfInfo.MdoListName))
                                {
                                    retVal.ListReference = udfInfo.MdoListName;
                                    retVal.FieldValue = "";
                                    
                                    int pickId = 0;
                                    if (int.TryParse(udfValue.ToString(), out pickId))
                                    {
                                        var csi = ListItemLookupHelper.GetCurrent().LookupItem(udfInfo.MdoListName, pickId);
                                        retVal.FieldValue = csi != null ? csi.Name : "";
                                        retVal.CrmListItemId = pickId;
                                    }
                                    else
                                    {
                                        pickId = 0;
                                    }

                                    retVal.CrmListItemId = pickId;
                                }
                                else
                                {
                                    retVal.FieldValue = CultureDataFormatter.Encode(udfValue);
                                }                                
                            }
                        }

                        // Null values become empty strings, so change comparisons in SaveActors
                        // never meet a null snapshot value from this path.
                        if (retVal.FieldValue == null) { retVal.FieldValue = ""; }
                        retVals.Add(retVal);
                    }
                }
            }

            return retVals;
        }

        private ErpSyncActorFieldCollection GenerateFieldsFromPerson(Person pers)
        {
            ErpSyncActorFieldCollection retVals = new ErpSyncActorFieldCollection();

            ErpFieldTableInfo erpFtbl = TablesInfo.GetErpFieldTableInfo();

            // Same scheme as GenerateFieldsFromContact, driven by the Person mappings and
            // PersonFieldKeys.
            foreach (ISoDataRecord keyRow in GetMappedFieldKeys(CrmActorType.Person))
            {
                string key = keyRow.GetString(erpFtbl.CrmFieldKey);
                if (!string.IsNullOrEmpty(key) && retVals.GetByCrmFieldKey(key) == null)
                {
                    FieldMetadataInfo fldInfo = PersonFieldKeys.GetField(key);
                    if (fldInfo != null)
                    {
                        ErpSyncActorField retVal = new ErpSyncActorField();
                        retVal.CrmFieldKey = key;
                        retVal.SyncToCrm = keyRow.GetInt32(erpFtbl.SyncToCrm) == 1;
                        retVal.SyncToErp = keyRow.GetInt32(erpFtbl.SyncToErp) == 1;
                        retVal.FieldInfo = fldInfo;
                        
                        //default
                        retVal.ListReference = "";
                        retVal.CrmListItemId = 0;

                        if (key == PersonFieldKeys.PERSONID.FieldKey) {
                            retVal.FieldValue = pers.PersonId.ToString();
                        } else if (key == PersonFieldKeys.BIRTHDATE.FieldKey) {
                            // A birth date is emitted only when year, month and day are all
                            // positive. A record with any part stored as 0, such as a known year
                            // and month but day 0, gives an empty string. SetPersonValuesFromActor
                            // parses the encoded form back into the three parts.
                            retVal.FieldValue = (pers.YearOfBirth > 0 && pers.MonthOfBirth > 0 && pers.DayOfBirth > 0)
                                ? CultureDataFormatter.EncodeDate(new DateTime(pers.YearOfBirth, pers.MonthOfBirth, pers.DayOfBirth))
                                : "";
                        } else if (key == PersonFieldKeys.EMAIL.FieldKey) {
                            retVal.FieldValue = (pers.Emails.Count > 0 ? pers.Emails.ToArray().FirstOrDefault().EmailAddress
                                                                       : "");
                        } else if (key == PersonFieldKeys.FAX.FieldKey) {
                            retVal.FieldValue = (pers.Faxes.Count > 0 ? pers.Faxes.ToArray().FirstOrDefault().Phone
                                                                      : "");
                        } else if (key == PersonFieldKeys.FIRSTNAME.FieldKey) {
                            retVal.FieldValue = pers.Firstname;
                        } else if (key == PersonFieldKeys.LASTNAME.FieldKey) {
                            retVal.FieldValue = pers.Lastname;
                        } else if (key == PersonFieldKeys.MIDDLENAME.FieldKey) {
                            retVal.FieldValue = pers.MiddleName;
                        } else if (key == PersonFieldKeys.NUMBER.FieldKey) {
                            retVal.FieldValue = pers.PersonNumber;
                        } else if (key == PersonFieldKeys.PHONE_DIRECT.FieldKey) {
                            retVal.FieldValue = (pers.OfficePhones.Count > 0 ? pers.OfficePhones.ToArray().FirstOrDefault().Phone
                                                                             : "");
                        } else if (key == PersonFieldKeys.PHONE_MOBILE.FieldKey) {
                            retVal.FieldValue = (pers.MobilePhones.Count > 0 ? pers.MobilePhones.ToArray().FirstOrDefault().Phone
                                                                             : "");
                        } else if (key == PersonFieldKeys.PHONE_OTHER.FieldKey) {
                            // PHONE_OTHER is read from the Pagers collection, and
                            // SetPersonValuesFromActor writes it back to the same collection.
                            retVal.FieldValue = (pers.Pagers.Count > 0 ? pers.Pagers.ToArray().FirstOrDefault().Phone
                                                                       : "");
                        } else if (key == PersonFieldKeys.PHONE_PRIVATE.FieldKey) {
                            retVal.FieldValue = (pers.PrivatePhones.Count > 0 ? pers.PrivatePhones.ToArray().FirstOrDefault().Phone
                                                                              : "");
                        } else if (key == PersonFieldKeys.POSTALAD1.FieldKey) {
                            retVal.FieldValue = pers.Address.Address1;
                        } else if (key == PersonFieldKeys.POSTALAD2.FieldKey) {
                            retVal.FieldValue = pers.Address.Address2;
                        } else if (key == PersonFieldKeys.POSTALAD3.FieldKey) {
                            retVal.FieldValue = pers.Address.Address3;
                        } else if (key == PersonFieldKeys.POSTALCITY.FieldKey) {
                            retVal.FieldValue = pers.Address.City;
                        } else if (key == PersonFieldKeys.POSTALCOUNTRY.FieldKey) {
                            // POSTALCOUNTRY comes from the person's Country row, not from its
                            // Address, as Abbrev3 or empty for an unsaved row.
                            retVal.FieldValue = (!pers.Country.IsNew ? pers.Country.Abbrev3 : "");
                        } else if (key == PersonFieldKeys.POSTALCOUNTY.FieldKey) {
                            retVal.FieldValue = pers.Address.County;
                        } else if (key == PersonFieldKeys.POSTALSTATE.FieldKey) {
                            retVal.FieldValue = pers.Address.State;
                        } else if (key == PersonFieldKeys.POSTALZIP.FieldKey) {
                            retVal.FieldValue = pers.Address.Zipcode;
                        } else if (key == PersonFieldKeys.TITLE.FieldKey) {
                            retVal.FieldValue = pers.Title;
                        } else if (key == PersonFieldKeys.URL.FieldKey) {
                            retVal.FieldValue = (pers.Urls.Count > 0 ? pers.Urls.ToArray().FirstOrDefault().UrlAddress
                                                                     : "");
                        } else if (key == PersonFieldKeys.POSITION.FieldKey) {
                            // Position follows the list pattern: its name for display, PersPosId
                            // as the item id, and the list name with PERSON_ removed.
                            retVal.FieldValue = pers.Position.Name;
                            retVal.CrmListItemId = pers.Position.PersPosId;
                            retVal.ListReference = PersonFieldKeys.POSITION.ListName.Replace("PERSON_", "");
                        } else if (key.StartsWith("UDEF_")) {                           
                            string udfp = key.Replace("UDEF_", "");
                            // UDEF_ handling matches the contact version, except that the field
                            // lookup uses UDefType.Person.
                            UserDefinedFieldInfo udfInfo = UserDefinedFieldInfoImplementation.GetUserDefinedFieldFromProgId(udfp, UDefType.Person);
                            object udfValue = pers.UdefHelper.GetValue(udfp);
                            if (udfValue != null)
                            {
                                if (udfInfo != null && !string.IsNullOrWhiteSpace(udfInfo.MdoListName))
                                {
                                    retVal.ListReference = udfInfo.MdoListName;
                                    retVal.FieldValue = "";
                                    
                                    int pickId = 0;
                                    if (int.TryParse(udfValue.ToString(), out pickId))
                                    {
                                        var csi = ListItemLookupHelper.GetCurrent().LookupItem(udfInfo.MdoListName, pickId);
                                        retVal.FieldValue = csi != null ? csi.Name : "";
                                        retVal.CrmListItemId = pickId;
                                    }
                                    else
                                    {
                                        pickId = 0;
                                    }

                                    retVal.CrmListItemId = pickId;
                                }
                                else
                                {
                                    retVal.FieldValue = CultureDataFormatter.Encode(udfValue);
                                }                                
                            }
                        }

                        if (retVal.FieldValue == null) { retVal.FieldValue = ""; }
                        retVals.Add(retVal);
                    }
                }
            }

            return retVals;
        }

        private ErpSyncActorFieldCollection GenerateFieldsFromProject(Project proj)
        {
            ErpSyncActorFieldCollection retVals = new ErpSyncActorFieldCollection();

            ErpFieldTableInfo erpFtbl = TablesInfo.GetErpFieldTableInfo();

            // Same scheme again for projects, using the Project mappings and ProjectFieldKeys.
            foreach (ISoDataRecord keyRow in GetMappedFieldKeys(CrmActorType.Project))
            {
                string key = keyRow.GetString(erpFtbl.CrmFieldKey);
                if (!string.IsNullOrEmpty(key) && retVals.GetByCrmFieldKey(key) == null)
                {
                    FieldMetadataInfo fldInfo = ProjectFieldKeys.GetField(key);
                    if (fldInfo != null)
                    {
                        ErpSyncActorField retVal = new ErpSyncActorField();
                        retVal.CrmFieldKey = key;
                        retVal.SyncToCrm = keyRow.GetInt32(erpFtbl.SyncToCrm) == 1;
                        retVal.SyncToErp = keyRow.GetInt32(erpFtbl.SyncToErp) == 1;
                        retVal.FieldInfo = fldInfo;
                        
                        //default
                        retVal.ListReference = "";
                        retVal.CrmListItemId = 0;

                        if (key == ProjectFieldKeys.PROJECTID.FieldKey) {
                            retVal.FieldValue = proj.ProjectId.ToString();
                        } else if (key == ProjectFieldKeys.ENDDATE.FieldKey) {
                            // The end date is read from the underlying row and encoded with
                            // EncodeDate, matching the ParseEncodedDate call in
                            // SetProjectValuesFromActor.
                            retVal.FieldValue = CultureDataFormatter.EncodeDate(proj.Row.EndDate);
                        } else if (key == ProjectFieldKeys.NAME.FieldKey) {
                            retVal.FieldValue = proj.Name;
                        } else if (key == ProjectFieldKeys.NUMBER.FieldKey) {
                            retVal.FieldValue = proj.ProjectNumber;
                        } else if (key == ProjectFieldKeys.TEXT.FieldKey) {
                            // Project text comes from the ProjectText row and is empty when that
                            // row is unsaved.
                            retVal.FieldValue = (!proj.ProjectText.IsNew ? proj.ProjectText.Text : "");
                        } else if (key == ProjectFieldKeys.URL.FieldKey) {
                            retVal.FieldValue = (proj.Urls.Count > 0 ? proj.Urls.ToArray().FirstOrDefault().UrlAddress
                                                                     : "");
                        } else if (key == ProjectFieldKeys.STATUS.FieldKey) {
                            // Status and type are list-backed: names for display, ProjStatusId and
                            // ProjTypeId as item ids, and list names with PROJECT_ removed.
                            retVal.FieldValue = proj.ProjectStatus.Name;
                            retVal.CrmListItemId = proj.ProjectStatus.ProjStatusId;
                            retVal.ListReference = ProjectFieldKeys.STATUS.ListName.Replace("PROJECT_", "");
                        } else if (key == ProjectFieldKeys.TYPE.FieldKey) {
                            retVal.FieldValue = proj.ProjectType.Name;
                            retVal.CrmListItemId = proj.ProjectType.ProjTypeId;
                            retVal.ListReference = ProjectFieldKeys.TYPE.ListName.Replace("PROJECT_", "");
                        } else if (key.StartsWith("UDEF_")) {                           
                            string udfp = key.Replace("UDEF_", "");
                            // Project UDEF_ fields are resolved with UDefType.Project; otherwise
                            // the handling is the same as for contacts.
                            UserDefinedFieldInfo udfInfo = UserDefinedFieldInfoImplementation.GetUserDefinedFieldFromProgId(udfp, UDefType.Project);
                            object udfValue = proj.UdefHelper.GetValue(udfp);
                            if (udfValue != null)
                            {
                                if (udfInfo != null && !string.IsNullOrWhiteSpace(udfInfo.MdoListName))
                                {
                                    retVal.ListReference = udfInfo.MdoListName;
                                    retVal.FieldValue = "";
                                    
                                    int pickId = 0;
                                    if (int.TryParse(udfValue.ToString(), out pickId))
                                    {
                                        var csi = ListItemLookupHelper.GetCurrent().LookupItem(udfInfo.MdoListName, pickId);
                                        retVal.FieldValue = csi != null ? csi.Name : "";
                                        retVal.CrmListItemId = pickId;
                                    }
                                    else
                                    {
                                        pickId = 0;
                                    }                                    

                                    retVal.CrmListItemId = pickId;
                                }
                                else
                                {
                                    retVal.FieldValue = CultureDataFormatter.Encode(udfValue);
                                }  
                            }
                        }

                        if (retVal.FieldValue == null) { retVal.FieldValue = ""; }
                        retVals.Add(retVal);
                    }
                }
            }

            return retVals;
        }

        private EntityBase ErpSyncActorToSoEntity(ErpSyncActor act, bool noBlankValues = false)
        {
            EntityBase retEnt = null;

            // The target entity is found only through the actor's ErpInternalKey row: its TableId
            // picks the entity type and its RecordId the record. That record is loaded and then
            // overwritten with the actor's mapped values. The actor's own CrmRecordId and
            // CrmTableId are not consulted.
            if (act.ErpInternalKeyId > 0)
            {
                ErpInternalKeyRow cInternalKey = ErpInternalKeyRow.GetFromIdxErpInternalKeyId(act.ErpInternalKeyId);
                // An unsaved row means the internal key id matched nothing in the table.
                if (!cInternalKey.IsNew)
                {
                    if (cInternalKey.TableId == (short)QuadaDor.GetCurrent().Dictionary[ContactTableInfo.DictionaryTableName].TableNumber)
                    {
                        Contact cCrm = Contact.GetFromIdxContactId(cInternalKey.RecordId);
                        SetContactValuesFromActor(act, ref cCrm, noBlankValues);
                        retEnt = cCrm;
                    }

                    if (cInternalKey.TableId == (short)QuadaDor.GetCurrent().Dictionary[PersonTableInfo.DictionaryTableName].TableNumber)
                    {
                        Person cCrm = Person.GetFromIdxPersonId(cInternalKey.RecordId);
                        SetPersonValuesFromActor(act, ref cCrm, noBlankValues);
                        retEnt = cCrm;
                    }

                    if (cInternalKey.TableId == (short)QuadaDor.GetCurrent().Dictionary[ProjectTableInfo.DictionaryTableName].TableNumber)
                    {
                        Project cCrm = Project.GetFromIdxProjectId(cInternalKey.RecordId);
                        SetProjectValuesFromActor(act, ref cCrm, noBlankValues);
                        retEnt = cCrm;
                    }
                }
            }

            // Reached when the internal key is 0, its row does not exist, or its table is none of
            // the three. The exception leaves SaveActors, so later actors and the change log are
            // not processed.
            if (retEnt == null) { throw new SoException("Can not determine actor type of actor - Either no InternalKeyId found or unsupported actor type.", true); }

            return retEnt;
        }

        private void SetContactValuesFromActor(ErpSyncActor act, ref Contact cont, bool noBlankValues = false)
        {
            // A null reference is replaced with a new contact through the ref parameter, so the
            // caller's variable then points at it.
            if (cont == null) { cont = Contact.CreateNew(); }

            foreach (var fld in act.FieldValues.MappedFields)
            {
                if (fld == null) { continue; }

                // With noBlankValues, an empty incoming value leaves the CRM value as it is.
                // Without it, an empty value clears text fields and, for email, marks the first
                // email row for deletion.
                if (noBlankValues && string.IsNullOrEmpty(fld.FieldValue)) { continue; }

                if (fld.CrmFieldKey == ContactFieldKeys.COUNTRY.FieldKey)
                {
                    // The country is looked up by its Abbrev3 code. An unknown code finds no saved
                    // row, and the current country is kept.
                    CountryRow.CustomSearch cs = new CountryRow.CustomSearch();
                    cs.Restriction = cs.TableInfo.Abbrev3.Equal(S.Parameter(fld.FieldValue));
                    CountryRow rw = CountryRow.GetFromCustomSearch(cs);
                    if (!rw.IsNew) { cont.Country = rw; }
                }
                else if (fld.CrmFieldKey == ContactFieldKeys.DEPARTMENT.FieldKey) {
                    cont.Department = fld.FieldValue;
                }
                else if (fld.CrmFieldKey == ContactFieldKeys.EMAIL.FieldKey)
                {
                    // FindEmailRowAndTrimFieldValue trims the value in place and decides whether
                    // to reuse, add or mark the first email row. A null result means there was no
                    // row and no value, so nothing is written.
                    EmailRow emailRw = FindEmailRowAndTrimFieldValue(cont.Emails, fld);
                    if (emailRw != null)
                    {
                        emailRw.EmailAddress = fld.FieldValue;
                    }
                }
                else if (fld.CrmFieldKey == ContactFieldKeys.FAX.FieldKey)
                {
                    // Fax, phone and URL update the first existing row or add one, so only one
                    // value of each kind is synchronised and any further rows are left unchanged.
                    PhoneRow phoneRw = cont.Faxes.ToArray().FirstOrDefault();
                    if (phoneRw == null) { phoneRw = cont.Faxes.AddNew(); }
                    phoneRw.Phone = fld.FieldValue;
                }
                else if (fld.CrmFieldKey == ContactFieldKeys.NAME.FieldKey)
                {
                    // To prevent owner contact from being renamed
                    if (cont.ContactId != ownerContactId)
                    {
                        // ownerContactId comes from the constructor or the last successful
                        // TestConnection, so this guard uses whatever value those lookups left.
                        cont.Name = fld.FieldValue;
                    }
                }
                else if (fld.CrmFieldKey == ContactFieldKeys.NOMAILING.FieldKey)
                {
                    // The encoded integer is parsed back and narrowed to short, reversing the
                    // EncodeInt call in GenerateFieldsFromContact.
                    cont.Nomailing = (short)CultureDataFormatter.ParseEncodedInt(fld.FieldValue);
                }
                else if (fld.CrmFieldKey == ContactFieldKeys.NUMBER1.FieldKey) {
                    cont.Number1 = fld.FieldValue;
                }
                else if (fld.CrmFieldKey == ContactFieldKeys.NUMBER2.FieldKey) {
                    cont.Number2 = fld.FieldValue;
                }
                else if (fld.CrmFieldKey == ContactFieldKeys.PHONE.FieldKey)
                {
                    PhoneRow phoneRw = cont.Phones.ToArray().FirstOrDefault();
                    if (phoneRw == null) { phoneRw = cont.Phones.AddNew(); }
                    phoneRw.Phone = fld.FieldValue;
                }
                else if (fld.CrmFieldKey == ContactFieldKeys.POSTALAD1.FieldKey) {
                    cont.PostalAddress.Address1 = fld.FieldValue;
                }
                else if (fld.CrmFieldKey == ContactFieldKeys.POSTALAD2.FieldKey) {
                    cont.PostalAddress.Address2 = fld.FieldValue;
                }
                else if (fld.CrmFieldKey == ContactFieldKeys.POSTALAD3.FieldKey) {
                    cont.PostalAddress.Address3 = fld.FieldValue;
                }
                else if (fld.CrmFieldKey == ContactFieldKeys.POSTALCITY.FieldKey) {
                    cont.PostalAddress.City = fld.FieldValue;
                }
                else if (fld.CrmFieldKey == ContactFieldKeys.POSTALCOUNTY.FieldKey) {
                    cont.PostalAddress.County = fld.FieldValue;
                }
                else if (fld.CrmFieldKey == ContactFieldKeys.POSTALSTATE.FieldKey) {
                    cont.PostalAddress.State = fld.FieldValue;
                }
                else if (fld.CrmFieldKey == ContactFieldKeys.POSTALZIP.FieldKey) {
                    cont.PostalAddress.Zipcode = fld.FieldValue;
                }
                else if (fld.CrmFieldKey == ContactFieldKeys.STREETAD1.FieldKey) {
                    cont.StreetAddress.Address1 = fld.FieldValue;
                }
                else if (fld.CrmFieldKey == ContactFieldKeys.STREETAD2.FieldKey) {
                    cont.StreetAddress.Address2 = fld.FieldValue;
                }
                else if (fld.CrmFieldKey == ContactFieldKeys.STREETAD3.FieldKey) {
                    cont.StreetAddress.Address3 = fld.FieldValue;
                }
                else if (fld.CrmFieldKey == ContactFieldKeys.STREETCITY.FieldKey) {
                    cont.StreetAddress.City = fld.FieldValue;
                }
                else if (fld.CrmFieldKey == ContactFieldKeys.STREETCOUNTY.FieldKey) {
                    cont.StreetAddress.County = fld.FieldValue;
                }
                else if (fld.CrmFieldKey == ContactFieldKeys.STREETSTATE.FieldKey)
                {
                    cont.StreetAddress.State = fld.FieldValue;
                }
                else if (fld.CrmFieldKey == ContactFieldKeys.STREETZIP.FieldKey)
                {
                    cont.StreetAddress.Zipcode = fld.FieldValue;
                }
                else if (fld.CrmFieldKey == ContactFieldKeys.URL.FieldKey)
                {
                    URLRow urlRw = cont.Urls.ToArray().FirstOrDefault();
                    if (urlRw == null) { urlRw = cont.Urls.AddNew(); }
                    urlRw.UrlAddress = fld.FieldValue;
                }
                else if (fld.CrmFieldKey == ContactFieldKeys.VATNO.FieldKey) {
                    cont.OrgNr = fld.FieldValue;
                }
                else if (fld.CrmFieldKey == ContactFieldKeys.XSTOP.FieldKey) {
                    cont.Xstop = (short)CultureDataFormatter.ParseEncodedInt(fld.FieldValue);
                }
                else if (fld.CrmFieldKey == ContactFieldKeys.BUSINESS.FieldKey) {
                    // List-backed values are applied by id only. CrmListItemId must be positive,
                    // ListReference must be non-blank and the row must exist; otherwise the
                    // current business is kept. The FieldValue text is not used.
                    if (fld.CrmListItemId > 0 && !string.IsNullOrWhiteSpace(fld.ListReference))
                    {     
                        var rw = BusinessRow.GetFromIdxBusinessId(fld.CrmListItemId);
                        if (!rw.IsNew) { cont.Business = rw; }                           
                    }                   
                }
                else if (fld.CrmFieldKey == ContactFieldKeys.CATEGORY.FieldKey) {
                    if (fld.CrmListItemId > 0 && !string.IsNullOrWhiteSpace(fld.ListReference))
                    {     
                        var rw = CategoryRow.GetFromIdxCategoryId(fld.CrmListItemId);
                        if (!rw.IsNew) { cont.Category = rw; }                           
                    }
                }
                else if (fld.CrmFieldKey == ContactFieldKeys.OURCONTACT.FieldKey) {
                    // For OURCONTACT the id is an AssociateId, matching what
                    // GenerateFieldsFromContact emits for this key.
                    if (fld.CrmListItemId > 0 && !string.IsNullOrWhiteSpace(fld.ListReference))
                    {     
                        var rw = AssociateRow.GetFromIdxAssociateId(fld.CrmListItemId);
                        if (!rw.IsNew) { cont.Associate = rw; }                           
                    }
                }                
                else if (fld.CrmFieldKey.StartsWith("UDEF_")) {
                    // UDEF_ fields are applied only when the prog id resolves for
                    // UDefType.Contact. List-backed ones receive the item id, and only if
                    // CanSetCrmListValueItem confirms the item; other fields receive the
                    // FieldValue string as is.
                    string udfp = fld.CrmFieldKey.Replace("UDEF_", "");
                    var udfInfo = UserDefinedFieldInfoImplementation.GetUserDefinedFieldFromProgId(udfp, UDefType.Contact);
                    if (udfInfo != null) 
                    {
                        if (!string.IsNullOrWhiteSpace(udfInfo.MdoListName))
                        {
                            if (CanSetCrmListValueItem(fld.CrmListItemId, udfInfo.MdoListName))
                            {
                                cont.UdefHelper.SetValue(udfp, fld.CrmListItemId);
                            }
                        }
                        else
                        {
                            cont.UdefHelper.SetValue(udfp, fld.FieldValue);
                        }
                    }
                }
            }
        }

        private static EmailRow FindEmailRowAndTrimFieldValue(EmailRows emails, ErpSyncActorField fld)
        {
            // Trims the value on the field object passed in. The four cases are: no row with a
            // value adds a new row; a row with an empty value marks that row for deletion and
            // returns it, so the caller still writes the empty address; no row and no value
            // returns null; a row with a value returns it for overwriting.
            if (!string.IsNullOrEmpty(fld.FieldValue)) { fld.FieldValue = fld.FieldValue.Trim(); }

            EmailRow emailRw = emails.ToArray().FirstOrDefault();
            if (emailRw == null && !string.IsNullOrEmpty(fld.FieldValue))
            {
                emailRw = emails.AddNew();
            }
            else if (emailRw != null && string.IsNullOrEmpty(fld.FieldValue))
            {
                emailRw.IsMarkedForDelete = true;
            }
            return emailRw;
        }

        private void SetPersonValuesFromActor(ErpSyncActor act, ref Person pers, bool noBlankValues = false)
        {
            if (pers == null) { pers = Person.CreateNew(); }
            // Mirrors SetContactValuesFromActor for persons, applying only MappedFields and
            // honouring noBlankValues in the same way.
            foreach (ErpSyncActorField fld in act.FieldValues.MappedFields)
            {
                if (fld == null) { continue; }

                if (noBlankValues && string.IsNullOrEmpty(fld.FieldValue)) { continue; }

                if (fld.CrmFieldKey == PersonFieldKeys.BIRTHDATE.FieldKey)
                {
                    // The encoded date is split into year, month and day, each stored as a short,
                    // the reverse of how GenerateFieldsFromPerson builds it.
                    DateTime dt = CultureDataFormatter.ParseEncodedDate(fld.FieldValue);
                    pers.YearOfBirth = (short)dt.Year;
                    pers.MonthOfBirth = (short)dt.Month;
                    pers.DayOfBirth = (short)dt.Day;
                }
                else if (fld.CrmFieldKey == PersonFieldKeys.EMAIL.FieldKey)
                {
                    EmailRow emailRw = FindEmailRowAndTrimFieldValue(pers.Emails, fld);
                    if (emailRw != null)
                    {
                        emailRw.EmailAddress = fld.FieldValue;
                    }
                }
                else if (fld.CrmFieldKey == PersonFieldKeys.FAX.FieldKey)
                {
                    PhoneRow phoneRw = pers.Faxes.ToArray().FirstOrDefault();
                    if (phoneRw == null) { phoneRw = pers.Faxes.AddNew(); }
                    phoneRw.Phone = fld.FieldValue;
                }
                else if (fld.CrmFieldKey == PersonFieldKeys.FIRSTNAME.FieldKey) {
                    pers.Firstname = fld.FieldValue;
                }
                else if (fld.CrmFieldKey == PersonFieldKeys.LASTNAME.FieldKey) {
                    pers.Lastname = fld.FieldValue;
                }
                else if (fld.CrmFieldKey == PersonFieldKeys.MIDDLENAME.FieldKey) {
                    pers.MiddleName = fld.FieldValue;
                }
                else if (fld.CrmFieldKey == PersonFieldKeys.NUMBER.FieldKey) {
                    pers.PersonNumber = fld.FieldValue;
                }
                else if (fld.CrmFieldKey == PersonFieldKeys.PHONE_DIRECT.FieldKey)
                {
                    PhoneRow phoneRw = pers.OfficePhones.ToArray().FirstOrDefault();
                    if (phoneRw == null) { phoneRw = pers.OfficePhones.AddNew(); }
                    phoneRw.Phone = fld.FieldValue;
                }
                else if (fld.CrmFieldKey == PersonFieldKeys.PHONE_MOBILE.FieldKey)
                {
                    PhoneRow phoneRw = pers.MobilePhones.ToArray().FirstOrDefault();
                    if (phoneRw == null) { phoneRw = pers.MobilePhones.AddNew(); }
                    phoneRw.Phone = fld.FieldValue;
                }
                else if (fld.CrmFieldKey == PersonFieldKeys.PHONE_OTHER.FieldKey)
                {
                    // PHONE_OTHER goes into the Pagers collection, the same collection the read
                    // path takes it from.
                    PhoneRow phoneRw = pers.Pagers.ToArray().FirstOrDefault();
                    if (phoneRw == null) { phoneRw = pers.Pagers.AddNew(); }
                    phoneRw.Phone = fld.FieldValue;
                }
                else if (fld.CrmFieldKey == PersonFieldKeys.PHONE_PRIVATE.FieldKey)
                {
                    PhoneRow phoneRw = pers.PrivatePhones.ToArray().FirstOrDefault();
                    if (phoneRw == null) { phoneRw = pers.PrivatePhones.AddNew(); }
                    phoneRw.Phone = fld.FieldValue;
                }
                else if (fld.CrmFieldKey == PersonFieldKeys.POSTALAD1.FieldKey) {
                    pers.Address.Address1 = fld.FieldValue;
                }
                else if (fld.CrmFieldKey == PersonFieldKeys.POSTALAD2.FieldKey) {
                    pers.Address.Address2 = fld.FieldValue;
                }
                else if (fld.CrmFieldKey == PersonFieldKeys.POSTALAD3.FieldKey) {
                    pers.Address.Address3 = fld.FieldValue;
                }
                else if (fld.CrmFieldKey == PersonFieldKeys.POSTALCITY.FieldKey) {
                    pers.Address.City = fld.FieldValue;
                }
                else if (fld.CrmFieldKey == PersonFieldKeys.POSTALCOUNTRY.FieldKey)
                {
                    CountryRow.CustomSearch cs = new CountryRow.CustomSearch();
                    cs.Restriction = cs.TableInfo.Abbrev3.Equal(S.Parameter(fld.FieldValue));
                    CountryRow rw = CountryRow.GetFromCustomSearch(cs);
                    // A country found by Abbrev3 is set on the person itself; an unknown code
                    // keeps the current country.
                    if (!rw.IsNew) { pers.Country = rw; }
                }
                else if (fld.CrmFieldKey == PersonFieldKeys.POSTALCOUNTY.FieldKey) {
                    pers.Address.County = fld.FieldValue;
                }
                else if (fld.CrmFieldKey == PersonFieldKeys.POSTALSTATE.FieldKey) {
                    pers.Address.State = fld.FieldValue;
                }
                else if (fld.CrmFieldKey == PersonFieldKeys.POSTALZIP.FieldKey) {
                    pers.Address.Zipcode = fld.FieldValue;
                }
                else if (fld.CrmFieldKey == PersonFieldKeys.TITLE.FieldKey) {
                    pers.Title = fld.FieldValue;
                }
                else if (fld.CrmFieldKey == PersonFieldKeys.URL.FieldKey)
                {
                    URLRow urlRw = pers.Urls.ToArray().FirstOrDefault();
                    if (urlRw == null) { urlRw = pers.Urls.AddNew(); }
                    urlRw.UrlAddress = fld.FieldValue;
                }
                else if (fld.CrmFieldKey == PersonFieldKeys.POSITION.FieldKey)
                {
                    if (fld.CrmListItemId > 0 && !string.IsNullOrWhiteSpace(fld.ListReference))
                    {     
                        // Position is applied by PersPosId only when the id is positive, the
                        // reference non-blank and the row exists.
                        var rw = PersPosRow.GetFromIdxPersPosId(fld.CrmListItemId);
                        if (!rw.IsNew) { pers.Position = rw; }                           
                    }
                }
                else if (fld.CrmFieldKey.StartsWith("UDEF_")) {
                    string udfp = fld.CrmFieldKey.Replace("UDEF_", "");
                    UserDefinedFieldInfo udfInfo = UserDefinedFieldInfoImplementation.GetUserDefinedFieldFromProgId(udfp, UDefType.Person);
                    // An unknown prog id skips the field through continue, the same result as the
                    // nested null check in the contact version.
                    if (udfInfo == null) { continue; }
                    if (!string.IsNullOrWhiteSpace(udfInfo.MdoListName))
                    {
                        if (CanSetCrmListValueItem(fld.CrmListItemId, udfInfo.MdoListName))
                        {
                            pers.UdefHelper.SetValue(udfp, fld.CrmListItemId);
                        }
                    }
                    else
                    {
                        pers.UdefHelper.SetValue(udfp, fld.FieldValue);
                    }
                }
            }
        }

        private void SetProjectValuesFromActor(ErpSyncActor act, ref Project proj, bool noBlankValues = false)
        {
            if (proj == null) { proj = Project.CreateNew(); }
            foreach (ErpSyncActorField fld in act.FieldValues.MappedFields)
            {
                if (fld == null) { continue; }

                if (noBlankValues && string.IsNullOrEmpty(fld.FieldValue)) { continue; }

                if (fld.CrmFieldKey == ProjectFieldKeys.ENDDATE.FieldKey) {
                    // The parsed date is written straight into the underlying row's EndDate.
                    proj.Row.EndDate = CultureDataFormatter.ParseEncodedDate(fld.FieldValue);
                }
                else if (fld.CrmFieldKey == ProjectFieldKeys.NAME.FieldKey) {
                    proj.Name = fld.FieldValue;
                }
                else if (fld.CrmFieldKey == ProjectFieldKeys.NUMBER.FieldKey) {
                    proj.ProjectNumber = fld.FieldValue;
                }
                else if (fld.CrmFieldKey == ProjectFieldKeys.TEXT.FieldKey) {
                    // Text is written into the existing ProjectText row object, whether that row
                    // is new or loaded.
                    proj.ProjectText.Text = fld.FieldValue;
                }
                else if (fld.CrmFieldKey == ProjectFieldKeys.URL.FieldKey)
                {
                    URLRow urlRw = proj.Urls.ToArray().FirstOrDefault();
                    if (urlRw == null) { urlRw = proj.Urls.AddNew(); }
                    urlRw.UrlAddress = fld.FieldValue;
                }
                else if (fld.CrmFieldKey == ProjectFieldKeys.STATUS.FieldKey) {
                    // Status and type follow the list rule: a positive id, a non-blank
                    // ListReference and an existing row are needed, or the current value stays.
                    if (fld.CrmListItemId > 0 && !string.IsNullOrWhiteSpace(fld.ListReference))
                    {     
                        var rw = ProjStatusRow.GetFromIdxProjStatusId(fld.CrmListItemId);
                        if (!rw.IsNew) { proj.ProjectStatus = rw; }                           
                    }
                }
                else if (fld.CrmFieldKey == ProjectFieldKeys.TYPE.FieldKey) {
                    if (fld.CrmListItemId > 0 && !string.IsNullOrWhiteSpace(fld.ListReference))
                    {     
                        var rw = ProjTypeRow.GetFromIdxProjTypeId(fld.CrmListItemId);
                        if (!rw.IsNew) { proj.ProjectType = rw; }                           
                    }
                }
                else if (fld.CrmFieldKey.StartsWith("UDEF_"))
                {
                    string udfp = fld.CrmFieldKey.Replace("UDEF_", "");
                    // Project UDEF_ fields resolve with UDefType.Project; list-backed ones need
                    // CanSetCrmListValueItem to accept the id.
                    UserDefinedFieldInfo udfInfo = UserDefinedFieldInfoImplementation.GetUserDefinedFieldFromProgId(udfp, UDefType.Project);
                    if (udfInfo == null) { continue; }
                    if (!string.IsNullOrWhiteSpace(udfInfo.MdoListName))
                    {
                        if (CanSetCrmListValueItem(fld.CrmListItemId, udfInfo.MdoListName))
                        {
                            proj.UdefHelper.SetValue(udfp, fld.CrmListItemId);
                        }
                    }
                    else
                    {
                        proj.UdefHelper.SetValue(udfp, fld.FieldValue);
                    }
                }
            }
        }

        private IEnumerable<ISoDataRecord> GetMappedFieldKeys(CrmActorType forActorType)
        {
            ErpConnectionActorTypeTableInfo crmTbl = TablesInfo.GetErpConnectionActorTypeTableInfo();
            ErpFieldTableInfo erpFtbl = TablesInfo.GetErpFieldTableInfo();
            Select q = S.NewSelect("GetMappedFieldKeys");
            // Joins ErpField to ErpConnectionActorType and keeps mappings for the requested CRM
            // actor type whose MissingInERP is 0. No connection filter is applied, so mappings
            // from every connection are merged, and IsDistinct removes only rows that are equal in
            // all three returned columns.
            q.JoinRestriction.InnerJoin(erpFtbl.ErpConnectionActorTypeId.Equal(crmTbl.ErpConnectionActorTypeId));
            q.ReturnFields.Add(erpFtbl.CrmFieldKey, erpFtbl.SyncToCrm, erpFtbl.SyncToErp);
            q.Restriction = crmTbl.ActorTypeCrm.Equal(S.Parameter(forActorType));
            q.RestrictionAnd(erpFtbl.MissingInERP.Equal(S.Parameter(0)));
            q.IsDistinct = true;
            return q.ExecuteReader();
        }

        private bool CanSetCrmListValueItem(int crmListItemId, string mdoListName)
        {
            // Accepts a list item only when its id is positive and the lookup in the named list
            // returns an item whose name is neither empty nor "??" followed by the id. For id 7, a
            // name of "??7" is rejected, so the UDEF_ value is left unchanged.
            if (crmListItemId > 0)
            {
                var csi = ListItemLookupHelper.GetCurrent().LookupItem(mdoListName, crmListItemId);
                if (csi != null && !string.IsNullOrEmpty(csi.Name) && !string.Equals(csi.Name, string.Format("??{0}", crmListItemId)))
                {
                    return true;
                }
            }

            return false;
        }

        private string EncodeDateForTimestamp(DateTime dt)
        {
            // Produces the same "s" text as LastModified in SoEntityToErpSyncActor, the format in
            // which timestamps are stored and compared.
            return dt.ToString("s");
        }
    }
}
