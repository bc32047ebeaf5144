/*
 * Creates, reads, lists and deletes shipment message blocks, each guarded by CheckAccess.
 * CheckAccess admits system associates, holders of the admin-all function right, and holders of
 * either of two licenses. Save writes the row and then reads it back through GetFromId, so callers
 * get stored fields such as Registered that the entity passed in may not carry. Reads map the same
 * seven columns into ShipmentMessageBlockEntity.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.License;
using System;
using System.Linq;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    class ShipmentMessageBlockEntityImplementation
    {
        public static ShipmentMessageBlockEntity CreateDefault()
        {
            // A new block defaults to the current identity as its owner.
            return new ShipmentMessageBlockEntity
            {
                AssociateId = SoContext.CurrentIdentity.AssociateId
            };
        }

        public static ShipmentMessageBlockEntity Save(ShipmentMessageBlockEntity shipmentMessageBlockEntity)
        {
            if(!CheckAccess())
                throw new SoIllegalOperationException("You do not have rights to save this shipment message block");

            SMessageblockRow shipBlockRow = SMessageblockRow.GetFromIdxSMessageblockId(shipmentMessageBlockEntity.ShipmentMessageBlockId);
            // Owner and text are copied from the entity, so Save can also assign an existing block
            // to another associate.
            shipBlockRow.AssociateId = shipmentMessageBlockEntity.AssociateId;
            shipBlockRow.Block = shipmentMessageBlockEntity.Block;
            shipBlockRow.Updated = DateTime.Now;

            // The updater is recorded only for existing rows; a newly inserted block gets Updated
            // set but no UpdatedAssociateId.
            if (!shipBlockRow.IsNew)
                shipBlockRow.UpdatedAssociateId = SoContext.CurrentIdentity.AssociateId;

            shipBlockRow.Save();

            // The read-back runs CheckAccess a second time and builds the result from the stored
            // row.
            return GetFromId(shipBlockRow.SMessageblockId);

        }

        public static void Delete(int shipmentMessageBlockId)
        {
            if (!CheckAccess())
                throw new SoIllegalOperationException("You do not have rights to get this shipment message block");

            // Deletes by id with a single statement, without loading the row first.
            S.NewDelete<SMessageblockTableInfo>(shipmentMessageBlockId).ExecuteNonQuery();
        }

        public static ShipmentMessageBlockEntity GetFromId(int shipmentMessageBlockId)
        {
            if (!CheckAccess())
                throw new SoIllegalOperationException("You do not have rights to get this shipment message block");

            var query = S.NewSelect<SMessageblockTableInfo>(t => t.SMessageblockId.Equal(shipmentMessageBlockId));
            // FirstOrDefault yields null when no block has this id.
            return query.Records(query.Table.SMessageblockId, query.Table.AssociateId, query.Table.Block,
                    query.Table.Registered, query.Table.RegisteredAssociateId, query.Table.Updated, query.Table.UpdatedAssociateId)
                .Select(r => new ShipmentMessageBlockEntity
            {
                ShipmentMessageBlockId = r.Table.SMessageblockId[r],
                AssociateId = r.Table.AssociateId[r],
                Block = r.Table.Block[r],
                Registered = r.Table.Registered[r],
                RegisteredAssociateId = r.Table.RegisteredAssociateId[r],
                Updated = r.Table.Updated[r],
                UpdatedAssociateId = r.Table.UpdatedAssociateId[r]
            }).FirstOrDefault();
        }

        private static bool CheckAccess()
        {
            if (SoContext.CurrentPrincipal.UserType == UserType.SystemAssociate) return true; // Internal application - allow anything!

            // Otherwise access needs the admin-all function right or either license; any other
            // caller is refused.
            if (SoContext.CurrentPrincipal.HasFunctionRight("admin-all") ||
                SoContext.CurrentPrincipal.HasLicense("zenretix.ej-mod-spm-cal") ||
                SoContext.CurrentPrincipal.HasLicense("zenretix.mail-merge-cal"))
                return true;

            return false;
        }

        public static ShipmentMessageBlockEntity[] GetUserBlocks(int associateId)
        {
            if (!CheckAccess())
                throw new SoIllegalOperationException("You do not have rights to get these shipment message blocks");

            // An associateId above 0 restricts the list to that owner. A value of 0 or below
            // returns every block whose AssociateId is above 0, so blocks stored with owner 0 are
            // never listed.
            var query = associateId > 0
                ? S.NewSelect<SMessageblockTableInfo>(t => t.AssociateId.Equal(associateId))
                : S.NewSelect<SMessageblockTableInfo>(t => t.AssociateId.GreaterThan(0)); //everything
            return query.Records(query.Table.SMessageblockId, query.Table.AssociateId, query.Table.Block,
                    query.Table.Registered, query.Table.RegisteredAssociateId, query.Table.Updated, query.Table.UpdatedAssociateId)
                .Select(r => new ShipmentMessageBlockEntity
                {
                    ShipmentMessageBlockId = r.Table.SMessageblockId[r],
                    AssociateId = r.Table.AssociateId[r],
                    Block = r.Table.Block[r],
                    Registered = r.Table.Registered[r],
                    RegisteredAssociateId = r.Table.RegisteredAssociateId[r],
                    Updated = r.Table.Updated[r],
                    UpdatedAssociateId = r.Table.UpdatedAssociateId[r]
                }).ToArray();
        }
    }
}
