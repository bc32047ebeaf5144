/*
 * Provides create, save, delete and read for scripts, turning each script row into a
 * CRMScriptEntity carrier and back. Every public operation calls CheckPermissions first, so each
 * one throws unless the caller holds the license and one of two function rights. Save writes the
 * carrier into the looked-up row, makes sure the row has a unique identifier, saves it, and then
 * reads the stored script back through GetFromId.
 */
using ZenreTix.Data;
using System;
using def = ZenreTix.CRM.Services;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Rows;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Security;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class CRMScriptEntityImplementation
    {
        public static def.CRMScriptEntity CreateDefault()
        {
            CheckPermissions();

            EjscriptRow row = EjscriptRow.CreateNew();
            // The row only gets its defaults here; nothing is saved.
            row.SetDefaults();

            def.CRMScriptEntity res = new def.CRMScriptEntity();
            PopulateCarrierFromRow(res, row);
            return res;
        }

        public static def.CRMScriptEntity Save(def.CRMScriptEntity script)
        {
            CheckPermissions();

            EjscriptRow row = EjscriptRow.GetFromIdxEjscriptId(script.EjscriptId);
            // Only the name, the descriptions, the hierarchy, the include, the body and an empty
            // identifier are copied. The id and the registered and updated fields keep the values
            // the row already has.
            PopulateRowFromCarrier(row, script);
            // When neither the row nor the carrier has an identifier, the script gets a fresh GUID
            // in its 32-hex-digit form without hyphens.
            if (row.UniqueIdentifier.IsNullOrEmpty())
            {
                row.UniqueIdentifier = Guid.NewGuid().ToString("N");
            }
            row.Save();

            return GetFromId(row.EjscriptId);
        }

        public static void Delete(int id)
        {
            CheckPermissions();

            EjscriptRow row = EjscriptRow.GetFromIdxEjscriptId(id);
            row.Delete();
        }

        public static def.CRMScriptEntity GetFromId(int id)
        {
            CheckPermissions();

            EjscriptRow row = EjscriptRow.GetFromIdxEjscriptId(id);
            // Looking up an id with no stored script gives a new row, and that case is reported as
            // null.
            if (row.IsNew)
            {
                return null;
            }

            def.CRMScriptEntity res = new def.CRMScriptEntity();
            PopulateCarrierFromRow(res, row);
            return res;
        }

        public static void PopulateCarrierFromRow(def.CRMScriptEntity carrier, EjscriptRow row)
        {
            if (carrier == null || row == null)
                return;

            carrier.EjscriptId = row.EjscriptId;
            // The names cross over here: the carrier's Name is the row's Description, and the
            // carrier's Description is the row's LongDescription.
            carrier.Name = row.Description;
            carrier.Description = row.LongDescription;
            carrier.HierarchyId = row.HierarchyId;
            carrier.IncludeId = row.IncludeId;
            carrier.UniqueIdentifier = row.UniqueIdentifier;
            carrier.Registered = row.Registered;
            carrier.RegisteredAssociateId = row.RegisteredAssociateId;
            carrier.Updated = row.Updated;
            carrier.UpdatedAssociateId = row.UpdatedAssociateId;
            carrier.Source = row.Body;
            carrier.TableRight = row.Sentries.TableRight(row.TableInfo);
        }

        public static void PopulateRowFromCarrier(EjscriptRow row, def.CRMScriptEntity carrier)
        {
            if (carrier == null || row == null)
                return;

            row.Description = carrier.Name;
            row.LongDescription = carrier.Description;
            row.HierarchyId = carrier.HierarchyId;
            row.IncludeId = carrier.IncludeId;
            // An identifier already on the row is kept, so a carrier cannot change the identifier
            // of a stored script.
            if (row.UniqueIdentifier.IsNullOrEmpty())
            {
                row.UniqueIdentifier = carrier.UniqueIdentifier;
            }
            row.Body = carrier.Source;
        }

        private static void CheckPermissions()
        {
            if (!SoContext.CurrentPrincipal.HasLicense("zenretix.ej-mod-blogic"))
                throw new SoLicenseException("zenretix.ej-mod-blogic");

            // Either function right is enough. The license is checked first, so a caller without
            // the license gets the license exception even if it has the rights.
            if (!SoContext.CurrentPrincipal.HasFunctionRight("cs-system") && !SoContext.CurrentPrincipal.HasFunctionRight("admin-all"))
            {
                throw new SoIllegalOperationException("[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]", "[SR_USER_NOT_ALLOWED_TO_PERFORM_OPERATION]");
            }
        }
    }
}
