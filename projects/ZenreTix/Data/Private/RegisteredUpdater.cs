/*
 * Fills audit columns just before SQL is generated for a save. It finds the table's fields flagged
 * as registered or updated date, associate, ej user and count, and fills them from the clock and
 * the current principal. Registered fields are set on insert and removed from the parameters on
 * any other save. Updated fields get zero values on insert and current values otherwise. A
 * per-flow flag, set by a disposable guard, skips the whole step.
 */
using System;
using System.Threading;

using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.License;

namespace ZenreTix.Data.Private
{
    /// <summary>
    /// Update the register fields in customers and contacts.
    /// </summary>
    public sealed class RegisteredUpdater : SimpleQueryUpdaterBase
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public RegisteredUpdater() : base(
             SqlType.IsInsert,
             SqlType.IsUpdate)
        { }

        /// <summary>
        /// AsyncLocal keeps the flag per execution flow, carried into awaits and tasks started
        /// after it is set, so a guard in one request does not disable updating in another.
        /// </summary>
        private static readonly AsyncLocal<bool> _disableAutoUpdate = new AsyncLocal<bool>();
        private static bool DisableAutoUpdateOnCurrentThread
        {
            get => _disableAutoUpdate.Value;
            set => _disableAutoUpdate.Value = value;
        }

        /// <summary>
        /// Disable the registeredupdater on the current thread until the object is disposed.
        /// </summary>
        /// <returns>A guard class</returns>
        public static DisableUpdate DisableAutoUpdate()
        {
            // The guard's constructor sets the flag, so updating stays off from this call until
            // Dispose.
            return new DisableUpdate();
        }

        /// <summary>
        /// A guard class
        /// </summary>
        public sealed class DisableUpdate : IDisposable
        {
            public void Dispose()
            {
                // Sets false instead of restoring the earlier value, so disposing an inner nested
                // guard also re-enables updating while an outer guard is still open.
                RegisteredUpdater.DisableAutoUpdateOnCurrentThread = false;
            }

            internal DisableUpdate()
            {
                DisableAutoUpdateOnCurrentThread = true;
            }
        }

        #region SimpleQueryUpdaterBase Members

