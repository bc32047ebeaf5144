/*
 * Maps stored ExtAppRow records to and from ExtAppEntity carriers for external application list
 * items. Save loads the row by the entity's id and throws SoDuplicateException when the duplicate
 * checker reports the name already in use. It then copies the fields, gives new rows the next rank
 * and sets or clears one availability bit per client type. Finally it saves the row, writes the
 * stored id back to the entity and flushes caches. CreateDefault and GetFromId both build their
 * entity through GetFromRow, which turns the AvailableInState bit mask back into four booleans.
 */
namespace ZenreTix.CRM.Services.Implementation.BL
{
    using System;
    
    using ZenreTix.CRM.Rows;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Exceptions;
    using SYSTEM;

    public class ExtAppEntityImplementation
    {
        public static ExtAppEntity CreateDefault()
        {
            // Only Navigation is set before conversion, so a default entity has VisibleIn of
            // Archive. Because the row is new, GetFromRow also marks it available on central only.
            ExtAppRow row = ExtAppRow.CreateNew();
            row.Navigation = Navigation.Archive;
            ExtAppEntity entity;
            GetFromRow(row, out entity);
            return entity;
        }

        public static ExtAppEntity Save(ExtAppEntity extAppEntity)
        {
            // An id that matches no stored row gives a new row, so the same method both inserts
            // and updates.
            ExtAppRow row = new ExtAppRow.IdxExtAppId(extAppEntity.ExtAppId);
            if (SoDuplicateChecker.CheckIfFieldHasValue(row.TableInfo.FindField("name"), extAppEntity.Name, new [] { extAppEntity.ExtAppId }))
            {
                throw new SoDuplicateException("[SR_LIST_ITEM_DUPLICATE_ERR]", new Exception(), "[SR_LIST_ITEM_DUPLICATE_ERR]");
            }
            
            // Captured before any field changes so the rank choice below knows whether this is an
            // insert.
            bool fIsNew = row.IsNew;           
            
            row.Deleted = Convert.ToInt16(extAppEntity.Deleted);
            row.Name = extAppEntity.Name;
            row.Tooltip = extAppEntity.Tooltip;
            row.Filename = extAppEntity.Filename;
            row.Workdir = extAppEntity.Workdir;
            row.ShowState = extAppEntity.ShowState;
            // AppType is always forced to ExtApplication, which is the type GetFromId insists on
            // when loading.
            row.AppType = (short)ApplicationType.ExtApplication;            
            row.Navigation = extAppEntity.VisibleIn;
            row.Parameters = extAppEntity.Parameters;
            row.ShowState = extAppEntity.ShowState;

            // New rows take the next free rank for this table, and existing rows keep the rank the
            // caller sent, narrowed to short.
            row.Rank = (short)(fIsNew ? ListsHelper.GetNextRank(row.TableInfo.DbName) : extAppEntity.Rank);
            
            row.Icon = extAppEntity.Icon;
            row.Path = extAppEntity.Path;
            row.ExecuteOnEvent = extAppEntity.ExecuteOnEvent;
            row.WaitToFinish = extAppEntity.WaitToFinish ? (short) 1 : (short) 0;

            // Each of the four flags sets or clears only its own bit and leaves the others as
            // stored. For example, stored CentralDb|TravelDb with OnCentral false and OnSatellite
            // true becomes SatelliteDb|TravelDb.
            if (extAppEntity.OnCentral)
            {
                row.AvailableInState = row.AvailableInState | AppAvailState.CentralDb;
            }
            else if ((row.AvailableInState & AppAvailState.CentralDb) != 0)
            {
                row.AvailableInState = row.AvailableInState & ~AppAvailState.CentralDb;
            }

            if (extAppEntity.OnSatellite)
            {
                row.AvailableInState = row.AvailableInState | AppAvailState.SatelliteDb;
            }
            else if ((row.AvailableInState & AppAvailState.SatelliteDb) != 0)
            {
                row.AvailableInState = row.AvailableInState & ~AppAvailState.SatelliteDb;
            }

            if (extAppEntity.OnTravel)
            {
                row.AvailableInState = row.AvailableInState | AppAvailState.TravelDb;
            }
            else if ((row.AvailableInState & AppAvailState.TravelDb) != 0)
            {
                row.AvailableInState = row.AvailableInState & ~AppAvailState.TravelDb;
            }

            if (extAppEntity.OnSalesMarketingPocket)
            {
                row.AvailableInState = row.AvailableInState | AppAvailState.SalesMarketingPocket;
            }
            else if ((row.AvailableInState & AppAvailState.SalesMarketingPocket) != 0)
            {
                row.AvailableInState = row.AvailableInState & ~AppAvailState.SalesMarketingPocket;
            }

            row.Save();
            //We need to remember the id for this script to a newly added item
            extAppEntity.ExtAppId = row.ExtAppId;
            
            // Caches are flushed only after a successful save. A duplicate-name exception leaves
            // both the row and the caches untouched.
            DiagnosticsAgentLocal diagnosticService = new DiagnosticsAgentLocal();
            diagnosticService.FlushCaches();
            
            return extAppEntity;
        }

