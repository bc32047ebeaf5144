/*
 * Maps trigger scripts, stored as ScreenChooser rows, to and from TriggerScriptEntity carriers and
 * loads, saves and deletes them by numeric id or by unique identifier. Every load, save, delete
 * and default method first calls CheckPermissions; the two populate helpers do not. Saves copy the
 * carrier onto a row, save it, turn a duplicate-key failure into SoDuplicateException, and then
 * reload the row through GetFromId so the caller gets the stored state.
 */
using System;
using ZenreTix.CRM.Clients;
using ZenreTix.CRM.Email;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Messaging;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Scripting;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.ProgramIdentification;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public class TriggerScriptEntityImplementation
    {
        /// <summary>
        /// The caller needs the named license and, in addition, at least one of the two function
        /// rights; a missing license throws SoLicenseException before rights are checked.
        /// </summary>
        private static void CheckPermissions()
        {
            if (!SoContext.CurrentPrincipal.HasLicense("zenretix.ej-mod-blogic"))
                throw new SoLicenseException("zenretix.ej-mod-blogic");

            if (!(SoContext.CurrentPrincipal.HasFunctionRight("cs-system") || SoContext.CurrentPrincipal.HasFunctionRight("admin-all")))
                throw new SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]", "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");
        }


        /// <summary>
        /// A null carrier or row makes this a no-op. TableRight comes from the row's sentries, so
        /// it reflects the current user's rights on this row.
        /// </summary>
        public static void PopulateCarrierFromRow(TriggerScriptEntity carrier, ScreenChooserRow row)
        {
            if (carrier == null || row == null)
                return;

            carrier.ScreenChooserId = row.ScreenChooserId;
            carrier.Name = row.Description;
            carrier.UniqueIdentifier = row.UniqueIdentifier;
            carrier.Enabled = row.Enabled.ToBool();
            // ScreenType is kept as a short on the row and is cast straight to EventHandlerType
            // here; PopulateRowFromCarrier casts it back.
            carrier.ScreenType = (EventHandlerType)row.ScreenType;
            carrier.Source = row.Ejscript;

            carrier.Registered = row.Registered;
            carrier.RegisteredAssociateId = row.RegisteredAssociateId;
            carrier.Updated = row.Updated;
            carrier.UpdatedAssociateId = row.UpdatedAssociateId;
            carrier.TableRight = row.Sentries.TableRight(row.TableInfo);
        }

        public static void PopulateRowFromCarrier(ScreenChooserRow row, TriggerScriptEntity carrier)
        {
            if (carrier == null || row == null)
                return;

            row.Description = carrier.Name;
            row.ScreenType = (short)carrier.ScreenType;
            // ScreenTarget is always set to -1, whatever the row held before.
            row.ScreenTarget = -1;
            row.Enabled = carrier.Enabled.ToShort();

            // An existing identifier on the row is kept. Otherwise the carrier's is used, and if
            // that is also empty a new GUID in "N" format (32 hex digits, no hyphens) is assigned.
            if (row.UniqueIdentifier.IsNullOrEmpty())
                row.UniqueIdentifier = carrier.UniqueIdentifier;

            if (row.UniqueIdentifier.IsNullOrEmpty())
                row.UniqueIdentifier = Guid.NewGuid().ToString("N");

            row.Ejscript = carrier.Source;
        }

        public static TriggerScriptEntity CreateDefault()
        {
            CheckPermissions();
            TriggerScriptEntity retVal = new TriggerScriptEntity();

            retVal.ScreenType = EventHandlerType.Unknown;
            retVal.Name = "";
            retVal.UniqueIdentifier = "";
            // New scripts start with only a #setLanguageLevel 3 directive followed by two line
            // breaks.
            retVal.Source = "#setLanguageLevel 3;\r\n\r\n";

            return retVal;
        }

        public static TriggerScriptEntity Save(TriggerScriptEntity trigger)
        {
            CheckPermissions();
            // The row is loaded by the carrier's id and then overwritten from it, so changing
            // ScreenChooserId on the carrier chooses which row gets written.
            ScreenChooserRow row = ScreenChooserRow.GetFromIdxScreenChooserId(trigger.ScreenChooserId);
            PopulateRowFromCarrier(row, trigger);

            try
            {
                row.Save();
            }
            catch (SoException ex)
            {
                SoExceptionInfo innerException = ExceptionHelper.GetInnermostException(ex);
                // Only an innermost SqlException whose message contains "dupli" becomes
                // SoDuplicateException; the original exception is kept as the inner one.
                if (innerException.ExceptionType == "System.Data.SqlClient.SqlException")
                {
                    if (innerException.Message?.Contains("dupli") == true)
                        throw new SoDuplicateException(innerException.Message, ex);
                }
            }

            return GetFromId(row.ScreenChooserId);
        }

        public static void Delete(int triggerScriptEntityId)
        {
            CheckPermissions();
            // Id 0 is refused here before any row is loaded.
            if (triggerScriptEntityId == 0)
                throw new ArgumentException("triggerScriptEntityId 0 can't be deleted");

            ScreenChooserRow row = ScreenChooserRow.GetFromIdxScreenChooserId(triggerScriptEntityId);
            row.Delete();
        }

        public static TriggerScriptEntity GetFromId(int triggerScriptEntityId)
        {
            CheckPermissions();
            ScreenChooserRow chooser = ScreenChooserRow.GetFromIdxScreenChooserId(triggerScriptEntityId);

            // A positive id with no stored row gives null. For 0 or a negative id the carrier is
            // filled from whatever row the lookup returns.
            if (triggerScriptEntityId > 0 && chooser.IsNew)
                return null;

            TriggerScriptEntity retVal = new TriggerScriptEntity();
            PopulateCarrierFromRow(retVal, chooser);
            return retVal;
        }

        public static TriggerScriptEntity GetTriggerScriptByUniqueId(string triggerScriptUniqueId)
        {
            CheckPermissions();
            if (triggerScriptUniqueId.IsNullOrEmpty())
                throw new ArgumentException("triggerScriptUniqueId can't be blank");

            ScreenChooserRow chooser = ScreenChooserRow.GetFromIdxUniqueIdentifier(triggerScriptUniqueId);

            // Null is returned only when the row is both new and has id 0.
            if (chooser.ScreenChooserId == 0 && chooser.IsNew)
                return null;


            TriggerScriptEntity retVal = new TriggerScriptEntity();
            PopulateCarrierFromRow(retVal, chooser);
            return retVal;
        }

        public static TriggerScriptEntity SaveTriggerScriptByUniqueId(string triggerScriptUniqueId, TriggerScriptEntity entity)
        {
            CheckPermissions();
            if (triggerScriptUniqueId.IsNullOrEmpty())
                throw new ArgumentException("triggerScriptUniqueId can't be blank");


            // The lookup is by unique identifier, so the row's identifier is already set when it
            // exists and PopulateRowFromCarrier keeps it rather than taking the entity's.
            ScreenChooserRow row = ScreenChooserRow.GetFromIdxUniqueIdentifier(triggerScriptUniqueId);
            PopulateRowFromCarrier(row, entity);

            try
            {

                row.Save();
            }
            catch (SoException ex)
            {
                SoExceptionInfo innerException = ExceptionHelper.GetInnermostException(ex);
                // Unlike Save, the exception type is not checked here; any innermost message
                // containing "dupli" gives SoDuplicateException.
                if (innerException.Message?.Contains("dupli") == true)
                    throw new SoDuplicateException(innerException.Message, ex);
            }

            // The reload goes by numeric id, using the id the row holds after saving.
            return GetFromId(row.ScreenChooserId);
        }

        public static void DeleteTriggerScriptByUniqueId(string triggerScriptUniqueId)
        {
            CheckPermissions();
            if (triggerScriptUniqueId.IsNullOrEmpty())
                throw new ArgumentException("triggerScriptUniqueId can't be blank");


            ScreenChooserRow row = ScreenChooserRow.GetFromIdxUniqueIdentifier(triggerScriptUniqueId);
            row.Delete();
        }
    }
}