        /// <summary>
        /// Do updating and admin field modification.
        /// </summary>
        protected override void OnBeforeGenerate(PrivateSave orgSave, PrivateSave singleSave)
        {
            if (DisableAutoUpdateOnCurrentThread) return;

            // skip this when importing from SaleHist (historic)
            if (singleSave.InternalPrimaryKey.Parent.DbName == "SaleHist") return;

            // The field writes below run inside the ignore-sentry-check scopes of both saves,
            // which close in reverse order when the using blocks end.
            using (orgSave.BeginIgnoreSentryCheck())
            {
                using (singleSave.BeginIgnoreSentryCheck())
                {
                    TableInfo curr = singleSave.InternalPrimaryKey.Parent;
                    FieldInfo registeredDate = null;
                    FieldInfo registeredAssociate = null;
                    FieldInfo registeredEjUser = null;
                    FieldInfo updatedDate = null;
                    FieldInfo updatedAssociate = null;
                    FieldInfo updatedEjUser = null;
                    FieldInfo updatedCount = null;

                    // Each variable keeps the last matching field in the table's list; a flag no
                    // field carries leaves its variable null, and its block below is skipped.
                    foreach (FieldInfo fi in curr.All)
                    {
                        SoField fd = fi.Definition;

                        if (fd != null)
                        {
                            // This test stands apart from the chain below, so a field flagged as
                            // registered associate is still checked by the chain; any other field
                            // matches only its first true flag.
                            if(fd.IsRegisteredAssociate) registeredAssociate = fi;
                            if(fd.IsRegisteredEjUser) registeredEjUser = fi;
                            else if (fd.IsRegisteredDate)
                                registeredDate = fi;
                            else if (fd.IsUpdatedAssociate)
                                updatedAssociate = fi;
                            else if (fd.IsUpdatedEjUser)
                                updatedEjUser = fi;
                            else if (fd.IsUpdatedDate)
                                updatedDate = fi;
                            else if (fd.IsUpdatedCount)
                                updatedCount = fi;
                        }
                    }

                    ArgumentParameterCollection apcso = singleSave.InternalFieldValuePairs;
                    Parameter currentDate = S.Parameter(DateTime.Now);
                    // These parameters are built once per save and shared by every field written
                    // below, so all audit fields of one row get the same timestamp and associate.
                    Parameter associateID = S.Parameter(SoContext.CurrentPrincipal.GetAssociateId());

                    Parameter zeroUpdated = S.Parameter(DateTime.MinValue);
                    Parameter zeroUpdatedAssoc = S.Parameter(0);
                    Parameter zeroUpdatedCount = S.Parameter((short)0, true);

                    #region NEW: Registered fields
                    if (registeredDate != null)
                    {
                        // On insert the current time goes into the parameters, the single save and
                        // the original save; otherwise it is removed from the parameters so the
                        // stored registration date is not overwritten.
                        if (singleSave.SqlType == SqlType.IsInsert)
                        {
                            apcso[registeredDate] = currentDate;
                            singleSave.UpdateField(registeredDate, currentDate);
                            orgSave.UpdateField(registeredDate, currentDate);
                        }
                        else
                            apcso.Remove(registeredDate);
                    }

                    if (registeredAssociate != null)
                    {
                        if (singleSave.SqlType == SqlType.IsInsert)
                        {
                            apcso[registeredAssociate] = associateID;
                            singleSave.UpdateField(registeredAssociate, associateID);
                            orgSave.UpdateField(registeredAssociate, associateID);
                        }
                        else
                            apcso.Remove(registeredAssociate);
                    }

                    if (registeredEjUser != null)
                    {
                        if (singleSave.SqlType == SqlType.IsInsert)
                        {
                            var ejuser = SoContext.CurrentPrincipal.GetEjUserId();
                            // For a system associate the caller's own value is kept if it is an
                            // int above 0, so 42 stays 42, while null, 0 or a non-int gives -1;
                            // other users get their own ej user id.
                            if (SoContext.CurrentPrincipal.GetUserType() == UserType.SystemAssociate)
                            {
                                // for the system user, we need to save that he is acting on behalf of someone else
                                ejuser = (apcso[registeredEjUser] as Parameter)?.Value is int param && param > 0 ? param : -1;
                            }
                            var ejuserParam = S.Parameter(ejuser);
                            apcso[registeredEjUser] = ejuserParam;
                            singleSave.UpdateField(registeredEjUser, ejuserParam);
                            orgSave.UpdateField(registeredEjUser, ejuserParam);
                        }
                        else
                            apcso.Remove(registeredEjUser);
                    }
                    #endregion

                    #region UPDATE: New Updated fields
                    // Insert gets the minimum date and associate 0, any other save gets now and
                    // the current associate id; unlike the registered fields, these are not passed
                    // to the single save's UpdateField.
                    Parameter nUpdated = singleSave.SqlType == SqlType.IsInsert ? zeroUpdated : currentDate;
                    Parameter nUpdatedAssoc = singleSave.SqlType == SqlType.IsInsert ? zeroUpdatedAssoc : associateID;

                    if (updatedDate != null)
                    {
                        apcso[updatedDate] = nUpdated;
                        orgSave.UpdateField(updatedDate, nUpdated);
                    }

                    if (updatedAssociate != null)
                    {
                        apcso[updatedAssociate] = nUpdatedAssoc;
                        orgSave.UpdateField(updatedAssociate, nUpdatedAssoc);
                    }

                    if (updatedEjUser != null)
                    {
                        // Insert writes 0 by reusing the associate zero parameter; any other save
                        // writes the current principal's ej user id.
                        Parameter ejuser = singleSave.SqlType == SqlType.IsInsert ? zeroUpdatedAssoc : S.Parameter(SoContext.CurrentPrincipal.GetEjUserId());
                        apcso[updatedEjUser] = ejuser;
                        orgSave.UpdateField(updatedEjUser, ejuser);
                    }

                    if (updatedCount != null)
                    {
                        // The count is set to 0 only on insert when the original save holds no
                        // value for it; this code never changes the count on other saves.
                        if (singleSave.SqlType == SqlType.IsInsert && orgSave.GetFieldValue(updatedCount) == null)
                        {
                            apcso[updatedCount] = zeroUpdatedCount;
                            orgSave.UpdateField(updatedCount, zeroUpdatedCount);
                        }
                    }
                    #endregion
                }
            }
        }

        #endregion
    }
}