        public static ExtAppEntity GetFromId(int extAppEntityId)
        {
            // A missing id is not an error here because the new row skips the type check and
            // converts as a new entity. Only a stored row of another AppType throws.
            ExtAppRow row = new ExtAppRow.IdxExtAppId(extAppEntityId);
            if(!row.IsNew && row.AppType!=(int)ApplicationType.ExtApplication)
                throw new SoException(@"Error, the item you try to load is not an external application", true);

            ExtAppEntity extAppEntity;
            GetFromRow(row, out extAppEntity);
            return extAppEntity;
        }

        private static void GetFromRow(ExtAppRow row, out ExtAppEntity extAppEntity)
        {
            // The false flags set here are placeholders. OnSalesMarketingPocket is not set here
            // either, and the branch below fills in all four flags.
            extAppEntity = new ExtAppEntity
            {
                ExtAppId = row.ExtAppId,
                Name = row.Name,
                Tooltip = row.Tooltip,
                OnCentral = false,
                OnSatellite = false,
                OnTravel = false,
                Deleted = Convert.ToBoolean(row.Deleted),
                Rank = row.Rank,
                Filename = row.Filename,
                Workdir = row.Workdir,
                Parameters = row.Parameters,
                ShowState = row.ShowState,
                Icon = row.Icon,
                ExecuteOnEvent = row.ExecuteOnEvent,
                WaitToFinish = row.WaitToFinish == 1,
                Path = row.Path
            };

            // Mirrors Save, which writes VisibleIn into Navigation.
            extAppEntity.VisibleIn = row.Navigation;

            //Get possible ownerExtApp
            int ownerExtAppId;
            int.TryParse(row.Parameters, out ownerExtAppId);

            // Unsaved rows default to central only.
            if (row.IsNew)
            {
                extAppEntity.OnCentral = true;
                extAppEntity.OnSatellite = false;
                extAppEntity.OnTravel = false;
                extAppEntity.OnSalesMarketingPocket = false;
            }
            else
            {
                // Always (no bit set) is read as available on every client type, which differs from a row where
                // all bits were cleared.
                if (row.AvailableInState == AppAvailState.Always)
                {
                    extAppEntity.OnCentral = true;
                    extAppEntity.OnSatellite = true;
                    extAppEntity.OnTravel = true;
                    extAppEntity.OnSalesMarketingPocket = true;
                }
                else
                {
                    // Otherwise each flag reads its own bit. For example, CentralDb|SatelliteDb
                    // gives OnCentral and OnSatellite true and the other two false.
                    extAppEntity.OnCentral = (row.AvailableInState & AppAvailState.CentralDb) != 0;
                    extAppEntity.OnSatellite = (row.AvailableInState & AppAvailState.SatelliteDb) != 0;
                    extAppEntity.OnTravel = (row.AvailableInState & AppAvailState.TravelDb) != 0;
                    extAppEntity.OnSalesMarketingPocket = (row.AvailableInState & AppAvailState.SalesMarketingPocket) != 0;
                }
            }
        }
    }
}
